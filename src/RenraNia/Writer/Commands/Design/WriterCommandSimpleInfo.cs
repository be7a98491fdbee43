/*
 * Holds the display data for one writer command: its name, module name, description, image and
 * image index, each kept in a plain field behind a property. Instances sort by name through
 * CompareTo, and ToString shows the same name.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Design;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.ComponentModel;
using RenraNia.Drawing;

namespace RenraNia.Writer.Commands.Design
{
    /// <summary>
    /// Writer类库命令的信息 
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class WriterCommandSimpleInfo : IComparable<WriterCommandSimpleInfo>
    {
        private Image _Image;
        /// <summary>
        /// 命令图像
        /// </summary>
        public Image Image
        {
            get { return _Image; }
            set { _Image = value; }
        }
        private string _ModuleName;
        /// <summary>
        /// 命令组件名称
        /// </summary>
        public string ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }
        private string _Description;
        /// <summary>
        /// 命令描述
        /// </summary>
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        private int _ImageIndex;
        /// <summary>
        /// 命令图像索引
        /// </summary>
        public int ImageIndex
        {
            get { return _ImageIndex; }
            set { _ImageIndex = value; }
        }

        /// <summary>
        /// 对对象实例进行比较
        /// </summary>
        /// <param name="other">其他实例</param>
        /// <returns></returns>
        public int CompareTo(WriterCommandSimpleInfo other)
        {
            // Orders by Name with the culture-sensitive string.Compare, so sorting a list puts
            // "Copy" before "Paste". A null name sorts before any non-null name, and two null
            // names compare as equal.
            return string.Compare(this._Name, other._Name);
        }

        private string _Name;
        /// <summary>
        /// 命令名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// 输出调试信息
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Shows the command name in lists and debugger views. It returns null if Name was
            // never set.
            return this.Name;
        }

        /// <summary>
        /// Gives callers inside the assembly the same image object that the Image property holds.
        /// </summary>
        internal Image GetImage()
        {
            return _Image;
        }
    }


}

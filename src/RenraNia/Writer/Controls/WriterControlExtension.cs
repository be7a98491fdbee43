using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器控件的扩展辅助对象，控件句柄建立后才创建
    /// </summary>
    [ComVisible(false)]
    public class WriterControlExtension
    {
        private readonly WriterControl _Control;

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="control">所属的编辑器控件</param>
        public WriterControlExtension(WriterControl control)
        {
            this._Control = control;
        }

        /// <summary>
        /// 所属的编辑器控件
        /// </summary>
        public WriterControl Control
        {
            get { return this._Control; }
        }
    }
}

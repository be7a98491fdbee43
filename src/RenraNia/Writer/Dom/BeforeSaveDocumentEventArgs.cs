/*
 * Holds the data of the event raised before a document is saved: file name, an extra extension
 * string, encoding, tag and a flag for further processing of the save result, all read-only. It
 * also carries a cancel flag that is written through SetCancel and read through GetCancel.
 */
using RenraNia.Common;
using System.Text;
using RenraNia.Writer.Dom;
using RenraNia.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    [ComVisible(false)]
    public class BeforeSaveDocumentEventArgs
    {
        private string m_fileName = null;
        private object m_Tag = null;
        private Encoding m_encoding = null;
        /// <summary>
        /// Starts true, unlike the other fields, so SaveFile reports true unless the field is
        /// changed.
        /// </summary>
        private bool m_saveFile = true;
        /// <summary>
        /// Cancel flag, false by default; SetCancel overwrites it and GetCancel returns the latest
        /// value.
        /// </summary>
        private bool m_cancel = false;
        /// <summary>
        /// Backing field for AddFileExtension; null means no extra extension string.
        /// </summary>
        private string m_addFileExtension = null;
        [Browsable(false)]
        public void SetCancel(bool value)
        {
            m_cancel = value;
        }

        [Browsable(false)]
        public bool GetCancel()
        {
            return m_cancel;
        }
        [Browsable(false)]
        public string FileName
        {
            get { return m_fileName; }
        }
        [DefaultValue(null)]
        [DCDescription("附加扩展字符串")]
        public string AddFileExtension
        {
            get
            {
                return m_addFileExtension;
            }
        }
        /// <summary>
        /// 是否对保存文档结果进行附加处理
        /// </summary>
        [DefaultValue(true)]
        [DCDescription("是否对保存文档结果进行附加处理")]
        [Browsable(false)]
        public bool SaveFile
        {
            get { return m_saveFile; }
        }
        /// <summary>
        /// 编码格式
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        [DCDescription("编码格式")]
        public System.Text.Encoding Encoding
        {
            get { return m_encoding; }
        }

        /// <summary>
        /// 附加对象,文件序列化过程中用户可修改的对象数据
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        [DCDescription("附加对象")]
        public object Tag
        {
            get { return m_Tag; }
        }
    }
}

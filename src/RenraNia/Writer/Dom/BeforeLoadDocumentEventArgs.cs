/*
 * Holds the data of the event raised before a document is loaded: the temporary file, a tag, the
 * source file name and extension and the target XTextDocument, all read-only and null by default.
 * Its one writable state is a cancel flag, set with SetCancel and read back with GetCancel.
 */
using System.ComponentModel;
using RenraNia.Writer.Dom;
using RenraNia.Drawing;
using RenraNia.ComInterfaces;
using RenraNia.Common;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    [ComVisible(false)]
    public class BeforeLoadDocumentEventArgs
    {
        private string m_TempFileName = null;
        private object m_Tag = null;
        private string m_SourceFileName = null;
        private XTextDocument m_Document = null;
        private string m_SourceFileExtension = null;
        /// <summary>
        /// Cancel flag, false until SetCancel(true) is called; GetCancel returns the last value
        /// written.
        /// </summary>
        private bool m_cancel = false;
        /// <summary>
        /// Stores the value as given, so SetCancel(false) after SetCancel(true) clears the request.
        /// </summary>
        [Browsable(false)]
        public void SetCancel(bool value)
        {
            m_cancel = value;
        }

        /// <summary>
        /// Returns the flag unchanged; with no prior SetCancel call it is false.
        /// </summary>
        [Browsable(false)]
        public bool GetCancel()
        {
            return m_cancel;
        }
        /// <summary>
        /// 临时文件
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        [DCDescription("临时文件")]
        public string TempFileName
        {
            get
            {
                return this.m_TempFileName;
            }
        }

        [DefaultValue(null)]
        [Browsable(false)]
        [DCDescription("附加对象")]
        public object Tag
        {
            get
            {
                return this.m_Tag;
            }
        }

        [Browsable(false)]
        [DefaultValue(null)]
        [DCDescription("加载的源文件名")]
        public string SourceFileName
        {
            get
            {
                return this.m_SourceFileName;
            }
        }

        [Browsable(false)]
        [DefaultValue(null)]
        [DCDescription("文件的目标文档对象")]
        public XTextDocument Document
        {
            get
            {
                return this.m_Document;
            }
        }

        /// <summary>
        /// 加载的源文件的扩展名
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        [DCDescription("加载的源文件的扩展名")]
        public string SourceFileExtension
        {
            get
            {
                return this.m_SourceFileExtension;
            }
        }
    }
}

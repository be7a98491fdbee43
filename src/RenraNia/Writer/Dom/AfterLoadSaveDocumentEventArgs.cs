/*
 * Carry the read-only data of the events that follow a document save or a document load. The save
 * arguments expose the destination file name and extension, an encoding, a tag object and a flag
 * for deleting the temporary file. The load arguments expose the temporary file, the source file
 * name and extension, a tag and the target XTextDocument. Every property just returns its private
 * field, and neither class declares a constructor or setter, so within these classes the fields
 * keep their initial values: null, or false for the delete flag.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using RenraNia.Drawing;
using RenraNia.ComInterfaces;
using RenraNia.Printing;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 保存文档后执行的事件内容
    /// </summary>
    [ComVisible(false)]
    public class AfterSaveDocumentEventArgs
    {
        /// <summary>
        /// Backing field for DestFileName; it starts null, so a reader of DestFileName must allow
        /// for no name.
        /// </summary>
        private string m_FileName = null;
        private string m_Extension = null;
        private object m_Tag = null;
        /// <summary>
        /// Backing field for DeleteTempFile, initialised to false in line with the property's
        /// DefaultValue(false).
        /// </summary>
        private bool m_deleteTempFile = false;
        /// <summary>
        /// Null means no encoding is held; the Encoding getter returns it without substituting a
        /// default.
        /// </summary>
        private Encoding m_Encoding = null;

        /// <summary>
        /// 成品文件名
        /// </summary>
        [Browsable(false)]
        public string DestFileName
        {
            get
            {
                return m_FileName;
            }
        }
        /// <summary>
        /// 成品的文件扩展名
        /// </summary>
        [DefaultValue(null)]
        [DCDescription("成品的文件扩展名")]
        public string DestFileExtension
        {
            get
            {
                return m_Extension;
            }
        }
        /// <summary>
        /// 编码格式
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        [DCDescription("编码格式")]
        public System.Text.Encoding Encoding
        {
            get
            {
                return m_Encoding;
            }
        }
        /// <summary>
        /// 附加对象,文件序列化过程中用户可修改的对象数据
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        [DCDescription("附加对象")]
        public object Tag
        {
            get
            {
                return m_Tag;
            }
        }

        [DefaultValue(false)]
        [Browsable(false)]
        [DCDescription("删除临时文件")]
        public bool DeleteTempFile
        {
            get
            {
                return m_deleteTempFile;
            }
        }
    }
    /// <summary>
    /// 加载文档后执行的事件内容
    /// </summary>
    [ComVisible(false)]
    public class AfterLoadDocumentEventArgs
    {
        private string m_TempFileName = null;
        private object m_Tag = null;

        private string m_SourceFileName = null;
        /// <summary>
        /// Target document of the load; it starts null and the Document getter hands it out
        /// unchecked, so callers must test for null.
        /// </summary>
        private XTextDocument m_Document = null;

        /// <summary>
        /// Extension of the source file, kept apart from m_SourceFileName and returned as is by
        /// SourceFileExtension.
        /// </summary>
        private string m_SourceFileExtension = null;
        /// <summary>
        /// 临时文件
        /// </summary>
        [DefaultValue(null)]
        [DCDescription("临时文件")]
        [Browsable(false)]
        public string TempFileName
        {
            get
            {
                return m_TempFileName;
            }
        }

        [DefaultValue(null)]
        [Browsable(false)]
        [DCDescription("附加对象")]
        public object Tag
        {
            get
            {
                return m_Tag;
            }
        }

        [Browsable(false)]
        [DefaultValue(null)]
        [DCDescription("加载的源文件名")]
        public string SourceFileName
        {
            get
            {
                return m_SourceFileName;
            }
        }
        [Browsable(false)]
        [DefaultValue(null)]
        [DCDescription("文件的目标文档对象")]
        public XTextDocument Document
        {
            get
            {
                return m_Document;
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
                return m_SourceFileExtension;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Text;

namespace RenraNia.Writer.Serialization
{
    /// <summary>
    /// 文档内容序列化的选项
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ContentSerializeOptions
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public ContentSerializeOptions()
        {
        }

        private Encoding _ContentEncoding = null;
        /// <summary>
        /// 内容编码格式，为空则由格式处理器自己决定
        /// </summary>
        public Encoding ContentEncoding
        {
            get { return _ContentEncoding; }
            set { _ContentEncoding = value; }
        }

        private bool _Formated = true;
        /// <summary>
        /// 输出的文本是否缩进排版
        /// </summary>
        public bool Formated
        {
            get { return _Formated; }
            set { _Formated = value; }
        }

        private bool _IncludeSelectionOnly = false;
        /// <summary>
        /// 只输出被选择的内容
        /// </summary>
        public bool IncludeSelectionOnly
        {
            get { return _IncludeSelectionOnly; }
            set { _IncludeSelectionOnly = value; }
        }

        private bool _ForPrint = false;
        /// <summary>
        /// 为打印而输出
        /// </summary>
        public bool ForPrint
        {
            get { return _ForPrint; }
            set { _ForPrint = value; }
        }

        private string _FileName = null;
        /// <summary>
        /// 保存或读取的文件名
        /// </summary>
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        private string _BaseDirectory = null;
        /// <summary>
        /// 附属文件所在的目录（例如HTML的图片目录）
        /// </summary>
        public string z0zfk()
        {
            return _BaseDirectory;
        }

        /// <summary>
        /// 附属文件所在的目录
        /// </summary>
        public string BaseDirectory
        {
            get { return _BaseDirectory; }
            set { _BaseDirectory = value; }
        }

        private bool _ImportTemplateGenerateParagraph = false;
        /// <summary>
        /// 导入时为模板生成段落
        /// </summary>
        public bool ImportTemplateGenerateParagraph
        {
            get { return _ImportTemplateGenerateParagraph; }
            set { _ImportTemplateGenerateParagraph = value; }
        }

        private bool _EnableDocumentSetting = true;
        /// <summary>
        /// 导入时是否采用内容中的文档设置（页面设置等）
        /// </summary>
        public bool EnableDocumentSetting
        {
            get { return _EnableDocumentSetting; }
            set { _EnableDocumentSetting = value; }
        }

        private Dictionary<string, string> _Parameters = null;
        /// <summary>
        /// 其他参数，按名称取值
        /// </summary>
        public Dictionary<string, string> Parameters
        {
            get
            {
                if (_Parameters == null)
                {
                    _Parameters = new Dictionary<string, string>();
                }
                return _Parameters;
            }
        }
    }
}

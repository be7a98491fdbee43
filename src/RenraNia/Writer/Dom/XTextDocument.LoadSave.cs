using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using RenraNia.Common;
using RenraNia.Writer.Serialization;
using zzz;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Loading and saving. Every entry point hands the work to the format handler registered
    /// under the format name (the handler registry TextFormatList); the document only opens and
    /// closes streams and keeps its state right around the call.
    /// </summary>
    public partial class XTextDocument
    {
        /// <summary>
        /// The handler registered for a format name. An empty or unknown name gives the default
        /// handler.
        /// </summary>
        private static z0ZzZzfsj GetFormatHandler(string format)
        {
            z0ZzZzfsj handler = TextFormatList.z0ldk().z0ldk(format);
            if (handler == null)
            {
                throw new NotSupportedException(format);
            }
            return handler;
        }

        private void BeforeLoadContent(string format)
        {
            this.z0ddk(DomReadyStates.Loading);
            this.FileFormat = format;
        }

        private void AfterLoadContent()
        {
            this.z0wdk();
            this.FixDomState();
            this.z0ddk(DomReadyStates.Complete);
            this.Modified = false;
            this.UpdateContentVersion();
        }

        #region load

        /// <summary>
        /// 从文件或地址加载文档
        /// </summary>
        public bool Load(string fileName, string format)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException("fileName");
            }
            if (string.IsNullOrEmpty(format))
            {
                format = TextFormatList.z0ldk().GetFormatNameByExtension(fileName);
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                bool result = this.Load(stream, format);
                this.FileName = fileName;
                return result;
            }
        }

        /// <summary>
        /// 从流中加载文档
        /// </summary>
        public bool Load(Stream stream, string format)
        {
            return this.Load(stream, format, null);
        }

        /// <summary>
        /// 从流中加载文档，使用默认格式
        /// </summary>
        public bool Load(Stream stream)
        {
            return this.Load(stream, null, null);
        }

        public bool Load(Stream stream, string format, ContentSerializeOptions options)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            z0ZzZzfsj handler = GetFormatHandler(format);
            this.BeforeLoadContent(handler.Name);
            bool result = false;
            try
            {
                result = handler.Deserialize(stream, this, options ?? new ContentSerializeOptions());
            }
            finally
            {
                this.AfterLoadContent();
            }
            return result;
        }

        /// <summary>
        /// 从文本读取器加载文档
        /// </summary>
        public bool Load(TextReader reader, string format)
        {
            return this.Load(reader, format, null);
        }

        public bool Load(TextReader reader, string format, ContentSerializeOptions options)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }
            z0ZzZzfsj handler = GetFormatHandler(format);
            this.BeforeLoadContent(handler.Name);
            bool result = false;
            try
            {
                result = handler.z0ho(reader, this, options ?? new ContentSerializeOptions());
            }
            finally
            {
                this.AfterLoadContent();
            }
            return result;
        }

        /// <summary>
        /// 从字符串加载文档
        /// </summary>
        public bool LoadFromString(string text, string format)
        {
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }
            using (StringReader reader = new StringReader(text))
            {
                return this.Load(reader, format);
            }
        }

        /// <summary>
        /// 从BASE64字符串加载文档
        /// </summary>
        public bool LoadFromBase64String(string base64, string format)
        {
            if (base64 == null)
            {
                throw new ArgumentNullException("base64");
            }
            byte[] bytes = Convert.FromBase64String(base64);
            return this.LoadFromBinary(bytes, format);
        }

        /// <summary>
        /// 从二进制数据加载文档
        /// </summary>
        public bool LoadFromBinary(byte[] bytes, string format)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException("bytes");
            }
            using (MemoryStream stream = new MemoryStream(bytes))
            {
                return this.Load(stream, format);
            }
        }

        /// <summary>
        /// 从GZIP压缩的二进制数据加载文档
        /// </summary>
        public bool LoadFromCompressBinary(byte[] bytes, string format)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException("bytes");
            }
            using (MemoryStream input = new MemoryStream(bytes))
            using (GZipStream zip = new GZipStream(input, CompressionMode.Decompress))
            using (MemoryStream output = new MemoryStream())
            {
                zip.CopyTo(output);
                output.Position = 0;
                return this.Load(output, format);
            }
        }

        /// <summary>
        /// Loads the text into a new document and appends its body content to the end of this
        /// document's body.
        /// </summary>
        public bool LoadUseAppendModeFromString(string text, string format)
        {
            XTextDocument document = new XTextDocument();
            if (!document.LoadFromString(text, format))
            {
                return false;
            }
            return this.AppendBodyOf(document);
        }

        public bool LoadUseAppendModeFromBase64String(string base64, string format)
        {
            XTextDocument document = new XTextDocument();
            if (!document.LoadFromBase64String(base64, format))
            {
                return false;
            }
            return this.AppendBodyOf(document);
        }

        private bool AppendBodyOf(XTextDocument document)
        {
            XTextElementList elements = document.Body.Elements.Clone();
            this.ImportElements(elements);
            XTextDocumentBodyElement body = this.Body;
            foreach (XTextElement element in elements)
            {
                body.Elements.Add(element);
                element.Parent = body;
            }
            body.FixElements();
            this.Modified = true;
            this.UpdateContentVersion();
            return true;
        }

        /// <summary>
        /// 附加子文档：把另一个文档的正文内容附加到本文档正文的末尾。
        /// </summary>
        public bool AppendSubDocument(XTextDocument document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            return this.AppendBodyOf(document);
        }

        /// <summary>
        /// Takes over the content of a freshly loaded document: its content parts, styles, page
        /// settings, information, comments and parameters. With keepSource false the source is
        /// left without its parts.
        /// </summary>
        internal void z0ddk(XTextDocument source, bool copyStyles, bool copySettings)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            XTextElementList parts = new XTextElementList();
            foreach (XTextElement element in source.Elements)
            {
                parts.Add(element);
            }
            this.Elements.Clear();
            foreach (XTextElement element in parts)
            {
                this.Elements.Add(element);
                element.Parent = this;
            }
            source.Elements.Clear();
            if (copyStyles)
            {
                this.ContentStyles = source.ContentStyles;
            }
            if (copySettings)
            {
                this.PageSettings = source.PageSettings;
                this._Info = source._Info;
                this._Parameters = source._Parameters;
                this._Comments = source._Comments;
                this._UserHistories = source._UserHistories;
                this.Attributes = source.Attributes;
                this.EditorVersionString = source.EditorVersionString;
            }
            this.z0wdk();
            this.ImportElements(this.Elements);
            this.FixDomState();
        }

        /// <summary>
        /// Makes the elements, and every element under them, belong to this document.
        /// </summary>
        public void ImportElements(XTextElementList elements)
        {
            this.ImportElementsSpceifyImportPermssion(elements, true);
        }

        /// <summary>
        /// As ImportElements. importPermission false drops the user-trace marks the elements
        /// carried from their old document.
        /// </summary>
        public void ImportElementsSpceifyImportPermssion(XTextElementList elements, bool importPermission)
        {
            if (elements == null)
            {
                return;
            }
            foreach (XTextElement element in elements)
            {
                this.ImportElement(element, importPermission);
            }
        }

        private void ImportElement(XTextElement element, bool importPermission)
        {
            if (element == null)
            {
                return;
            }
            element.OwnerDocument = this;
            if (!importPermission)
            {
                element.CopySource = null;
            }
            XTextElementList children = element.Elements;
            if (children != null)
            {
                foreach (XTextElement child in children)
                {
                    this.ImportElement(child, importPermission);
                }
            }
        }

        #endregion

        #region save

        /// <summary>
        /// 保存文档到文件
        /// </summary>
        public bool Save(string fileName, string format)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException("fileName");
            }
            if (string.IsNullOrEmpty(format))
            {
                format = TextFormatList.z0ldk().GetFormatNameByExtension(fileName);
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                bool result = this.Save(stream, format);
                this.FileName = fileName;
                return result;
            }
        }

        /// <summary>
        /// 保存文档到文件
        /// </summary>
        public bool SaveToFile(string fileName, string format)
        {
            return this.Save(fileName, format);
        }

        /// <summary>
        /// 保存文件，不进行界面状态的更新。
        /// </summary>
        public bool SaveToFileFast(string fileName, string format)
        {
            return this.Save(fileName, format);
        }

        /// <summary>
        /// 保存文档到流
        /// </summary>
        public bool Save(Stream stream, string format)
        {
            return this.Save(stream, format, null);
        }

        public bool Save(Stream stream, string format, ContentSerializeOptions options)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            z0ZzZzfsj handler = GetFormatHandler(format);
            bool result = handler.z0ko(stream, this, options ?? new ContentSerializeOptions());
            if (result)
            {
                this.Modified = false;
            }
            return result;
        }

        /// <summary>
        /// 保存文档到文本书写器
        /// </summary>
        public bool Save(TextWriter writer, string format)
        {
            return this.Save(writer, format, null);
        }

        public bool Save(TextWriter writer, string format, ContentSerializeOptions options)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            z0ZzZzfsj handler = GetFormatHandler(format);
            bool result = handler.z0jo(writer, this, options ?? new ContentSerializeOptions());
            if (result)
            {
                this.Modified = false;
            }
            return result;
        }

        /// <summary>
        /// 保存文档到流，编辑器界面不更新。
        /// </summary>
        public bool BackgroundSaveToStream(Stream stream, string format)
        {
            return this.Save(stream, format);
        }

        /// <summary>
        /// 保存文档为字符串
        /// </summary>
        public string SaveToString(string format)
        {
            StringWriter writer = new StringWriter();
            this.Save(writer, format);
            return writer.ToString();
        }

        /// <summary>
        /// 保存文档为二进制数据
        /// </summary>
        public byte[] SaveToBinary(string format)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                this.Save(stream, format);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// 保存文档为GZIP压缩的二进制数据
        /// </summary>
        public byte[] SaveToCompressBinary(string format)
        {
            byte[] bytes = this.SaveToBinary(format);
            using (MemoryStream output = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(output, CompressionMode.Compress, true))
                {
                    zip.Write(bytes, 0, bytes.Length);
                }
                return output.ToArray();
            }
        }

        /// <summary>
        /// 保存文档为BASE64字符串
        /// </summary>
        public string SaveToBase64String(string format)
        {
            return Convert.ToBase64String(this.SaveToBinary(format));
        }

        #endregion

        #region texts in a format

        /// <summary>
        /// The name the RTF handler is registered under.
        /// </summary>
        private static string RTFFormatName
        {
            get
            {
                foreach (z0ZzZzfsj handler in TextFormatList.z0ldk())
                {
                    if (handler is z0ZzZzysj)
                    {
                        return handler.Name;
                    }
                }
                throw new NotSupportedException(typeof(z0ZzZzysj).Name);
            }
        }

        /// <summary>
        /// 获得RTF文本
        /// </summary>
        public string GetRTFText()
        {
            return this.SaveToString(RTFFormatName);
        }

        /// <summary>
        /// 设置RTF文本
        /// </summary>
        public bool SetRTFText(string rtf)
        {
            return this.LoadFromString(rtf, RTFFormatName);
        }

        /// <summary>
        /// RTF文本
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public string RTFText
        {
            get { return this.GetRTFText(); }
            set { this.SetRTFText(value); }
        }

        /// <summary>
        /// 获得HTML文本
        /// </summary>
        public string GetHtmlText(bool selectionOnly)
        {
            z0ZzZzfsj handler = z0ZzZzzdj.z0kdk().z0bc();
            if (handler == null)
            {
                return null;
            }
            ContentSerializeOptions options = new ContentSerializeOptions();
            options.IncludeSelectionOnly = selectionOnly;
            StringWriter writer = new StringWriter();
            handler.z0jo(writer, this, options);
            return writer.ToString();
        }

        public string GetHtmlText()
        {
            return this.GetHtmlText(false);
        }

        /// <summary>
        /// HTML文本。Writing loads the HTML through the HTML handler.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public string HtmlText
        {
            get
            {
                return this.GetHtmlText(false);
            }
            set
            {
                z0ZzZzfsj handler = z0ZzZzzdj.z0kdk().z0bc();
                if (handler == null)
                {
                    throw new NotSupportedException();
                }
                using (StringReader reader = new StringReader(value ?? string.Empty))
                {
                    this.BeforeLoadContent(handler.Name);
                    try
                    {
                        handler.z0ho(reader, this, new ContentSerializeOptions());
                    }
                    finally
                    {
                        this.AfterLoadContent();
                    }
                }
            }
        }

        /// <summary>
        /// XML文本，使用默认的XML格式。
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public string XMLText
        {
            get { return this.SaveToString(z0ZzZzhzg.z0wsk); }
            set { this.LoadFromString(value, z0ZzZzhzg.z0wsk); }
        }

        /// <summary>
        /// XML text without indenting.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public string XMLTextUnFormatted
        {
            get
            {
                ContentSerializeOptions options = new ContentSerializeOptions();
                options.Formated = false;
                StringWriter writer = new StringWriter();
                this.Save(writer, z0ZzZzhzg.z0wsk, options);
                return writer.ToString();
            }
        }

        /// <summary>
        /// The XML text that is saved for the document.
        /// </summary>
        public string GetXMLTextForSave()
        {
            return this.XMLText;
        }

        /// <summary>
        /// The XML text of a document that holds copies of the elements.
        /// </summary>
        public string GetXMLTextForSave(XTextElementList elements)
        {
            XTextDocument document = this.CreateContentDocument(elements, true);
            return document == null ? null : document.XMLText;
        }

        public void SetXMLTextForSave(string xml)
        {
            this.XMLText = xml;
        }

        /// <summary>
        /// A new document with this document's styles and page settings, whose body holds copies
        /// of the elements.
        /// </summary>
        public XTextDocument CreateContentDocument(XTextElementList elements, bool includeThis)
        {
            XTextDocument document = new XTextDocument();
            DocumentContentStyleContainer styles = document.ContentStyles;
            styles.Default = (DocumentContentStyle)this.ContentStyles.Default.Clone();
            foreach (DocumentContentStyle style in this.ContentStyles.Styles)
            {
                styles.Styles.Add(style.Clone());
            }
            document.PageSettings = this.PageSettings == null ? null : this.PageSettings.Clone();
            if (elements != null)
            {
                XTextDocumentBodyElement body = document.Body;
                foreach (XTextElement element in elements)
                {
                    XTextElement copy = element.Clone(true);
                    body.Elements.Add(copy);
                    copy.Parent = body;
                }
                document.ImportElements(body.Elements);
                body.FixElements();
            }
            return document;
        }

        #endregion
    }
}

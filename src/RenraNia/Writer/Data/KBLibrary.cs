using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 读取知识库条目模板内容的处理方法
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void KBEntryLoadTemplateContentEventHandler(object sender, KBEntryLoadTemplateContentEventArgs args);

    /// <summary>
    /// 知识库：条目、模板文档和读取模板的设置
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    [DCPublishAPI]
    public class KBLibrary
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public KBLibrary()
        {
        }

        /// <summary>
        /// 标题
        /// </summary>
        [DefaultValue(null)]
        public string Title { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        [DefaultValue(null)]
        public string Version { get; set; }

        /// <summary>
        /// 基础路径，相对的模板地址以它为起点
        /// </summary>
        [DefaultValue(null)]
        public string BaseURL { get; set; }

        /// <summary>
        /// 读取模板所用的文件系统名称
        /// </summary>
        [DefaultValue(null)]
        public string TemplateFileSystemName { get; set; }

        /// <summary>
        /// 模板文件的格式
        /// </summary>
        [DefaultValue(null)]
        public string TemplateFileFormat { get; set; }

        /// <summary>
        /// 由条目来源生成模板地址的格式化字符串，{0} 为来源
        /// </summary>
        [DefaultValue(null)]
        public string TemplateSourceFormatString { get; set; }

        /// <summary>
        /// 由条目来源生成列表项目来源的格式化字符串
        /// </summary>
        [DefaultValue(null)]
        public string ListItemsSourceFormatString { get; set; }

        /// <summary>
        /// 知识库条目
        /// </summary>
        public KBEntryList KBEntries { get; set; }

        /// <summary>
        /// 模板文档
        /// </summary>
        public List<KBTemplateDocument> TemplateDocuments { get; set; }

        /// <summary>
        /// 读取模板所用的文件系统，不保存
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public IFileSystem TemplateFileSystem { get; set; }

        /// <summary>
        /// 读取模板内容的处理方法，设置后代替从文件读取，不保存
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public KBEntryLoadTemplateContentEventHandler LoadEntryTemplateContentHandler { get; set; }

        /// <summary>
        /// 从XML流中读取知识库的内容
        /// </summary>
        /// <param name="stream">流</param>
        public void Load(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            KBLibrary lib = (KBLibrary)new zzz.KBLibrarySerializer().Deserialize(stream);
            if (lib == null)
            {
                return;
            }
            this.Title = lib.Title;
            this.Version = lib.Version;
            this.BaseURL = lib.BaseURL;
            this.TemplateFileSystemName = lib.TemplateFileSystemName;
            this.TemplateFileFormat = lib.TemplateFileFormat;
            this.TemplateSourceFormatString = lib.TemplateSourceFormatString;
            this.ListItemsSourceFormatString = lib.ListItemsSourceFormatString;
            this.KBEntries = lib.KBEntries;
            this.TemplateDocuments = lib.TemplateDocuments;
        }

        /// <summary>
        /// 将相对地址与 BaseURL 合并；地址已是绝对地址或没有 BaseURL 时原样返回
        /// </summary>
        /// <param name="url">地址</param>
        /// <returns>合并后的地址</returns>
        public string CombinRumtimeBaseURL(string url)
        {
            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(this.BaseURL))
            {
                return url;
            }
            if (Uri.IsWellFormedUriString(url, UriKind.Absolute) || Path.IsPathRooted(url))
            {
                return url;
            }
            Uri baseUri;
            if (Uri.TryCreate(this.BaseURL, UriKind.Absolute, out baseUri) && baseUri.IsFile == false)
            {
                string b = this.BaseURL.EndsWith("/") ? this.BaseURL : this.BaseURL + "/";
                return new Uri(new Uri(b), url).ToString();
            }
            return Path.Combine(this.BaseURL, url);
        }
    }
}

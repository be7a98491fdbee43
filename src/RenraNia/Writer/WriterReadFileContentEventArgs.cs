using System;
using System.Runtime.InteropServices;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer
{
    /// <summary>
    /// 读取文件内容事件的参数：宿主按文件名读取内容，放入 ResultBinary（或设置 Cancel、Message）
    /// </summary>
    [ComVisible(false)]
    public class WriterReadFileContentEventArgs : WriterEventArgs
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="ctl">编辑器控件</param>
        /// <param name="document">文档对象</param>
        /// <param name="element">元素对象</param>
        /// <param name="fileName">文件名</param>
        /// <param name="fileSystemName">文件系统名称</param>
        public WriterReadFileContentEventArgs(
            WriterControl ctl,
            XTextDocument document,
            XTextElement element,
            string fileName,
            string fileSystemName)
            : base(ctl, document, element)
        {
            this._FileName = fileName;
            this.FileSystemName = fileSystemName;
        }

        private readonly string _FileName;
        /// <summary>
        /// 文件名
        /// </summary>
        public string GetFileName()
        {
            return this._FileName;
        }

        internal string z0ldk()
        {
            return this._FileName;
        }

        /// <summary>
        /// 文件系统名称
        /// </summary>
        public string FileSystemName { get; set; }

        /// <summary>
        /// 文件系统: when set, it is read from instead of the one named by FileSystemName
        /// </summary>
        public IFileSystem FileSystem { get; set; }

        /// <summary>
        /// 应用程序宿主: the control's host, or the default host when there is no control
        /// </summary>
        public WriterAppHost GetAppHost()
        {
            WriterAppHost host = this.WriterControl == null ? null : this.WriterControl.GetAppHost();
            return host ?? WriterAppHost.Default;
        }

        /// <summary>
        /// 文件格式
        /// </summary>
        public string Format { get; set; }

        public string GetFormat()
        {
            return this.Format;
        }

        public void SetFormat(string format)
        {
            this.Format = format;
        }

        public void SetFileFormat(string format)
        {
            this.Format = format;
        }

        private string _AcceptableFormats;
        /// <summary>
        /// 可接受的文件格式
        /// </summary>
        public string GetAcceptableFormats()
        {
            return this._AcceptableFormats;
        }

        public void SetAcceptableFormats(string formats)
        {
            this._AcceptableFormats = formats;
        }

        private string _ClientAddress;
        /// <summary>
        /// 发出请求的客户端地址
        /// </summary>
        internal string z0zfk()
        {
            return this._ClientAddress;
        }

        internal void z0zfk(string clientAddress)
        {
            this._ClientAddress = clientAddress;
        }

        /// <summary>
        /// 宿主读取到的内容
        /// </summary>
        public byte[] ResultBinary { get; set; }

        public byte[] GetResultBinary()
        {
            return this.ResultBinary;
        }

        /// <summary>
        /// 事件已处理
        /// </summary>
        public bool Handled { get; set; }

        /// <summary>
        /// 取消读取
        /// </summary>
        public bool Cancel { get; set; }

        /// <summary>
        /// 宿主返回的提示信息
        /// </summary>
        public string Message { get; set; }
    }
}

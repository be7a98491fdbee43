using System;
using System.Runtime.InteropServices;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer
{
    /// <summary>
    /// 保存文件内容事件的参数：宿主从中取得要保存的文档内容，保存后设置 Result（和 Message）
    /// </summary>
    [ComVisible(false)]
    public class WriterSaveFileContentEventArgs : WriterEventArgs
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="ctl">编辑器控件</param>
        /// <param name="document">文档对象</param>
        /// <param name="element">元素对象</param>
        /// <param name="fileName">文件名</param>
        /// <param name="fileSystemName">文件系统名称</param>
        /// <param name="binaryContent">要保存的内容</param>
        public WriterSaveFileContentEventArgs(
            WriterControl ctl,
            XTextDocument document,
            XTextElement element,
            string fileName,
            string fileSystemName,
            byte[] binaryContent)
            : base(ctl, document, element)
        {
            this._FileName = fileName;
            this.FileSystemName = fileSystemName;
            this._BinaryContentToSave = binaryContent;
        }

        private readonly string _FileName;
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName
        {
            get { return this._FileName; }
        }

        /// <summary>
        /// 文件系统名称
        /// </summary>
        public string FileSystemName { get; set; }

        /// <summary>
        /// 文件系统: when set, it is written to instead of the one named by FileSystemName
        /// </summary>
        public IFileSystem FileSystem { get; set; }

        /// <summary>
        /// 应用程序宿主: the control's host, or the default host when there is no control
        /// </summary>
        public WriterAppHost Engine
        {
            get
            {
                WriterAppHost host = this.WriterControl == null ? null : this.WriterControl.GetAppHost();
                return host ?? WriterAppHost.Default;
            }
        }

        /// <summary>
        /// 文件格式
        /// </summary>
        public string FileFormat { get; set; }

        private readonly byte[] _BinaryContentToSave;
        /// <summary>
        /// 要保存的二进制内容
        /// </summary>
        public byte[] BinaryContentToSave
        {
            get { return this._BinaryContentToSave; }
        }

        /// <summary>
        /// 宿主传来的用户参数
        /// </summary>
        public string UserParameter { get; set; }

        /// <summary>
        /// 事件已处理
        /// </summary>
        public bool Handled { get; set; }

        /// <summary>
        /// 保存是否成功
        /// </summary>
        public bool Result { get; set; }

        /// <summary>
        /// 保存是否成功
        /// </summary>
        public bool GetResult()
        {
            return this.Result;
        }

        /// <summary>
        /// 宿主返回的提示信息
        /// </summary>
        public string Message { get; set; }
    }
}

/*
 * Lets handlers inspect and adjust the playing of a media element before it starts. The document,
 * the element, the file name and the file system name are read-only, while TargetFileName and
 * Cancel are settable. No constructor is declared, so an instance starts with every field at its
 * initializer: null references and Cancel false.
 */
using System;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.ComInterfaces;

namespace RenraNia.Writer
{
    /// <summary>
    /// COM sees the object only through IWriterBeforePlayMediaEventArgs.
    /// </summary>
    [ComDefaultInterface(typeof(IWriterBeforePlayMediaEventArgs))]
    [ComClass("ACDACF1B-140E-4BE2-81DC-0D7D60B30A65", "B5BFF735-5AA3-465A-887F-93ADE8A633AD")]
    [ClassInterface(ClassInterfaceType.None), 
    Guid("ACDACF1B-140E-4BE2-81DC-0D7D60B30A65"), 
    ComVisible(true),
    DCPublishAPI]
    public class WriterBeforePlayMediaEventArgs : IWriterBeforePlayMediaEventArgs
    {
        private string _FileSystemName = null;
        /// <summary>
        /// 服务器端文件系统名称
        /// </summary>
        [DCPublishAPI()]
        public string FileSystemName
        {
            get
            {
                return _FileSystemName;
            }
        }

        /// <summary>
        /// 当前操作的文档
        /// </summary>
        [DCPublishAPI()]
        public XTextDocument Document
        {
            get
            {
                return _Document;
            }
        }
        private XTextDocument _Document = null;

        /// <summary>
        /// Typed as XTextElement, so any element kind can be carried without a cast here.
        /// </summary>
        [DCPublishAPI()]
        public XTextElement MediaElement
        {
            get
            {
                return _Element;
            }
        }
        private XTextElement _Element = null;

        string _FileName = null;
        /// <summary>
        /// 当前多媒体文件的文件名
        /// </summary>
        [DCPublishAPI()]
        public string FileName
        {
            get { return _FileName; }
        }

        /// <summary>
        /// Separate from FileName, which stays read-only. A handler writes the file to play here
        /// and leaves FileName as given.
        /// </summary>
        private string _TargetFileName = null;

        /// <summary>
        /// 目标文件名，此属性可以被设置，用户可以在开发中设置要播放的文件名
        /// </summary>
        [DCPublishAPI()]
        public string TargetFileName
        {
            get { return _TargetFileName; }
            set { _TargetFileName = value; }
        }

        /// <summary>
        /// Starts false; setting it to true asks that the media not be played.
        /// </summary>
        private bool _Cancel = false;
        /// <summary>
        /// 是否取消播放多媒体文件
        /// </summary>
        [DCPublishAPI()]
        public bool Cancel
        {
            get { return _Cancel; }
            set { _Cancel = value; }
        }

        private WriterControl _WriterControl;
        /// <summary>
        /// 当前文档控件
        /// </summary>
        [DCPublishAPI()]
        public WriterControl WriterControl
        {
            get
            {
                return this._WriterControl;
            }
        }
    }
}

/*
 * Carries the context for a virtual file system operation: the application host, parent window,
 * starting directory, file name and format, file system name, a service provider, a knowledge-base
 * entry and a string of acceptable formats. It only stores these values and does no work of its
 * own. The internal Get/Set methods read and write the same backing fields as the matching public
 * properties. The only exception is the acceptable-formats string, which is reachable only through
 * its method pair.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using RenraNia.Common;
using RenraNia.CSTools;
using RenraNia.Data;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Rendering;
using RenraNia.IPD;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 虚拟文件系统事件参数
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class VFileSystemEventArgs
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="appHost">应用宿主</param>
        /// <param name="parentWindow">父窗口</param>
        /// <param name="currentDirectory">浏览文件的起始目录</param>
        /// <param name="fileName">虚拟文件名称</param>
        public VFileSystemEventArgs(
            WriterAppHost appHost,
            System.Windows.Forms.IWin32Window parentWindow,
            string currentDirectory,
            string fileName)
        {
            // Sets four values only; FileSystemName, Services, KBEntry, FileFormat and the
            // acceptable formats start as null.
            this.__AppHost = appHost;
            this.__ParentWindow = parentWindow;
            this.CurrentDirectory = currentDirectory;
            this.__FileName = fileName;
        }

        /// <summary>
        /// 浏览文件的起始目录
        /// </summary>
        public string CurrentDirectory { get; set; }

        /// <summary>
        /// Reachable only through GetAcceptableFormats and SetAcceptableFormats. It stays null
        /// until set and is stored without any parsing or checking.
        /// </summary>
        private string _AcceptableFormats;
        /// <summary>
        /// 可接受的文件格式: the file system may narrow them while reading
        /// </summary>
        public string GetAcceptableFormats()
        {
            return this._AcceptableFormats;
        }

        public void SetAcceptableFormats(string formats)
        {
            this._AcceptableFormats = formats;
        }

        /// <summary>
        /// 虚拟文件名称
        /// </summary>
        public string FileName
        {
            get
            {
                return __FileName;
            }
            set
            {
                __FileName = value;
            }
        }
        private string __FileName = null;


        /// <summary>
        /// 虚拟文件系统名称
        /// </summary>
        public string FileSystemName
        {
            get
            {
                return __FileSystemName;
            }
            set
            {
                __FileSystemName = value;
            }
        }
        private string __FileSystemName = null;

        /// <summary>
        /// 应用宿主
        /// </summary>
        public WriterAppHost AppHost
        {
            get
            {
                return __AppHost;
            }
            set
            {
                __AppHost = value;
            }
        }
        private WriterAppHost __AppHost = null;

        /// <summary>
        /// 服务容器
        /// </summary>
        public IServiceProvider Services
        {
            get
            {
                return __Services;
            }
            set
            {
                __Services = value;
            }
        }
        private IServiceProvider __Services = null;

        /// <summary>
        /// Returns the same backing field as the ParentWindow property.
        /// </summary>
        internal System.Windows.Forms.IWin32Window GetParentWindow()
        {
            return __ParentWindow;
        }


        /// <summary>
        /// Returns the same field as the FileFormat getter, for internal callers.
        /// </summary>
        internal string GetFileFormat()
        {
            return __FileFormat;
        }
        /// <summary>
        /// Writes the same field as the FileFormat setter, so either path changes what both report.
        /// </summary>
        internal void SetFileFormat(string value)
        {
            __FileFormat = value;
        }
        /// <summary>
        /// Returns the same value as the FileName getter.
        /// </summary>
        internal string GetFileName()
        {
            return __FileName;
        }

        /// <summary>
        /// 知识库条目
        /// </summary>
        public KBEntry KBEntry
        {
            get
            {
                return __KBEntry;
            }
            set
            {
                __KBEntry = value;
            }
        }
        /// <summary>
        /// Null unless a caller assigns an entry; the constructor does not set it.
        /// </summary>
        private KBEntry __KBEntry = null;


        /// <summary>
        /// 父窗口
        /// </summary>
        public System.Windows.Forms.IWin32Window ParentWindow
        {
            get
            {
                return __ParentWindow;
            }
            set
            {
                __ParentWindow = value;
            }
        }
        private System.Windows.Forms.IWin32Window __ParentWindow = null;


        /// <summary>
        /// 文档格式
        /// </summary>
        public string FileFormat
        {
            get
            {
                return __FileFormat;
            }
            set
            {
                __FileFormat = value;
            }
        }
        /// <summary>
        /// Has no initializer, so it is null until FileFormat or SetFileFormat assigns it.
        /// </summary>
        private string __FileFormat;
    }

}

/*
 * Describes a master template file and copies its page settings, header and footer into a
 * document. The string properties name the file, its file system and its format, and the three
 * booleans, all true by default, pick which parts are copied. ApplyToDocument reads the file's
 * bytes through WriterControl.ReadFileContent, loads them into a separate XTextDocument, then
 * moves the chosen parts into the target document. It returns true only when that load went ahead,
 * and false when there was no file name or no content.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using System.Collections.Generic;
using RenraNia.Writer.Controls;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace RenraNia.Writer.Dom
{
    #region MotherTemplateInfo

    /// <summary>
    /// 母版信息对象
    /// </summary>
    [Guid( "66872296-99A7-486C-A93E-58EAEE5013C6" )]
    [ComClass( "66872296-99A7-486C-A93E-58EAEE5013C6" ,
        "E9616384-7887-4071-B773-157F5E594590" )]
    [TypeConverter( typeof( RenraNia.Common.TypeConverterSupportProperties ) )]
    [DCISchemaType( "MotherTemplateSettings" )]
    [ComVisible( true )]
    [ComDefaultInterface( typeof( RenraNia.ComInterfaces.IMotherTemplateInfo ) )]
    // 这个指示ComInterfaces为什么引用DCSoft.Document.dll
    [DCPublishAPI()] 
    [ClassInterface( ClassInterfaceType.None )]
    // 可序列化标记
    [Serializable()]
    public class MotherTemplateInfo : RenraNia.ComInterfaces.IMotherTemplateInfo
    {
        #region  成员变量 

        /// <summary>
        /// 是否导入页面设置信息
        /// </summary>
        [DCPublishAPI()]
        [DefaultValue( true )]
        public bool ImportPageSettings
        {
            get
            {
                return this._ImportPageSettings;
            }
            set
            {
                this._ImportPageSettings = value;
            }
        }
        private bool _ImportPageSettings = true;

        /// <summary>
        /// 文件格式字符串
        /// </summary>
        [DCPublishAPI()]
        [DefaultValue( null )]
        public string Format
        {
            get
            {
                return this._Format;
            }
            set 
            {
                this._Format = value;
            }
        }
        /// <summary>
        /// Null by default. The value is handed to the read event arguments, and the document is
        /// then loaded with whatever format those arguments report afterwards.
        /// </summary>
        private string _Format = null;

        /// <summary>
        /// 文件系统名称
        /// </summary>
        [DCPublishAPI()]
        [DefaultValue( null )]
        public string FileSystemName
        {
            get
            {
                return this._FileSystemName;
            }
            set
            {
                this._FileSystemName = value;
            }
        }
        private string _FileSystemName = null;

        /// <summary>
        /// 是否导入页眉信息
        /// </summary>
        [DCPublishAPI()]
        [DefaultValue( true )]
        public bool ImportHeader
        {
            get
            {
                return this._ImportHeader;
            }
            set
            {
                this._ImportHeader = value;
            }
        }
        private bool _ImportHeader = true;

        /// <summary>
        /// 是否导入页脚信息
        /// </summary>
        [DCPublishAPI()]
        [DefaultValue( true )]
        public bool ImportFooter
        {
            get
            {
                return this._ImportFooter;
            }
            set
            {
                this._ImportFooter = value;
            }
        }
        private bool _ImportFooter = true;

        /// <summary>
        /// 文件名称
        /// </summary>
        [DCPublishAPI()]
        [DefaultValue( null )]
        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                this._FileName = value;
            }
        }
        private string _FileName = null;
        #endregion
        /// <summary>
        /// 把信息作用到文档对象上
        /// </summary>
        /// <param name="editor"></param>
        /// <param name="doc"></param>
        /// <returns></returns>
        internal bool ApplyToDocument( WriterControl editor , XTextDocument doc )
        {
            // doc is checked before anything else, so a null doc throws even when no file name is
            // set. editor is not checked here and is passed on as given.
            if( doc == null )
                throw new ArgumentNullException( "doc" );
            // 没有指定文件名则使用指定的编辑器环境上的默认状态
            if( string.IsNullOrEmpty( this._FileName ))
            {
                // A null or empty file name leaves doc untouched and reports false.
                return false;
            }
            // 从文件名指定的文件中加载内容
            WriterReadFileContentEventArgs e = new WriterReadFileContentEventArgs(
                editor , doc , null , this.FileName , this.FileSystemName );
            // 指定文件格式
            e.SetFormat( this.Format );
            byte[] buffer = RenraNia.Writer.Controls.WriterControl.ReadFileContent(
                editor ,
                e );
            // A missing or zero-length read also leaves doc unchanged and returns false, so
            // callers cannot tell it apart from an absent file name.
            if( buffer == null || buffer.Length == 0 )
            {
                return false;
            }
            XTextDocument value = new XTextDocument();
            System.IO.MemoryStream stream = new System.IO.MemoryStream( buffer );
            // The template is parsed into its own document so that only the selected parts reach
            // doc. The format comes from e.GetFormat() rather than directly from Format.
            value.Load( stream , e.GetFormat() );
            // 导入页面设置信息
            if( this.ImportPageSettings )
            {
                // Replaces doc's page settings with the settings object of the loaded document.
                doc.PageSettings = value.PageSettings;
            }
            // 导入页眉
            if( this.ImportHeader )
            {
                XTextElementList list = value.GetHeader().Elements;
                // The template's header elements go through doc.ImportElements before they are
                // placed into doc's header. That header's existing elements are cleared first, so
                // the template header replaces them rather than being appended.
                doc.ImportElements( list );
                doc.GetHeader().Elements.Clear();
                doc.GetHeader().Elements.AddRange( list );
            }
            // 导入页脚
            if( this.ImportFooter )
            {
                // Applies the same import, clear and add sequence as the header, this time to the
                // footer.
                XTextElementList list = value.GetFooter().Elements;
                doc.ImportElements( list );
                doc.GetFooter().Elements.Clear();
                doc.GetFooter().Elements.AddRange( list );
            }
            return true;
        }
    }

    #endregion
}

/*
 * Carries a knowledge base and one of its entries into a template content load, and carries back
 * the loaded bytes, their format and a success flag. Library and Entry are fixed when the object
 * is built. Content, Format and Result can be changed freely and are independent of one another.
 */
using System;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 模板对象内容读取事件参数
    /// </summary>
    [RenraNia.Common.DCPublishAPI()]
    [global::System.Runtime.InteropServices.ComDefaultInterface( typeof( RenraNia.ComInterfaces.IKBEntryLoadTemplateContentEventArgs ) )]
    [global::System.Runtime.InteropServices.ClassInterface( System.Runtime.InteropServices.ClassInterfaceType.None )]
    [global::System.Runtime.InteropServices.ComVisible( true )]
    [global::System.Runtime.InteropServices.Guid( "589660D3-A76E-4413-97C1-6E9E34336292" )]
    [global::Microsoft.VisualBasic.ComClass("589660D3-A76E-4413-97C1-6E9E34336292", "98302397-4E8A-4679-953E-9837FF4C666C")]
    public class KBEntryLoadTemplateContentEventArgs : RenraNia.ComInterfaces.IKBEntryLoadTemplateContentEventArgs
    {

      

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="lib">知识库</param>
        /// <param name="entry">知识库项目</param>
        [RenraNia.Common.DCPublishAPI()]
        public KBEntryLoadTemplateContentEventArgs( KBLibrary lib , KBEntry entry )
        {
            // Library and Entry have no setters, so the values stored here stay for the object's
            // lifetime; null arguments are kept as they are, without checks.
            this._Library = lib;
            this._Entry = entry;
        }
        /// <summary>
        /// 读取是否已经成功的设置了Content内容
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public bool Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                // Assigning Content does not change this flag, so a consumer that sets Content
                // must also set Result to true itself.
                this._Result = value;
            }
        }
        /// <summary>
        /// 内容
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public byte[] Content
        {
            get
            {
                return this._Content;
            }
            set
            {
                this._Content = value;
            }
        }
        /// <summary>
        /// Until someone assigns them, Format and Content are null and Result is false, so an
        /// untouched instance reports no content.
        /// </summary>
        private string _Format = null;
        private byte[] _Content = null;
        private bool _Result = false;


        /// <summary>
        /// 知识库项目
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public KBEntry Entry
        {
            get
            {
                return this._Entry;
            }
        }
        /// <summary>
        /// 内容格式
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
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
        /// 知识库
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public KBLibrary Library
        {
            get
            {
                return this._Library;
            }
        }
        /// <summary>
        /// Both references are set only by the constructor.
        /// </summary>
        private KBLibrary _Library = null;

        private KBEntry _Entry = null;
    }
}

/*
 * Holds a watermark text for one zero-based page index, exposed to COM through IPageLabelText. The
 * public properties and the internal getters read the same two fields. ToString and the two
 * short-named accessors go through those internal getters.
 */
using System;
using System.ComponentModel;
using RenraNia.Common;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace RenraNia.Writer.Dom
{
    #region PageLabelText

    /// <summary>
    /// 页面水印文本
    /// </summary>
    [Guid( "E960B21E-3731-43F5-9AB2-3BA46E67463F" )]
    [ComClass( "E960B21E-3731-43F5-9AB2-3BA46E67463F" ,
        "2B691831-D0C3-42C3-9FE3-43B7BD23AAFB" )]
    // 这个指示ComInterfaces为什么引用DCSoft.Document.dll
    [DCPublishAPI()] 
    [ClassInterface( ClassInterfaceType.None )]
    [ComVisible( true )]
    [ComDefaultInterface( typeof( RenraNia.ComInterfaces.IPageLabelText ) )]
    // 可序列化标记
    [Serializable()]
    public class PageLabelText : RenraNia.ComInterfaces.IPageLabelText
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        [DCPublishAPI()]
        public PageLabelText()
        {
        }

        #region 成员变量 

        /// <summary>
        /// 显示的文本
        /// </summary>
        [DCPublishAPI()]
        [ComVisible( true )]
        [DefaultValue( null )]
        public string Text
        {
            get
            {
                return this._Text;
            }
            set
            {
                this._Text = value;
            }
        }
        /// <summary>
        /// Null by default, which matches DefaultValue(null). Nothing here checks or trims the
        /// text.
        /// </summary>
        private string _Text = null;

        /// <summary>
        /// 页面数字索引.0表示第1页
        /// </summary>
        [DCPublishAPI()]
        [ComVisible( true )]
        [DefaultValue( 0 )]
        public int PageIndex
        {
            get
            {
                return this._PageIndex;
            }
            set
            {
                this._PageIndex = value;
            }
        }
        /// <summary>
        /// Zero means the first page, and negative values are not rejected.
        /// </summary>
        private int _PageIndex = 0;
        #endregion
        /// <summary>
        /// 克隆当前对象
        /// </summary>
        /// <returns>克隆出来的对象</returns>
        public PageLabelText Clone()
        {
            // Makes a shallow copy: the clone starts with the same Text string and page index.
            // Setting either value on one object afterwards does not change the other.
            return (PageLabelText)this.MemberwiseClone();
        }
        /// <summary>
        /// 捕获字符串形式
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // For PageIndex 1 and Text "Draft" this returns "1: Draft", and a null Text leaves
            // just "1: ".
            return this.GetPageIndex().ToString() + ": " + this.GetText();
        }
        /// <summary>
        /// 获得显示的字符串文本
        /// </summary>
        /// <returns>字符串文本</returns>
        internal string GetText()
        {
            return this._Text;
        }
        /// <summary>
        /// 获得页面数字索引.0表示第1页
        /// </summary>
        /// <returns>页面数字索引</returns>
        internal int GetPageIndex()
        {
            return this._PageIndex;
        }

        /// <summary>
        /// PageIndex (the HTML writer reads it under this name)
        /// </summary>
        internal int z0ldk()
        {
            return this.GetPageIndex();
        }

        /// <summary>
        /// Text (the HTML writer reads it under this name)
        /// </summary>
        internal string z0zfk()
        {
            return this.GetText();
        }
    }

    #endregion // PageLabelText 
}

/*
 * Keeps watermark images keyed by a zero-based page index. PageImageInfo pairs one image with one
 * page, and PageImageInfoList stores these pairs in insertion order, finding them by a linear scan
 * for the first entry with a matching index. SetPageImage adds, replaces or removes the entry for
 * a page, and GetImageValue reads it back, returning null for pages with no entry. Clone on both
 * types builds new entry objects rather than reusing the existing ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using RenraNia.Common;
using RenraNia.Drawing;
using Microsoft.VisualBasic;

namespace RenraNia.Writer.Dom
{
    #region PageImageInfo

    /// <summary>
    /// 页面水印图像信息
    /// </summary>
    [Guid( "34F37673-BF4C-4F24-B9AC-23443C17C058" )]
    [ComClass( "34F37673-BF4C-4F24-B9AC-23443C17C058" ,
        "48D5E1AE-B081-4987-A1C8-E15D6127B93C" )]
    [DCISchemaType( "PageImage" )]
    [ComVisible( true )]
    [ComDefaultInterface( typeof( RenraNia.ComInterfaces.IPageImageInfo ) )]
    [ClassInterface( ClassInterfaceType.None )]
    // 可序列化标记
    [Serializable()]
    public partial class PageImageInfo : RenraNia.ComInterfaces.IPageImageInfo
    {
        #region 成员变量 

        /// <summary>
        /// 图像
        /// </summary>
        [DefaultValue( null )]
        public RenraNia.Drawing.XImageValue Image
        {
            get
            {
                return _Image;
            }
            set
            {
                _Image = value;
            }
        }
        /// <summary>
        /// 图像
        /// </summary>
        private RenraNia.Drawing.XImageValue _Image = null;

        /// <summary>
        /// 页面数字索引.0表示第1页
        /// </summary>
        [DefaultValue( 0 )]
        [ComVisible( true )]
        public int PageIndex
        {
            get
            {
                return _PageIndex;
            }
            set
            {
                _PageIndex = value;
            }
        }

        /// <summary>
        /// 页面数字索引.0表示第1页
        /// </summary>
        private int _PageIndex = 0;
        #endregion
        /// <summary>
        /// 内部获得图像对象
        /// </summary>
        /// <returns>图像对象</returns>
        internal XImageValue GetImage()
        {
            return this._Image;
        }
        /// <summary>
        /// 内部获得页索引
        /// </summary>
        /// <returns>页索引</returns>
        internal int GetPageIndex()
        {
            return this._PageIndex;
        }
        /// <summary>
        /// 克隆当前对象
        /// </summary>
        /// <returns>克隆对象</returns>
        public PageImageInfo Clone()
        {
            PageImageInfo value = new PageImageInfo();
            value._PageIndex = this._PageIndex;
            // A null image stays null in the copy. Otherwise the copy receives the value returned
            // by the image's own Clone.
            if( this._Image != null )
            {
                value._Image = this._Image.Clone();
            }
            return value;
        }
    }

    #endregion // PageImageInfo 

    #region PageImageInfoList

    /// <summary>
    /// PageImageInfo对象集合类
    /// </summary>
    [Guid( "E91BCB9D-9FD4-4478-8779-C7F37966C4B6" )]
    [ComClass( "E91BCB9D-9FD4-4478-8779-C7F37966C4B6" ,
        "26CA71E1-18BD-4532-A9BD-A1111A93F003" )]
    [DCISchemaType( "PageImageList" )]
    [System.Diagnostics.DebuggerDisplay( "Count={ Count }" )]
    [System.Diagnostics.DebuggerTypeProxy( typeof( RenraNia.Common.ListDebugView ) )]
    [ComDefaultInterface( typeof( RenraNia.ComInterfaces.IPageImageInfoList ) )]
    [ClassInterface( ClassInterfaceType.None )]
    [ComVisible( true )]
    // 可序列化标记
    [Serializable()]
    public class PageImageInfoList : System.Collections.Generic.List<PageImageInfo>
         ,RenraNia.ComInterfaces.IPageImageInfoList 
    {
        /// <summary>
        /// 根据指定的页码获得图像列表中的图像
        /// </summary>
        /// <param name="pageIndex">页码.0表示第1页</param>
        /// <returns>获得图像</returns>
        private PageImageInfo FindPageImage( int pageIndex )
        {
            // Returns the first match only, so if Add was used directly to put two entries on the
            // same page, later ones are never found here. With entries for pages 0, 2, 2,
            // FindPageImage(2) gives the second item.
            foreach( PageImageInfo info in this )
            {
                if( info.GetPageIndex() == pageIndex )
                {
                    return info;
                }
            }
            return null;
        }
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns></returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public PageImageInfoList Clone()
        {
            // Every item is cloned through PageImageInfo.Clone, so changing an entry's page index
            // in the copy leaves the original list alone.
            PageImageInfoList list = new PageImageInfoList();
            foreach( PageImageInfo item in this )
            {
                list.Add( item.Clone() );
            }
            return list;
        }
        #region 公共方法

        /// <summary>
        /// 根据指定的页码获得图像列表中相应的图像值
        /// </summary>
        /// <param name="pageIndex">页码.0表示第1页</param>
        /// <returns>相应的图像值</returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public XImageValue GetImageValue( int pageIndex )
        {
            // Both a page with no entry and a page whose entry holds a null image return null.
            PageImageInfo item = this.FindPageImage( pageIndex );
            if( item == null )
                return null;
            return item.GetImage();
        }

        /// <summary>
        /// 为指定的页面设置图像
        /// </summary>
        /// <param name="pageIndex">页码.0表示第1页</param>
        /// <param name="value">图像对象</param>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void SetPageImage( int pageIndex , RenraNia.Drawing.XImageValue value )
        {
            PageImageInfo item = this.FindPageImage( pageIndex );
            // Passing null removes the page's entry instead of storing a null image. It does
            // nothing if the page has no entry.
            if( value == null )
            {
                if( item != null )
                {
                    this.Remove( item );
                }
                return;
            }
            // New pages are appended at the end, so the list is not sorted by page. With entries
            // for pages 0 and 2, setting page 1 gives the order 0, 2, 1.
            if( item == null )
            {
                item = new PageImageInfo();
                item.PageIndex = pageIndex;
                this.Add( item );
            }
            // An existing entry keeps its position, and only its image is replaced.
            item.Image = value;
        }
        #endregion 
    }

    #endregion // PageImageInfoList
}

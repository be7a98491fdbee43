/*
 * Records a version string for a page index, plus a hash that is kept only in memory. Version and
 * PageIndex are XML attributes and take part in serialization. The hash is marked NonSerialized
 * and is reached only through the internal GetHash and SetHash. PageContentVersionInfoList is a
 * List of these entries whose Clone copies each item, so the new list can be reordered or resized
 * without affecting the original.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace RenraNia.Writer.Dom
{
    #region PageContentVersionInfo

    /// <summary>
    /// 页面内容使用类
    /// </summary>
    [Guid( "7D01A5A7-DB33-4106-B19A-3632226D0AC2" )]
    [ComClass( "7D01A5A7-DB33-4106-B19A-3632226D0AC2" ,
        "262854DB-5809-4058-A8D3-6473B5B4390B" )]
    [DCISchemaType( "PageContentVersion" )]
    [Obsolete("尚未实现")]
    [ComVisible( true )]
    [ComDefaultInterface( typeof( RenraNia.ComInterfaces.IPageContentVersionInfo ) )]
    // 这个指示ComInterfaces为什么引用DCSoft.Document.dll
    [DCPublishAPI()] 
    [ClassInterface( ClassInterfaceType.None )]
    // 可序列化标记
    [Serializable()]
    public class PageContentVersionInfo : RenraNia.ComInterfaces.IPageContentVersionInfo
    {
        #region 成员变量 

        /// <summary>
        /// 页面内容使用类型
        /// </summary>
        [XmlAttribute()]
        [DCPublishAPI()]
        [DefaultValue( null )]
        public string Version
        {
            get
            {
                return this._Version;
            }
            set
            {
                this._Version = value;
            }
        }
        /// <summary>
        /// 页面内容使用类型
        /// </summary>
        private string _Version = null;

        /// <summary>
        /// 页号
        /// </summary>
        [XmlAttribute()]
        [DCPublishAPI()]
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
        /// 页号
        /// </summary>
        private int _PageIndex = 0;

        /// <summary>
        /// 文件校验信息
        /// </summary>
        [NonSerialized()]
        private byte[] Hash = null;
        #endregion

        /// <summary>
        /// 获得hash值
        /// </summary>
        /// <returns></returns>
        internal byte[] GetHash()
        {
            return Hash;
        }
        /// <summary>
        /// 设置文件校验码
        /// </summary>
        /// <param name="value"></param>
        internal void SetHash( byte[] value )
        {
            // Stores the array reference as given, with no copy made here, so later changes to the
            // caller's array show through GetHash.
            Hash = value;
        }
        /// <summary>
        /// 克隆当前对象
        /// </summary>
        /// <returns></returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public PageContentVersionInfo Clone()
        {
            // MemberwiseClone is shallow, so the clone shares the same hash array and Version
            // string with the original.
            return (PageContentVersionInfo)this.MemberwiseClone();
        }

        /// <summary>
        /// 捕获字符串形式
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // For PageIndex 3 and Version "v2" this yields "3: v2", and a null Version gives "3:
            // ".
            return this.PageIndex.ToString() + ": " + this.Version;
        }
    }

    #endregion

    #region PageContentVersionInfoList

    /// <summary>
    /// PageContentVersionInfo对象集合类
    /// </summary>
    [Guid( "3603B80D-916C-42E2-B607-D64002C4FC39" )]
    [ComClass( "3603B80D-916C-42E2-B607-D64002C4FC39" ,
        "370C8B59-4ECB-4573-B420-30491BDBDE51" )]
    [Obsolete("尚未实现", false)]
    [System.Diagnostics.DebuggerDisplay( "Count={ Count }" )]
    [System.Diagnostics.DebuggerTypeProxy( typeof( RenraNia.Common.ListDebugView ) )]
    // 这个指示ComInterfaces为什么引用DCSoft.Document.dll
    [DCPublishAPI()] 
    [ComDefaultInterface( typeof( RenraNia.ComInterfaces.IPageContentVersionInfoList ) )]
    [ClassInterface( ClassInterfaceType.None )]
    [ComVisible( true )]
    // 可序列化标记
    [Serializable()]
    public class PageContentVersionInfoList : System.Collections.Generic.List<PageContentVersionInfo> , RenraNia.ComInterfaces.IPageContentVersionInfoList 
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        [DCPublishAPI()]
        public PageContentVersionInfoList()
        {
        }

        /// <summary>
        /// 克隆当前对象
        /// </summary>
        /// <returns></returns>
        public PageContentVersionInfoList Clone()
        {
            // Each entry is cloned in turn, but the item clones are shallow, so the hash arrays
            // stay shared between the two lists.
            PageContentVersionInfoList list = new PageContentVersionInfoList();
            foreach( PageContentVersionInfo item in this )
            {
                list.Add( item.Clone() );
            }
            return list;
        }
    }

    #endregion 

}

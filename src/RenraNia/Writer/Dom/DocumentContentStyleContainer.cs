/*
 * Keeps the list of document content styles and the Default style for one XTextDocument, and
 * answers index lookups against them. GetStyleIndex turns a style into its list index and caches
 * the result in a dictionary keyed by style value, while IsNoRuntimeStyle reads a lazily built set
 * of the indexes whose entry has a runtime style element or a tracked deletion. Other methods walk
 * Styles to report per-index flags or index lists, or to clear and fetch the runtime styles each
 * entry holds. RemoveUnusedStyle needs the owner set through SetOwner first, and the cached
 * lookups stay until ResetCache or ClearCachedStyleIndexs drops them.
 */
using RenraNia.Common;
using RenraNia.Drawing;
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Container of DocumentContentStyle objects.
    /// 文档内容样式容器
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(RenraNia.ComInterfaces.IDocumentContentStyleContainer))]
    [Guid("00012345-6789-ABCD-EF01-234567890045")]
    [Microsoft.VisualBasic.ComClass("00012345-6789-ABCD-EF01-234567890045", "403CE00C-8CB7-44E3-8A7A-5668B6830A51")]
    [Serializable]
    [DCPublishAPI]
    public class DocumentContentStyleContainer 
        : ContentStyleContainer , RenraNia.ComInterfaces.IDocumentContentStyleContainer
    {
        /// <summary>
        /// Create a new document content style instance.
        /// 创建一个新的文档内容样式的实例
        /// </summary>
        /// <returns>The new create instance.</returns>
        public override RenraNia.Drawing.ContentStyle CreateStyleInstance()
        {
            // The casts to DocumentContentStyle throughout this class assume every entry in Styles
            // and the Default style is of this type.
            return new DocumentContentStyle();
        }

        /// <summary>
        /// NonSerialized, so a formatter skips the owner and it comes back null after deserializing
        /// until SetOwner is called again.
        /// </summary>
        [NonSerialized]
        private XTextDocument mvarOwner = null;

        /// <summary>
        /// RemoveUnusedStyle returns at once while no owner is set, so this must run before unused
        /// styles can be dropped.
        /// </summary>
        internal void SetOwner( XTextDocument value)
        {
            this.mvarOwner = value;
        }

        internal RenraNia.Writer.Dom.XTextDocument GetOwner()
        {
            return this.mvarOwner;
        }

        /// <summary>
        /// Maps a style to its index in Styles using XComparer, so two distinct style objects with
        /// equal values share one entry and one index.
        /// </summary>
        [NonSerialized]
        private Dictionary<DocumentContentStyle, int> mvarStyleCache = null;

        /// <summary>
        /// Clear the cached items
        /// </summary>
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void ResetCache()
        {
            base.ResetCache();
            // Nulling the set makes the next IsNoRuntimeStyle call rebuild it from the current
            // Styles. The style index cache is not touched here; ClearCachedStyleIndexs drops that
            // one.
            this.mvarRuntimeStyleExsitsList = null;
        }


        /// <summary>
        /// Lets the style index cache compare styles by value rather than by reference.
        /// </summary>
        private class XComparer : IEqualityComparer<DocumentContentStyle>
        {

            #region IEqualityComparer<DocumentContentStyle> 成员
            //
            // Summary:
            //     Determines whether the specified objects are equal.
            //
            // Parameters:
            //   x:
            //     The first object of type T to compare.
            //
            //   y:
            //     The second object of type T to compare.
            //
            // Returns:
            //     true if the specified objects are equal; otherwise, false.
            public bool Equals( DocumentContentStyle x , DocumentContentStyle y )
            {
                // Two identical references, including two nulls, are equal without calling
                // EqualsValue.
                if( object.ReferenceEquals( x , y ))
                    return true;
                return x.EqualsValue( y );
            }

            //
            // Summary:
            //     Returns a hash code for the specified object.
            //
            // Parameters:
            //   obj:
            //     The System.Object for which a hash code is to be returned.
            //
            // Returns:
            //     A hash code for the specified object.
            public int GetHashCode(DocumentContentStyle obj)
            {
                // Must agree with EqualsValue: styles that compare equal have to give the same
                // value hash, or a cached index would not be found again.
                return obj.GetValueHashCode();
            }

            #endregion
        }

        /// <summary>
        /// Resolves a style to its index in Styles, asking the base class only on a cache miss. For
        /// example, two separate styles with the same values return the base result computed for
        /// the first, without a second base lookup.
        /// </summary>
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int GetStyleIndex( DocumentContentStyle style )
        {
            // Null, the Default style and a style with no changed value
            // always map to -1 and are never cached.
            if( style == null
                || object.ReferenceEquals( style, this.Default )
                || style.GetChangedValueCount() == 0 )
            {
                return -1;
            }
            if( this.mvarStyleCache == null )
            {
                // The cache is created on first use and again after ClearCachedStyleIndexs sets it
                // to null.
                this.mvarStyleCache = new Dictionary<DocumentContentStyle, int>( new XComparer());
            }
            int iValue = -1;
            if( this.mvarStyleCache.TryGetValue( style , out iValue ))
                return iValue;
            iValue = base.GetStyleIndex( style );
            // Whatever the base returns is cached, including a negative value, so the same style
            // is not searched for twice.
            this.mvarStyleCache[ style ] = iValue;
            return iValue;
        }

        /// <summary>
        /// Item list.
        /// 项目列表
        /// </summary>
        [XmlArrayItem( "Style" , typeof( DocumentContentStyle ))]
        [DCPublishAPI]
        public override RenraNia.Drawing.ContentStyleList Styles
        {
            get
            {
                return base.Styles;
            }
            set
            {
                // When the list is written as XML, each item appears as a "Style" element read
                // back as DocumentContentStyle.
                base.Styles = value;
            }
        }

        /// <summary>
        /// Default style.
        /// </summary>
        [DocXmlElementType( typeof( DocumentContentStyle ) )]
        [DCPublishAPI]
        [XmlElement(
            ElementName = "Default",
            Type = typeof(DocumentContentStyle))]

        public override RenraNia.Drawing.ContentStyle Default
        {
            get
            {
                return base.Default;
            }
            set
            {
                // Only an object whose exact type is ContentStyle is converted; its values are
                // copied into a new DocumentContentStyle so that later casts of Default succeed.
                // Null and any subclass are stored as given.
                if( value != null && value.GetType().Equals( typeof( ContentStyle )))
                {
                    DocumentContentStyle style = new DocumentContentStyle();
                    value.CopyValuesTo( style );
                    base.Default = style;
                }
                else
                {
                    base.Default = value;
                }
            }
        }
        

        /// <summary>
        /// Keys are the style indexes built by GetRuntimeStyleExsitsList; the values are always 0,
        /// only the keys are read.
        /// </summary>
        [NonSerialized]
        private Dictionary<int, int> mvarRuntimeStyleExsitsList = null;

        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void ClearCachedStyleIndexs()
        {
            if( this.mvarStyleCache != null )
            {
                this.mvarStyleCache.Clear();
                this.mvarStyleCache = null;
            }
        }

        #region 方法
        /// <summary>
        /// Clear runtime style cache
        /// </summary>
        /// <param name="g"></param>
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void ClearRuntimeStyles(
            RenraNia.Drawing.DCGraphics g)
        {
            if( g == null )
            {
                throw new ArgumentNullException( "g");
            }
            this.ClearRuntimeStyles();
             

            if( this.Default != null )
                ((DocumentContentStyle)this.Default ).ClearRuntimeStyles( g );
            for( int i = 0;i<this.Styles.Count; i++)
            {
                DocumentContentStyle style = (DocumentContentStyle)this.Styles[ i];
                style.ClearRuntimeStyles( g );
                DocumentContentStyle nStyle = (DocumentContentStyle)this.GetRuntimeStyle( i );
                // The runtime style is cleared on its own only when it is a different object from
                // the entry, so a style that is its own runtime style is not cleared twice in this
                // pass.
                if( object.ReferenceEquals( nStyle , style ) == false )
                    nStyle.ClearRuntimeStyles( g );
            }
        }

        /// <summary>
        /// 清除所有运行时样式对象
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ClearRuntimeStyles()
        {
            if( this.Default != null )
            {
                ((DocumentContentStyle)this.Default).ClearRuntimeStyles(null);
            }
            foreach( DocumentContentStyle style in this.Styles.InnerList )
            {
                // The runtime style is reset before the style's own clear runs; Default's runtime
                // style is not reset here, only cleared.
                style.SetRuntimeStyle( null );
                style.ClearRuntimeStyles(null);
            }
        }
        #endregion


        /// <summary>
        /// Builds the key set of indexes needing runtime handling: a tracked style counts only when
        /// its DeleterIndex is 0 or more, an untracked one when its RuntimeStyleElementIndex is 0
        /// or more. For example, entries with DeleterIndex 2 and RuntimeStyleElementIndex -1 give
        /// the keys {0, 1}.
        /// </summary>
        internal Dictionary<int, int> GetRuntimeStyleExsitsList()
        {
            Dictionary<int, int> list = new Dictionary<int, int>();
            int count = this.Styles.Count;
            for( int iCount = 0 ; iCount < count ; iCount++ )
            {
                DocumentContentStyle style = (DocumentContentStyle) this.Styles[ iCount ];
                if( style.TrackInfo != null )
                {
                    if( style.TrackInfo.DeleterIndex >= 0 )
                        list.Add( iCount , 0 );
                }
                else if( style.RuntimeStyleElementIndex >= 0 )
                {
                    list.Add( iCount , 0 );
                }
            }
            return list;
        }

        /// <summary>
        /// Returns true for a negative index, when runtime styles are ignored, when Styles is null,
        /// or when no entry needs one. For example, with the set {3}, index 3 gives false and index
        /// 5 gives true.
        /// </summary>
        internal bool IsNoRuntimeStyle( int styleIndex , bool ignoreRuntimeStyle )
        {
            if( styleIndex < 0 || ignoreRuntimeStyle )
                return true;
            if( this.Styles == null )
                return true;
            if( this.mvarRuntimeStyleExsitsList == null )
            {
                this.mvarRuntimeStyleExsitsList = GetRuntimeStyleExsitsList();
            }
            if( this.mvarRuntimeStyleExsitsList.Count == 0 )
                return true;
            return this.mvarRuntimeStyleExsitsList.ContainsKey( styleIndex ) == false;
        }

        /// <summary>
        /// Gives the same test as GetRuntimeStyleFlags' sibling GetRuntimeStyleExsitsList, but as
        /// one flag per index, so the array length always equals Styles.Count.
        /// </summary>
        internal bool[] GetRuntimeStyleFlags()
        {
            ContentStyleList styles = this.Styles;
            bool[] result = new bool[ styles.Count ];
            for( int iCount = 0 ; iCount < result.Length ; iCount++ )
            {
                result[ iCount ] = false;
                DocumentContentStyle style = (DocumentContentStyle) styles[ iCount ];
                if( style.TrackInfo != null )
                {
                    if( style.TrackInfo.DeleterIndex >= 0 )
                        result[ iCount ] = true;
                }
                else if( style.RuntimeStyleElementIndex >= 0 )
                {
                    result[ iCount ] = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Calls GetRuntimeStyle on every entry and keeps no result, so any effect comes from the
        /// call itself.
        /// </summary>
        internal void InitialzeAfterInsertItem()
        {
            foreach( DocumentContentStyle style in this.Styles.InnerList )
            {
                RuntimeDocumentContentStyle rstyle = style.GetRuntimeStyle();
            }
        }

        /// <summary>
        /// Returns null for a null or empty list. Every flag starts true; when ignoreNoTextItem is
        /// false, entries with a RuntimeStyleElementIndex of 0 or more become false, and when it is
        /// true every flag stays true.
        /// </summary>
        internal bool[] CreateStyleExistsList( bool ignoreNoTextItem )
        {
            if( this.Styles == null || this.Styles.Count == 0 )
                return null;
            bool[] result = new bool[ this.Styles.Count ];
            for( int iCount = 0 ; iCount < this.Styles.Count ; iCount++ )
            {
                result[ iCount ] = true;
                DocumentContentStyle style = (DocumentContentStyle) this.Styles[ iCount ];
                if( ignoreNoTextItem == false && style.RuntimeStyleElementIndex >= 0 )
                {
                    result[ iCount ] = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Both flags are cleared and then set again from the current entries: the first turns true
        /// when any style has a nonzero SpaceBeforePara, the second when any style has RightToLeft
        /// set.
        /// </summary>
        internal void ResetDataMembers()
        {
            this.ContainDocumentContentStyleWithUnits = false;
            this.ContainDocumentContentStyleWithOtherHorizontalAlign = false;

            foreach( DocumentContentStyle style in this.Styles.InnerList )
            {
                if( style.SpaceBeforePara != 0 )
                {
                    this.ContainDocumentContentStyleWithUnits = true;
                }
                if( style.RightToLeft )
                {
                    this.ContainDocumentContentStyleWithOtherHorizontalAlign = true;
                }
            }
        }

        /// <summary>
        /// Both start true, so they read true until ResetDataMembers has run over the list.
        /// </summary>
        internal bool ContainDocumentContentStyleWithUnits = true; 
        internal bool ContainDocumentContentStyleWithOtherHorizontalAlign = true;


        /// <summary>
        /// Get the style index of title paragraph
        /// </summary>
        /// <returns>Index list of title style </returns>
        internal List< int > GetTitleStyleIndexList()
        {
            List<int> vRet;
            List<int> list = new List<int>();
            foreach( DocumentContentStyle style in this.Styles.InnerList )
            {
                if( style.HasTitleLevel )
                {
                    // IndexOf gives the position that the list's own equality finds for this
                    // entry.
                    list.Add( this.Styles.IndexOf( style ));
                }
            }
            // An empty result is returned as null, so callers test for null rather than for a
            // count of zero.
            if( list.Count > 0 )
                vRet =  list;
            else
                vRet = null;
            return vRet;
        }

        /// <summary>
        /// The style an element of the index is drawn with: the style its runtime style reads
        /// through, else the list entry (Default for an index out of range).
        /// </summary>
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ContentStyle GetRuntimeStyle( int styleIndex )
        {
            DocumentContentStyle style = (DocumentContentStyle) this.Styles.SafeGet( styleIndex , this.Default );
            RuntimeDocumentContentStyle runtimeStyle = style == null ? null : style.GetRuntimeStyle();
            // When the style yields no runtime style, the style itself is returned.
            return runtimeStyle == null ? style : runtimeStyle.Style;
        }

        /// <summary>
        /// Drops the cached runtime styles of the styles no element of the owner document uses.
        /// The list keeps its entries, so the style indexes of the elements stay valid.
        /// </summary>
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void RemoveUnusedStyle( RenraNia.Drawing.DCGraphics g )
        {
            if( this.mvarOwner == null || this.Styles == null || this.Styles.Count == 0 )
            {
                return;
            }
            bool[] used = new bool[ this.Styles.Count ];
            // Flags every index that the owner document or any element below it uses.
            MarkUsedStyles( this.mvarOwner , used );
            for( int iCount = 0 ; iCount < used.Length ; iCount++ )
            {
                if( used[ iCount ] == false )
                {
                    ((DocumentContentStyle) this.Styles[ iCount ]).ClearRuntimeStyles( g );
                }
            }
        }

        /// <summary>
        /// Walks the element tree depth first; indexes that are negative or past the end of the
        /// list are skipped, so stale indexes neither throw nor mark anything.
        /// </summary>
        private static void MarkUsedStyles( XTextElement element , bool[] used )
        {
            int index = element.StyleIndex;
            if( index >= 0 && index < used.Length )
            {
                used[ index ] = true;
            }
            XTextContainerElement container = element as XTextContainerElement;
            if( container != null && container.Elements != null )
            {
                foreach( XTextElement child in container.Elements )
                {
                    MarkUsedStyles( child , used );
                }
            }
        }

        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public RuntimeDocumentContentStyle GetDocumentRuntimeStyle( int styleIndex )
        {
            // Default is passed to SafeGet as the fallback, and a null result also falls back to
            // Default's runtime style; a style makes its runtime style on first use.
            DocumentContentStyle style = (DocumentContentStyle) this.Styles.SafeGet( styleIndex , this.Default );
            if( style == null )
            {
                return ((DocumentContentStyle)this.Default).z0odk();
            }
            return style.z0odk();
        }

        /// <summary>
        /// GetDocumentRuntimeStyle (the content merger calls it under this name)
        /// </summary>
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public RuntimeDocumentContentStyle z0zfk( int styleIndex )
        {
            // Passes the call through unchanged, so both names give the same result for the same
            // index.
            return this.GetDocumentRuntimeStyle( styleIndex );
        }

        /// <summary>
        /// GetStyleIndex (the HTML importer calls it under this name)
        /// </summary>
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int z0zfk( DocumentContentStyle style )
        {
            // Passes the call through unchanged, so it shares the value cache and the -1 rules of
            // GetStyleIndex.
            return this.GetStyleIndex( style );
        }
    }
}

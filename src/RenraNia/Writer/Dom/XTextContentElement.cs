/*
 * Builds the flat list of a content element's raw children that layout works on, and draws the
 * borders that run across its text lines. PrivateContent gathers Elements into m_rawElements
 * through z0at. It also records input fields, surrounding objects and paragraph-flag indexes, and
 * links each paragraph flag to the first element of its paragraph. z0hdk groups the elements of
 * each line into border areas and caches them in z0psk until InvalidBlockLayout drops them;
 * z0ldk(args) then paints those areas. The static z0ldk(element) clears raw lists down through
 * nested tables and sections, and z0jt passes its argument to the visible, undeleted children.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using zzz;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档内容元素
    /// </summary>
    [Serializable]
    [RenraNia.Common.DCPublishAPI]
    [System.Runtime.InteropServices.ComVisible(false)]
    [RWText(RWTextType.Element)]
    [Guid("00012345-6789-ABCD-EF01-234567890052")]
    public abstract partial class XTextContentElement : XTextContainerElement
    {
        [NonSerialized]
        internal int idcounter;

        private static readonly z0ZzZzqvj z0xdk;

        /// <summary>
        /// 文本行集合
        /// </summary>
        [NonSerialized]
        protected XTextLineList cz = null;

        /// <summary>
        /// 文档网格的样式
        /// </summary>
        private DCGridLineInfo z0lsk = null;
        [NonSerialized]
        private bool z0ksk;
        [NonSerialized]
        private bool z0jsk;

        [ThreadStatic]
        private static z0bck z0hsk;

        /// <summary>
        /// 是否是空段落
        /// </summary>
        [NonSerialized()]
        private bool isEmpty = false;

        /// <summary>
        /// 页眉页脚中的阴影元素列表
        /// </summary>
        [NonSerialized]
        private List<XTextShadowElement> shadows = null;

        [NonSerialized]
        internal float z0dsk = 0f;

        [NonSerialized]
        internal bool z0ssk = false;

        [NonSerialized]
        internal float z0ask = 0f;

        /// <summary>
        /// Absolute bounds inside the padding (the element's ClientBounds)
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Browsable( false )]
        public RectangleF AbsClientBounds
        {
            get { return this.ClientBounds; }
        }

        /// <summary>
        /// 原始数据元素集合
        /// </summary>
        [NonSerialized]
        protected XTextElementList m_rawElements = null;

        /// <summary>
        /// Shadow elements laid out with the content; null while there are none.
        /// </summary>
        [NonSerialized]
        internal List<XTextShadowElement> z0fsk = null;

        /// <summary>
        /// Lines of the last layout kept for reuse by the next one, as long as the collector leaves them.
        /// </summary>
        [NonSerialized]
        private WeakReference _RecycledLinesReference = null;

        /// <summary>
        /// Pool of the line lists a layout works with.
        /// </summary>
        [NonSerialized]
        private TextLineListCreation lineListHalper = null;

        /// <summary>
        /// Elements whose state this content element controls; null while there are none.
        /// </summary>
        [NonSerialized]
        internal XTextElementList m_ControledElements = null;

        [NonSerialized]
        private bool _z0udk = false;

        /// <summary>
        /// Whether the content element gets its background filled and no background lines (set
        /// while painting in render mode 3 once more than 2 units of its height are visible).
        /// </summary>
        internal bool z0udk()
        {
            return this._z0udk;
        }

        /// <summary>
        /// Sets whether the content element gets its background filled and no background lines.
        /// </summary>
        internal void z0udk(bool value)
        {
            this._z0udk = value;
        }

        /// <summary>
        /// The child elements, kept in the container's own list (XTextContainerElement.z0kak, which
        /// Elements hands out); null while there are none.
        /// </summary>
        internal XTextElementList z0vak
        {
            get { return base.z0kak; }
            set { base.z0kak = value; }
        }

        [NonSerialized]
        private float z0wsk = 0f;

        private float z0esk;
        [NonSerialized()]
        private XTextElementList z0rsk = null;

        [NonSerialized]
        internal bool z0tsk = false;

        [NonSerialized]
        internal float z0ysk = 0f;

        [NonSerialized()]
        private WeakReference z0usk = null;
        [NonSerialized()]
        private Dictionary<XTextCharElement, XTextParagraphFlagElement> z0isk = null;

        [NonSerialized]
        internal bool z0osk = false;

		private bool z0csk;
		
        [NonSerialized()]
        private z0ZzZztqj z0psk = null;

        
        /// <summary>
        /// 所有输入域集合
        /// </summary>
        [NonSerialized()]
        private List<XTextInputFieldElementBase> z0msk = null;

        [NonSerialized()]
        internal Dictionary<XTextElement, XTextLine> z0nsk = null;

        [ NonSerialized]
        private float z0bsk = 0f;

        [NonSerialized]
        private bool z0xsk = false;

        [NonSerialized]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public bool z0zsk = false;

        [NonSerialized]
        private bool z0kak;

        [NonSerialized()]
        internal XTextElement[] z0jak = null;

        [NonSerialized]
        internal bool z0vsk = false;

        /// <summary>
        /// Number of layout runs of content elements (InnerLayout counts each run).
        /// </summary>
        internal static int LayoutCounter = 0;

        /// <summary>
        /// Whether the last layout ran on a visible grid line (the paddings may then be dropped).
        /// </summary>
        [NonSerialized]
        private bool _UseGridLine = false;

        /// <summary>
        /// Drops the cached border areas of the lines (z0hdk builds them again), because the lines
        /// they were measured on have changed.
        /// </summary>
        internal void InvalidBlockLayout()
        {
            this.z0psk = null;
        }

        /// <summary>
        /// 绘制文本边框
        /// </summary>
        /// <param name="args">绘制参数</param>
        private void z0ldk( z0ZzZzbaj args )
        {
            // z0hdk returns the cached border areas or builds them; with no areas there is nothing
            // to draw.
            z0ZzZztqj aTableLayouts = z0hdk();
            if ( aTableLayouts == null || aTableLayouts.Count == 0 )
            {
                return;
            }
            // When printing and args.z0jdk() holds, only areas holding an element of the
            // document's selection range are drawn. The cached list is copied first, so the
            // removals below never change z0psk.
            if ( args.z0tsk == z0ZzZznaj.Print && args.z0jdk() )
            {
                z0ZzZztqj filteredLayouts = new z0ZzZztqj();
                foreach ( z0ZzZzrqj item in aTableLayouts )
                {
                    filteredLayouts.Add( item );
                }
                aTableLayouts = filteredLayouts;
                // Walks backwards so RemoveAt(i) only shifts entries that were already checked.
                for ( int i = aTableLayouts.Count - 1 ; i >= 0 ; i-- )
                {
                    z0ZzZzrqj layout = aTableLayouts[i];
                    bool matched = false;
                    using ( DCList<XTextElement>.z0rkj enumerator = layout.z0ldk().z0vsk() )
                    {
                        while ( enumerator.MoveNext() )
                        {
                            if ( DocumentContentElement.SelectionRange.Contains( enumerator.Current ) )
                            {
                                matched = true;
                                break;
                            }
                        }
                    }
                    if ( ! matched )
                    {
                        aTableLayouts.RemoveAt( i );
                    }
                }
                if ( aTableLayouts.Count == 0 )
                    return;
            }
            // Area bounds are kept relative to this element (z0hdk subtracts its position), so the
            // element's position is added back here before clipping.
            RectangleF ownerBounds = ( ( XTextElement ) this ).z0cdk();
            foreach ( z0ZzZzrqj aTableLayout in aTableLayouts )
            {
                RectangleF areaBounds = aTableLayout.z0kdk();
                areaBounds.Offset( ownerBounds.Left , ownerBounds.Top );
                RectangleF r = RectangleF.Intersect( areaBounds , args.z0gdk_jiejie20250110151206() );
                bool draw = false;
                // An area whose visible part is more than 5 units high is always drawn. In
                // designer mode more than 2 units is enough, unless the part starts below the clip
                // bottom minus 1. For example, a height of 3 with r.Top 100 against a clip bottom
                // of 100.5 is skipped, since 100 > 99.5.
                if ( r.Height > 5 )
                {
                    draw = true;
                }
                else if ( args.z0tsk == z0ZzZznaj.Designer )
                {
                    if ( r.Height > 2 )
                    {
                        draw = true;
                    }
                    RectangleF clipBounds = args.z0cdk();
                    if ( ! clipBounds.IsEmpty && r.Top > clipBounds.Bottom - 1 )
                    {
                        draw = false;
                    }
                }
                if ( ! draw )
                {
                    continue;
                }
                RectangleF clipRect = args.z0cdk();
                // Areas are also skipped when a non-empty clip rectangle overlaps them by less
                // than 2 units of height.
                if ( ! clipRect.IsEmpty
                    && RectangleF.Intersect( args.z0cdk() , areaBounds ).Height < 2 )
                {
                    continue;
                }
                using ( Pen aPen = aTableLayout.z0zfk().z0adk() )
                {
                    // The area's style object draws the border onto args.z0yqk using the absolute
                    // area bounds.
                    aTableLayout.z0zfk().z0zfk( args.z0yqk , areaBounds );
                }
            }
        }

		/// <summary>
		/// Whether the content has no child element, so PrivateContent has nothing to gather
		/// (it hides the container's z0qdk, the last value check).
		/// </summary>
		internal new bool z0qdk()
		{
			// base.z0kak is the same list that z0vak and Elements expose, so this holds for a null
			// list and for an empty one.
			return base.z0kak == null || base.z0kak.Count == 0;
		}

		/// <summary>
		/// The elements that contain the real content of the document.
		/// 文档的内容元素集合
		/// </summary>
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[XmlIgnore]
		public XTextElementList PrivateContent
		{
			get
			{
				// The document's z0aqk runs before every gathering, and only when the element has
				// an owner document.
				XTextDocument document = OwnerDocument;
				if ( document != null )
					document.z0aqk();
				z0rsk = null;
				XTextElementList list = Elements;
				bool list2 = m_rawElements == null;
				// The first read creates the list from the child count. Later reads reuse the same
				// list object after z0hdk(false), so earlier callers holding it see the new
				// content.
				if ( list2 )
				{
					m_rawElements = new XTextElementList( list.z0isk() );
				}
				else
				{
					m_rawElements.z0hdk( false );
				}
				bool flag0002 = this.z0qdk();
				// With no children the list is returned without running z0at, so z0jak, z0msk and
				// the flag indexes keep their earlier values.
				if ( flag0002 )
				{
					return m_rawElements;
				}
				z0vbk args = new z0vbk( document , m_rawElements , true );
				args.z0udk = false;
				// The input-field list is only allocated for more than one child. z0msk is reset
				// to null first and is set again only when fields were gathered, so it stays null
				// when there are none.
				if ( list.z0isk() > 1 )
				{
					args.z0hdk = new List<XTextInputFieldElementBase>();
				}
				z0msk = null;
				this.z0at( args );
				if ( args.z0hdk != null && args.z0hdk.Count > 0 )
				{
					z0msk = args.z0hdk;
				}
				z0jsk = args.z0udk;
				bool flag0003 = false;
				XTextElement elementLast = null;
				// When the gathered list does not end with a paragraph flag, the last child is
				// checked. If z0at did not gather it, it is marked with z0rsk and appended. For
				// example, children [a, b, X] with only a and b gathered end up as [a, b, X].
				if ( list.z0isk() > 0 && ! ( ( m_rawElements.LastElement ) is XTextParagraphFlagElement ) )
				{
					elementLast = list.LastElement;
					flag0003 = m_rawElements.FastIndexOf( elementLast ) < 0;
				}
				if ( flag0003 )
				{
					elementLast.z0rsk = true;
					m_rawElements.z0lsk( elementLast );
				}
				int startIndex = 0;
				int count = m_rawElements.z0isk();
				List<int> indexList = new List<int>();
				XTextElement[] elements = m_rawElements.ToArray();
				List<XTextElement> objects = null;
				// Each raw element gets its index in z0vsk. Each paragraph flag gets the Default
				// layout direction and the element right after the previous flag, or index 0. For
				// [a, b, F1, c, F2], F1 gets a, F2 gets c and the index list is [2, 4]. For [F1,
				// F2], F2 gets itself.
				for ( int length = 0 ; length < count ; length ++ )
				{
					XTextElement current = elements[length];
					current.z0vsk = length;
					XTextParagraphFlagElement flag = current as XTextParagraphFlagElement;
					if ( flag != null )
					{
						indexList.Add( length );
						flag.z0zfk( ContentLayoutDirectionStyle.Default );
						flag.z0zfk( elements[startIndex] );
						startIndex = length + 1;
					}
					else if ( current is XTextObjectElement )
					{
						// z0csk is only ever set to true here, once any object element is met.
						z0csk = true;
						// Objects laid out as surroundings with normal z-order are collected into
						// z0jak, which is null when there are none.
						if ( this.z0ldk( current ) )
						{
							if ( objects == null )
							{
								objects = new List<XTextElement>();
							}
							objects.Add( current );
						}
					}
				}
				if ( objects != null )
				{
					z0jak = objects.ToArray();
				}
				else
				{
					z0jak = null;
				}
				// Flag indexes are stored in z0pdk only when at least one flag exists.
				if ( indexList.Count > 0 )
				{
					m_rawElements.z0pdk = indexList.ToArray();
				}
				return m_rawElements;
			}
		}

        /// <summary>
        /// 计算指定页面中内容的高度
        /// </summary>
        /// <param name="page">页面对象</param>
        /// <returns>内容高度</returns>
        [Browsable( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public float z0ldk( PrintPage page )
        {
            // Runs a designer-mode pass over the page with an empty bounds rectangle on a graphics
            // object that is disposed afterwards.
            RuntimeDocumentContentStyle style = RuntimeStyle;
            using ( DCGraphics graphics = OwnerDocument.CreateGraphics() )
            {
                z0ZzZzbaj args = new z0ZzZzbaj( OwnerDocument , graphics , RectangleF.Empty , z0ZzZznaj.Designer );
                args.z0zfk( page );
                args.z0kdk( style.z0zfk( ((XTextElement)this).z0cdk() ) );
                // z0bsk is zeroed before the pass and read back afterwards, so the height comes
                // from what the pass writes into it.
                z0bsk = 0f;
                this.z0ldk(
                    args ,
                    Color.Empty ,
                    false ,
                    true ,
                    true ,
                    0f ,
                    z0idk() ,
                    style.GridLineOffsetY ,
                    style.GridLineStyle ,
                    true );
                return z0bsk;
            }
        }

        internal bool z0ldk()
        {
            // Returns true at the first line whose z0odk() is false. It returns false when there
            // are no lines or every line passes. The loop runs over a snapshot array.
            if ( cz != null )
            {
                foreach ( XTextLine line in cz.ToArray() )
                {
                    if ( ! line.z0odk() )
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private static void z0ldk( XTextContentElement element )
        {
            // Clears the raw list through z0qdk, drops the surrounding objects and increments the
            // container's z0msk counter.
            if ( element.m_rawElements != null )
            {
                element.m_rawElements.z0qdk();
            }
            element.z0jak = null;
            ( ( XTextContainerElement ) element ).z0msk++;
            XTextElement[] children = element.Elements.ToArray();
            int count = element.Elements.z0isk();
            for ( int index = 0 ; index < count ; index++ )
            {
                XTextElement child = children[index];
                if ( ! ( child is XTextContainerElement ) )
                {
                    continue;
                }
                // Tables get z0nsk set, and every cell gets z0osk and is cleared in turn. Each
                // element of a row must be a table cell, or the cast throws InvalidCastException.
                if ( child is XTextTableElement )
                {
                    XTextTableElement table = ( XTextTableElement ) child;
                    table.z0nsk = true;
                    foreach ( XTextElement row in table.Rows.ToArray() )
                    {
                        foreach ( XTextElement cell in row.Elements.ToArray() )
                        {
                            XTextTableCellElement tableCell = ( XTextTableCellElement ) cell;
                            tableCell.z0osk = true;
                            z0ldk(tableCell);
                        }
                    }
                }
                else if ( child is XTextSectionElement )
                {
                    XTextSectionElement section = ( XTextSectionElement ) child;
                    section.z0osk = true;
                    z0ldk(section);
                }
            }
        }

		private bool z0ldk(XTextElement element)
		{
			// Only object elements can qualify. A null runtime style is first filled in through
			// aObject.z0ldk(bx) and then read again.
			if (element is XTextObjectElement)
			{
				XTextObjectElement aObject = (XTextObjectElement) element;
				RuntimeDocumentContentStyle style = aObject.RuntimeStyle;
				if (style == null)
				{
					aObject.z0ldk(bx);
					style = aObject.RuntimeStyle;
				}
				// Qualifies only when the layout align is Surroundings and z0rr() reports Normal
				// z-order. Both must hold.
				return style.LayoutAlign == ContentLayoutAlign.Surroundings &&
					aObject.z0rr() == ElementZOrderStyle.Normal;
			}
			return false;
		}

		internal float z0kdk()
		{
			return this.z0esk;
		}


        /// <summary>
        /// 内容元素类型
        /// </summary>
        [Browsable(false)]
        public override ElementType _ElementType
        {
            get
            {
                // Every content element reports the Object element type, whatever subclass it is.
                return ElementType.Object;
            }
        } 

        internal bool z0jdk()
        {
            // True only when the line list exists and holds at least one line.
            return this.cz != null && this.cz.z0isk() > 0;
        }

        /// <summary>
        /// Add element in the end the the content elements list, allow data source update
        /// 在内容元素列表的最后追加元素,允许重排版
        /// </summary>
        /// <param name="element">Object ot be add</param>
        [DCPublishAPI]
        public virtual void AppendContentElement(XTextElement element)
        {
            // Throws ArgumentNullException for null. Otherwise the element is wrapped in a
            // one-item list, so overrides of AppendContentElements also govern single appends.
            if (null == element)
                throw new System.ArgumentNullException( Res.ArgNull_Element );
            this.AppendContentElements(new XTextElementList(element));
        }
        /// <summary>
        /// 是否是空段落
        /// </summary>
        [XmlIgnore]
        [DCPublishAPI]
        [DefaultValue(false)]
        public bool IsEmpty
        {
            get
            {
                return this.isEmpty;
            }
			set
			{
				if ( this.isEmpty != value )
					this.isEmpty = value;
			}
        }

		/// <summary>
		/// 获得行边框位置列表
		/// </summary>
		/// <returns></returns>
		internal virtual z0ZzZztqj z0hdk()
        {
            // The areas stay cached until InvalidBlockLayout sets z0psk to null. cz must not be
            // null when building, because its count is read directly.
            if ( z0psk != null )
            {
                return z0psk;
            }
            z0psk = new z0ZzZztqj();
            int count = this.cz.z0isk();
            for ( int i = 0 ; i < count ; i ++ )
            {
                XTextLine line = this.cz[ i ];
                // Table lines, section lines and lines whose z0ndk() is null get no border areas.
                if ( line.IsTable || line.IsSection || line.z0ndk() == null )
                {
                    continue;
                }
                RuntimeDocumentContentStyle lineStyle = null;
                // A full border on the line's z0ndk() style becomes the fallback for elements that
                // have no bordered ancestor.
                if ( line.z0ndk().RuntimeStyle.HasFullBorder )
                {
                    lineStyle = line.z0ndk().RuntimeStyle;
                }
                z0ZzZzrqj currentBorderArea = null;
                XTextElement lastElement = null;
                z0ZzZzrqj lastBorderArea = null;
                int length = line.z0isk();
                XTextElement[] elements = line.ToArray();
                for ( int index2 = 0 ; index2 < length ; index2 ++ )
                {
                    XTextElement current = elements[ index2 ];
                    XTextElement parent = null;
                    // A character that z0hdk accepts after the previous character, with an equal
                    // z0msk, joins the previous area without an ancestor search. It is dropped
                    // when that run had no area.
                    if ( current is XTextCharElement )
                    {
                        if ( lastElement != null && lastElement.z0hdk( current ) && lastElement.z0msk == current.z0msk )
                        {
                            if ( lastBorderArea != null )
                            {
                                lastBorderArea.z0ldk().z0lsk( current );
                            }
                            continue;
                        }
                        lastElement = current;
                        // Characters start the border search at themselves; other elements start
                        // at their parent.
                        parent = current;
                    }
                    else
                    {
                        lastElement = null;
                        parent = current.Parent;
                    }
                    RuntimeDocumentContentStyle borderStyle = null;
                    // The search stops before this element, and the first ancestor with a visible
                    // border wins.
                    for ( ; parent != null && parent != this ; parent = parent.Parent )
                    {
                        if ( parent.RuntimeStyle.HasVisibleBorder )
                        {
                            borderStyle = parent.RuntimeStyle;
                            break;
                        }
                    }
                    if ( borderStyle == null )
                    {
                        borderStyle = lineStyle;
                    }
                    // With no border style the open area closes. For a, b bordered by style S,
                    // then c without a border, then d with S, the areas are [a, b] and [d],
                    // because c resets currentBorderArea.
                    if ( borderStyle == null )
                    {
                        currentBorderArea = null;
                    }
                    else if ( currentBorderArea == null || ! currentBorderArea.z0zfk().z0zfk( borderStyle ) )
                    {
                        currentBorderArea = new z0ZzZzrqj();
                        currentBorderArea.z0ldk().Add( current );
                        currentBorderArea.z0zfk( line );
                        currentBorderArea.z0zfk( borderStyle );
                        z0psk.Add( currentBorderArea );
                    }
                    else
                    {
                        currentBorderArea.z0ldk().Add( current );
                    }
                    lastBorderArea = currentBorderArea;
                }
            }
            // Each area's bounds are the union of its elements' bounds, made relative to this
            // element. With the owner at (100, 50) and a union of (120, 70, 30, 10), the stored
            // value is (20, 20, 30, 10).
            if ( z0psk.Count > 0 )
            {
                RectangleF ownerBounds = ( ( XTextElement ) this ).z0cdk();
                foreach ( z0ZzZzrqj item in z0psk )
                {
                    RectangleF bounds = RectangleF.Empty;
                    using ( DCList<XTextElement>.z0rkj enumerator = item.z0ldk().z0vsk() )
                    {
                        while ( enumerator.MoveNext() )
                        {
                            XTextElement subElement = enumerator.Current;
                            if ( bounds.IsEmpty )
                            {
                                bounds = subElement.z0cdk();
                            }
                            else
                            {
                                bounds = RectangleF.Union( bounds , subElement.z0cdk() );
                            }
                        }
                    }
					bounds.Offset(-ownerBounds.Left, -ownerBounds.Top);
                    item.z0zfk( bounds );
                }
            }
            return z0psk;
        }

        /// <summary>
        /// 段落标记元素集合
        /// </summary>
        [Obsolete( "请使用 ParagraphsFlags属性" )]
        [XmlIgnore()]
        [Browsable( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public XTextElementList ParagraphsEOFs
        {
            get
            {
                // Each read of PrivateContent gathers the raw list again, so this getter gathers
                // twice. It returns a new list with the flags in order, which is empty when there
                // are none.
                XTextElementList list = new XTextElementList();
                if ( this.PrivateContent.z0isk() > 0 )
                {
                    using ( DCList<XTextElement>.z0rkj enumerator = this.PrivateContent.z0vsk() )
                    {
                        while ( enumerator.MoveNext() )
                        {
                            XTextElement e = enumerator.Current;
                            if (e is XTextParagraphFlagElement)
                            {
                                list.Add(e);
                            }
                        }
                    }
                }
                return list;
            }
        }

  

        [EditorBrowsable( EditorBrowsableState.Never )]
        public override void z0jt(XTextElement.z0qvk arg)
        {

            // Does nothing without children, and walks a snapshot of Elements.
            if(this.Elements!= null && this.Elements.z0isk()>0 )
            {
                // A trailing paragraph flag is left out; any other last child stays in the walk.
                XTextElement tru = this.Elements.LastElement;
                bool b2 = ! ( tru is XTextParagraphFlagElement );
                
                if( b2)
                {
                    tru = null;
                }
                foreach( XTextElement e in this.Elements.ToArray() )
                {
                    if( e == tru )
                        continue;
                    // Hidden children are skipped unless arg.z0fdk is set.
                    bool b3 = ( !arg.z0fdk ) && ! e.RuntimeVisible;
                    if( b3  )
                        continue;
                    
                    // Children whose runtime style has a DeleterIndex of 0 or more are skipped; a
                    // null runtime style does not cause a skip.
                    if (e.RuntimeStyle != null && e.RuntimeStyle.DeleterIndex >= 0 )
                        continue;
                    
                    e.z0jt(arg);
                }
            }
        }
    }
}

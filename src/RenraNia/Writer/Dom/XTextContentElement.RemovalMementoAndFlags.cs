/*
 * Adds to XTextContentElement the selection of its first laid-out line, and a lookup of which page
 * area holds the element: body, header, footer, or first-page header or footer. It also adds
 * accessors for cz and the fixed line height, and thin public entry points to the z0ldk layout
 * calls. The nested memento records the controlled elements and cz when it is built; its Restore
 * calls base.Restore and then puts the controlled elements back. The flags class holds layout and
 * loading switches, and the pool supplies line lists. PrivateLines creates cz on demand, while
 * SelectFirstLine and the memento only read it and take null as having no lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
	/// <summary>
	/// 内容类DOM元素类
	/// </summary>
    public abstract partial class XTextContentElement : XTextContainerElement
    {
        [ComVisible(true)]
        [DCPublishAPI]
		public bool SelectFirstLine()
		{
            // Returns false with nothing selected when cz is null or empty, or when either end of
            // the first line is missing from the document content.
            if( this.cz != null && this.cz.Count > 0)
            {
                XTextLine line = this.cz[0];
                // A row-boundary line is selected through its first element alone. True is
                // returned right away, without scrolling and without checking the result of
                // Select.
                if (line.IsRowVerticalBoundary)
				{
					// 表格行边界
					line.FirstElement.Select();
					return true;
				}
				else
				{
					XTextDocumentContentElement doc = this.DocumentContentElement;
					// Both ends are looked up in the whole document's content rather than in this
					// element, because SetSelection takes document-wide indexes.
					int startIndex = doc.Content.IndexOf(line.FirstContentElement);
					int endIndex = doc.Content.IndexOf(line.LastContentElement);
					if (startIndex >= 0 && endIndex >= 0)
					{
						doc.Content.OrderedElements = true;
						// The length counts both ends: a first element at index 10 and a last at
						// 14 select 14 - 10 + 1 = 5 elements.
						bool result = doc.SetSelection(startIndex, endIndex - startIndex + 1);
						if (result)
						{
							// Scrolls only when the selection was set, bringing the caret to the
							// top of the view.
							WriterControl.ScrollToCaretExt(RenraNia.WinForms.ScrollToViewStyle.Top);
						}
						return result;
					}
				}
            }
            return false;
		}

        /// <summary>
        /// 内容元素所在的文档区域
        /// </summary>
        [Browsable(false)]
        public virtual PageContentPartyStyle ContentPartyStyle
        {
            get
            {
                // With no owner document there are no areas to compare against, so Body is the
                // answer.
                if (this.OwnerDocument == null)
                {
                    return PageContentPartyStyle.Body;
                }

                XTextDocument doc = this.OwnerDocument;
                XTextElement pe = this;
                // Climbs from this element through Parent. The nearest XTextDocumentContentElement
                // that is one of the document's five area objects decides the result. One that
                // matches none of them is passed over, and running off the root falls back to
                // Body.
                while (pe != null)
                {
                    if (pe is XTextDocumentContentElement)
                    {
                        // Matching is by object identity, so an equal-looking but different
                        // content element does not count as the body.
                        bool isBody = object.ReferenceEquals(pe, doc.BodyContent);
                        if (isBody)
                        {
                            return PageContentPartyStyle.Body;
                        }
                        else if (object.ReferenceEquals(pe, doc.HeaderContent))
                        {
                            return PageContentPartyStyle.Header;
                        }
                        else if (object.ReferenceEquals(pe, doc.FooterContent))
                        {
                            return PageContentPartyStyle.Footer;
                        }
                        else
                        {
                            bool isFirstHeader = object.ReferenceEquals(pe, doc.FirstPageHeaderContent);
                            if (isFirstHeader)
                            {
                                return PageContentPartyStyle.HeaderForFirstPage;
                            }
                            else if (object.ReferenceEquals(pe, doc.FirstPageFooterContent))
                            {
                                return PageContentPartyStyle.FooterForFirstPage;
                            }
                        }
                    }
                    pe = pe.Parent;
                }

                return PageContentPartyStyle.Body;
            }
        }

        /// <summary>
        /// Hands back the stored list itself, so changes a caller makes to it are changes to this
        /// element's list.
        /// </summary>
        internal List<XTextShadowElement> GetShadows()
        {
            return this.z0fsk;
        }

        /// <summary>
        /// 指定的固定行高
        /// </summary>
        [DCPublishAPI]
        [DefaultValue(0f)]
        [HtmlAttribute]
        public float SpecifyFixedLineHeight
        {
            get
            {
                return z0esk;
            }
            set
            {
                // Stored as given, with no range check, so the default 0 and any other value are
                // kept unchanged.
                z0esk = value;
            }
        }

        /// <summary>
        /// Set SpecifyFixedLineHeight (the JSON reader's name for it: its SpecifyWidth entry stands
        /// where the internal format keeps the fixed line height)
        /// </summary>
        public void SetSpecifyWidth(float value)
        {
            // Goes through the property setter, so it writes the same field that
            // SpecifyFixedLineHeight reads.
            this.SpecifyFixedLineHeight = value;
        }

        /// <summary>
        /// 私有的行对象数组
        /// </summary>
        [Browsable(true)]
        [XmlIgnore]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XTextLineList PrivateLines
        {
            get
            {
                // Creates cz on the first read, so PrivateLines does not return null, and later
                // reads get that same instance.
                if (this.cz == null)
                {
                    this.cz = new XTextLineList();
                }
                return this.cz;
            }
        }

        #region 删除元素

        /// <summary>
        /// Tells the content and its ancestors that the elements changed (z0ldk(bool)): caches
        /// are dropped, the content ends with a paragraph flag again and the change bubbles up;
        /// with stopAncestorWalk the ancestors reached do not walk further up.
        /// </summary>
        /// <param name="stopAncestorWalk">whether the ancestors told stop walking up</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void DestroyLinesBelow(bool stopAncestorWalk)
        {
            this.z0ldk(stopAncestorWalk);
        }

        /// <summary>
        /// Lays the lines out again from the element at startIndex of the content (PrivateContent)
        /// to the element at endIndex (-1: to the end), see z0ldk(int, int, bool).
        /// </summary>
        /// <param name="startIndex">index of the first element laid out again</param>
        /// <param name="endIndex">index of the last element laid out again, or -1</param>
        /// <param name="noRefreshView">whether the pages, the caret and the view are left as they are</param>
        /// <returns>whether a layout ran</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool DestroyLinesBelow(int startIndex, int endIndex, bool noRefreshView)
        {
            return this.z0ldk(startIndex, endIndex, noRefreshView);
        }

        /// <summary>
        /// Whether the last layout (z0br) changed the size of the content, so that the pages
        /// and the view need a whole refresh (z0zsk).
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool PublicContentDataLost
        {
            get
            {
                return this.z0zsk;
            }
        }

        #endregion

        /// <summary>
        /// 对象克隆备份类
        /// </summary>
        internal class TextContentElementMemento : XTextContainerElementMemento
        {
            public XTextLine[] m_lines = null;
            public XTextElement[] m_ControledElements = null;
            public TextContentElementMemento(XTextContentElement host)
                : base(host)
            {
                // A null controlled-element list or a null cz on the host is recorded as null
                // rather than as an empty array.
                this.m_ControledElements =  (host.m_ControledElements == null) ? null : host.m_ControledElements.ToArray();
                this.m_lines = (host.cz == null) ? null : host.cz.ToArray();
            }
            public override void Restore()
            {
                base.Restore();
                // If the snapshot held no controlled-element list, the host's current list is left
                // as it is. Otherwise a missing list is created first, so SetElements has a target
                // to fill.
                if (this.m_ControledElements != null)
                {
                    if (((XTextContentElement)(this.m_Host)).m_ControledElements == null)
                    {
                        ((XTextContentElement)(this.m_Host)).m_ControledElements = new XTextElementList();
                    }
                    ((XTextContentElement)(this.m_Host)).m_ControledElements.SetElements(this.m_ControledElements);
                }
            }
        }

        /// <summary>
        /// XTextContentElement内容域
        /// </summary>
        internal class XTextContentElementFlags
        {
            /// <summary>
            /// Every switch starts with a fixed value when the flags object is constructed: not
            /// laying out, layout needed, expressions not bound, layout allowed, stream not read,
            /// display mode -1.
            /// </summary>
            private bool _IsContentLayouting = false;
            /// <summary>
            /// Starts true, so fresh content counts as needing layout until something sets it
            /// false.
            /// </summary>
            private bool _NeedLayout = true;
            private bool _ExpressionBinded = false;
            private bool _AllowLayout = true;
            /// <summary>
            /// A public field with no accessor or Set method, unlike the other switches.
            /// </summary>
            public bool InOnLayoutMethod = false;
            private bool _StreamReaded = false;
            private int _RuntimeDisplayMode = -1;

            public XTextContentElementFlags()
            {
            }

            public bool IsContentLayouting
            {
                get
                {
                    return _IsContentLayouting;
                }
                set
                {
                    _IsContentLayouting = value;
                }
            }

            public bool NeedLayout
            {
                get
                {
                    return _NeedLayout;
                }
                set
                {
                    _NeedLayout = value;
                }
            }

            /// <summary>
            /// Has the same effect as the NeedLayout setter. SetExpressionBinded and SetAllowLayout
            /// mirror their properties in the same way.
            /// </summary>
            internal void SetNeedLayout(bool value)
            {
                _NeedLayout = value;
            }

            public bool ExpressionBinded
            {
                get
                {
                    return _ExpressionBinded;
                }
                set
                {
                    _ExpressionBinded = value;
                }
            }

            internal void SetExpressionBinded(bool value)
            {
                _ExpressionBinded = value;
            }

            public bool AllowLayout
            {
                get
                {
                    return _AllowLayout;
                }
                set
                {
                    _AllowLayout = value;
                }
            }

            internal void SetAllowLayout(bool value)
            {
                _AllowLayout = value;
            }

            public bool StreamReaded
            {
                get
                {
                    return _StreamReaded;
                }
                set
                {
                    _StreamReaded = value;
                }
            }

            /// <summary>
            /// Has only a setter, so the stored value cannot be read back through this class.
            /// </summary>
            public int RuntimeDisplayMode
            {
                set
                {
                    _RuntimeDisplayMode = value;
                }
            }
        }

        /// <summary>
        /// Supplies ObjectPool's two hooks: OnCreate builds a new empty XTextLineList, and OnClear
        /// empties the list it is given.
        /// </summary>
        internal class TextLineListCreation : ObjectPool<XTextLineList> 
        {
            protected override void OnClear(XTextLineList obj)
            {
                obj.Clear();
            }

            public TextLineListCreation()
            {
            }

            protected override XTextLineList OnCreate()
            {
                return new XTextLineList();
            }
        }
    }//public abstract class XTextContentElement : XTextContainerElement
}//namespace RenraNia.Writer.Dom

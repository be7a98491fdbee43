/*
 * Represents a run of plain text as one element. The text lives in a StringBuilder and is filled
 * in one of two ways: by setting Text, or by feeding character elements one at a time through the
 * SetPreviousCharText overloads (also reached as z0zfk). Before a char is fed, IsMySameNextChar
 * (also z0kdk) decides whether it may join the run. The first char fed into an empty run becomes
 * its reference char and supplies the document, parent and content-element context; the latest
 * char fed becomes the previous char. A positive WhiteSpaceLength overrides the stored text in
 * both Text and GetTextLength, and for XML the characters travel in the nested MyXMLString
 * wrapper, while many inherited element features are pinned to fixed defaults and hidden from
 * designers and serializers.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using RenraNia.Common;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;
using RenraNia.Writer.Undo;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文本字符串元素
    /// </summary>
    [Serializable()]
    [DCPublishAPI()]
    [ObfuscationChineseApiAttribute( "Text" )]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class XTextStringElement : XTextContainerElement
    {
    #region 构造函数

        /// <summary>
        /// 初始化对象
        /// </summary>
        public XTextStringElement()
            : base( 0 )
        {
        }
        /// <summary>
        ///  初始化对象
        /// </summary>
        /// <param name="txt">文本内容</param>
        public XTextStringElement( string txt )
        {
            // Runs the Text setter, so a leading WritingConst.WhiteSpaceMask is turned into
            // spaces. No parent is set yet at this point, so that setter has no parent list to
            // invalidate.
            this.Text = txt;
        }


        /// <summary>
        /// 使用文档、文本和样式初始化对象
        /// </summary>
        /// <param name="doc">文档</param>
        /// <param name="text">文本</param>
        /// <param name="style">样式</param>
        internal XTextStringElement( XTextDocument doc, string text ,
            DocumentContentStyle style )
            : base( 0 )
        {
            // Sets the owner document before the text. The style is then assigned and its
            // m_RequireApply flag set to true, so style must not be null.
            m_OwnerDocument = doc;
            this.Text = text;
            this.m_DocumentContentStyle = style;
            this.m_DocumentContentStyle.m_RequireApply = true;
        }

    #endregion

        #region 内部成员

        /// <summary>
        /// 文本内容
        /// </summary>
        private System.Text.StringBuilder m_Text = new System.Text.StringBuilder();

        /// <summary>
        /// 段落标记元素
        /// </summary>
        [NonSerialized]
        [EditorBrowsable( EditorBrowsableState.Never )]
        [XmlIgnore()]
        public XTextParagraphFlagElement m_OwnerParagraphEOF = null;

        /// <summary>
        /// 前一个字符元素
        /// </summary>
        [NonSerialized()]
        private XTextCharElement m_PreviousCharElement = null;
        /// <summary>
        /// 是否作为文档结束
        /// </summary>
        [NonSerialized()]
        private bool m_AsEndOfDocument = false;


        /// <summary>
        /// 是否作为段落结束
        /// </summary>
        private bool m_AsParagraphEOF = false;

        /// <summary>
        /// 空白字符长度
        /// </summary>
        private int m_WhiteSpaceLength = 0;

        /// <summary>
        /// 参考的字符元素
        /// </summary>
        [NonSerialized()]
        private XTextCharElement m_RefCharElement = null;

        /// <summary>
        /// XML序列化使用的文本对象
        /// </summary>
        private MyXMLString m_MyXmlString = null;

        /// <summary>
        /// Returns the value of the last char fed into the run, or (char)0 when none has been
        /// recorded, so callers test for 0 rather than null.
        /// </summary>
        [SpecialName()]
        internal char GetPreviousCharText()
        {
            if( m_PreviousCharElement != null )
            {
                return m_PreviousCharElement.CharValue;
            }
            return (char)0;
        }
        /// <summary>
        /// Feeds one char element into the run, and value must not be null. Only while the builder
        /// is still empty does it take the char's RefParagraph and, through LeadCharStyleInfo, make
        /// the char the reference char and copy its document context. Every char, first or later,
        /// becomes the previous char and appends its own text to the builder via AppendString.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void SetPreviousCharText( XTextCharElement value )
        {
            if( this.m_Text.Length == 0 )
            {
                // 当字符串为空的时候
                this.RefParagraph = value.RefParagraph;
                this.LeadCharStyleInfo( value );
            }
            this.m_PreviousCharElement = value;
            value.AppendString( this.m_Text );
        }


        internal XTextCharElement GetPreviousCharElement()
        {
            return this.m_PreviousCharElement;
        }

        /// <summary>
        /// The getter yields null whatever is stored, while assignments are still passed to the
        /// base property.
        /// </summary>
        [Browsable( false )]
        [XmlIgnore()]
        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override XAttributeList Attributes
        {
            get
            {
                return null;
            }
            set
            {
                base.Attributes = value;
            }
        }

        [Browsable( false )]
        [XmlIgnore()]
        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override string ElementIDForEditableDependent
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// With includeSelectionOnly false, this returns Text, which honours WhiteSpaceLength. With
        /// it true, only selected child elements contribute, so a run with text in its builder but
        /// no children returns an empty string.
        /// </summary>
        public string GetOutputText( bool includeSelectionOnly )
        {
            if (includeSelectionOnly)
            {
                if (this.Elements.Count > 0)
                {
                    StringBuilder builder = new StringBuilder();
                    // The content element of the first child is used for the selection test of
                    // every child.
                    XTextDocumentContentElement element = this.Elements[0].DocumentContentElement;
                    // Each child must be an XTextCharElement, because the foreach casts every item
                    // to that type.
                    foreach( XTextCharElement element2 in this.Elements )
                    {
                        if( element.IsSelected( element2 ) )
                        {
                            element2.AppendString( builder );
                        }
                    }
                    return builder.ToString();
                }
                return string.Empty;
            }
            return this.Text;
        }

        /// <summary>
        /// 设置前一个字符元素并添加文本
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void SetPreviousCharText( XTextCharElement value ,string str )
        {
            // Unlike the one-argument overload, an empty run copies the char's StyleIndex instead
            // of its paragraph, and the text comes from str rather than from the char. A null str
            // still records the char as previous but appends nothing.
            if (this.m_Text.Length == 0)
            {
                // 当前字符串为空白
                this.StyleIndex = value.StyleIndex;
                this.LeadCharStyleInfo( value );
            }
            m_PreviousCharElement = value;
            if (str != null)
            {
                m_Text.Append( str );
            }
        }

        /// <summary>
        /// Reports the value of the char that LeadCharStyleInfo recorded as reference, normally the
        /// first char fed into an empty run, or (char)0 if there is none.
        /// </summary>
        [SpecialName()]
        internal char GetRefCharText()
        {
            return this.m_RefCharElement == null ? (char)0 : this.m_RefCharElement.CharValue;
        }

        /// <summary>
        /// 设置前一个字符元素
        /// </summary>
        [SpecialName()]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void SetPreviousCharElement( XTextCharElement value )
        {
            // Replaces only the previous-char link; the text, style, paragraph and reference char
            // are left untouched.
            this.m_PreviousCharElement = value;
        }

        /// <summary>
        /// The getter is null and assignments are dropped, so no child list is offered through this
        /// property; the characters go to XML through the Text element further down.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        [Browsable(false)]
        [XmlIgnore()]
        [ComVisible( false )]
        [DefaultValue(null )]
        public override XTextElementList ElementsForSerialize
        {
            get
            {
                return null;
            }
            set
            {

            }
        }

        /// <summary>
        /// 添加一个字符
        /// </summary>
        /// <param name="c">字符</param>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void AppendChar( char c )
        {
            // The builder can be null after the XML property setter adopts a wrapper with no
            // value, so it is recreated here before appending.
            if( m_Text == null )
            {
                m_Text = new StringBuilder();
            }
            m_Text.Append( c );
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [Browsable(false)]
        [XmlIgnore()]
        [ComVisible( false )]
        public override string DefaultValueForValueBinding
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// 是否作为段落结束
        /// </summary>
        [SpecialName()]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool GetAsParagraphEOF()
        {
            return this.m_AsParagraphEOF;
        }

        /// <summary>
        /// 是否作为文档结束
        /// </summary>
        [SpecialName()]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool GetAsEndOfDocument()
        {
            return this.m_AsEndOfDocument;
        }

        /// <summary>
        /// 空白字符长度
        /// </summary>
        internal int GetWhiteSpaceLength()
        {
            return this.m_WhiteSpaceLength;
        }

        /// <summary>
        /// JavaScript脚本
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override string JavaScriptForClick
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [SpecialName()]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool GetCanAcceptContent()
        {
            // This checks the builder, not WhiteSpaceLength. A run whose only content is a
            // positive WhiteSpaceLength, with an empty builder and no children, therefore returns
            // false.
            return m_Text.Length > 0 || this.Elements.Count > 0;
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [ComVisible( false )]
        [XmlIgnore()]
        [Browsable(false )]
        public override DCEmitDataSource EmitDataSource
        {
            get
            {
                return null;
            }
            set
            {

            }
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [ComVisible( false )]
        [XmlIgnore()]
        [Browsable(false )]
        public override bool Deleteable
        {
            get
            {
                // Fixed to true, and assignments are ignored.
                return true;
            }
            set
            {
                
            }
        }


        /// <summary>
        /// 允许该对象接受用户的输入
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        [Browsable(false)]
        [XmlIgnore()]
        [ComVisible( false )]
        public override DCBooleanValue EnablePermission
        {
            get
            {
                // Always reports Inherit, and any assigned value is dropped.
                return DCBooleanValue.Inherit;
            }
            set
            {

            }
        }

        /// <summary>
        /// 设置是否作为文档结束
        /// </summary>
        [SpecialName()]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void SetAsEndOfDocument( bool value )
        {
            this.m_AsEndOfDocument = value;
        }

        internal XTextCharElement GetRefCharElement()
        {
            return this.m_RefCharElement;
        }
        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        [Browsable(false)]
        [XmlIgnore()]
        public override ContainerAutoHideMode AutoHideMode
        {
            get
            {
                return ContainerAutoHideMode.None;
            }
            set
            {
            }
        }


        [EditorBrowsable( EditorBrowsableState.Never )]
        public override ElementType GetElementType()
        {
            return ElementType.Text;
        }


        [Browsable(false)]
        [ComVisible( false )]
        [XmlIgnore()]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override int UserFlags
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }



        [Browsable(false)]
        [XmlIgnore()]
        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override string EmitDataFieldName
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [XmlIgnore()]
        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override DCAutoFixTextMode AutoFixTextMode
        {
            get
            {
                return DCAutoFixTextMode.None;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [ComVisible( false )]
        [XmlIgnore()]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override PropertyExpressionInfoList PropertyExpressions
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [XmlIgnore()]
        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override string ToolTip
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Whether the char can join this run (see IsMySameNextChar).
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool z0kdk( XTextCharElement value )
        {
            return IsMySameNextChar( value );
        }

        /// <summary>
        /// Appends the text given for the char (see SetPreviousCharText).
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void z0zfk( XTextCharElement value , string str )
        {
            SetPreviousCharText( value , str );
        }

        /// <summary>
        /// Appends the char (see SetPreviousCharText).
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void z0zfk( XTextCharElement value )
        {
            SetPreviousCharText( value );
        }

        /// <summary>
        /// The first char of the run (GetRefCharElement under the name the writers use).
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        internal new XTextCharElement z0ldk()
        {
            return GetRefCharElement();
        }

        /// <summary>
        /// The last char appended to the run (GetPreviousCharElement under the name the writers
        /// use).
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        internal XTextCharElement z0fdk()
        {
            return GetPreviousCharElement();
        }

        /// <summary>
        /// Whether the run holds any text.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool z0gdk()
        {
            // Uses GetTextLength, so a run holding only a positive WhiteSpaceLength counts as
            // having text here, unlike in GetCanAcceptContent.
            return GetTextLength() > 0;
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool IsMySameNextChar( XTextCharElement value )
        {
            // A null value never joins. An empty builder accepts any char, and otherwise the char
            // must share this run's RefParagraph; style is not compared. Example: a run holding
            // "ab" in paragraph P accepts a char of P and rejects a char of any other paragraph.
            if (value == null)
            {
                return false;
            }
            if (m_Text.Length == 0)
            {
                return true;
            }
            return this.RefParagraph == value.RefParagraph;
        }


        [XmlIgnore()]
        [ComVisible( false )]
        [Browsable(false)]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override CopySourceInfo CopySource
        {
            get
            {
                return null;
            }
            set
            {

            }
        }

        /// <summary>
        /// 文本内容
        /// </summary>
        [ObfuscationChineseApiAttribute( ApiPriority.High )]
        [XmlIgnore()]
        public override string Text
        {
            get
            {
                // A positive WhiteSpaceLength takes precedence over the builder. The setter below
                // does not clear that length, so after assigning new text the getter still returns
                // DocumentContentStyle.GetWhiteSpaceString for it.
                if( this.WhiteSpaceLength > 0 )
                {
                    return DocumentContentStyle.GetWhiteSpaceString( this.WhiteSpaceLength );
                }
                else
                {
                    return this.m_Text.ToString();
                }
            }
            set
            {
                string strValue = value;
                if( strValue != null
                    && strValue.Length > 0 )
                {
                    // 处理空白字符标记
                    if( strValue.StartsWith( WritingConst.WhiteSpaceMask ,
                        StringComparison.Ordinal ) )
                    {
                        strValue = strValue.Substring( WritingConst.WhiteSpaceMask.Length );
                        int intWhiteSpaceLength = 0;
                        if( int.TryParse(
                            strValue ,
                            out intWhiteSpaceLength ) )
                        {
                            strValue = new string( ' ' , intWhiteSpaceLength );
                        }
                        else
                        {
                            strValue = string.Empty;
                        }
                    }
                }
                // A null or empty value gives an empty builder. The previous builder object is
                // replaced rather than cleared.
                this.m_Text = new StringBuilder( strValue );

                // While XTextElementList.SystemLocked is set the parent list is left alone;
                // otherwise Invalidate is called on it when the run has one.
                if( XTextElementList.SystemLocked )
                {
                    // 系统锁定的情况下不刷新所在的元素列表
                }
                else
                {
                    XTextElementList list = this.ParentElements;
                    if( list != null )
                    {
                        list.Invalidate();
                    }
                }
            }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override bool EnableValueValidate
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [ComVisible( false )]
        [XmlIgnore()]
        [Browsable(false)]
        public override string ContentReadonlyExpression
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [ComVisible( false )]
        [XmlIgnore()]
        [Browsable(false)]
        public override bool CanBeReferenced
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [ComVisible( false )]
        [XmlIgnore()]
        [Browsable(false)]
        public override string VisibleExpression
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        /// <summary>
        /// 段落标记
        /// </summary>
        [DCPublishAPI()]
        [Browsable(false )]
        public override XTextParagraphFlagElement OwnerParagraphEOF
        {
            get
            {
                // This property is read-only, so the value changes only through the public
                // m_OwnerParagraphEOF field, which is excluded from both binary and XML
                // serialization.
                return this.m_OwnerParagraphEOF;
            }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override bool Visible
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override string JavaScriptForDoubleClick
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [Browsable(false)]
        [XmlIgnore()]
        [ComVisible( false )]
        public override XDataBinding ValueBinding
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }

        [SpecialName()]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public VBScriptItemList GetScripts()
        {
            return null;
        }

        [SpecialName()]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void SetScripts( VBScriptItemList value )
        {
        }

        [ComVisible( false )]
        [XmlIgnore()]
        [Browsable(false)]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override string LimitedInputChars
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [ComVisible( false )]
        [XmlIgnore()]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override ValueValidateStyle ValidateStyle
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [Browsable(false)]
        [XmlIgnore()]
        [ComVisible( false )]
        public override string DataName
        {
            get
            {
                return null;
            }
            set
            {

            }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override int MaxInputLength
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [XmlIgnore()]
        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override DataFeedbackInfo DataFeedback
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        [EditorBrowsable( EditorBrowsableState.Never )]
        [Browsable(false)]
        [XmlIgnore()]
        [ComVisible( false )]
        public override bool HiddenPrintWhenEmpty
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [ComVisible( false )]
        [XmlIgnore()]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override bool BringoutToSave
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// XML序列化使用的文本内容
        /// </summary>
        [XmlElement( "Text" )]
        public MyXMLString MyXmlTextString20190516
        {
            get
            {
                // The wrapper is created lazily and pointed back at this element on every read, so
                // WriteXml always pulls the element's current builder.
                if( this.m_MyXmlString == null )
                {
                    this.m_MyXmlString = new MyXMLString();
                }
                this.m_MyXmlString._Element = this;
                return this.m_MyXmlString;
            }
            set
            {
                // Adopts the deserialized wrapper's builder object as m_Text. If the wrapper
                // carries no value, m_Text becomes null until AppendChar recreates it.
                this.m_MyXmlString = value;
                if( this.m_MyXmlString != null )
                {
                    this.m_MyXmlString._Element = this;
                    this.m_Text = this.m_MyXmlString._Value;
                }
            }
        }

        /// <summary>
        /// 设置是否作为段落结束
        /// </summary>
        [SpecialName()]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void SetAsParagraphEOF( bool value )
        {
            this.m_AsParagraphEOF = value;
        }

        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        [XmlIgnore()]
        [Browsable(false)]
        public override string ValueExpression
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [DefaultValue( null )]
        [Browsable(false)]
        [XmlIgnore()]
        [ComVisible( false )]
        public override XTextElementList Elements
        {
            get
            {
                // Passes straight through to the base list, but is hidden from XML and designers,
                // so children are never written through this property.
                return base.Elements;
            }
            set
            {
                base.Elements = value;
            }
        }

        [ComVisible( false )]
        [XmlIgnore()]
        [Browsable(false)]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override bool AcceptTab
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [XmlIgnore()]
        [Browsable(false)]
        [ComVisible( false )]
        public override ElementVisibility PrintVisibility
        {
            get
            {
                return ElementVisibility.Visible;
            }
            set
            {
            }
        }

        /// <summary>
        /// 新版的XML字符串序列化支持对象
        /// </summary>
        [Serializable()]
        [ObfuscationChineseApiAttribute( ApiPriority.Low )]
        [ComVisible( false )]
        public class MyXMLString : IXmlSerializable
        {
            /// <summary>
            /// 文本内容
            /// </summary>
            internal StringBuilder _Value = null;

            /// <summary>
            /// ReadString takes the element's text content, and the following Read moves past the
            /// position where ReadString stops. The resulting builder is what the outer
            /// MyXmlTextString setter adopts as the element's text.
            /// </summary>
            public void ReadXml( XmlReader reader )
            {
                this._Value = new StringBuilder( reader.ReadString() );
                reader.Read();
            }

            public System.Xml.Schema.XmlSchema GetSchema()
            {
                return null;
            }

            public void WriteXml( XmlWriter writer )
            {
                // _Value is first refreshed from the attached element. Null or empty text then
                // writes nothing, and text with no char flagged by
                // XTextCharElement.IsInvalidXMLChar is written in one WriteString call.
                if( this._Element != null )
                {
                    this._Value = this._Element.m_Text;
                }
                if( this._Value != null && this._Value.Length > 0 )
                {
                    int len = this._Value.Length;
                    for( int index = 0 ; index < len ; index++ )
                    {
                        char ch = this._Value[ index ];
                        if( XTextCharElement.IsInvalidXMLChar( ch ) )
                        {
                            // 碰到一个XML序列化无法支持的字符
                            // 自己直接写入后续的所有字符
                            StringBuilder sb = new StringBuilder();
                            // On the first flagged char the scan restarts at index 0, since
                            // nothing has been written yet. Runs of unflagged chars are buffered
                            // and flushed with WriteString, and each flagged char goes out through
                            // WriteCharEntity. Example: for five chars with only the third
                            // flagged, the output is WriteString of chars 0–1, WriteCharEntity of
                            // char 2, then WriteString of chars 3–4.
                            for( int iCount = 0 ; iCount < len ; iCount++ )
                            {
                                char ch2 = this._Value[ iCount ];
                                if( XTextCharElement.IsInvalidXMLChar( ch2 ) )
                                {
                                    if( sb.Length > 0 )
                                    {
                                        writer.WriteString( sb.ToString() );
                                        sb = new StringBuilder();
                                    }
                                    writer.WriteCharEntity( ch2 );
                                }
                                else
                                {
                                    sb.Append( ch2 );
                                }
                            }
                            if( sb.Length > 0 )
                            {
                                writer.WriteString( sb.ToString() );
                            }
                            // Returning here keeps the single WriteString below from writing the
                            // text a second time.
                            return;
                        }
                    }
                    writer.WriteString( this._Value.ToString() );
                }
            }

            /// <summary>
            /// Back-reference set by the outer property. When it is present, WriteXml reads the
            /// element's m_Text instead of whatever _Value held before.
            /// </summary>
            internal XTextStringElement _Element = null;
        } // end class MyXMLString

        #endregion

        /// <summary>
        /// 文本全部为空格时记录空白字符长度
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void UpdateWhiteSpaceString()
        {
            bool allWhiteSpace = true;
            // Reads Text, so if WhiteSpaceLength is already positive the check runs on the
            // whitespace string rather than on the builder.
            string text = this.Text;
            for( int iCount = 0 ; iCount < text.Length ; iCount++ )
            {
                if( text[ iCount ] != ' ' )
                {
                    allWhiteSpace = false;
                    break;
                }
            }
            // Only all-space text sets the length: "   " gives 3 and an empty text gives 0. Text
            // containing any other char leaves the field unchanged, and the builder keeps its
            // spaces either way.
            if( allWhiteSpace )
            {
                this.m_WhiteSpaceLength = text.Length;
            }
        }

        internal bool CanContentEditable()
        {
            // A run with a whitespace length is never editable here. Otherwise the result is true
            // only while the builder is empty, so any stored text makes it false.
            if( WhiteSpaceLength > 0 )
            {
                return false;
            }
            return m_Text.Length == 0;
        }

        /// <summary>
        /// 转换为字符串
        /// </summary>
        /// <returns>对象表达的字符串</returns>
        public override string ToString()
        {
            // Output is capped at the first 20 chars, so a 25-char run shows chars 0–19. The
            // builder is read directly, which means WhiteSpaceLength is ignored here.
            if( m_Text.Length > 20 )
            {
                return m_Text.ToString( 0 , 20 );
            }
            else
            {
                return m_Text.ToString();
            }
        }

        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        [Browsable(false)]
        [XmlIgnore()]
        public override string ReferencedDataName
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [XmlIgnore()]
        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override XTextElementList __ElementsForSerialize2
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [ComVisible( false )]
        [XmlIgnore()]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override DCEncryptMode TransparentEncryptMode
        {
            get
            {
                return DCEncryptMode.None;
            }
            set
            {
            }
        }

        /// <summary>
        /// 文本长度
        /// </summary>
        [SpecialName()]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public int GetTextLength()
        {
            // Matches the Text getter: the whitespace length wins over the builder. For example, a
            // length of 4 returns 4 even when the builder is empty.
            if( m_WhiteSpaceLength > 0 )
            {
                return m_WhiteSpaceLength;
            }
            else
            {
                return m_Text.Length;
            }
        }

        internal void LeadCharStyleInfo( XTextCharElement element )
        {
            // Makes element the reference char and copies its owner document, parent and document
            // content element into the base fields, so an empty run takes its placement from the
            // first char fed to it. element must not be null.
            this.m_RefCharElement = element;
            this.m_OwnerDocument = element.OwnerDocument;
            this.m_Parent = element.Parent;
            this.m_OwnerDocumentContentElement = element.GetOwnerDocumentContentElement();
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        [ComVisible( false )]
        [XmlIgnore()]
        [Browsable(false)]
        public override DomExpressionList Expressions
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// 空白字符长度
        /// </summary>
        [HtmlAttribute]
        [DefaultValue( 0 )]
        [XmlAttribute()]
        public int WhiteSpaceLength
        {
            // Written as an XML attribute and an HTML attribute with default 0. Assigning it
            // changes what Text and GetTextLength report without touching the builder.
            get
            {
                return this.m_WhiteSpaceLength;
            }
            set
            {
                this.m_WhiteSpaceLength = value;
            }
        }

        [SpecialName()]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public XTextCharElement GetRefChar()
        {
            // Reads the same field as GetRefCharElement and z0ldk(), exposed publicly.
            return this.m_RefCharElement;
        }

        [SpecialName()]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public XTextCharElement GetPreviousChar()
        {
            return this.m_PreviousCharElement;
        }

        /// <summary>
        /// Whether the run is background text of its field (its chars are)
        /// </summary>
        [NonSerialized]
        private bool m_IsBackgroundText = false;

        /// <summary>
        /// Whether the run is background text of its field (the HTML writer reads it under this name)
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public new bool z0jdk()
        {
            return this.m_IsBackgroundText;
        }

        /// <summary>
        /// Set whether the run is background text of its field
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void z0ldk( bool value )
        {
            // Only stores the flag. The field is excluded from binary serialization, so a
            // deserialized run reads false until this is called again.
            this.m_IsBackgroundText = value;
        }
    }
}

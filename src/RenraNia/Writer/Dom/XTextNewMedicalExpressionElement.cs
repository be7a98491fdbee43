/*
 * Holds one medical expression in a document: its style, a named value list, vertical alignment
 * and a smart-chart flag, and passes measuring and drawing to a cached painter object,
 * currPainter. DoAfterPropertyReset is the hub: it creates the painter when needed, pushes the
 * content version, style, values, font and color into it, and measures the element when
 * SizeInvalid is set. Setting the style or SmartChartMode drops the painter, so the next reset
 * builds a new one from current state. SetData, LoadHtml, RefreshSize and DrawContent all run that
 * reset before they use the painter. Clone gives each copy its own value list and no painter.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

using System.Drawing;
using System.Web.Configuration;
using RenraNia.Printing;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Dom.Tables;
using RenraNia.Writer.Dom.Fields;
using RenraNia.Writer.Rendering;
using RenraNia.Writer.IME;
using RenraNia.Writer.MedicalExpression;
using RenraNia.Writer.Data;
using RenraNia.Writer.UndoRedo;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// text medical expression element
    /// </summary>
    [Serializable]
    [XmlType( "XNewMedicalExpression" )]
    [DebuggerDisplay( "New medical expression:{Name}" )] 
    [DCPublishAPI]
    [DorriTraMarker( "MedicalExpression" )]
    public class XTextNewMedicalExpressionElement
        : XTextObjectElement 
        , IValueElement 
    {
        /// <summary>
        /// Not serialized and rebuilt on demand; null means the next DoAfterPropertyReset creates
        /// it, and every style or smart-mode change sets it back to null.
        /// </summary>
        [NonSerialized]
        private zzz.z0ZzZzpnk currPainter;
        private bool m_SynchroDataMode;
        /// <summary>
        /// Matches the DefaultValue attribute on ExpressionStyle, so a fresh element and one loaded
        /// without a style attribute agree.
        /// </summary>
        private DCMedicalExpressionStyle m_ExpressionStyle = DCMedicalExpressionStyle.FourValues;
        /// <summary>
        /// May stay null; Text, GetData, GetItemValue and ExistsSameVersionContent treat a null
        /// list like an empty one.
        /// </summary>
        private RenraNia.Writer.MedicalExpression.MedicalExpressionValueList m_Values;
        private RenraNia.Drawing.VerticalAlignStyle m_VAlign = RenraNia.Drawing.VerticalAlignStyle.Middle;
        private bool m_Modified;
        private bool m_SmartChartMode;

        /// <summary>
        /// 是否存在值
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ExistsSameVersionContent()
        {
            // Looks only at the value list: true when it exists and has at least one item,
            // whatever the content version.
            return m_Values != null && m_Values.Count > 0;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void GetData(XTextElement.SaveDataEventArgs e)
        {
            // A null or empty list writes nothing, so the stream is left untouched for an element
            // without values.
            if (m_Values != null && m_Values.Count > 0)
            {
                m_Values.SaveToStream(e.GetStream());
            }
        }

        /// <summary>
        /// 智能模式
        /// </summary>
        internal bool InnerGetSmartChartMode()
        {
            return m_SmartChartMode;
        }

        /// <summary>
        /// 设置表达式风格
        /// </summary>
        internal void InnerSetExpressionStyle(
                int style)
        {
            // Dropping the painter makes the next DoAfterPropertyReset build a new one with this
            // style.
            this.m_ExpressionStyle = (DCMedicalExpressionStyle)style;
            this.currPainter = null;
        }

        /// <summary>
        /// 是否修改
        /// </summary>
        [DefaultValue(false)]
        [ComVisible(false)]
        [XmlIgnore]
        public override bool Modified
        {
            get
            {
                return m_Modified;
            }
            set
            {
                m_Modified = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly string HtmlTagName = typeof(XTextNewMedicalExpressionElement).Name;

        /// <summary>
        /// The type name an expression image request names to be drawn as this element (the
        /// "type" of the web image request).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly string ExpressionTypeName = typeof(XTextNewMedicalExpressionElement).Name;

        /// <summary>
        /// ExpressionStyle, as the merger compares it
        /// </summary>
        public RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle GetExpressionStyle()
        {
            return this.ExpressionStyle;
        }

        /// <summary>
        /// 值列表
        /// </summary>
        internal RenraNia.Writer.MedicalExpression.MedicalExpressionValueList InnerGetValues()
        {
            return this.m_Values;
        }

        /// <summary>
        /// 表达式风格
        /// </summary>
        internal int InnerGetExpressionStyle()
        {
            DCMedicalExpressionStyle style = m_ExpressionStyle;
            return (int)style;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SetData(ElementLoadEventArgs e)
        {
            // Runs first so currPainter exists before SetFormatSettings reads the stream in the
            // unit given by GetViewEnv.
            DoAfterPropertyReset( true );
            currPainter.SetFormatSettings(e.Stream, GetViewEnv());
            // The style goes through its int form and is mapped to a code; for example PainIndex
            // gives 212.
            int styleCode = GetExpressionStyleCode( (DCMedicalExpressionStyle)InnerGetExpressionStyle() );
            ApplyExpressionStyleCode( e, styleCode );
        }

        /// <summary>
        /// 宽度
        /// </summary>
        [XmlElement]
        [Browsable(true)]
        public override float Width
        {
            get
            {
                return base.Width;
            }
            set
            {
                base.Width = value;
            }
        }

        /// <summary>
        /// 高度
        /// </summary>
        [XmlElement]
        [Browsable(true)]
        public override float Height
        {
            get
            {
                return base.Height;
            }
            set
            {
                base.Height = value;
            }
        }

        /// <summary>
        /// 文本内容
        /// </summary>
        public override string Text
        {
            get
            {
                // The getter reads only the value list, so a value passed to the setter is stored
                // by the base class and not returned here.
                if (m_Values != null && m_Values.Count > 0)
                {
                    return m_Values.ToString();
                }
                else
                {
                    return null;
                }
            }
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// 删除变量
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void DeleteVariable()
        {
            // Empties the existing list in place; a null list stays null.
            if (m_Values != null)
                m_Values.Clear();
        }

        /// <summary>
        /// 垂直对齐方式
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override VerticalAlignStyle GetVAlign()
        {
            return this.VAlign;
        }

        /// <summary>
        /// 重新计算对象大小
        /// </summary>
        /// <param name="onlyPropertyChanged">是否仅仅属性发生了变化</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void DoAfterPropertyReset( bool onlyPropertyChanged )
        {
            if( this.currPainter == null )
            {
                // The new painter starts one version behind ContentVersion, so the check below
                // always fails on first use and the style is applied and the size invalidated.
                currPainter = new zzz.z0ZzZzpnk();
                currPainter.SetSmartChartMode( InnerGetSmartChartMode() );
                currPainter.SetContentVersion( ContentVersion - 1 );
            }
            // Style is pushed into the painter only when the content version moved; otherwise the
            // painter keeps the style it had.
            if( this.currPainter.GetContentVersion() != this.ContentVersion )
            {
                currPainter.SetContentVersion( ContentVersion );
                currPainter.SetExpressionStyle( (DCMedicalExpressionStyle)InnerGetExpressionStyle() );
                SizeInvalid = true;
            }
            // Values are pushed on every call, so a list replaced through the Values setter
            // reaches the painter without dropping it.
            currPainter.SetValues( InnerGetValues() );
            RuntimeDocumentContentStyle style = RuntimeStyle;
            // With onlyPropertyChanged false, font and color are not refreshed and the method
            // returns below without measuring.
            if( onlyPropertyChanged )
            {
                currPainter.SetFont( style.Font );
                currPainter.SetColor( style.Color );
            }
            // Measuring happens only when onlyPropertyChanged is true and the size is marked
            // invalid; a valid size returns after the font and color are set.
            if( ! onlyPropertyChanged || SizeInvalid == false )
            {
                return;
            }
            
            // The canvas is disposed in the finally block, also when Measure throws.
            DCGraphics g = InnerCreateDCGraphics();
            try
            {
                currPainter.SetFont( style.Font );
                currPainter.SetColor( style.Color );
                SizeF size = currPainter.Measure( g );
                // The flag is cleared before the width check, so a later call does not measure
                // again until something invalidates the size.
                base.SizeInvalid = false;
                // A zero width means no size was given yet, so both measured sides are taken; any
                // non-zero width keeps width and height as set and the measured size is discarded.
                if( this.Width == 0 )
                {
                    this.Width = size.Width;
                    this.Height = size.Height;
                }
            }
            finally
            {
                if( g != null )
                    ((IDisposable)g).Dispose();
            }
        }

        /// <summary>
        /// 读取值列表中的项目
        /// </summary>
        /// <param name="name">项目名称</param>
        /// <returns>与项目名称匹配的值，没有匹配项目则返回null</returns>
        [ComVisible(true)]
        public string GetItemValue(string name)
        {
            if (m_Values != null)
            {
                return m_Values.GetValue(name);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 所有者文档处于非结果状态
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void RiseOwnerDocumentNonResultMode()
        {
            if (this.OwnerDocument.DocumentControler.CanModify(this ) == false )
            {
                return;
            }
        }

        /// <summary>
        /// 开启或关闭文档数据同步更新模式
        /// </summary>
        [HtmlAttribute]
        [ComVisible(true)]
        [DefaultValue(false)]
        public bool SynchroDataMode
        {
            get
            {
                return m_SynchroDataMode;
            }
            set
            {
                m_SynchroDataMode = value;
            }
        }

        /// <summary>
        /// 载入数据
        /// </summary>
        /// <param name="e">事件参数</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void LoadHtml(ElementLoadEventArgs e )
        {
            // After the base class reads the attributes the size is forced invalid so the new
            // values are measured at once.
            base.LoadHtml( e );
            SizeInvalid = true;
            DoAfterPropertyReset( true );
        }

        /// <summary>
        /// 垂直对齐方式
        /// </summary>
        [DefaultValue(VerticalAlignStyle.Middle)]
        [ComVisible(true)]
        [HtmlAttribute]
        public virtual RenraNia.Drawing.VerticalAlignStyle VAlign
        {
            get
            {
                return m_VAlign;
            }
            set
            {
                m_VAlign = value;
            }
        }

        /// <summary>
        /// 设置值列表的项目值
        /// </summary>
        /// <param name="name">项目名称</param>
        /// <param name="newValue">新的命名值</param>
        [ComVisible(true)]
        public void SetItemValue(string name, string newValue)
        {
            // Creates the list on first write so SetItemValue works on an element that never had
            // values.
            if (m_Values == null)
            {
                m_Values = new MedicalExpressionValueList();
            }
            this.m_Values.SetValue(name, newValue);
        }

        private int GetExpressionStyleCode( DCMedicalExpressionStyle style )
        {
            // Styles not listed in the switch fall back to 206; the four-value and three-value
            // styles share that code and each other listed style has its own.
            int result = 206;
            switch (style)
            {
                case DCMedicalExpressionStyle.FourValues:
                    result = 206;
                    break;
                case DCMedicalExpressionStyle.FourValues1:
                    result = 206;
                    break;
                case DCMedicalExpressionStyle.FourValues2:
                    result = 206;
                    break;
                case DCMedicalExpressionStyle.ThreeValues:
                    result = 206;
                    break;
                case DCMedicalExpressionStyle.DiseasedTeethTop:
                    result = 215;
                    break;
                case DCMedicalExpressionStyle.Pupil:
                    result = 207;
                    break;
                case DCMedicalExpressionStyle.LightPositioning:
                    result = 208;
                    break;
                case DCMedicalExpressionStyle.FetalHeart:
                    result = 209;
                    break;
                case DCMedicalExpressionStyle.PermanentTeethBitmap:
                    result = 210;
                    break;
                case DCMedicalExpressionStyle.DeciduousTeech:
                    result = 211;
                    break;
                case DCMedicalExpressionStyle.PainIndex:
                    result = 212;
                    break;
                case DCMedicalExpressionStyle.PDTeech:
                    result = 213;
                    break;
                case DCMedicalExpressionStyle.DiseasedTeethBotton:
                    result = 214;
                    break;
            } // switch
            return result;
        }

        /// <summary>
        /// 视图环境: the unit the owner document measures in (Document without an owner).
        /// </summary>
        private GraphicsUnit GetViewEnv()
        {
            XTextDocument document = this.OwnerDocument;
            // Without an owner document the unit is GraphicsUnit.Document, the same unit the
            // fallback canvas below uses.
            return document == null ? GraphicsUnit.Document : document.DocumentGraphicsUnit;
        }

        /// <summary>
        /// A canvas to measure on, in the unit of the view. The caller disposes it.
        /// </summary>
        private DCGraphics InnerCreateDCGraphics()
        {
            XTextDocument document = this.OwnerDocument;
            if (document != null)
            {
                // The owner document supplies the canvas; otherwise a 1x1 bitmap canvas is made
                // with the page unit set from GetViewEnv.
                return document.CreateGraphics();
            }
            DCGraphics g = DCGraphics.FromImage(new Bitmap(1, 1));
            g.SetPageUnit(GetViewEnv());
            return g;
        }

        /// <summary>
        /// After loaded data: the values the painter read become the element's own when it had
        /// none, the load is given the style's code as its format when it names none, and the
        /// size is measured again.
        /// </summary>
        private void ApplyExpressionStyleCode(ElementLoadEventArgs e, int styleCode)
        {
            // Values read by the painter are adopted only when the element had none; an existing
            // list, even an empty one, is kept as it is.
            MedicalExpressionValueList values = currPainter.GetValues();
            if (m_Values == null && values.Count > 0)
            {
                m_Values = values;
            }
            // Only a null format is filled; for example FetalHeart with no format gives "209",
            // written with the invariant culture so the digits are not localized.
            if (e.Format == null)
            {
                e.Format = styleCode.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            // Forces a new measurement after loading, since the values or the format may have
            // changed the content.
            SizeInvalid = true;
            DoAfterPropertyReset(true);
        }

        /// <summary>
        /// 计算大小: the painter measures the expression when the size is out of date.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void RefreshSize(DocumentPaintEventArgs args)
        {
            // Measuring is the reset itself; when SizeInvalid is false it only refreshes the
            // painter's version, values, font and color.
            DoAfterPropertyReset(true);
        }

        /// <summary>
        /// 绘制内容: the painter draws the expression in the element's bounds.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void DrawContent(DocumentPaintEventArgs args)
        {
            // The reset runs first so the painter exists and has current values and style before
            // drawing.
            DoAfterPropertyReset(true);
            // Draws at the absolute bounds, that is the element's stored Width and Height, not a
            // newly measured size.
            currPainter.Draw(args.Graphics, this.GetAbsBounds());
        }

        /// <summary>
        /// Clone Element
        /// </summary>
        public override XTextElement Clone(bool Deeply)
        {
            // The base class makes the copy; the cast holds because the base copies this element's
            // own type.
            XTextNewMedicalExpressionElement newValueE = (XTextNewMedicalExpressionElement)base.Clone(Deeply);
            if (this.m_Values != null)
            {
                // The copy gets a cloned list instead of sharing this element's list.
                newValueE.m_Values = this.m_Values.Clone();
            }
            // The copy builds its own painter on its first reset instead of sharing this one.
            newValueE.currPainter = null;
            return newValueE;
        }

        /// <summary>
        /// 值列表对象
        /// </summary>
        [DefaultValue(null)]
        [ComVisible(true)]
        [XmlArrayItem("Value", typeof(DCNameValueItem))]
        [HtmlAttribute]
        public RenraNia.Writer.MedicalExpression.MedicalExpressionValueList Values
        {
            get
            {
                return m_Values;
            }
            set
            {
                // Replacing the list keeps the painter; DoAfterPropertyReset pushes the new list
                // on its next call.
                m_Values = value;
            }
        }

        /// <summary>
        /// 表达式风格
        /// </summary>
        [DefaultValue(DCMedicalExpressionStyle.FourValues)]
        [HtmlAttribute(DetectDefaultValue = false)]
        public RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle ExpressionStyle
        {
            get
            {
                return m_ExpressionStyle;
            }
            set
            {
                m_ExpressionStyle = value;
                // Dropping the painter makes the next reset apply the new style and measure again.
                this.currPainter = null;
            }
        }

        /// <summary>
        /// 智能模式
        /// </summary>
        [DefaultValue(false)]
        [ComVisible(true)]
        [HtmlAttribute]
        public bool SmartChartMode
        {
            get
            {
                return this.m_SmartChartMode;
            }
            set
            {
                m_SmartChartMode = value;
                // The painter reads the smart mode only when it is created, so it has to be
                // rebuilt here.
                this.currPainter = null;
            }
        }

        /// <summary>
        /// The expression style as its number (the writers read it under this name)
        /// </summary>
        internal new int z0jdk()
        {
            // Returns the same number as InnerGetExpressionStyle.
            return this.InnerGetExpressionStyle();
        }

        /// <summary>
        /// The value list (the writers read it under this name)
        /// </summary>
        internal new RenraNia.Writer.MedicalExpression.MedicalExpressionValueList z0kdk()
        {
            // Returns the same list as InnerGetValues, which may be null.
            return this.InnerGetValues();
        }
    }//public class XTextNewMedicalExpressionElement : XTextObjectElement
}

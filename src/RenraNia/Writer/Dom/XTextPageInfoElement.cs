using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Page information element: shows the page number or the number of pages
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XPageInfo")]
    public class XTextPageInfoElement : XTextObjectElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextPageInfoElement()
        {
        }

        private bool _AutoHeight = false;
        /// <summary>
        /// Whether the element takes the height of its text
        /// </summary>
        [DefaultValue(false)]
        public bool AutoHeight
        {
            get
            {
                return this._AutoHeight;
            }
            set
            {
                this._AutoHeight = value;
            }
        }

        private bool _ChangePageIndexMidway = true;
        /// <summary>
        /// Whether the page number may change in the middle of the document
        /// </summary>
        [DefaultValue(true)]
        public bool ChangePageIndexMidway
        {
            get
            {
                return this._ChangePageIndexMidway;
            }
            set
            {
                this._ChangePageIndexMidway = value;
            }
        }

        private RenraNia.Drawing.ParagraphListStyle _DisplayFormat = RenraNia.Drawing.ParagraphListStyle.ListNumberStyle;
        /// <summary>
        /// Style in which the number is written
        /// </summary>
        [DefaultValue(RenraNia.Drawing.ParagraphListStyle.ListNumberStyle)]
        public RenraNia.Drawing.ParagraphListStyle DisplayFormat
        {
            get
            {
                return this._DisplayFormat;
            }
            set
            {
                this._DisplayFormat = value;
            }
        }

        private string _FormatString = null;
        /// <summary>
        /// Format of the text; {0} stands for the number
        /// </summary>
        [DefaultValue(null)]
        public string FormatString
        {
            get
            {
                return this._FormatString;
            }
            set
            {
                this._FormatString = value;
            }
        }

        private int _PageIndexFix = 0;
        /// <summary>
        /// Number added to the page number
        /// </summary>
        [DefaultValue(0)]
        public int PageIndexFix
        {
            get
            {
                return this._PageIndexFix;
            }
            set
            {
                this._PageIndexFix = value;
            }
        }

        private string _SpecifyPageIndexTextList = null;
        /// <summary>
        /// Texts shown on given pages
        /// </summary>
        [DefaultValue(null)]
        public string SpecifyPageIndexTextList
        {
            get
            {
                return this._SpecifyPageIndexTextList;
            }
            set
            {
                this._SpecifyPageIndexTextList = value;
            }
        }

        private SpecifyPageIndexInfoList _SpecifyPageIndexs = null;
        /// <summary>
        /// Numbers shown on given pages
        /// </summary>
        [DefaultValue(null)]
        public SpecifyPageIndexInfoList SpecifyPageIndexs
        {
            get
            {
                return this._SpecifyPageIndexs;
            }
            set
            {
                this._SpecifyPageIndexs = value;
            }
        }

        private PageInfoValueType _ValueType = PageInfoValueType.PageIndex;
        /// <summary>
        /// Which number is shown
        /// </summary>
        [DefaultValue(PageInfoValueType.PageIndex)]
        public PageInfoValueType ValueType
        {
            get
            {
                return this._ValueType;
            }
            set
            {
                this._ValueType = value;
            }
        }
        #region accessors the serializers use
        /// <summary>
        /// JavaScriptForDoubleClick (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0fdk()
        {
            return this.JavaScriptForDoubleClick;
        }

        /// <summary>
        /// Set JavaScriptForClick (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0fdk(string value)
        {
            this.JavaScriptForClick = value;
        }

        /// <summary>
        /// Set EmitDataFieldName (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0gdk(string value)
        {
            this.EmitDataFieldName = value;
        }

        /// <summary>
        /// Set ToolTip (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0jdk(string value)
        {
            this.ToolTip = value;
        }

        /// <summary>
        /// Set JavaScriptForDoubleClick (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(string value)
        {
            this.JavaScriptForDoubleClick = value;
        }

        /// <summary>
        /// Name (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0pdk()
        {
            return this.Name;
        }

        /// <summary>
        /// UserFlags (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0rdk()
        {
            return this.UserFlags;
        }

        /// <summary>
        /// JavaScriptForClick (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0sdk()
        {
            return this.JavaScriptForClick;
        }

        /// <summary>
        /// ValueExpression (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0udk()
        {
            return this.ValueExpression;
        }

        /// <summary>
        /// Set PropertyExpressions (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(RenraNia.Writer.Dom.PropertyExpressionInfoList value)
        {
            this.PropertyExpressions = value;
        }
        #endregion accessors the serializers use

    }
}

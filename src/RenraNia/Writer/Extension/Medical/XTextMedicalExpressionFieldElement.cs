using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Extension.Medical
{
    /// <summary>
    /// Medical expression field: a field whose values are laid out as a medical formula
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XMedicalExpressionField")]
    public class XTextMedicalExpressionFieldElement : XTextShapeInputFieldElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextMedicalExpressionFieldElement()
        {
        }

        private bool _EditValueInDialog = true;
        /// <summary>
        /// Whether the value is edited in a dialog
        /// </summary>
        [DefaultValue(true)]
        public bool EditValueInDialog
        {
            get
            {
                return this._EditValueInDialog;
            }
            set
            {
                this._EditValueInDialog = value;
            }
        }

        private MedicalExpressionStyle _ExpressionStyle = MedicalExpressionStyle.FourValues;
        /// <summary>
        /// Layout of the expression's values
        /// </summary>
        [DefaultValue(MedicalExpressionStyle.FourValues)]
        public MedicalExpressionStyle ExpressionStyle
        {
            get
            {
                return this._ExpressionStyle;
            }
            set
            {
                this._ExpressionStyle = value;
            }
        }

        private RenraNia.Drawing.VerticalAlignStyle _VAlign = RenraNia.Drawing.VerticalAlignStyle.Middle;
        /// <summary>
        /// Vertical alignment of the expression in its line
        /// </summary>
        [DefaultValue(RenraNia.Drawing.VerticalAlignStyle.Middle)]
        public RenraNia.Drawing.VerticalAlignStyle VAlign
        {
            get
            {
                return this._VAlign;
            }
            set
            {
                this._VAlign = value;
            }
        }

        private string _InnerSerializeText = null;
        /// <summary>
        /// Text of the expression as it is saved
        /// </summary>
        [Browsable(false)]
        public string InnerSerializeText
        {
            get
            {
                return this._InnerSerializeText;
            }
            set
            {
                this._InnerSerializeText = value;
            }
        }
        #region accessors the serializers use
        /// <summary>
        /// Set ContentReadonly (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ddk(RenraNia.Writer.ContentReadonlyState value)
        {
            this.ContentReadonly = value;
        }

        /// <summary>
        /// Name (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0fsk()
        {
            return this.Name;
        }

        /// <summary>
        /// Set Name (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0gdk(string value)
        {
            this.Name = value;
        }

        /// <summary>
        /// Set AutoFixFontSize (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0jdk(bool value)
        {
            this.AutoFixFontSize = value;
        }

        /// <summary>
        /// AutoFixFontSize (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0tdk()
        {
            return this.AutoFixFontSize;
        }

        /// <summary>
        /// MoveFocusHotKey (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Writer.MoveFocusHotKeys z0udk()
        {
            return this.MoveFocusHotKey;
        }

        /// <summary>
        /// Set EventExpressions (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(RenraNia.Writer.Expression.EventExpressionInfoList value)
        {
            this.EventExpressions = value;
        }
        #endregion accessors the serializers use

    }
}

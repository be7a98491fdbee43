using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Accounting number field: shows a number in the digit grid of an account book
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XAccountingNumber")]
    public class XTextAccountingNumberElement : XTextShapeInputFieldElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextAccountingNumberElement()
        {
        }

        private int _Digitals = 2;
        /// <summary>
        /// Number of digits after the decimal point
        /// </summary>
        [DefaultValue(2)]
        public int Digitals
        {
            get
            {
                return this._Digitals;
            }
            set
            {
                this._Digitals = value;
            }
        }

        private bool _PrintGrid = true;
        /// <summary>
        /// Whether the digit grid is printed
        /// </summary>
        [DefaultValue(true)]
        public bool PrintGrid
        {
            get
            {
                return this._PrintGrid;
            }
            set
            {
                this._PrintGrid = value;
            }
        }

        private bool _ShowGrid = true;
        /// <summary>
        /// Whether the digit grid is shown
        /// </summary>
        [DefaultValue(true)]
        public bool ShowGrid
        {
            get
            {
                return this._ShowGrid;
            }
            set
            {
                this._ShowGrid = value;
            }
        }

        private RenraNia.Drawing.AccountingNumberUnitMode _UnitMode = default(RenraNia.Drawing.AccountingNumberUnitMode);
        /// <summary>
        /// How the digit units are written
        /// </summary>
        [DefaultValue(default(RenraNia.Drawing.AccountingNumberUnitMode))]
        public RenraNia.Drawing.AccountingNumberUnitMode UnitMode
        {
            get
            {
                return this._UnitMode;
            }
            set
            {
                this._UnitMode = value;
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

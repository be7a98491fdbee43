using System;
using System.ComponentModel;

namespace RenraNia.TemperatureChart
{
    public partial class TitleLineInfo
    {
        private bool _VisibleOnPageView = false;
        /// <summary>
        /// VisibleOnPageView (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(false)]
        public bool VisibleOnPageView
        {
            get
            {
                return this._VisibleOnPageView;
            }
            set
            {
                this._VisibleOnPageView = value;
            }
        }

        private bool _VisibleOnPrintPage = true;
        /// <summary>
        /// VisibleOnPrintPage (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(true)]
        public bool VisibleOnPrintPage
        {
            get
            {
                return this._VisibleOnPrintPage;
            }
            set
            {
                this._VisibleOnPrintPage = value;
            }
        }

        private bool _Enabled = true;
        /// <summary>
        /// Enabled (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(true)]
        public bool Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                this._Enabled = value;
            }
        }

        private bool _HiddenOnValueEditor = false;
        /// <summary>
        /// HiddenOnValueEditor (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(false)]
        public bool HiddenOnValueEditor
        {
            get
            {
                return this._HiddenOnValueEditor;
            }
            set
            {
                this._HiddenOnValueEditor = value;
            }
        }

        private string _ValueBinding = null;
        /// <summary>
        /// ValueBinding (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(null)]
        public string ValueBinding
        {
            get
            {
                return this._ValueBinding;
            }
            set
            {
                this._ValueBinding = value;
            }
        }

        private bool _ReadonlyOnInputEditor = false;
        /// <summary>
        /// ReadonlyOnInputEditor (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(false)]
        public bool ReadonlyOnInputEditor
        {
            get
            {
                return this._ReadonlyOnInputEditor;
            }
            set
            {
                this._ReadonlyOnInputEditor = value;
            }
        }

        private float _Min = -10000f;
        /// <summary>
        /// Min (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(-10000f)]
        public float Min
        {
            get
            {
                return this._Min;
            }
            set
            {
                this._Min = value;
            }
        }

        private float _Max = -10000f;
        /// <summary>
        /// Max (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(-10000f)]
        public float Max
        {
            get
            {
                return this._Max;
            }
            set
            {
                this._Max = value;
            }
        }

        private DCExtendGridLineType _ScalePenSyle = DCExtendGridLineType.Solid;
        /// <summary>
        /// ScalePenSyle (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(DCExtendGridLineType.Solid)]
        public DCExtendGridLineType ScalePenSyle
        {
            get
            {
                return this._ScalePenSyle;
            }
            set
            {
                this._ScalePenSyle = value;
            }
        }

        private bool _ExtendGridLineVisible = true;
        /// <summary>
        /// ExtendGridLineVisible (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(true)]
        public bool ExtendGridLineVisible
        {
            get
            {
                return this._ExtendGridLineVisible;
            }
            set
            {
                this._ExtendGridLineVisible = value;
            }
        }

        private float _ValueAdjust = 0f;
        /// <summary>
        /// ValueAdjust (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(0f)]
        public float ValueAdjust
        {
            get
            {
                return this._ValueAdjust;
            }
            set
            {
                this._ValueAdjust = value;
            }
        }

        private string _FriendlyName = null;
        /// <summary>
        /// FriendlyName (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(null)]
        public string FriendlyName
        {
            get
            {
                return this._FriendlyName;
            }
            set
            {
                this._FriendlyName = value;
            }
        }

        private string _TextValueListBinding = null;
        /// <summary>
        /// TextValueListBinding (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(null)]
        public string TextValueListBinding
        {
            get
            {
                return this._TextValueListBinding;
            }
            set
            {
                this._TextValueListBinding = value;
            }
        }

        private int _FontSizeRatio = 13;
        /// <summary>
        /// FontSizeRatio (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(13)]
        public int FontSizeRatio
        {
            get
            {
                return this._FontSizeRatio;
            }
            set
            {
                this._FontSizeRatio = value;
            }
        }

        private float _MiniMoveWidth = 0f;
        /// <summary>
        /// MiniMoveWidth (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(0f)]
        public float MiniMoveWidth
        {
            get
            {
                return this._MiniMoveWidth;
            }
            set
            {
                this._MiniMoveWidth = value;
            }
        }

        private DateTime _EndDateTime = new DateTime(599266080000000000L);
        /// <summary>
        /// EndDateTime (the XML serializer writes it under this name unless it is 1900-01-01)
        /// </summary>
        public DateTime EndDateTime
        {
            get
            {
                return this._EndDateTime;
            }
            set
            {
                this._EndDateTime = value;
            }
        }

        private string _Description = null;
        /// <summary>
        /// Description (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(null)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
            }
        }

        private bool _ShowLegend = false;
        /// <summary>
        /// ShowLegend (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(false)]
        public bool ShowLegend
        {
            get
            {
                return this._ShowLegend;
            }
            set
            {
                this._ShowLegend = value;
            }
        }

        private int _DrawInPercent = 1;
        /// <summary>
        /// DrawInPercent (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(1)]
        public int DrawInPercent
        {
            get
            {
                return this._DrawInPercent;
            }
            set
            {
                this._DrawInPercent = value;
            }
        }

        private bool _DateTimeDisplay = true;
        /// <summary>
        /// DateTimeDisplay (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(true)]
        public bool DateTimeDisplay
        {
            get
            {
                return this._DateTimeDisplay;
            }
            set
            {
                this._DateTimeDisplay = value;
            }
        }

        private bool _AutoValidateValueRange = false;
        /// <summary>
        /// AutoValidateValueRange (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(false)]
        public bool AutoValidateValueRange
        {
            get
            {
                return this._AutoValidateValueRange;
            }
            set
            {
                this._AutoValidateValueRange = value;
            }
        }

        private string _UpLegendTextListBinding = null;
        /// <summary>
        /// UpLegendTextListBinding (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(null)]
        public string UpLegendTextListBinding
        {
            get
            {
                return this._UpLegendTextListBinding;
            }
            set
            {
                this._UpLegendTextListBinding = value;
            }
        }

        private bool _ObviouslyStep = false;
        /// <summary>
        /// ObviouslyStep (the XML serializer writes it under this name when it differs from the default)
        /// </summary>
        [DefaultValue(false)]
        public bool ObviouslyStep
        {
            get
            {
                return this._ObviouslyStep;
            }
            set
            {
                this._ObviouslyStep = value;
            }
        }
    }
}

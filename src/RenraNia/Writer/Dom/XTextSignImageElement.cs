using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Sign image element: the image of a signature, with the data that proves it
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XSignImage")]
    public partial class XTextSignImageElement : XTextImageElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextSignImageElement()
        {
        }

        private byte[] _DataForSelfCheck = null;
        /// <summary>
        /// Data the signature is checked against
        /// </summary>
        [DefaultValue(null)]
        public byte[] DataForSelfCheck
        {
            get
            {
                return this._DataForSelfCheck;
            }
            set
            {
                this._DataForSelfCheck = value;
            }
        }

        private RenraNia.Common.DCCASignMode _DefaultSignMode = default(RenraNia.Common.DCCASignMode);
        /// <summary>
        /// How the element is signed by default
        /// </summary>
        [DefaultValue(default(RenraNia.Common.DCCASignMode))]
        public RenraNia.Common.DCCASignMode DefaultSignMode
        {
            get
            {
                return this._DefaultSignMode;
            }
            set
            {
                this._DefaultSignMode = value;
            }
        }

        private byte[] _LastVerifyResult = null;
        /// <summary>
        /// Result of the last verification
        /// </summary>
        [DefaultValue(null)]
        public byte[] LastVerifyResult
        {
            get
            {
                return this._LastVerifyResult;
            }
            set
            {
                this._LastVerifyResult = value;
            }
        }

        private string _SignClientName = null;
        /// <summary>
        /// Name of the client that signed
        /// </summary>
        [DefaultValue(null)]
        public string SignClientName
        {
            get
            {
                return this._SignClientName;
            }
            set
            {
                this._SignClientName = value;
            }
        }

        private string _SignErrorMessage = null;
        /// <summary>
        /// Error of the last signing
        /// </summary>
        [DefaultValue(null)]
        public string SignErrorMessage
        {
            get
            {
                return this._SignErrorMessage;
            }
            set
            {
                this._SignErrorMessage = value;
            }
        }

        private string _SignMessage = null;
        /// <summary>
        /// Message of the last signing
        /// </summary>
        [DefaultValue(null)]
        public string SignMessage
        {
            get
            {
                return this._SignMessage;
            }
            set
            {
                this._SignMessage = value;
            }
        }

        private string _SignProviderName = null;
        /// <summary>
        /// Name of the signature provider
        /// </summary>
        [DefaultValue(null)]
        public string SignProviderName
        {
            get
            {
                return this._SignProviderName;
            }
            set
            {
                this._SignProviderName = value;
            }
        }

        private RenraNia.Writer.Security.DCSignRange _SignRange = default(RenraNia.Writer.Security.DCSignRange);
        /// <summary>
        /// Which content the signature covers
        /// </summary>
        [DefaultValue(default(RenraNia.Writer.Security.DCSignRange))]
        public RenraNia.Writer.Security.DCSignRange SignRange
        {
            get
            {
                return this._SignRange;
            }
            set
            {
                this._SignRange = value;
            }
        }

        private RenraNia.Writer.Security.DCSignValidateState _SignState = default(RenraNia.Writer.Security.DCSignValidateState);
        /// <summary>
        /// State of the signature
        /// </summary>
        [DefaultValue(default(RenraNia.Writer.Security.DCSignValidateState))]
        public RenraNia.Writer.Security.DCSignValidateState SignState
        {
            get
            {
                return this._SignState;
            }
            set
            {
                this._SignState = value;
            }
        }

        private DateTime _SignTime = DateTime.MinValue;
        /// <summary>
        /// Time of signing
        /// </summary>
        [XmlElement]
        public DateTime SignTime
        {
            get
            {
                return this._SignTime;
            }
            set
            {
                this._SignTime = value;
            }
        }

        private string _SignUserID = null;
        /// <summary>
        /// ID of the user who signed
        /// </summary>
        [DefaultValue(null)]
        public string SignUserID
        {
            get
            {
                return this._SignUserID;
            }
            set
            {
                this._SignUserID = value;
            }
        }

        private string _SignUserName = null;
        /// <summary>
        /// Name of the user who signed
        /// </summary>
        [DefaultValue(null)]
        public string SignUserName
        {
            get
            {
                return this._SignUserName;
            }
            set
            {
                this._SignUserName = value;
            }
        }

        private bool _UseInnerSignProvider = false;
        /// <summary>
        /// Whether the library's own signature provider is used
        /// </summary>
        [DefaultValue(false)]
        public bool UseInnerSignProvider
        {
            get
            {
                return this._UseInnerSignProvider;
            }
            set
            {
                this._UseInnerSignProvider = value;
            }
        }

        /// <summary>
        /// Whether the element holds an image
        /// </summary>
        public bool HasImageContent()
        {
            return this.Image != null && this.Image.HasContent;
        }

        /// <summary>
        /// Whether the element has attributes
        /// </summary>
        public bool HasAttributes()
        {
            return this.Attributes != null && this.Attributes.Count > 0;
        }

        /// <summary>
        /// Whether the element has an attribute of that name
        /// </summary>
        public bool HasAttribute(string name)
        {
            return this.Attributes != null && this.Attributes.GetValue(name) != null;
        }

        /// <summary>
        /// Container whose content the signature covers: the nearest container holding the
        /// element
        /// </summary>
        public XTextContainerElement GetSignContainerElement()
        {
            XTextElement p = this.Parent;
            while (p != null && !(p is XTextContainerElement))
            {
                p = p.Parent;
            }
            return (XTextContainerElement)p;
        }

        /// <summary>
        /// Load the signature image from base64 text. Returns false when the text is empty or
        /// not base64.
        /// </summary>
        public bool LoadImageBase64(string base64)
        {
            return this.LoadImageFromBase64String(base64, false);
        }

        /// <summary>
        /// Load the signature image from its file data. Returns false when there is no data.
        /// </summary>
        public bool LoadImageData(byte[] bs)
        {
            if (bs == null || bs.Length == 0)
            {
                return false;
            }
            this.Image = new RenraNia.Drawing.XImageValue(bs);
            return true;
        }

        /// <summary>
        /// Load the signature image from its file data and draw one colour transparent
        /// </summary>
        public bool LoadImageDataUseTransparentColor(byte[] bs, Color transparentColor)
        {
            if (this.LoadImageData(bs) == false)
            {
                return false;
            }
            this.TransparentColor = transparentColor;
            return true;
        }

        /// <summary>
        /// Remove the signature: the image and everything recorded about the signing
        /// </summary>
        public void ClearSign()
        {
            this.Image = null;
            this.DataForSelfCheck = null;
            this.LastVerifyResult = null;
            this.SignErrorMessage = null;
            this.SignMessage = null;
            this.SignTime = DateTime.MinValue;
            this.SignUserID = null;
            this.SignUserName = null;
            this.SignClientName = null;
        }
        #region accessors the serializers use
        /// <summary>
        /// ImageData (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public byte[] z0edk()
        {
            return this.ImageData;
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
        /// SignRange as its number (the storage writers and the signing code read it under this
        /// name; an object element's own z0fdk is its JavaScriptForDoubleClick)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new int z0fdk()
        {
            return (int)this.SignRange;
        }

        /// <summary>
        /// Set SignRange from its number (the storage readers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0kdk(int value)
        {
            this.SignRange = (RenraNia.Writer.Security.DCSignRange)value;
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
        /// Set EmitDataSource (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(RenraNia.Writer.Data.DCEmitDataSource value)
        {
            this.EmitDataSource = value;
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

using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Media element: a hosted player or control that shows a media file
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XMedia")]
    public partial class XTextMediaElement : XTextControlHostElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextMediaElement()
        {
        }

        private RenraNia.WinForms.ResizeableType _AllowUserResize = RenraNia.WinForms.ResizeableType.WidthAndHeight;
        /// <summary>
        /// In which directions the user may resize the element
        /// </summary>
        [DefaultValue(RenraNia.WinForms.ResizeableType.WidthAndHeight)]
        public RenraNia.WinForms.ResizeableType AllowUserResize
        {
            get
            {
                return this._AllowUserResize;
            }
            set
            {
                this._AllowUserResize = value;
            }
        }

        private HostedControlType _ControlType = HostedControlType.AutoDetect;
        /// <summary>
        /// Kind of the hosted control
        /// </summary>
        [DefaultValue(HostedControlType.AutoDetect)]
        public HostedControlType ControlType
        {
            get
            {
                return this._ControlType;
            }
            set
            {
                this._ControlType = value;
            }
        }

        private bool _DelayLoadControl = false;
        /// <summary>
        /// Whether the control is created only when it is first shown
        /// </summary>
        [DefaultValue(false)]
        public bool DelayLoadControl
        {
            get
            {
                return this._DelayLoadControl;
            }
            set
            {
                this._DelayLoadControl = value;
            }
        }

        private bool _EnableMediaContextMenu = true;
        /// <summary>
        /// Whether the player shows its context menu
        /// </summary>
        [DefaultValue(true)]
        public bool EnableMediaContextMenu
        {
            get
            {
                return this._EnableMediaContextMenu;
            }
            set
            {
                this._EnableMediaContextMenu = value;
            }
        }

        private bool _EnableViewState = true;
        /// <summary>
        /// Whether the control keeps its state between requests
        /// </summary>
        [DefaultValue(true)]
        public bool EnableViewState
        {
            get
            {
                return this._EnableViewState;
            }
            set
            {
                this._EnableViewState = value;
            }
        }

        private string _FileName = null;
        /// <summary>
        /// Name of the media file
        /// </summary>
        [DefaultValue(null)]
        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                this._FileName = value;
            }
        }

        private string _FileSystemName = null;
        /// <summary>
        /// Name of the file system the file is read from
        /// </summary>
        [DefaultValue(null)]
        public string FileSystemName
        {
            get
            {
                return this._FileSystemName;
            }
            set
            {
                this._FileSystemName = value;
            }
        }

        private ObjectHostMode _HostMode = ObjectHostMode.Dynamic;
        /// <summary>
        /// How the control is hosted
        /// </summary>
        [DefaultValue(ObjectHostMode.Dynamic)]
        public ObjectHostMode HostMode
        {
            get
            {
                return this._HostMode;
            }
            set
            {
                this._HostMode = value;
            }
        }

        private bool _LoopPlay = false;
        /// <summary>
        /// Whether the media plays in a loop
        /// </summary>
        [DefaultValue(false)]
        public bool LoopPlay
        {
            get
            {
                return this._LoopPlay;
            }
            set
            {
                this._LoopPlay = value;
            }
        }

        private string _OptionsPropertyName = null;
        /// <summary>
        /// Name of the control's options property
        /// </summary>
        [DefaultValue(null)]
        public string OptionsPropertyName
        {
            get
            {
                return this._OptionsPropertyName;
            }
            set
            {
                this._OptionsPropertyName = value;
            }
        }

        private ObjectParameterList _Parameters = null;
        /// <summary>
        /// Parameters passed to the control
        /// </summary>
        [DefaultValue(null)]
        public ObjectParameterList Parameters
        {
            get
            {
                return this._Parameters;
            }
            set
            {
                this._Parameters = value;
            }
        }

        private WindowsMediaPlayerUIMode _PlayerUIMode = default(WindowsMediaPlayerUIMode);
        /// <summary>
        /// Which controls the player shows
        /// </summary>
        public WindowsMediaPlayerUIMode PlayerUIMode
        {
            get
            {
                return this._PlayerUIMode;
            }
            set
            {
                this._PlayerUIMode = value;
            }
        }

        private byte[] _PreviewImageData = null;
        /// <summary>
        /// Image shown while the control is not loaded
        /// </summary>
        [DefaultValue(null)]
        public byte[] PreviewImageData
        {
            get
            {
                return this._PreviewImageData;
            }
            set
            {
                this._PreviewImageData = value;
            }
        }

        private bool _SavePreviewImage = false;
        /// <summary>
        /// Whether the preview image is saved with the document
        /// </summary>
        [DefaultValue(false)]
        public bool SavePreviewImage
        {
            get
            {
                return this._SavePreviewImage;
            }
            set
            {
                this._SavePreviewImage = value;
            }
        }

        private string _TypeFullName = null;
        /// <summary>
        /// Full type name of the hosted control
        /// </summary>
        [DefaultValue(null)]
        public string TypeFullName
        {
            get
            {
                return this._TypeFullName;
            }
            set
            {
                this._TypeFullName = value;
            }
        }

        private RenraNia.Drawing.VerticalAlignStyle _VAlign = RenraNia.Drawing.VerticalAlignStyle.Bottom;
        /// <summary>
        /// Vertical alignment of the element in its line
        /// </summary>
        [DefaultValue(RenraNia.Drawing.VerticalAlignStyle.Bottom)]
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

        private string _ValuePropertyName = null;
        /// <summary>
        /// Name of the control's value property
        /// </summary>
        [DefaultValue(null)]
        public string ValuePropertyName
        {
            get
            {
                return this._ValuePropertyName;
            }
            set
            {
                this._ValuePropertyName = value;
            }
        }
        #region accessors the serializers use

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
        /// Name (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0pdk()
        {
            return this.Name;
        }
        #endregion accessors the serializers use

    }
}

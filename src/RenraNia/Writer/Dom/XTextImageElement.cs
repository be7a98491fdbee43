using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Image element: shows an image in a line.
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XImage")]
    public partial class XTextImageElement : XTextObjectElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextImageElement()
        {
        }

        /// <summary>
        /// Kind of the element
        /// </summary>
        public override ElementType _ElementType
        {
            get
            {
                return ElementType.Image;
            }
        }

        private RenraNia.ShapeEditor.Dom.ShapeDocument _AdditionShape = null;
        /// <summary>
        /// Shapes drawn over the image
        /// </summary>
        [DefaultValue(null)]
        public RenraNia.ShapeEditor.Dom.ShapeDocument AdditionShape
        {
            get
            {
                return this._AdditionShape;
            }
            set
            {
                this._AdditionShape = value;
            }
        }

        private bool _AdditionShapeFixSize = false;
        /// <summary>
        /// Whether the added shapes keep their size when the image is resized
        /// </summary>
        [DefaultValue(false)]
        public bool AdditionShapeFixSize
        {
            get
            {
                return this._AdditionShapeFixSize;
            }
            set
            {
                this._AdditionShapeFixSize = value;
            }
        }

        private string _Alt = null;
        /// <summary>
        /// Text shown in place of the image
        /// </summary>
        [DefaultValue(null)]
        public string Alt
        {
            get
            {
                return this._Alt;
            }
            set
            {
                this._Alt = value;
            }
        }

        private string _CustomAdditionShapeContent = null;
        /// <summary>
        /// Content of the added shapes set by the host
        /// </summary>
        [DefaultValue(null)]
        public string CustomAdditionShapeContent
        {
            get
            {
                return this._CustomAdditionShapeContent;
            }
            set
            {
                this._CustomAdditionShapeContent = value;
            }
        }

        private object _DataBoundNode = null;
        /// <summary>
        /// Data source node the image was bound to
        /// </summary>
        [Browsable(false)]
        public object DataBoundNode
        {
            get
            {
                return this._DataBoundNode;
            }
            set
            {
                this._DataBoundNode = value;
            }
        }

        private bool _DataBoundNodeValueUsed = false;
        /// <summary>
        /// Whether the bound node's value was used
        /// </summary>
        [Browsable(false)]
        public bool DataBoundNodeValueUsed
        {
            get
            {
                return this._DataBoundNodeValueUsed;
            }
            set
            {
                this._DataBoundNodeValueUsed = value;
            }
        }

        private bool _EnableEditImageAdditionShape = false;
        /// <summary>
        /// Whether the user may edit the added shapes
        /// </summary>
        [DefaultValue(false)]
        public bool EnableEditImageAdditionShape
        {
            get
            {
                return this._EnableEditImageAdditionShape;
            }
            set
            {
                this._EnableEditImageAdditionShape = value;
            }
        }

        private bool _EnabledTransprentEncrypt = false;
        /// <summary>
        /// Whether the image is stored with transparent encryption
        /// </summary>
        [DefaultValue(false)]
        public bool EnabledTransprentEncrypt
        {
            get
            {
                return this._EnabledTransprentEncrypt;
            }
            set
            {
                this._EnabledTransprentEncrypt = value;
            }
        }

        private string _InnerAdditionShape = null;
        /// <summary>
        /// Added shapes kept as text
        /// </summary>
        [DefaultValue(null)]
        public string InnerAdditionShape
        {
            get
            {
                return this._InnerAdditionShape;
            }
            set
            {
                this._InnerAdditionShape = value;
            }
        }

        private bool _InnerHasNoImage = false;
        /// <summary>
        /// Whether the element was saved without its image data
        /// </summary>
        [Browsable(false)]
        public bool InnerHasNoImage
        {
            get
            {
                return this._InnerHasNoImage;
            }
            set
            {
                this._InnerHasNoImage = value;
            }
        }

        private string _InnerNativeImageSource = null;
        /// <summary>
        /// Source the image was loaded from, as the loader gave it
        /// </summary>
        [Browsable(false)]
        public string InnerNativeImageSource
        {
            get
            {
                return this._InnerNativeImageSource;
            }
            set
            {
                this._InnerNativeImageSource = value;
            }
        }

        private bool _KeepWidthHeightRate = true;
        /// <summary>
        /// Whether resizing keeps the ratio of width to height
        /// </summary>
        [DefaultValue(true)]
        public bool KeepWidthHeightRate
        {
            get
            {
                return this._KeepWidthHeightRate;
            }
            set
            {
                this._KeepWidthHeightRate = value;
            }
        }

        private PageImageInfoList _PageImages = null;
        /// <summary>
        /// Images shown on single pages
        /// </summary>
        [DefaultValue(null)]
        public PageImageInfoList PageImages
        {
            get
            {
                return this._PageImages;
            }
            set
            {
                this._PageImages = value;
            }
        }

        private bool _SaveContentInFile = true;
        /// <summary>
        /// Whether the image data is saved with the document
        /// </summary>
        [DefaultValue(true)]
        public bool SaveContentInFile
        {
            get
            {
                return this._SaveContentInFile;
            }
            set
            {
                this._SaveContentInFile = value;
            }
        }

        private bool _SmoothZoom = true;
        /// <summary>
        /// Whether the image is drawn smoothed when zoomed
        /// </summary>
        [DefaultValue(true)]
        public bool SmoothZoom
        {
            get
            {
                return this._SmoothZoom;
            }
            set
            {
                this._SmoothZoom = value;
            }
        }

        private string _Source = null;
        /// <summary>
        /// File or address the image comes from
        /// </summary>
        [DefaultValue(null)]
        public string Source
        {
            get
            {
                return this._Source;
            }
            set
            {
                this._Source = value;
            }
        }

        private string _Title = null;
        /// <summary>
        /// Title of the image
        /// </summary>
        [DefaultValue(null)]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                this._Title = value;
            }
        }

        private RenraNia.Drawing.VerticalAlignStyle _VAlign = RenraNia.Drawing.VerticalAlignStyle.Bottom;
        /// <summary>
        /// Vertical alignment of the image in its line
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

        private int _ValueIndexOfRepeatedImage = -1;
        /// <summary>
        /// Index of the shared image this element shows
        /// </summary>
        [DefaultValue(-1)]
        public int ValueIndexOfRepeatedImage
        {
            get
            {
                return this._ValueIndexOfRepeatedImage;
            }
            set
            {
                this._ValueIndexOfRepeatedImage = value;
            }
        }

        private XImageValue _Image = null;
        /// <summary>
        /// The image shown
        /// </summary>
        [XmlIgnore]
        public virtual XImageValue Image
        {
            get
            {
                return this._Image;
            }
            set
            {
                this._Image = value;
                this.Modified = true;
            }
        }

        /// <summary>
        /// Data of the image (its file bytes), or null when there is no image
        /// </summary>
        [DefaultValue(null)]
        public byte[] ImageData
        {
            get
            {
                return this._Image == null ? null : this._Image.ImageData;
            }
            set
            {
                this._Image = (value == null || value.Length == 0) ? null : new XImageValue(value);
            }
        }

        private XImageValueList _ImageList = null;
        /// <summary>
        /// Several images, one of them shown by index
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XImageValueList ImageList
        {
            get
            {
                return this._ImageList;
            }
            set
            {
                this._ImageList = value;
            }
        }

        private Color _TransparentColor = Color.Transparent;
        /// <summary>
        /// Colour drawn transparent; Transparent draws every colour
        /// </summary>
        [XmlIgnore]
        public Color TransparentColor
        {
            get
            {
                return this._TransparentColor;
            }
            set
            {
                this._TransparentColor = value;
            }
        }

        /// <summary>
        /// Transparent colour as text (#RRGGBB), for serialization
        /// </summary>
        [DefaultValue(null)]
        public string TransparentColorValue
        {
            get
            {
                if (this._TransparentColor.A == 0)
                {
                    return null;
                }
                return ColorTranslator.ToHtml(this._TransparentColor);
            }
            set
            {
                this._TransparentColor = string.IsNullOrEmpty(value) ? Color.Transparent : ColorTranslator.FromHtml(value);
            }
        }

        /// <summary>
        /// Whether the image is shown from its source address rather than from data saved with
        /// the document
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool IsLinkImage
        {
            get
            {
                return this.SaveContentInFile == false && string.IsNullOrEmpty(this.Source) == false;
            }
        }

        /// <summary>
        /// Whether the image is one shared by several elements
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool IsRepeatedImage
        {
            get
            {
                return this._Image is RepeatedImageValue || this.ValueIndexOfRepeatedImage >= 0;
            }
        }

        /// <summary>
        /// Index of the shared image this element shows
        /// </summary>
        public int GetValueIndexofRepeatImage()
        {
            return this.ValueIndexOfRepeatedImage;
        }

        /// <summary>
        /// Address the image is shown from: the source, else the source the loader gave
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string RuntimeImageSource
        {
            get
            {
                return string.IsNullOrEmpty(this.Source) ? this.InnerNativeImageSource : this.Source;
            }
        }

        /// <summary>
        /// Load the image from base64 text. Returns false when the text is empty or not base64.
        /// </summary>
        /// <param name="base64">Image file data as base64</param>
        /// <param name="updateSize">Whether the element takes the image's size</param>
        public bool LoadImageFromBase64String(string base64, bool updateSize)
        {
            if (string.IsNullOrEmpty(base64))
            {
                return false;
            }
            byte[] bs = null;
            try
            {
                bs = Convert.FromBase64String(base64);
            }
            catch (FormatException)
            {
                return false;
            }
            this.Image = new XImageValue(bs);
            if (updateSize)
            {
                this.UpdateSize();
            }
            return true;
        }

        /// <summary>
        /// Give the element the size of its image, in document units
        /// </summary>
        public void UpdateSize()
        {
            if (this._Image == null || this._Image.HasContent == false)
            {
                return;
            }
            Size size = this._Image.Size;
            SizeF s = GraphicsUnitConvert.Convert(new SizeF(size.Width, size.Height), GraphicsUnit.Pixel, GraphicsUnit.Document);
            this.Width = s.Width;
            this.Height = s.Height;
        }

        /// <summary>
        /// Copy the image element. The copy shares no image object with this one.
        /// </summary>
        public override XTextElement Clone(bool Deeply)
        {
            XTextImageElement img = (XTextImageElement)base.Clone(Deeply);
            if (this._Image != null)
            {
                img._Image = this._Image.Clone();
            }
            return img;
        }

        /// <summary>
        /// Set while a document is saved with one shared list of image data (null otherwise);
        /// images then write the index of their data in that list.
        /// </summary>
        internal static object z0isk = null;

        private int _SharedImageDataIndex = -1;

        /// <summary>
        /// Index of this image's data in the document's shared list of image data, -1 for none
        /// (the serializers keep it under the attribute key z0fuj)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0lsk()
        {
            return this._SharedImageDataIndex;
        }

        /// <summary>
        /// Set the index of this image's data in the shared list of image data
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void z0zfk(int value)
        {
            this._SharedImageDataIndex = value;
        }

        private bool _z0zgj = false;

        /// <summary>
        /// True/false value the serializers keep under the attribute key z0zgj; false is not
        /// written
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool z0qdk()
        {
            return this._z0zgj;
        }

        /// <summary>
        /// Set the true/false value kept under the attribute key z0zgj
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void z0zfk(bool value)
        {
            this._z0zgj = value;
        }

        #region accessors the serializers use

        /// <summary>
        /// Set EmitDataFieldName (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0gdk(string value)
        {
            this.EmitDataFieldName = value;
        }

        /// <summary>
        /// SmoothZoom (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0jdk()
        {
            return this.SmoothZoom;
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
        /// Set Deleteable (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0kdk(bool value)
        {
            this.Deleteable = value;
        }

        /// <summary>
        /// Set JavaScriptForDoubleClick (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(string value)
        {
            this.JavaScriptForDoubleClick = value;
        }
        #endregion accessors the serializers use

    }

    /// <summary>
    /// List of images of which an element shows one by index
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public class XImageValueList : DCList<XImageValue>
    {
        /// <summary>
        /// Image at the index, or null when the index is out of range
        /// </summary>
        public XImageValue GetItem(int index)
        {
            return this.SafeGet(index);
        }
    }
}

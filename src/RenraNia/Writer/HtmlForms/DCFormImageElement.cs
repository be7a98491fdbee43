/*
 * Holds an image form element's pixel size, alternative text, source address and image content,
 * filled by its setters or by the internal constructor from an XTextImageElement. Image content
 * sits in one _ImageValue that both ImageData and Image read and replace, so setting either
 * replaces what the other returns. GetRuntimeImageSource chooses between the source address and
 * that content. WriteXml passes its result under "ImageData" after the size, source and alt
 * values, while ApplyFormValue hands base64 data to the wrapped element instead of this object.
 */
using RenraNia.Writer.Controls;
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace RenraNia.Writer.HtmlForms
{
    /// <summary>
    /// 网页表单的图片元素
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DCFormImageElement : DCFormElement
    {
        /// <summary>
        /// 初始化实例
        /// </summary>
        public DCFormImageElement()
            : base()
        {
        }

        /// <summary>
        /// Takes the image's alternative text, source address, image and size in pixels.
        /// </summary>
        internal DCFormImageElement(RenraNia.Writer.Dom.XTextImageElement image)
            : base(image)
        {
            this._Alt = image.Alt;
            this._ImageSource = image.Source;
            // Only an image that has content is kept; otherwise _ImageValue stays null, so
            // ImageData and Image read back null and GetRuntimeImageSource can only return the
            // source address or null.
            if (image.Image != null && image.Image.HasContent)
            {
                this._ImageValue = image.Image;
            }
            // GraphicsUnit.Document is 1/300 inch, so a width of 300 document units becomes the
            // pixel count of one inch at the resolution the converter uses.
            this._PixelWidth = RenraNia.Drawing.GraphicsUnitConvert.Convert(image.Width, System.Drawing.GraphicsUnit.Document, System.Drawing.GraphicsUnit.Pixel);
            this._PixelHeight = RenraNia.Drawing.GraphicsUnitConvert.Convert(image.Height, System.Drawing.GraphicsUnit.Document, System.Drawing.GraphicsUnit.Pixel);
        }

        private float _PixelWidth = 0;
        /// <summary>
        /// 图片显示的象素宽度
        /// </summary>
        [XmlElement()]
        [System.ComponentModel.DefaultValue(0.0f)]
        public float PixelWidth
        {
            get { return _PixelWidth; }
            set { _PixelWidth = value; }
        }


        /// <summary>
        /// Shared store behind ImageData, Image, ToString and GetRuntimeImageSource; null means
        /// there is no embedded image.
        /// </summary>
        private RenraNia.Drawing.XImageValue _ImageValue = null;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override int ApplyFormValue(
            string base64Data ,
            RenraNia.Writer.Dom.XTextDocument document )
        {
            // Returns 1 only when the element is an XTextImageElement and it accepts the base64 data,
            // otherwise 0. The data is loaded into that element and not into _ImageValue.
            var imgElement = this.textElement as RenraNia.Writer.Dom.XTextImageElement;
            if( imgElement != null && imgElement.LoadImageFromBase64String( 
                base64Data , true ))
            {
                return 1;
            }
            return 0;
        }

        private string _Alt = null;
        /// <summary>
        /// 图片无法显示时的提示文字
        /// </summary>
        [XmlElement()]
        [System.ComponentModel.DefaultValue(null)]
        public string Alt
        {
            get { return _Alt; }
            set { _Alt = value; }
        }

        private string _ImageSource = null;
        /// <summary>
        /// 图片来源地址
        /// </summary>
        [XmlElement()]
        [System.ComponentModel.DefaultValue(null)]
        public string ImageSource
        {
            get { return _ImageSource; }
            set { _ImageSource = value; }
        }

        private float _PixelHeight = 0;
        /// <summary>
        /// 图片显示的垂直象素尺寸
        /// </summary>
        [XmlElement()]
        [System.ComponentModel.DefaultValue(0.0f)]
        public float PixelHeight
        {
            get { return _PixelHeight; }
            set { _PixelHeight = value; }
        }


        /// <summary>
        /// 获得运行时的图片地址
        /// </summary>
        /// <returns>运行时使用的图片地址</returns>
        public string GetRuntimeImageSource()
        {
            // A non-empty source address takes priority over embedded content; an empty string
            // counts as no address, so the code falls through to the image content and then to
            // null.
            if ((_ImageSource != null && _ImageSource.Length > 0 ))
            {
                return _ImageSource;
            }
            else if (_ImageValue != null && _ImageValue.HasContent)
            { 
                return _ImageValue.z0udk(); 
            }
            return null;
        }
        /// <summary>
        /// 表示当前对象的文本
        /// </summary>
        /// <returns>文本</returns>
        public override string ToString()
        {
            // With no image, concatenating null gives just "IMG:".
            return "IMG:" + _ImageValue;
        }

        /// <summary>
        /// 图片数据
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [XmlElement()]
        public byte[] ImageData
        {
            get
            {
                return _ImageValue?.ImageData;
            }
            set
            {
                // A null or zero-length array clears the image instead of wrapping empty bytes, so
                // ImageData then reads back null rather than an empty array.
                if(value==null || value.Length == 0 )
                {
                    _ImageValue = null;
                }
                else
                {
                    _ImageValue = new RenraNia.Drawing.XImageValue(value);
                }
            }
        }


        /// <summary>
        /// 图象对象实例
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [XmlIgnore()]
        public Image Image
        {
            get 
            {
                return _ImageValue?.Value;
            }
            set
            {
                // Assigning null clears the shared value, which also makes ImageData read back
                // null.
                if( value == null )
                {
                    _ImageValue = null;
                }
                else
                {
                    _ImageValue = new RenraNia.Drawing.XImageValue( value );
                }
            }
        }

        /// <summary>
        /// 把当前元素的数据写入XML数据结构中
        /// </summary>
        /// <param name="xmlValue">数据结构</param>
        /// <param name="forDocumentation">是否输出成说明文件</param>
        [System.ComponentModel.EditorBrowsable(
            System.ComponentModel.EditorBrowsableState.Never)]
        public override void WriteXml(
            zzz.z0ZzZzvij xmlValue , bool forDocumentation = false )
        {
            // The base is always called with false, so the "id" value is added only once, at the
            // end of this method.
            base.WriteXml(xmlValue, false);
            xmlValue.z0ldk(
                "PixelWidth", 
                this.PixelWidth.ToString() 
                );
            xmlValue.z0ldk(
                "PixelHeight",
                this.PixelHeight.ToString( )
                );
            xmlValue.z0ldk(
                "ImageSource",
                this.ImageSource
                );
            xmlValue.z0ldk(
                "Alt", 
                this.Alt
                );
            // The "ImageData" value comes from GetRuntimeImageSource, so when ImageSource is
            // non-empty this entry carries the source address, not the image bytes.
            xmlValue.z0ldk(
                "ImageData" , 
                this.GetRuntimeImageSource()
                );

            if (forDocumentation)
            {
                xmlValue.z0ldk("id", this.GetRuntimeID());
            }
        }
    }
}

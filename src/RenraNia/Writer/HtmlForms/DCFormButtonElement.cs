/*
 * Holds a button's data for form output: caption, click script, script function name and pixel
 * size. The internal constructor copies the caption, click script and size from an
 * XTextButtonElement, converting Width and Height from document units to pixels. The public
 * constructor leaves the defaults, for XML deserialization. WriteXml writes the base element data
 * and then these values through writer.z0ldk, and ToString joins a localized prefix with the type
 * name.
 */
namespace RenraNia.Writer.HtmlForms
{
    /// <summary>
    /// 按钮对象
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Serializable()]
    public sealed class DCFormButtonElement : DCFormElement
    {
        /// <summary>
        /// 按钮文字
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [System.ComponentModel.DefaultValue(null)]
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }
        /// <summary>
        /// The null default matches DefaultValue(null), so XmlSerializer leaves out an unset
        /// caption.
        /// </summary>
        private string _Text = null;

        /// <summary>
        /// 点击按钮执行的脚本
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [System.ComponentModel.DefaultValue(null)]
        public string ScriptTextForClick
        {
            get { return _ScriptTextForClick; }
            set { _ScriptTextForClick = value; }
        }
        private string _ScriptTextForClick=null;
        
        /// <summary>
        /// 点击脚本的函数名，按钮没有名称时使用
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [System.ComponentModel.DefaultValue(null)]
        public string ScriptFunctionName
        {
            get { return _ScriptFunctionName; }
            set { _ScriptFunctionName = value; }
        }
        private string _ScriptFunctionName = null;

        /// <summary>
        /// 按钮宽度
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [System.ComponentModel.DefaultValue((float)0)]
        public float PixelWidth
        {
            get { return _PixelWidth; }
            set { _PixelWidth = value; }
        }
        /// <summary>
        /// The zero default matches DefaultValue((float)0), so XmlSerializer leaves out a zero
        /// width; PixelHeight works the same way.
        /// </summary>
        private float _PixelWidth=0;

        /// <summary>
        /// 按钮高度
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [System.ComponentModel.DefaultValue((float)0)]
        public float PixelHeight
        {
            get { return _PixelHeight; }
            set { _PixelHeight = value; }
        }
        private float _PixelHeight=0;

        /// <summary>
        /// 转换为XML内容
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="enableAttribute"></param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void WriteXml(
            zzz.z0ZzZzvij writer,
            bool enableAttribute = false)
        {
            // The base is always called with false, whatever the caller passed; only the tag-name
            // item below depends on enableAttribute.
            base.WriteXml(writer, false);

            writer.z0ldk(RenraNia.Writer.Serialization.WriterConstants.TAG_Text, this.Text);
            writer.z0ldk(RenraNia.Writer.Serialization.WriterConstants.TAG_ScriptTextForClick, this.ScriptTextForClick);
            // float.ToString() uses the current culture, so 12.5 may be written as "12,5".
            writer.z0ldk(RenraNia.Writer.Serialization.WriterConstants.TAG_PixelWidth, this.PixelWidth.ToString());
            writer.z0ldk(RenraNia.Writer.Serialization.WriterConstants.TAG_PixelHeight, this.PixelHeight.ToString());

            if (enableAttribute)
            {
                writer.z0ldk(RenraNia.Writer.Serialization.WriterConstants.ATTR_TagName,
                    this.GetTagString());
            }
        }
        /// <summary>
        /// The element's type name (the base writer writes the same name as the element's type).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string ElementType
        {
            // For this sealed class this is always "DCFormButtonElement"; ToString uses it.
            get { return this.GetType().Name; }
        }

        /// <summary>
        /// The HTML tag a button is written as (DCFormHtmlWriter writes it as an input of type
        /// button).
        /// </summary>
        internal string GetTagString()
        {
            return "input";
        }

        #region 转换代码

        /// <summary>
        /// 初始化实例
        /// </summary>
        public DCFormButtonElement()
        {
        }

        internal DCFormButtonElement(RenraNia.Writer.Dom.XTextButtonElement button)
            : base(button)
        {
            this._Text = button.Text;
            this._ScriptTextForClick = button.ScriptTextForClick;
            // GraphicsUnit.Document is 1/300 inch, so the pixel result depends on the resolution
            // Convert assumes.
            this._PixelWidth = RenraNia.Drawing.GraphicsUnitConvert.Convert(button.Width, System.Drawing.GraphicsUnit.Document, System.Drawing.GraphicsUnit.Pixel);
            this._PixelHeight = RenraNia.Drawing.GraphicsUnitConvert.Convert(button.Height, System.Drawing.GraphicsUnit.Document, System.Drawing.GraphicsUnit.Pixel);
        }

        #endregion

        /// <summary>
        /// 返回表示对象的字符串
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            // For example, Element_Sign_TypeName followed directly by "DCFormButtonElement", with
            // no separator added.
            return RenraNia.WriterStrings.Element_Sign_TypeName + this.ElementType;
        }
    }
}

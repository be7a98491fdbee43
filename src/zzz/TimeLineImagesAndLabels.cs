/*
 * Holds the settings a chart is built from: images placed at a Left/Top offset, labels with text,
 * font, image, colors, alignment and a box, named string parameters, and named lists of value
 * points. It also holds two helpers that rebuild bitmaps and strings from slices of byte arrays,
 * and a class that stores eight floats. Label colors reach XML through string companion
 * properties, because the Color properties are XmlIgnore. The Clone methods use MemberwiseClone:
 * an image entry also clones its image, a label shares its image and font with its copy, and the
 * label list clones each label. DocumentData creates its point list the first time it is read, and
 * writes XML through a writer whose calls must stay in the order shown.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics;
namespace zzz
{
    /// <summary>
    /// Eight independent float slots, each read and written only through its own Get/Set pair. All
    /// start at 0, and no method links one slot to another.
    /// </summary>
    internal class FloatValueSet
    {
        public float GetValue1()
        {
            return this._value1;
        }

        public void SetValue1(float value)
        {
            this._value1 = value;
        }

        /// <summary>
        /// DebuggerBrowsable(Never) hides the backing field from debugger variable windows, so only
        /// the accessor methods show the value; all eight fields carry this attribute.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _value1;

        public float GetValue2()
        {
            return this._value2;
        }

        public void SetValue2(float value)
        {
            this._value2 = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _value2;

        public float GetValue3()
        {
            return this._value3;
        }

        public void SetValue3(float value)
        {
            this._value3 = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _value3;

        public float GetValue4()
        {
            return this._value4;
        }

        public void SetValue4(float value)
        {
            this._value4 = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _value4;

        public float GetValue5()
        {
            return this._value5;
        }

        public void SetValue5(float value)
        {
            this._value5 = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _value5;

        public float GetValue6()
        {
            return this._value6;
        }

        public void SetValue6(float value)
        {
            this._value6 = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _value6;

        public float GetValue7()
        {
            return this._value7;
        }

        public void SetValue7(float value)
        {
            this._value7 = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _value7;

        public float GetValue8()
        {
            return this._value8;
        }

        public void SetValue8(float value)
        {
            this._value8 = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _value8;
    }
}
namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// An image placed at a Left/Top position. Name, Left and Top are stored as XML attributes, and
    /// the internal GetImage, GetLeft and GetTop return the same fields as the public properties.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public class DCTimeLineImage
    {
        /// <summary>
        /// 源图像
        /// </summary>
        /// <returns></returns>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(null)]
        [ComVisible(false)]
        public RenraNia.Drawing.XImageValue Image
        {
            get
            {
                return this._image;
            }
            set
            {
                this._image = value;
            }
        }
        /// <summary>
        /// 图像宽度
        /// </summary>
        public int ImagePixelWidth
        {
            // Returns 0 when no image is set, so callers can size an empty entry without a null
            // check; otherwise it reports what _image.z0rdk() gives.
            get
            {
                if (this._image == null)
                {
                    return 0;
                }
                return this._image.z0rdk();
            }
        }

        internal float GetTop()
        {
            return this._top;
        }

        internal float GetLeft()
        {
            return this._left;
        }

        /// <summary>
        /// 图像高度
        /// </summary>
        public int ImagePixelHeight
        {
            // Same null rule as ImagePixelWidth: 0 without an image, otherwise the result of
            // _image.z0kdk().
            get
            {
                if (this._image == null)
                {
                    return 0;
                }
                return this._image.z0kdk();
            }
        }

        /// <summary>
        /// 名称
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [System.Xml.Serialization.XmlAttribute]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// MemberwiseClone copies Left, Top and the Name reference. The image is then replaced by
        /// its own Clone, so changes to the copy's image object leave the original's untouched. A
        /// null image stays null in the copy.
        /// </summary>
        public DCTimeLineImage Clone()
        {
            DCTimeLineImage timeLineImage = (DCTimeLineImage)MemberwiseClone();
            if (this._image != null)
            {
                timeLineImage._image = this._image.Clone();
            }
            return timeLineImage;
        }

        public override string ToString()
        {
            // A null Name concatenates as empty text, so an unnamed image yields the separator
            // constant followed by the class name.
            return Name + zzz.z0ZzZzmxg.z0lak + this.GetType().Name;
        }

        /// <summary>
        /// Stays null until Image is set, and both pixel-size properties report 0 while it is null.
        /// </summary>
        private RenraNia.Drawing.XImageValue _image = null;

        private float _top = 0f;

        private string _name = null;

        private float _left = 0f;
        /// <summary>
        /// 图像对象
        /// </summary>
        internal RenraNia.Drawing.XImageValue GetImage()
        {
            return this._image;
        }
        /// <summary>
        /// 图像左侧坐标
        /// </summary>
        [System.ComponentModel.DefaultValue(0f)]
        [System.Xml.Serialization.XmlAttribute]
        public float Left
        {
            get
            {
                return this._left;
            }
            set
            {
                this._left = value;
            }
        }
        /// <summary>
        /// 图像顶部坐标
        /// </summary>
        [System.ComponentModel.DefaultValue(0f)]
        [System.Xml.Serialization.XmlAttribute]
        public float Top
        {
            get
            {
                return this._top;
            }
            set
            {
                this._top = value;
            }
        }
    }
}
namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// A plain list of images with no members of its own. Unlike DCTimeLineLabelList it has no
    /// Clone, so a list built from it with List copying shares the same DCTimeLineImage objects;
    /// independent entries need each entry's Clone.
    /// </summary>
    [Serializable]
    [ComVisible(false)]

    public class DCTimeLineImageList : List<DCTimeLineImage>
    {

    }

}

namespace zzz
{
    /// <summary>
    /// Builds up to four bitmaps from slices of one shared byte array and keeps each in a static
    /// field after its first call. Every later call returns that same Bitmap instance, so disposing
    /// one would leave all callers holding a disposed object.
    /// </summary>
    internal class EncodedBitmaps
    {

        public static System.Drawing.Bitmap GetBitmap1()
        {
            // The cache test means the slice is decoded only once per process; after that the
            // stored bitmap is returned without touching _data.
            if (EncodedBitmaps._bitmap1 == null)
            {
                // The slices are fixed and lie back to back: 0+450, 450+390, 840+450 and 1290+390,
                // so the four bitmaps together use bytes 0 to 1679 of _data without overlap.
                EncodedBitmaps._bitmap1 = z0ZzZzpvg.z0zfk(EncodedBitmaps._data, 0, 450, 719504879);
            }
            return EncodedBitmaps._bitmap1;
        }

        public static System.Drawing.Bitmap GetBitmap2()
        {
            if (EncodedBitmaps._bitmap2 == null)
            {
                EncodedBitmaps._bitmap2 = z0ZzZzpvg.z0zfk(EncodedBitmaps._data, 1290, 390, 1575154075);
            }
            return EncodedBitmaps._bitmap2;
        }

        public static System.Drawing.Bitmap GetBitmap3()
        {
            if (EncodedBitmaps._bitmap3 == null)
            {
                EncodedBitmaps._bitmap3 = z0ZzZzpvg.z0zfk(EncodedBitmaps._data, 450, 390, 105077949);
            }
            return EncodedBitmaps._bitmap3;
        }

        public static System.Drawing.Bitmap GetBitmap4()
        {
            if (EncodedBitmaps._bitmap4 == null)
            {
                EncodedBitmaps._bitmap4 = z0ZzZzpvg.z0zfk(EncodedBitmaps._data, 840, 450, 950827845);
            }
            return EncodedBitmaps._bitmap4;
        }

        private static System.Drawing.Bitmap _bitmap1 = null;


        /// <summary>
        /// Filled once by the static initializer when the class is first used. Every GetBitmap call
        /// reads slices of this one array.
        /// </summary>
        private static readonly byte[] _data = z0ZzZzfdf.z0dyk();

        private static System.Drawing.Bitmap _bitmap2 = null;

        private static System.Drawing.Bitmap _bitmap3 = null;

        private static System.Drawing.Bitmap _bitmap4 = null;
    }

}
namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// A label's settings: text, font, image, text and back colors, a Left/Top/Width/Height box,
    /// horizontal and vertical alignment, multi-line and border flags, a parameter name and a
    /// position fix mode. Most values are XML attributes and the image is an XML element. The
    /// internal Get methods return the same fields as the public properties.
    /// </summary>
    [Serializable]
    [ComVisible(false)]

    public class DCTimeLineLabel
    {
        /// <summary>
        /// Starts from the values the DefaultValue attributes name (black text on a transparent
        /// back, centred), so a value equal to its default, which XML serialization leaves out,
        /// reads back the same.
        /// </summary>
        public DCTimeLineLabel()
        {
            this._color = System.Drawing.Color.Black;
            this._backColor = System.Drawing.Color.Transparent;
            this._alignment = System.Drawing.StringAlignment.Center;
            this._lineAlignment = System.Drawing.StringAlignment.Center;
        }

        /// <summary>
        /// 颜色字符串
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(null)]
        [System.Xml.Serialization.XmlAttribute]
        public string ColorValue
        {
            get
            {
                // Color is XmlIgnore, so this string is what XML carries for the text color. Black
                // goes in as the second argument of z0ZzZzxbj.z0zfk, the same color the
                // constructor starts with.
                return zzz.z0ZzZzxbj.z0zfk(this.GetColor(), System.Drawing.Color.Black);
            }
            set
            {
                // Goes through the Color property, again with Black as the second argument, so
                // reading this attribute from XML sets _color.
                Color = zzz.z0ZzZzxbj.z0zfk(value, System.Drawing.Color.Black);
            }
        }

        internal float GetTop()
        {
            return this._top;
        }

        internal int GetPositionFixModeValue()
        {
            // Casts the enum to its underlying int, so callers compare numbers instead of
            // LabelPositionFixMode members.
            LabelPositionFixMode positionFixModeForAutoHeightLine = this._positionFixMode;
            return (int)positionFixModeForAutoHeightLine;
        }

        internal System.Drawing.Color GetBackColor()
        {
            return this._backColor;
        }

        /// <summary>
        /// 颜色字符串
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(null)]
        [System.Xml.Serialization.XmlAttribute]
        public string BackColorValue
        {
            get
            {
                // Same scheme as ColorValue, but for the back color, with Transparent, the
                // constructor's starting back color, as the second argument.
                return zzz.z0ZzZzxbj.z0zfk(this.GetBackColor(), System.Drawing.Color.Transparent);
            }
            set
            {
                // Sets _backColor through BackColor, so an XML value for this attribute replaces
                // the Transparent set by the constructor.
                BackColor = zzz.z0ZzZzxbj.z0zfk(value, System.Drawing.Color.Transparent);
            }
        }

        internal float GetHeight()
        {
            return this._height;
        }

        internal bool GetShowBorder()
        {
            return this._showBorder;
        }

        internal RenraNia.Drawing.XFontValue GetFont()
        {
            return this._font;
        }

        /// <summary>
        /// 图片对象
        /// </summary>
        internal RenraNia.Drawing.XImageValue GetImage()
        {
            return this._image;
        }

        /// <summary>
        /// 文字水平位置
        /// </summary>
        [System.ComponentModel.DefaultValue(System.Drawing.StringAlignment.Center)]
        [System.Xml.Serialization.XmlAttribute]
        [RenraNia.Common.DCDisplayName(typeof(DCTimeLineLabel), "Alignment")]
        public System.Drawing.StringAlignment Alignment
        {
            get
            {
                return this._alignment;
            }
            set
            {
                this._alignment = value;
            }
        }

        internal System.Drawing.StringAlignment GetAlignment()
        {
            return this._alignment;
        }

        internal float GetWidth()
        {
            return this._width;
        }

        internal float GetLeft()
        {
            return this._left;
        }

        internal System.Drawing.Color GetColor()
        {
            return this._color;
        }

        /// <summary>
        /// 文本
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DefaultValue(null)]
        [RenraNia.Common.DCDisplayName(typeof(DCTimeLineLabel), "Text")]
        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                this._text = value;
            }
        }

        /// <summary>
        /// Shallow copy: numbers, flags, colors, alignments, bounds and string references are
        /// copied, but the copy shares the same XImageValue and XFontValue objects. Changing those
        /// objects in place affects both labels, whereas assigning a new Font or Image to one does
        /// not.
        /// </summary>
        public DCTimeLineLabel Clone()
        {
            return (DCTimeLineLabel)MemberwiseClone();
        }

        /// <summary>
        /// 参数名称
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [System.Xml.Serialization.XmlAttribute]
        [RenraNia.Common.DCDisplayName(typeof(DCTimeLineLabel), "ParameterName")]
        public string ParameterName
        {
            get
            {
                return this._parameterName;
            }
            set
            {
                this._parameterName = value;
            }
        }

        /// <summary>
        /// 文字竖直位置
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DefaultValue(System.Drawing.StringAlignment.Center)]
        [RenraNia.Common.DCDisplayName(typeof(DCTimeLineLabel), "LineAlignment")]
        public System.Drawing.StringAlignment LineAlignment
        {
            get
            {
                return this._lineAlignment;
            }
            set
            {
                this._lineAlignment = value;
            }
        }

        internal System.Drawing.StringAlignment GetLineAlignment()
        {
            return this._lineAlignment;
        }

        internal bool GetMultiLine()
        {
            return this._multiLine;
        }

        /// <summary>
        /// The attribute carries the text Black, the color the constructor assigns. XmlIgnore
        /// leaves serialization to ColorValue.
        /// </summary>
        [zzz.z0ZzZzwvj("Black")]
        [System.Xml.Serialization.XmlIgnore]
        [RenraNia.Common.DCDisplayName(typeof(DCTimeLineLabel), "Color")]
        public System.Drawing.Color Color
        {
            get
            {
                return this._color;
            }
            set
            {
                this._color = value;
            }
        }

        /// <summary>
        /// 背景颜色
        /// </summary>
        [zzz.z0ZzZzwvj("Transparent")]
        [System.Xml.Serialization.XmlIgnore]
        [RenraNia.Common.DCDisplayName(typeof(DCTimeLineLabel), "BackColor")]
        public System.Drawing.Color BackColor
        {
            get
            {
                return this._backColor;
            }
            set
            {
                this._backColor = value;
            }
        }

        /// <summary>
        /// 起始 X 坐标
        /// </summary>
        [System.ComponentModel.DefaultValue(0f)]
        [System.Xml.Serialization.XmlAttribute]
        [RenraNia.Common.DCDisplayName(typeof(DCTimeLineLabel), "Left")]
        public float Left
        {
            get
            {
                return this._left;
            }
            set
            {
                this._left = value;
            }
        }

        /// <summary>
        /// 起始 Y 坐标
        /// </summary>
        [RenraNia.Common.DCDisplayName(typeof(DCTimeLineLabel), "Top")]
        [System.ComponentModel.DefaultValue(0f)]
        [System.Xml.Serialization.XmlAttribute]
        public float Top
        {
            get
            {
                return this._top;
            }
            set
            {
                this._top = value;
            }
        }

        /// <summary>
        /// 文字宽度
        /// </summary>
        [System.ComponentModel.DefaultValue(100f)]
        [System.Xml.Serialization.XmlAttribute]
        [RenraNia.Common.DCDisplayName(typeof(DCTimeLineLabel), "Width")]
        public float Width
        {
            get
            {
                return this._width;
            }
            set
            {
                this._width = value;
            }
        }

        /// <summary>
        /// 文字高度
        /// </summary>
        [RenraNia.Common.DCDisplayName(typeof(DCTimeLineLabel), "Height")]
        [System.ComponentModel.DefaultValue(100f)]
        [System.Xml.Serialization.XmlAttribute]
        public float Height
        {
            get
            {
                return this._height;
            }
            set
            {
                this._height = value;
            }
        }

        /// <summary>
        /// 是否允许多行
        /// </summary>
        [RenraNia.Common.DCDisplayName(typeof(DCTimeLineLabel), "MultiLine")]
        [System.ComponentModel.DefaultValue(false)]
        [System.Xml.Serialization.XmlAttribute]
        public bool MultiLine
        {
            get
            {
                return this._multiLine;
            }
            set
            {
                this._multiLine = value;
            }
        }

        /// <summary>
        /// 是否显示边框
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [RenraNia.Common.DCDisplayName(typeof(DCTimeLineLabel), "ShowBorder")]
        public bool ShowBorder
        {
            // Has no XmlAttribute, unlike MultiLine, so XML serialization writes this public bool
            // as a child element instead of an attribute.
            get
            {
                return this._showBorder;
            }
            set
            {
                this._showBorder = value;
            }
        }

        /// <summary>
        /// 文本字体
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [RenraNia.Common.DCDisplayName(typeof(DCTimeLineLabel), "Font")]
        [System.ComponentModel.DefaultValue(null)]
        public RenraNia.Drawing.XFontValue Font
        {
            // Also has no XmlAttribute, so a set font is written as a child element, and the label
            // and its clones share one font object.
            get
            {
                return this._font;
            }
            set
            {
                this._font = value;
            }
        }

        /// <summary>
        /// 图片对象
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(null)]
        [System.Xml.Serialization.XmlElement]
        [RenraNia.Common.DCDisplayName(typeof(DCTimeLineLabel), "Image")]
        public RenraNia.Drawing.XImageValue Image
        {
            get
            {
                return this._image;
            }
            set
            {
                this._image = value;
            }
        }

        /// <summary>
        /// 标签在自动高度行中的位置修正模式
        /// </summary>
        [System.ComponentModel.DefaultValue(LabelPositionFixMode.None)]
        [System.Xml.Serialization.XmlAttribute]
        [RenraNia.Common.DCDisplayName(typeof(DCTimeLineLabel), "LabelPositionFixMode")]
        public LabelPositionFixMode PositionFixModeForAutoHeightLine
        {
            get
            {
                return this._positionFixMode;
            }
            set
            {
                this._positionFixMode = value;
            }
        }

        private System.Drawing.StringAlignment _lineAlignment;

        private System.Drawing.StringAlignment _alignment;

        /// <summary>
        /// A RectangleF value kept out of XML. As a struct it is copied by Clone, so a cloned label
        /// starts with the same rectangle and can change it independently.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        internal System.Drawing.RectangleF bounds;

        private RenraNia.Drawing.XImageValue _image;

        private System.Drawing.Color _backColor;

        private float _left;

        private RenraNia.Drawing.XFontValue _font;

        private bool _multiLine;

        private string _text;

        private LabelPositionFixMode _positionFixMode;

        private System.Drawing.Color _color;

        private float _height;

        private float _width;

        private float _top;

        private string _parameterName;

        private bool _showBorder;
    }

}
namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// A list of labels that can produce a copy with its own label objects.
    /// </summary>
    [Serializable]
    [ComVisible(false)]

    public class DCTimeLineLabelList : List<DCTimeLineLabel>
    {
        /// <summary>
        /// 拷贝对象
        /// </summary>
        public DCTimeLineLabelList Clone()
        {
            // Builds a fresh list and adds each label's Clone in the same order, so adding,
            // removing or editing labels in the copy leaves this list alone. Labels still share
            // image and font objects, as DCTimeLineLabel.Clone does, and an empty list gives an
            // empty copy.
            DCTimeLineLabelList timeLineLabelList = new DCTimeLineLabelList();
            foreach (DCTimeLineLabel timeLineLabel in this)
            {
                timeLineLabelList.Add(timeLineLabel.Clone());
            }
            return timeLineLabelList;
        }
    }
}
namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// A name/value string pair: Name is an XML attribute and Value is the element's text content
    /// (XmlText).
    /// </summary>
    [Serializable]
    [ComVisible(false)]

    public class DCTimeLineParameter
    {
        internal string GetValue()
        {
            return this._value;
        }

        /// <summary>
        /// 参数名称
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DefaultValue(null)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        internal void WriteXml(zzz.z0ZzZzvij writer)
        {
            // Writes Name and then the value through writer.z0ldk, each under its own key
            // constant; the writer receives them in this order.
            writer.z0ldk(zzz.z0ZzZzwjf.z0cak, this.Name);
            writer.z0ldk(zzz.z0ZzZzvjf.z0gak, this.GetValue());
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public DCTimeLineParameter Clone()
        {
            // Both fields are strings, which cannot be changed in place, so the MemberwiseClone
            // copy behaves independently of the original.
            return (DCTimeLineParameter)this.MemberwiseClone();
        }

        public override string ToString()
        {
            // With the constructor's defaults both parts are empty, so an untouched parameter
            // prints only the separator constant.
            return this.Name + zzz.z0ZzZzwxg.z0ysk + this.GetValue();
        }

        public DCTimeLineParameter()
        {
            // Both strings start empty instead of null, so GetValue, ToString and WriteXml get
            // non-null text until a caller assigns null.
            this._name = string.Empty;
            this._value = string.Empty;
        }

        private string _value;

        private string _name;

        /// <summary>
        /// 值
        /// </summary>
        [System.Xml.Serialization.XmlText]
        [System.ComponentModel.DefaultValue(null)]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
    }

}
namespace zzz
{
    internal partial class EncodedStrings
    {


        /// <summary>
        /// Each GetString call decodes its slice of _data again; unlike EncodedBitmaps nothing is
        /// cached, so repeated calls build a new string each time. The 34 slices lie back to back
        /// from offset 0 to 820. For example, GetString29 takes bytes 0 to 7, GetString28 bytes 8
        /// to 17, GetString27 bytes 18 to 69, and GetString12 ends the table at 816+4.
        /// </summary>
        internal static string GetString1()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 78, 12, 2107901405);
        }

        internal static string GetString2()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 348, 28, 1280760989);
        }

        internal static string GetString3()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 164, 10, 744444772);
        }

        internal static string GetString4()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 784, 10, 727783481);
        }

        internal static string GetString5()
        {
            // The longest slice: 134 bytes starting at offset 472, ending where GetString13's
            // 66-byte slice begins at 606.
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 472, 134, 846131944);
        }

        internal static string GetString6()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 380, 8, 1078459449);
        }

        internal static string GetString7()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 388, 38, 1639572214);
        }

        internal static string GetString8()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 464, 8, 1090441716);
        }

        internal static string GetString9()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 426, 38, 1995436491);
        }

        internal static string GetString10()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 376, 4, 967691059);
        }

        internal static string GetString11()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 764, 8, 1623678540);
        }

        internal static string GetString12()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 816, 4, 616228394);
        }

        internal static string GetString13()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 606, 66, 947788421);
        }

        internal static string GetString14()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 90, 24, 73281938);
        }

        internal static string GetString15()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 114, 24, 1382876191);
        }

        internal static string GetString16()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 302, 22, 535874400);
        }

        internal static string GetString17()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 138, 14, 801982546);
        }

        internal static string GetString18()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 198, 22, 1888085811);
        }

        internal static string GetString19()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 152, 8, 1610414999);
        }

        internal static string GetString20()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 272, 22, 1079681156);
        }

        internal static string GetString21()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 160, 4, 814850035);
        }

        internal static string GetString22()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 772, 12, 1058123304);
        }

        internal static string GetString23()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 294, 8, 925977358);
        }

        internal static string GetString24()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 752, 12, 1696881589);
        }

        internal static string GetString25()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 794, 22, 771405923);
        }

        internal static string GetString26()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 174, 24, 786782327);
        }

        internal static string GetString27()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 18, 52, 950827845);
        }

        internal static string GetString28()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 8, 10, 105077949);
        }

        internal static string GetString29()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 0, 8, 719504879);
        }

        internal static string GetString30()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 672, 42, 1264201067);
        }

        internal static string GetString31()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 324, 24, 1552925937);
        }

        internal static string GetString32()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 70, 8, 1575154075);
        }

        internal static string GetString33()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 220, 52, 685100176);
        }

        internal static string GetString34()
        {
            return zzz.z0ZzZzpvg.z0ldk(EncodedStrings._data, 714, 38, 931770510);
        }

        /// <summary>
        /// Filled once by the static initializer from z0ZzZzfdf.z0oik(), not the z0dyk() that
        /// EncodedBitmaps uses. Every GetString call reads this array.
        /// </summary>
        private static readonly byte[] _data = z0ZzZzfdf.z0oik();
    }

}
namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// A named list of value points. The list is created on first read through GetValues, z0zfk or
    /// Values, so none of them returns null.
    /// </summary>
    [Serializable]
    [ComVisible(false)]

    public class DocumentData
    {
        /// <summary>
        /// Creates and stores an empty list on the first call, so later calls and the Values
        /// property all return that same instance.
        /// </summary>
        internal ValuePointList GetValues()
        {
            if (this._values == null)
            {
                this._values = new ValuePointList();
            }
            return this._values;
        }

        internal string GetName()
        {
            return this._name;
        }

        internal void SetName(string name)
        {
            this._name = name;
        }

        /// <summary>
        /// 名称(同 GetName)
        /// </summary>
        internal string z0ldk()
        {
            return this._name;
        }

        /// <summary>
        /// 数值点列表(同 GetValues)
        /// </summary>
        internal ValuePointList z0zfk()
        {
            // Delegates to GetValues, so it creates the list on first use just as GetValues does.
            return this.GetValues();
        }

        /// <summary>
        /// 获得字符串描述
        /// </summary>
        public override string ToString()
        {
            // Builds the name, a separator, the point count and a suffix constant. For example, a
            // document named T with 3 points gives T, the separator, 3, then the suffix. Reading
            // the count creates the list if it was missing.
            return this.GetName() + zzz.z0ZzZzmxg.z0lak + this.GetValues().Count.ToString() + zzz.z0ZzZzdzg.z0csk;
        }

        internal void WriteXml(zzz.z0ZzZzvij writer)
        {
            // The name is written first and even when the document has no points.
            writer.z0ldk(zzz.z0ZzZzwjf.z0cak, this.GetName());
            // GetValues never returns null here, so the Count test decides: with zero points
            // nothing after the name is written.
            if (this.GetValues() == null || this.GetValues().Count == 0)
            {
                return;
            }
            // Calls z0fw and z0hw before the points and z0zq and z0gw after them, and brackets
            // each point's own z0zfk output with z0lw(null) and z0kw. The writer receives these
            // calls strictly in this order, once per point in list order.
            writer.z0fw(zzz.z0ZzZzpzg.z0ysk);
            writer.z0hw();
            foreach (ValuePoint point in this.GetValues())
            {
                writer.z0lw(null);
                point.z0zfk(writer);
                writer.z0kw();
            }
            writer.z0zq();
            writer.z0gw();
        }

        /// <summary>
        /// Null until first read, and reset to null when Values is set to null; every reader
        /// recreates it.
        /// </summary>
        private ValuePointList _values = null;

        /// <summary>
        /// 名称
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [System.Xml.Serialization.XmlAttribute]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// 各个数值点列表
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("Value", typeof(ValuePoint))]
        public ValuePointList Values
        {
            // Same lazy creation as GetValues; both use _values, so a list made by one is the one
            // the other returns.
            get
            {
                if (this._values == null)
                {
                    this._values = new ValuePointList();
                }
                return this._values;
            }
            set
            {
                // Accepts null; the next read then builds a new empty list, so assigning null
                // reads back as an empty list. Assigning an existing list stores that same
                // instance.
                this._values = value;
            }
        }

        private string _name = null;
    }

}

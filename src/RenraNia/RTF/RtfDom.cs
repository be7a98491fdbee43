using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RenraNia.RTF
{
    /// <summary>
    /// RTF文档对象模型中的元素
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomElement
    {
        private readonly RtfDomElementList _Elements = new RtfDomElementList();
        /// <summary>
        /// 子元素列表
        /// </summary>
        public RtfDomElementList Elements
        {
            get { return _Elements; }
        }

        private RtfDomElement _Parent = null;
        /// <summary>
        /// 父元素
        /// </summary>
        public RtfDomElement Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }

        /// <summary>
        /// 添加子元素
        /// </summary>
        public void AppendChild(RtfDomElement element)
        {
            element.Parent = this;
            _Elements.Add(element);
        }

        /// <summary>
        /// 是否包含内容元素（文本、图片、对象等，空的文本不算）
        /// </summary>
        public bool HasContentElement
        {
            get
            {
                foreach (RtfDomElement element in _Elements)
                {
                    if (element is RtfDomText)
                    {
                        string text = ((RtfDomText)element).Text;
                        if (!string.IsNullOrEmpty(text) && text.Trim().Length > 0)
                        {
                            return true;
                        }
                    }
                    else if (element is RtfDomImage || element is RtfDomObject || element is RtfDomTable
                        || element is RtfDomField || element is RtfDomShape)
                    {
                        return true;
                    }
                    else if (element.HasContentElement)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public override string ToString()
        {
            return GetType().Name + ":" + _Elements.Count;
        }
    }

    /// <summary>
    /// 元素列表
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomElementList : List<RtfDomElement>
    {
    }

    /// <summary>
    /// 容器的名称
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class ContainerNames
    {
        /// <summary>
        /// 域或对象的结果（RTF的 fldrslt 与 result 组）
        /// </summary>
        public const string Result = "result";
        /// <summary>
        /// 域指令（RTF的 fldinst 组）
        /// </summary>
        public const string Instruction = "fldinst";
    }

    /// <summary>
    /// 一个有名称的元素容器
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomElementContainer : RtfDomElement
    {
        public RtfDomElementContainer(string name)
        {
            _Name = name;
        }

        private string _Name = null;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
    }

    /// <summary>
    /// 页眉页脚的样式
    /// </summary>
    public enum RtfHeaderFooterStyle
    {
        AllPages,
        LeftPages,
        RightPages,
        FirstPage
    }

    /// <summary>
    /// 页眉
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomHeader : RtfDomElement
    {
        private RtfHeaderFooterStyle _Style = RtfHeaderFooterStyle.AllPages;
        public RtfHeaderFooterStyle Style
        {
            get { return _Style; }
            set { _Style = value; }
        }
    }

    /// <summary>
    /// 页脚
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomFooter : RtfDomElement
    {
        private RtfHeaderFooterStyle _Style = RtfHeaderFooterStyle.AllPages;
        public RtfHeaderFooterStyle Style
        {
            get { return _Style; }
            set { _Style = value; }
        }
    }

    /// <summary>
    /// 段落
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomParagraph : RtfDomElement
    {
        private RtfFormatInfo _Format = new RtfFormatInfo();
        /// <summary>
        /// 段落格式
        /// </summary>
        public RtfFormatInfo Format
        {
            get { return _Format; }
            set { _Format = value; }
        }

        private bool _IsGenerated = false;
        /// <summary>
        /// 段落是读取时自动生成的，RTF中没有结束它的 par 指令
        /// </summary>
        public bool IsGenerated
        {
            get { return _IsGenerated; }
            set { _IsGenerated = value; }
        }
    }

    /// <summary>
    /// 文本
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomText : RtfDomElement
    {
        private RtfFormatInfo _Format = new RtfFormatInfo();
        public RtfFormatInfo Format
        {
            get { return _Format; }
            set { _Format = value; }
        }

        private string _Text = null;
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        public override string ToString()
        {
            return "Text:" + _Text;
        }
    }

    /// <summary>
    /// 图片
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomImage : RtfDomElement
    {
        private byte[] _Data = null;
        /// <summary>
        /// 图片数据
        /// </summary>
        public byte[] Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        private RtfFormatInfo _Format = new RtfFormatInfo();
        public RtfFormatInfo Format
        {
            get { return _Format; }
            set { _Format = value; }
        }

        private int _Width = 0;
        /// <summary>
        /// 显示宽度，单位缇
        /// </summary>
        public int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        private int _Height = 0;
        /// <summary>
        /// 显示高度，单位缇
        /// </summary>
        public int Height
        {
            get { return _Height; }
            set { _Height = value; }
        }
    }

    /// <summary>
    /// 图形
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomShape : RtfDomElement
    {
        /// <summary>
        /// The shape's edges as read (left, top, right, bottom), in twips.
        /// </summary>
        internal int[] Tag = null;

        private int _Width = 0;
        public int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        private int _Height = 0;
        public int Height
        {
            get { return _Height; }
            set { _Height = value; }
        }
    }

    /// <summary>
    /// 图形组
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomShapeGroup : RtfDomElement
    {
    }

    /// <summary>
    /// 嵌入的对象
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomObject : RtfDomElement
    {
        private string _ClassName = null;
        /// <summary>
        /// 对象类型名称
        /// </summary>
        public string ClassName
        {
            get { return _ClassName; }
            set { _ClassName = value; }
        }

        private byte[] _Content = null;
        /// <summary>
        /// 对象数据
        /// </summary>
        public byte[] Content
        {
            get { return _Content; }
            set { _Content = value; }
        }
    }

    /// <summary>
    /// 域
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomField : RtfDomElement
    {
        private string _Instruction = null;
        /// <summary>
        /// 域指令文本
        /// </summary>
        public string Instruction
        {
            get { return _Instruction; }
            set { _Instruction = value; }
        }

        private RtfDomElementContainer _Result = null;
        /// <summary>
        /// 域结果
        /// </summary>
        public RtfDomElementContainer Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
    }

    /// <summary>
    /// 换行
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomLineBreak : RtfDomElement
    {
    }

    /// <summary>
    /// 分页
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomPageBreak : RtfDomElement
    {
    }

    /// <summary>
    /// 表格，子元素是表格行
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomTable : RtfDomElement
    {
        private readonly List<RtfDomTableColumn> _Columns = new List<RtfDomTableColumn>();
        /// <summary>
        /// 表格列
        /// </summary>
        public List<RtfDomTableColumn> Columns
        {
            get { return _Columns; }
        }
    }

    /// <summary>
    /// 表格列
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomTableColumn : RtfDomElement
    {
        private int _Width = 0;
        /// <summary>
        /// 列宽，单位缇
        /// </summary>
        public int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }
    }

    /// <summary>
    /// 表格行，子元素是单元格
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomTableRow : RtfDomElement
    {
        private int _Height = 0;
        /// <summary>
        /// 行高，单位缇
        /// </summary>
        public int Height
        {
            get { return _Height; }
            set { _Height = value; }
        }

        private RtfFormatInfo _Format = new RtfFormatInfo();
        public RtfFormatInfo Format
        {
            get { return _Format; }
            set { _Format = value; }
        }
    }

    /// <summary>
    /// 垂直对齐方式
    /// </summary>
    public enum RtfVerticalAlignment
    {
        Top,
        Middle,
        Bottom
    }

    /// <summary>
    /// 单元格，子元素是段落
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomTableCell : RtfDomElement
    {
        private RtfFormatInfo _Format = new RtfFormatInfo();
        public RtfFormatInfo Format
        {
            get { return _Format; }
            set { _Format = value; }
        }

        private int _RowSpan = 1;
        public int RowSpan
        {
            get { return _RowSpan; }
            set { _RowSpan = value; }
        }

        private int _ColSpan = 1;
        public int ColSpan
        {
            get { return _ColSpan; }
            set { _ColSpan = value; }
        }

        private int _PaddingLeft = 0;
        public int PaddingLeft
        {
            get { return _PaddingLeft; }
            set { _PaddingLeft = value; }
        }

        private int _PaddingTop = 0;
        public int PaddingTop
        {
            get { return _PaddingTop; }
            set { _PaddingTop = value; }
        }

        private int _PaddingRight = 0;
        public int PaddingRight
        {
            get { return _PaddingRight; }
            set { _PaddingRight = value; }
        }

        private int _PaddingBottom = 0;
        public int PaddingBottom
        {
            get { return _PaddingBottom; }
            set { _PaddingBottom = value; }
        }

        private RtfVerticalAlignment _VerticalAlignment = RtfVerticalAlignment.Top;
        public RtfVerticalAlignment VerticalAlignment
        {
            get { return _VerticalAlignment; }
            set { _VerticalAlignment = value; }
        }

        private RtfDomTableCell _OverrideCell = null;
        /// <summary>
        /// 合并单元格时覆盖本单元格的单元格，为空表示没有被覆盖
        /// </summary>
        public RtfDomTableCell OverrideCell
        {
            get { return _OverrideCell; }
            set { _OverrideCell = value; }
        }

        /// <summary>
        /// 单元格右边界，单位缇
        /// </summary>
        internal int Right = 0;
        internal bool HorizontalMergeFirst = false;
        internal bool HorizontalMerged = false;
        internal bool VerticalMergeFirst = false;
        internal bool VerticalMerged = false;
    }

    /// <summary>
    /// 文本对齐方式
    /// </summary>
    public enum RtfAlignment
    {
        Left,
        Center,
        Right,
        Justify
    }

    /// <summary>
    /// 列表项目编号的类型，取值为RTF的 levelnfc 值
    /// </summary>
    public enum RtfLevelNumberType
    {
        Arabic = 0,
        UppercaseRoman = 1,
        LowercaseRoman = 2,
        UppercaseLetter = 3,
        LowercaseLetter = 4,
        Ordinal = 5,
        CardinalText = 6,
        OrdinalText = 7,
        Arabic1 = 19,
        Arabic2 = 22,
        Bullet = 23,
        TraditionalChinese1 = 26,
        TraditionalChinese2 = 27,
        TraditionalChinese3 = 28,
        TraditionalChinese4 = 29,
        Zodiac1 = 30,
        Zodiac2 = 31,
        Zodiac3 = 32,
        TraditionalChinese5 = 33,
        SimplifiedChinese1 = 37,
        SimplifiedChinese2 = 38,
        SimplifiedChinese3 = 39,
        SimplifiedChinese4 = 40,
        NoNumber = 255
    }

    /// <summary>
    /// 列表中的一个级别
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfListLevel
    {
        private int _NumberType = 0;
        /// <summary>
        /// 编号类型，RTF的 levelnfc 值
        /// </summary>
        public int NumberType
        {
            get { return _NumberType; }
            set { _NumberType = value; }
        }

        private string _Text = string.Empty;
        /// <summary>
        /// 级别文本（项目符号或编号格式中的文字）
        /// </summary>
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        private int _Start = 1;
        public int Start
        {
            get { return _Start; }
            set { _Start = value; }
        }
    }

    /// <summary>
    /// 列表定义
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfList
    {
        private int _ListID = 0;
        public int ListID
        {
            get { return _ListID; }
            set { _ListID = value; }
        }

        private readonly List<RtfListLevel> _Levels = new List<RtfListLevel>();
        public List<RtfListLevel> Levels
        {
            get { return _Levels; }
        }

        /// <summary>
        /// 获得指定级别，超出范围返回空
        /// </summary>
        public RtfListLevel GetLevel(int index)
        {
            if (index >= 0 && index < _Levels.Count)
            {
                return _Levels[index];
            }
            return null;
        }
    }

    /// <summary>
    /// 列表定义表
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfListTable : List<RtfList>
    {
        public RtfList GetById(int id)
        {
            foreach (RtfList list in this)
            {
                if (list.ListID == id)
                {
                    return list;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// 列表的覆盖定义
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfListOverride
    {
        private int _ID = 0;
        /// <summary>
        /// 段落通过 ls 指令引用的编号
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _ListId = 0;
        /// <summary>
        /// 引用的列表编号
        /// </summary>
        public int ListId
        {
            get { return _ListId; }
            set { _ListId = value; }
        }
    }

    /// <summary>
    /// 列表覆盖定义表
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfListOverrideTable : List<RtfListOverride>
    {
        public RtfListOverride GetById(int id)
        {
            foreach (RtfListOverride item in this)
            {
                if (item.ID == id)
                {
                    return item;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// 文档信息
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDocumentInfo
    {
        public string Title = null;
        public string Subject = null;
        public string Author = null;
        public string Comment = null;
        public string Operator = null;
        public DateTime CreationTime = DateTime.MinValue;
        public DateTime RevisionTime = DateTime.MinValue;
        public DateTime PrintTime = DateTime.MinValue;
        public DateTime BackupTime = DateTime.MinValue;
        public int EditMinute = 0;
    }

    /// <summary>
    /// 格式信息：字符格式与段落格式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfFormatInfo
    {
        public string FontName = null;
        public float FontSize = 12f;
        public bool Bold = false;
        public bool Italic = false;
        public bool Underline = false;
        public bool Strikeout = false;
        public bool Hidden = false;
        public Color TextColor = Color.Black;
        public Color BackColor = Color.Empty;
        public string Link = null;
        /// <summary>
        /// 字体表中的字体编号，-1表示没有
        /// </summary>
        internal int FontIndex = -1;
        /// <summary>
        /// 字符间距，单位缇
        /// </summary>
        public int CharacterSpacing = 0;

        public RtfAlignment Alignment = RtfAlignment.Left;
        public int LeftIndent = 0;
        public int RightIndent = 0;
        public int FirstLineIndent = 0;
        public int SpacingBefore = 0;
        public int SpacingAfter = 0;
        /// <summary>
        /// 行距：0为单倍行距；负数为固定行距（缇）；正数为最小行距，LineSpacingMultiple时为240分之一的倍数
        /// </summary>
        public int LineSpacing = 0;
        public bool LineSpacingMultiple = false;

        public bool Border = false;
        public bool BorderLeft = false;
        public bool BorderTop = false;
        public bool BorderRight = false;
        public bool BorderBottom = false;
        public bool BorderThick = false;
        public int BorderWidth = 0;
        public Color BorderColor = Color.Black;
        public DashStyle BorderStyle = DashStyle.Solid;
        public float BorderSpacing = 0f;

        /// <summary>
        /// 样式表中的样式编号，-1表示没有
        /// </summary>
        public int NativeStyleIndex = -1;
        /// <summary>
        /// 列表覆盖编号（ls），-1表示不在列表中
        /// </summary>
        public int ListOverrideIndex = -1;
        /// <summary>
        /// 列表级别（ilvl），-1表示没有
        /// </summary>
        public int ListLevel = -1;

        /// <summary>
        /// 复制对象
        /// </summary>
        public RtfFormatInfo Clone()
        {
            return (RtfFormatInfo)this.MemberwiseClone();
        }

        /// <summary>
        /// 恢复默认的字符格式（RTF的 plain 指令）
        /// </summary>
        internal void ResetText()
        {
            RtfFormatInfo d = new RtfFormatInfo();
            FontName = d.FontName;
            FontSize = d.FontSize;
            Bold = d.Bold;
            Italic = d.Italic;
            Underline = d.Underline;
            Strikeout = d.Strikeout;
            Hidden = d.Hidden;
            TextColor = d.TextColor;
            BackColor = d.BackColor;
            CharacterSpacing = d.CharacterSpacing;
        }

        /// <summary>
        /// 恢复默认的段落格式（RTF的 pard 指令）
        /// </summary>
        internal void ResetParagraph()
        {
            RtfFormatInfo d = new RtfFormatInfo();
            Alignment = d.Alignment;
            LeftIndent = d.LeftIndent;
            RightIndent = d.RightIndent;
            FirstLineIndent = d.FirstLineIndent;
            SpacingBefore = d.SpacingBefore;
            SpacingAfter = d.SpacingAfter;
            LineSpacing = d.LineSpacing;
            LineSpacingMultiple = d.LineSpacingMultiple;
            Border = d.Border;
            BorderLeft = d.BorderLeft;
            BorderTop = d.BorderTop;
            BorderRight = d.BorderRight;
            BorderBottom = d.BorderBottom;
            BorderThick = d.BorderThick;
            BorderWidth = d.BorderWidth;
            NativeStyleIndex = d.NativeStyleIndex;
            ListOverrideIndex = d.ListOverrideIndex;
            ListLevel = d.ListLevel;
        }
    }
}

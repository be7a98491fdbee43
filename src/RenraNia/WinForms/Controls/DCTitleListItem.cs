/*
 * One entry in a title list. Descriptive data (text, color, image key, image index, image, group
 * name, tooltip, description, ID, name and selected flag) goes through serialization. Layout
 * coordinates, Tag and Command are excluded from both binary and XML serialization. The item
 * refers to its group by a name string rather than by a DCTitleListGroup reference. Clicks can be
 * handled through either the public ClickHandler field or the Command property.
 */
using System;
using System.Xml.Serialization;

namespace RenraNia.WinForms.Controls
{
    /// <summary>
    /// 项目栏目项
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DCTitleListItem
    {
        /// <summary>
        /// Layout fields carry NonSerialized and their properties carry XmlIgnore, so positions and
        /// sizes are never persisted.
        /// </summary>
        [System.NonSerialized()]
        private float _Left;
        /// <summary>
        /// 设置项目呈现区域坐标
        /// </summary>
        [XmlIgnore()]
        public float Left
        {
            get
            {
                return _Left;
            }
            set
            {
                _Left = value;
            }
        }
        private string _Text;
        /// <summary>
        /// 项目的文本
        /// </summary>
        public string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
            }
        }
        private System.Drawing.Color _Color;
        /// <summary>
        /// 项目的颜色
        /// </summary>
        public System.Drawing.Color Color
        {
            get
            {
                return _Color;
            }
            set
            {
                _Color = value;
            }
        }
        private string _ImageKey;
        /// <summary>
        /// 项目的图标的键值
        /// </summary>
        public string ImageKey
        {
            get
            {
                return _ImageKey;
            }
            set
            {
                _ImageKey = value;
            }
        }
        /// <summary>
        /// Only the group's name is kept as a string. Moving an item to another group means
        /// changing this text.
        /// </summary>
        private string _Group;
        [System.NonSerialized()]
        private float _Width;
        /// <summary>
        /// Unlike the layout fields, the image is not marked NonSerialized, so it goes into binary
        /// serialization with the item.
        /// </summary>
        private RenraNia.Drawing.XImageValue _Image;
        /// <summary>
        /// The attached object is dropped by both serializers and is null on an item that has just
        /// been loaded.
        /// </summary>
        [System.NonSerialized()]
        private object _Tag;
        /// <summary>
        /// The index starts at -1, which is below any valid list position, so a new item has no
        /// image index.
        /// </summary>
        private int _ImageIndex = -1;
        /// <summary>
        /// 点击事件
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.EventHandler ClickHandler;
        private string _Tooltip;
        private string _Description;
        private string _ID;
        /// <summary>
        /// The selected state is plain serialized data and has no layout of its own.
        /// </summary>
        private bool _Selected;
        private string _Name;
        [System.NonSerialized()]
        private float _Height;
        /// <summary>
        /// 在Image列表中的序号
        /// </summary>
        public int ImageIndex
        {
            get { return _ImageIndex; }
            set { _ImageIndex = value; }
        }
        /// <summary>
        /// 提示文本
        /// </summary>
        public string Tooltip
        {
            get
            {
                return _Tooltip;
            }
            set
            {
                _Tooltip = value;
            }
        }
        /// <summary>
        /// 详细描述，用作前端展示
        /// </summary>
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
        /// <summary>
        /// 项目标识
        /// </summary>
        public string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        /// <summary>
        /// 指定是否已选择当前项
        /// </summary>
        public bool Selected
        {
            get
            {
                return _Selected;
            }
            set
            {
                _Selected = value;
            }
        }
        /// <summary>
        /// 关联的图像数据
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public RenraNia.Drawing.XImageValue Image
        {
            // Because of DefaultValue(null), XmlSerializer and designers do not write this
            // property when the image is null.
            get
            {
                return _Image;
            }
            set
            {
                _Image = value;
            }
        }
        /// <summary>
        /// 所属的项目文件栏目组
        /// </summary>
        public string Group
        {
            get
            {
                return _Group;
            }
            set
            {
                _Group = value;
            }
        }
        [System.NonSerialized()]
        private float _Top;
        /// <summary>
        /// 设置项目呈现区域坐标
        /// </summary>
        [XmlIgnore()]
        public float Top
        {
            get
            {
                return _Top;
            }
            set
            {
                _Top = value;
            }
        }
        /// <summary>
        /// 项目高度
        /// </summary>
        [XmlIgnore()]
        public float Height
        {
            get
            {
                return _Height;
            }
            set
            {
                _Height = value;
            }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        /// <summary>
        /// 项目宽度
        /// </summary>
        [XmlIgnore()]
        public float Width
        {
            get
            {
                return _Width;
            }
            set
            {
                _Width = value;
            }
        }

        /// <summary>
        /// 项目关联的对象
        /// </summary>
        [XmlIgnore()]
        public object Tag
        {
            get
            {
                return _Tag;
            }
            set
            {
                _Tag = value;
            }
        }

        /// <summary>
        /// The delegate is excluded from both serializers, so a loaded item has no Command until
        /// one is assigned again.
        /// </summary>
        [System.NonSerialized()]
        private EventHandler _Command;
        /// <summary>
        /// 单击项目时执行的过程（发送者为项目本身）
        /// </summary>
        [XmlIgnore()]
        public EventHandler Command
        {
            get
            {
                return _Command;
            }
            set
            {
                _Command = value;
            }
        }
    }
}

/*
 * Holds one named group of title-list items. Its layout numbers (position, size, right edge, items
 * height) are kept out of both XML and binary serialization, while the name, display text,
 * expanded flag and owner document reference are not marked that way. Expend and Collapse forward
 * the group to the owning document's ExpendItem and CollapseItem. Both do nothing until
 * RecordIsCurrentDocument has set the owner. IsExpended, IsExpanded and IsRecordExpanded all read
 * the same _IsExpanded field.
 */
using System;
using System.Xml.Serialization;

namespace RenraNia.WinForms.Controls
{
    /// <summary>
    /// 项目栏目分组
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DCTitleListGroup
    {
        /// <summary>
        /// 设置显示位置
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
        /// <summary>
        ///  设置显示位置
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
        /// 分组所属的文档对象
        /// </summary>
        public DCTitleListDocument OwnerDocument
        {
            get
            {
                return _OwnerDocument;
            }
        }
        /// <summary>
        /// (内部使用)
        /// </summary>
        internal DCTitleListItemList ItemDatas()
        {
            // Returns the same list object as Items. Nothing in this class creates the list, so it
            // stays null until Items is assigned.
            return _Items;
        }
        /// <summary>
        /// Each field marked NonSerialized is layout or item data. Binary serialization of a group
        /// therefore keeps only _Name, _Text, _OwnerDocument and _IsExpanded.
        /// </summary>
        [System.NonSerialized()]
        private float _Left;
        private string _Name;
        [System.NonSerialized()]
        private float _Right = 0;
        /// <summary>
        /// This is the only link from the group back to its document, and RecordIsCurrentDocument
        /// is the only code here that assigns it.
        /// </summary>
        private DCTitleListDocument _OwnerDocument;
        [System.NonSerialized()]
        private float _Height;
        private string _Text;
        [System.NonSerialized()]
        private float _Top;
        [System.NonSerialized()]
        private float _Width;
        [System.NonSerialized()]
        private DCTitleListItemList _Items;

        #region 公共方法
        /// <summary>
        /// 展开分组
        /// </summary>
        public void Expend()
        {
            // Without an owner document the call is silently ignored. The group cannot expand
            // itself.
            if (_OwnerDocument != null)
            {
                _OwnerDocument.ExpendItem(this);
            }
        }
        /// <summary>
        /// (内部使用)右侧坐标
        /// </summary>
        internal float Right
        {
            get { return _Right; }
            set { _Right = value; }
        }
        /// <summary>
        /// 分组的名称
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
        /// 分组的显示宽度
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
        /// Returns the same flag as IsExpanded and IsExpended.
        /// </summary>
        internal bool IsRecordExpanded()
        {
            return _IsExpanded;
        }
        /// <summary>
        /// The field is internal, so code in the same assembly can change the expanded state
        /// directly. The public IsExpended property has no setter.
        /// </summary>
        internal bool _IsExpanded = false;
        /// <summary>
        /// 收缩分组
        /// </summary>
        public void Collapse()
        {
            if (_OwnerDocument != null)
            {
                // This mirrors Expend: a group with no owner document is left unchanged.
                _OwnerDocument.CollapseItem(this);
            }
        }
        /// <summary>
        /// 分组的显示高度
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
        /// 分组的显示文本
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
        internal void RecordIsCurrentDocument(DCTitleListDocument Document)
        {
            // Expend and Collapse forward to whatever document is set here. A later call replaces
            // it, and passing null turns both methods into no-ops.
            _OwnerDocument = Document;
        }
        /// <summary>
        /// 分组包含的项目列表
        /// </summary>
        [XmlIgnore()]
        public DCTitleListItemList Items
        {
            get
            {
                return _Items;
            }
            set
            {
                _Items = value;
            }
        }
        /// <summary>
        /// Whether the group is expanded; the owning document sets it (IsExpended reads it).
        /// </summary>
        [XmlIgnore()]
        internal bool IsExpanded
        {
            get { return _IsExpanded; }
            set { _IsExpanded = value; }
        }

        /// <summary>
        /// The height the items take up when the group is expanded. Like the other layout fields,
        /// it is not serialized.
        /// </summary>
        [System.NonSerialized()]
        private float _ItemsHeight;
        /// <summary>
        /// (内部使用)展开时项目占据的高度
        /// </summary>
        [XmlIgnore()]
        internal float ItemsHeight
        {
            get { return _ItemsHeight; }
            set { _ItemsHeight = value; }
        }

        /// <summary>
        /// 是否已经展开
        /// </summary>
        public bool IsExpended
        {
            get
            {
                // A read-only public view of _IsExpanded. Only internal code can change it.
                return _IsExpanded;
            }
        }
        #endregion
    }
}

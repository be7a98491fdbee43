/*
 * Carries a pending edit of an input field to handlers before the edit is applied: the old text
 * and value, the proposed new text and value, the editor type name, the selected items and their
 * indexes, and a Cancel flag. Every data property is backed by a plain settable field, so a
 * handler can rewrite NewText, NewValue or the selection, or set Cancel. Element is get-only and
 * is skipped by both XML and binary serialization, while ElementID and ElementName are plain
 * strings that are serialized. Document and WriterControl are read through Element.
 */
using System;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Writer.Data;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.ComInterfaces;

namespace RenraNia.Writer
{
    /// <summary>
    /// ClassInterfaceType.None with ComDefaultInterface exposes the object to COM only through
    /// IWriterBeforeFieldContentEditEventArgs.
    /// </summary>
    [ComDefaultInterface(typeof(IWriterBeforeFieldContentEditEventArgs))]
    [ComClass("07E8A3FA-1D49-4DCA-ABAB-9A03DB98F467", "AF81279D-7D75-4B2D-881B-FB2824C736FC")]
    [ClassInterface(ClassInterfaceType.None), 
    Guid("07E8A3FA-1D49-4DCA-ABAB-9A03DB98F467"), 
    ComVisible(true),
    DCPublishAPI]
    public class WriterBeforeFieldContentEditEventArgs 
        : IWriterBeforeFieldContentEditEventArgs
    {
        /// <summary>
        /// Null until set. XmlArrayItem writes each entry as an Item element of type ListItem, and
        /// DefaultValue(null) drops the whole list from XML while it is null.
        /// </summary>
        ListItemCollection _SelectedItems = null;
        /// <summary>
        /// 被选择的选项
        /// </summary>
        [DefaultValue( null )]
        [DCPublishAPI()]
        [XmlArrayItem("Item", typeof(ListItem))]
        public ListItemCollection SelectedItems
        {
            get
            {
                return _SelectedItems;
            }
            set
            {
                _SelectedItems = value;
            }
        }


        private string _ElementID = null;
        /// <summary>
        /// 元素编号
        /// </summary>
        [DefaultValue( null )]
        [DCPublishAPI()]
        public string ElementID
        {
            get
            {
                return _ElementID;
            }
            set
            {
                _ElementID = value;
            }
        }

        /// <summary>
        /// Kept as one unparsed string beside SelectedItems; nothing here keeps the two in step.
        /// </summary>
        private string _SelectedIndexs = null;
        /// <summary>
        /// 被选择的选项索引号
        /// </summary>
        [DefaultValue( null )]
        [DCPublishAPI()]
        public string SelectedIndexs
        {
            get
            {
                return _SelectedIndexs;
            }
            set
            {
                _SelectedIndexs = value;
            }
        }

        /// <summary>
        /// 文档控件
        /// </summary>
        [DCPublishAPI()]
        [XmlIgnore()]
        public WriterControl WriterControl
        {
            get
            {
                // Dereferences Element, so it throws NullReferenceException while Element is null.
                return this.Element.WriterControl;
            }
        }
        



        private string _OldText = null;
        /// <summary>
        /// 原有文本
        /// </summary>
        [DefaultValue( null )]
        [DCPublishAPI()]
        public string OldText
        {
            get
            {
                return _OldText;
            }
            set
            {
                _OldText = value;
            }
        }


        /// <summary>
        /// 文档对象
        /// </summary>
        [XmlIgnore()]
        [DCPublishAPI()]
        public XTextDocument Document
        {
            get
            {
                // Like WriterControl, this needs a non-null Element or it throws.
                return this.Element.OwnerDocument;
            }
        }

        private string _EditorTypeName = null;
        /// <summary>
        /// 编辑器类型名称
        /// </summary>
        [DefaultValue( null )]
        [DCPublishAPI()]
        public string EditorTypeName
        {
            get
            {
                return _EditorTypeName;
            }
            set
            {
                _EditorTypeName = value;
            }
        }

        /// <summary>
        /// Starts false. A handler sets it to true to drop the edit, and DefaultValue(false) keeps
        /// a false flag out of XML output.
        /// </summary>
        private bool _Cancel = false;
        /// <summary>
        /// 是否取消编辑操作
        /// </summary>
        [DefaultValue( false )]
        [DCPublishAPI()]
        public bool Cancel
        {
            get
            {
                return _Cancel;
            }
            set
            {
                _Cancel = value;
            }
        }

        /// <summary>
        /// The setter lets a handler replace the proposed text.
        /// </summary>
        private string _NewText = null;

        /// <summary>
        /// 新的文本
        /// </summary>
        [DefaultValue( null )]
        [DCPublishAPI()]
        public string NewText
        {
            get
            {
                return _NewText;
            }
            set
            {
                _NewText = value;
            }
        }

        /// <summary>
        /// Like NewText, this is settable so a handler can substitute the value.
        /// </summary>
        private string _NewValue = null;

        /// <summary>
        /// 新的值
        /// </summary>
        [DefaultValue( null )]
        [DCPublishAPI()]
        public string NewValue
        {
            get
            {
                return _NewValue;
            }
            set
            {
                _NewValue = value;
            }
        }



        /// <summary>
        /// Independent of Element: it is set through its own setter and is not copied from the
        /// field here.
        /// </summary>
        private string _ElementName = null;
        /// <summary>
        /// 编号名称
        /// </summary>
        [DefaultValue(null)]
        [DCPublishAPI()]
        public string ElementName
        {
            get
            {
                return _ElementName;
            }
            set
            {
                _ElementName = value;
            }
        }

        private string _OldValue = null;

        /// <summary>
        /// 原有值
        /// </summary>
        [DefaultValue(null)]
        [DCPublishAPI()]
        public string OldValue
        {
            get
            {
                return _OldValue;
            }
            set
            {
                _OldValue = value;
            }
        }


        /// <summary>
        /// 输入域元素对象
        /// </summary>
        [XmlIgnore()]
        [DCPublishAPI()]
        public XTextInputFieldElement Element
        {
            get
            {
                return _Element;
            }
        }

        /// <summary>
        /// NonSerialized keeps the live element out of binary serialization. With XmlIgnore on
        /// Element it is also absent from XML, so a deserialized copy has Element null.
        /// </summary>
        [NonSerialized]
        private XTextInputFieldElement _Element = null;
    }
}

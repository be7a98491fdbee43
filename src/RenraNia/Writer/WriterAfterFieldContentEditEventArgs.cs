/*
 * Carries the details of one finished edit of an input field to event handlers and COM clients:
 * the field, its text and value before and after, the editor type name and the chosen list items.
 * The six-argument constructor stores its arguments unchanged and copies the field's ID and Name
 * into plain strings, so ElementID and ElementName can still be serialized, while Element,
 * Document and WriterControl are excluded from XML. The string properties are settable and marked
 * DefaultValue(null), so XmlSerializer leaves out any that are still null. Document and
 * WriterControl are read through Element, so they need a non-null field.
 */
using System;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;
using RenraNia.Common;
using System.Linq.Expressions;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Data;
using RenraNia.Drawing;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Dom.Tables;
using RenraNia.Printing;
using RenraNia.Writer.Location;
using RenraNia.Writer.Controls.Languages;
using RenraNia.Writer.TextFile;
using RenraNia.Writer.CommandExcuting;
using RenraNia.ComInterfaces;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using RenraNia.Common;

namespace RenraNia.Writer
{
    /// <summary>
    /// With ClassInterfaceType.None and ComDefaultInterface, COM clients reach the object only
    /// through IWriterAfterFieldContentEditEventArgs; the Guid repeats the class ID given to
    /// ComClass.
    /// </summary>
    [
    ComClass("BE8FB62C-F76E-4F18-AE0B-0FF2034C250D", "2BC86E56-454B-4C1E-912D-AAE838379536"),
    ClassInterface(ClassInterfaceType.None), 
    ComDefaultInterface(typeof(IWriterAfterFieldContentEditEventArgs)),
    ComVisible(true),
    Guid("BE8FB62C-F76E-4F18-AE0B-0FF2034C250D"),
    DCPublishAPI()]
    public class WriterAfterFieldContentEditEventArgs : IWriterAfterFieldContentEditEventArgs
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public WriterAfterFieldContentEditEventArgs()
        {
        }

        /// <summary>
        /// 初始化对象: the field edited, its new text and value (null: read them from the field),
        /// the type name of the editor used and the field's text and value before the edit.
        /// </summary>
        public WriterAfterFieldContentEditEventArgs(
            XTextInputFieldElement element,
            string newText,
            string newValue,
            string editorTypeName,
            string oldText,
            string oldValue)
        {
            // Each argument is kept exactly as passed, null included; nothing here reads the
            // field's current text or value.
            this._Element = element;
            this._NewText = newText;
            this._NewValue = newValue;
            this._EditorTypeName = editorTypeName;
            this._OldText = oldText;
            this._OldValue = oldValue;
            // A null element leaves ElementID and ElementName null instead of throwing; both can
            // still be filled in later through their setters.
            if (element != null)
            {
                this._ElementID = element.ID;
                this._ElementName = element.Name;
            }
        }

        #region 属性

        string _NewValue = null;
        /// <summary>
        /// 编辑完毕之后的新值
        /// </summary>
        [DefaultValue(null)]
        public string NewValue
        {
            get { return _NewValue; }
            set { _NewValue = value; }
        }

        /// <summary>
        /// NonSerialized keeps the live field out of binary serialization. With XmlIgnore on
        /// Element it is also left out of XML, so a deserialized copy has Element null.
        /// </summary>
        [NonSerialized]
        private XTextInputFieldElement _Element = null;
        /// <summary>
        /// 当前操作的输入域
        /// </summary>
        [XmlIgnore]
        public XTextInputFieldElement Element
        {
            get { return _Element; }
        }

        private string _NewText = null;

        /// <summary>
        /// 新的文本
        /// </summary>
        [DefaultValue(null)]
        public string NewText
        {
            get { return _NewText; }
            set { _NewText = value; }
        }

        private string _OldValue = null;

        /// <summary>
        /// 原有值
        /// </summary>
        [DefaultValue(null)]
        public string OldValue
        {
            get { return _OldValue; }
            set { _OldValue = value; }
        }

        private string _OldText = null;

        /// <summary>
        /// 原有文本
        /// </summary>
        [DefaultValue(null)]
        public string OldText
        {
            get { return _OldText; }
            set { _OldText = value; }
        }

        /// <summary>
        /// Held as one string and not parsed here; SelectedItems carries the items themselves.
        /// </summary>
        private string _SelectedIndexs = null;
        /// <summary>
        /// 被选择的选项清单
        /// </summary>
        [DefaultValue(null)]
        public string SelectedIndexs
        {
            get { return _SelectedIndexs; }
            set { _SelectedIndexs = value; }
        }

        /// <summary>
        /// The constructor copies this from the field's Name; it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        private string _ElementName = null;
        [DefaultValue( null )]
        public string ElementName
        {
            get { return _ElementName; }
            set { _ElementName = value; }
        }

        private string _EditorTypeName = null;

        /// <summary>
        /// 编辑器类型名称
        /// </summary>
        [DefaultValue( null )]
        public string EditorTypeName
        {
            get { return _EditorTypeName; }
            set { _EditorTypeName = value; }
        }

        #endregion

        /// <summary>
        /// 当前操作的文档对象
        /// </summary>
        [XmlIgnore]
        public XTextDocument Document
        {
            get
            {
                // Throws NullReferenceException when Element is null, as after the parameterless
                // constructor or after deserialization.
                return this.Element.OwnerDocument;
            }
        }


        /// <summary>
        /// 当前文档控件
        /// </summary>
        [XmlIgnore]
        public WriterControl WriterControl
        {
            get
            {
                return this.Element.WriterControl;
            }
        }

        /// <summary>
        /// XmlArrayItem writes each entry as an Item element of type ListItem.
        /// </summary>
        private ListItemCollection _SelectedItems = null;
        /// <summary>
        /// 被选择的选项
        /// </summary>
        [DefaultValue(null)]
        [XmlArrayItem("Item" , typeof(ListItem) )]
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

        /// <summary>
        /// The constructor fills this from element.ID, so the field can still be identified after
        /// the object no longer holds Element.
        /// </summary>
        private string _ElementID = null;
        /// <summary>
        /// 输入域的ID
        /// </summary>
        [DefaultValue(null)]
        public string ElementID
        {
            get { return _ElementID; }
            set { _ElementID = value; }
        }
    }
}

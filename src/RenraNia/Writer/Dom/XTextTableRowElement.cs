using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Table row: its child elements are its cells.
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XTextTableRow")]
    public partial class XTextTableRowElement : XTextContainerElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextTableRowElement()
        {
        }

        /// <summary>
        /// Kind of the element
        /// </summary>
        public override ElementType _ElementType
        {
            get
            {
                return ElementType.TableRow;
            }
        }

        private DCInsertRowDownUseHotKeys _AllowInsertRowDownUseHotKey = DCInsertRowDownUseHotKeys.Disable;
        /// <summary>
        /// Which hot keys insert a row below
        /// </summary>
        [DefaultValue(DCInsertRowDownUseHotKeys.Disable)]
        public DCInsertRowDownUseHotKeys AllowInsertRowDownUseHotKey
        {
            get
            {
                return this._AllowInsertRowDownUseHotKey;
            }
            set
            {
                this._AllowInsertRowDownUseHotKey = value;
            }
        }

        private bool _AllowUserPressTabKeyToInsertRowDown = false;
        /// <summary>
        /// Whether pressing Tab in the last cell inserts a row below
        /// </summary>
        [DefaultValue(false)]
        public bool AllowUserPressTabKeyToInsertRowDown
        {
            get
            {
                return this._AllowUserPressTabKeyToInsertRowDown;
            }
            set
            {
                this._AllowUserPressTabKeyToInsertRowDown = value;
            }
        }

        private DCBooleanValue _AllowUserToResizeHeight = DCBooleanValue.Inherit;
        /// <summary>
        /// Whether the user may resize the row's height
        /// </summary>
        [DefaultValue(DCBooleanValue.Inherit)]
        public DCBooleanValue AllowUserToResizeHeight
        {
            get
            {
                return this._AllowUserToResizeHeight;
            }
            set
            {
                this._AllowUserToResizeHeight = value;
            }
        }

        private bool _CanSplitByPageLine = true;
        /// <summary>
        /// Whether a page break may split the row
        /// </summary>
        [DefaultValue(true)]
        public bool CanSplitByPageLine
        {
            get
            {
                return this._CanSplitByPageLine;
            }
            set
            {
                this._CanSplitByPageLine = value;
            }
        }

        private int _CloneMultipleBaseForBindingDataSource = 0;
        /// <summary>
        /// How many copies of the row a data source binding makes
        /// </summary>
        [DefaultValue(0)]
        public int CloneMultipleBaseForBindingDataSource
        {
            get
            {
                return this._CloneMultipleBaseForBindingDataSource;
            }
            set
            {
                this._CloneMultipleBaseForBindingDataSource = value;
            }
        }

        private TableRowCloneType _CloneType = TableRowCloneType.Default;
        /// <summary>
        /// How the row is copied
        /// </summary>
        [DefaultValue(TableRowCloneType.Default)]
        public TableRowCloneType CloneType
        {
            get
            {
                return this._CloneType;
            }
            set
            {
                this._CloneType = value;
            }
        }

        private int _DataSourceRowSpan = 1;
        /// <summary>
        /// Number of data source records one row shows
        /// </summary>
        [DefaultValue(1)]
        public int DataSourceRowSpan
        {
            get
            {
                return this._DataSourceRowSpan;
            }
            set
            {
                this._DataSourceRowSpan = value;
            }
        }

        private bool _ExpendForDataBinding = true;
        /// <summary>
        /// Whether the row is repeated for each data record
        /// </summary>
        [DefaultValue(true)]
        public bool ExpendForDataBinding
        {
            get
            {
                return this._ExpendForDataBinding;
            }
            set
            {
                this._ExpendForDataBinding = value;
            }
        }

        private string _GroupName = null;
        /// <summary>
        /// Name of the row's group
        /// </summary>
        [DefaultValue(null)]
        public string GroupName
        {
            get
            {
                return this._GroupName;
            }
            set
            {
                this._GroupName = value;
            }
        }

        private bool _NewPage = false;
        /// <summary>
        /// Whether the row starts a new page
        /// </summary>
        [DefaultValue(false)]
        public bool NewPage
        {
            get
            {
                return this._NewPage;
            }
            set
            {
                this._NewPage = value;
            }
        }

        private bool _PrintCellBackground = true;
        /// <summary>
        /// Whether cell backgrounds are printed
        /// </summary>
        [DefaultValue(true)]
        public bool PrintCellBackground
        {
            get
            {
                return this._PrintCellBackground;
            }
            set
            {
                this._PrintCellBackground = value;
            }
        }

        private bool _PrintCellBorder = true;
        /// <summary>
        /// Whether cell borders are printed
        /// </summary>
        [DefaultValue(true)]
        public bool PrintCellBorder
        {
            get
            {
                return this._PrintCellBorder;
            }
            set
            {
                this._PrintCellBorder = value;
            }
        }

        private bool _HeaderStyle = false;
        /// <summary>
        /// Whether the row repeats as header on each page
        /// </summary>
        [DefaultValue(false)]
        public bool HeaderStyle
        {
            get
            {
                return this._HeaderStyle;
            }
            set
            {
                this._HeaderStyle = value;
            }
        }

        private float _SpecifyHeight = 0;
        /// <summary>
        /// Fixed height of the row; 0 lets the content decide
        /// </summary>
        [DefaultValue(0f)]
        public float SpecifyHeight
        {
            get
            {
                return this._SpecifyHeight;
            }
            set
            {
                this._SpecifyHeight = value;
            }
        }

        /// <summary>
        /// Cells of the row (the row's child elements)
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElementList Cells
        {
            get
            {
                return this.Elements;
            }
            set
            {
                this.Elements = value;
                if (value != null)
                {
                    foreach (XTextElement cell in value)
                    {
                        cell.Parent = this;
                    }
                }
            }
        }

        /// <summary>
        /// Number of cells
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int CellsCount
        {
            get
            {
                return this.Elements == null ? 0 : this.Elements.Count;
            }
        }

        /// <summary>
        /// Table holding the row
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextTableElement OwnerTable
        {
            get
            {
                return this.Parent as XTextTableElement;
            }
        }

        /// <summary>
        /// Whether the row repeats as header now: a header row among the table's leading header
        /// rows.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool RuntimeHeaderStyle
        {
            get
            {
                if (this.HeaderStyle == false)
                {
                    return false;
                }
                XTextTableElement table = this.OwnerTable;
                return table == null || table.HeaderRows.Contains(this);
            }
        }

        private bool _DataBindingCreated = false;
        /// <summary>
        /// Mark the row as made by a data source binding (a copy of a template row)
        /// </summary>
        public void SetDataBindingCreated(bool value)
        {
            this._DataBindingCreated = value;
        }

        /// <summary>
        /// Whether a data source binding made the row
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DataBindingCreated
        {
            get
            {
                return this._DataBindingCreated;
            }
        }

        /// <summary>
        /// Whether one of the row's cells holds a table bound to a data source (a detail table)
        /// </summary>
        public bool ContainMasterDetailTable()
        {
            foreach (XTextElement cell in this.Cells)
            {
                XTextContainerElement c = cell as XTextContainerElement;
                if (c == null)
                {
                    continue;
                }
                foreach (XTextElement e in c.GetElementsByType(typeof(XTextTableElement)))
                {
                    if (e.ValueBinding != null && e.ValueBinding.IsEmpty == false)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Copy the row with its cells and their content, for inserting a row in the editor
        /// </summary>
        public XTextElement EditorClone()
        {
            XTextTableRowElement row = (XTextTableRowElement)this.Clone(true);
            row._DataBindingCreated = false;
            return row;
        }

        /// <summary>
        /// Give the row a fixed height
        /// </summary>
        /// <param name="height">New height; 0 lets the content decide</param>
        /// <param name="logUndo">Whether the change can be undone</param>
        public void EditorSetRowSpecifyHeight(float height, bool logUndo)
        {
            this.SpecifyHeight = height;
            this.InvalidateView();
        }

        /// <summary>
        /// Set the document and parent of the row and of all elements under it
        /// </summary>
        public void InitializeElement(XTextDocument document, XTextContainerElement parent)
        {
            this.OwnerDocument = document;
            this.Parent = parent;
            SetOwner(this, document);
        }

        private static void SetOwner(XTextContainerElement container, XTextDocument document)
        {
            foreach (XTextElement e in container.Elements)
            {
                e.OwnerDocument = document;
                e.Parent = container;
                if (e is XTextContainerElement)
                {
                    SetOwner((XTextContainerElement)e, document);
                }
            }
        }
        /// <summary>
        /// Index of the last page the row's cells reach, or the row's own page when no cell has
        /// been laid out on a page
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int OwnerLastPageIndex
        {
            get
            {
                int index = this.OwnerPageIndex;
                foreach (XTextElement e in this.Cells)
                {
                    XTextTableCellElement cell = e as XTextTableCellElement;
                    if (cell == null || cell.PrivateLines == null || cell.PrivateLines.Count == 0)
                    {
                        continue;
                    }
                    XTextLine line = cell.PrivateLines.LastLine;
                    if (line != null && line.LastOwnerPage != null && line.LastOwnerPage.PageIndex > index)
                    {
                        index = line.LastOwnerPage.PageIndex;
                    }
                }
                return index;
            }
        }

        #region accessors the serializers use

        /// <summary>
        /// Set ContentReadonly (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ddk(RenraNia.Writer.ContentReadonlyState value)
        {
            this.ContentReadonly = value;
        }

        /// <summary>
        /// Set StyleIndex (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0kdk(int value)
        {
            this.StyleIndex = value;
        }
        #endregion accessors the serializers use

    }
}

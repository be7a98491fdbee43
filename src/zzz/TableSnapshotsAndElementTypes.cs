/*
 * Captures a table's layout and puts it back later. TableLayoutSnapshot.Save walks the table's
 * columns, its rows and each row's cells. For each it builds a column, row or cell snapshot that
 * keeps the live element and copies of its position, size, spans, linked cell and value
 * expression, and optionally the cell's child elements. Restore writes those copies back onto the
 * same element objects and rebuilds the column, row and cell lists in saved order. Alongside sit a
 * shadow element that forwards its geometry and parent to another element, event-argument and
 * parameter holders, an attribute lookup for element types, and obsolete list-item types.
 */
namespace zzz
{
    using RenraNia.Common;
    using RenraNia.Writer;
    using RenraNia.Writer.Dom;
    using System;
    using System.Collections.Generic;

    internal partial class TableLayoutSnapshot
    {
        /// <summary>
        /// Table-level values copied by Save from the table's Width, Height and LeftIndent and
        /// written back first by Restore.
        /// </summary>
        private float _height;
        /// <summary>
        /// Column and row snapshots in the table's order. Save clears and refills both lists;
        /// Restore replays them in the same order to rebuild the table's own lists.
        /// </summary>
        private readonly List<TableColumnSnapshot> _columns;
        private float _leftIndent;
        private float _width;
        private readonly List<TableRowSnapshot> _rows;
        /// <summary>
        /// Integer read from the owner document at save time and exposed through GetDocumentStamp;
        /// Restore neither compares nor applies it.
        /// </summary>
        private int _documentStamp;
        /// <summary>
        /// The table the snapshot was taken from. Restore gets its target as an argument and does
        /// not read this field.
        /// </summary>
        private XTextTableElement _table;

        public void SetHeight(float value)
        {
            _height = value;
        }

        public XTextTableElement GetTable()
        {
            return _table;
        }

        public float GetLeftIndent()
        {
            return _leftIndent;
        }

        public int GetDocumentStamp()
        {
            return _documentStamp;
        }

        public void SetLeftIndent(float value)
        {
            _leftIndent = value;
        }

        public void SetDocumentStamp(int value)
        {
            _documentStamp = value;
        }

        public float GetHeight()
        {
            return _height;
        }

        /// <summary>
        /// Returns the snapshot's own list rather than a copy, so Save's Clear and Add calls change
        /// the stored rows directly.
        /// </summary>
        internal List<TableRowSnapshot> GetRows()
        {
            return _rows;
        }

        /// <summary>
        /// Records the table's current state. Calling it again on the same snapshot discards
        /// earlier columns and rows, since both lists are cleared before refilling. Without
        /// includeContent, cell snapshots hold no children, and Restore then leaves each cell's
        /// children as they are.
        /// </summary>
        public void Save(XTextTableElement table, bool includeContent)
        {
            // The stamp is read first through the owner document. If table.OwnerDocument is null,
            // the chained call throws before anything else is recorded.
            this.SetDocumentStamp(table.OwnerDocument.z0ctk().z0hdk());
            this.SetTable(table);
            this.SetWidth(table.Width);
            this.SetHeight(table.Height);
            this.SetLeftIndent(table.LeftIndent);
            // Column snapshots are added in the table's column order, each capturing Left and
            // Width at this moment.
            this.GetColumns().Clear();
            using (DCList<XTextElement>.z0rkj columnEnumerator = table.z0wdk().z0vsk())
            {
                while (columnEnumerator.MoveNext())
                {
                    // The cast assumes every entry in the column collection is a column element;
                    // any other element type throws InvalidCastException.
                    XTextTableColumnElement column = (XTextTableColumnElement) columnEnumerator.Current;
                    this._columns.Add(new TableColumnSnapshot(column));
                }
            }
            this.GetRows().Clear();
            using (DCList<XTextElement>.z0rkj rowEnumerator = table.Rows.z0vsk())
            {
                while (rowEnumerator.MoveNext())
                {
                    XTextTableRowElement row = (XTextTableRowElement) rowEnumerator.Current;
                    // The row snapshot joins the list before its cells are read, so row order
                    // matches the table while the cell list is filled afterwards.
                    TableRowSnapshot rowSnapshot = new TableRowSnapshot(row);
                    this._rows.Add(rowSnapshot);
                    using (DCList<XTextElement>.z0rkj cellEnumerator = row.Cells.z0vsk())
                    {
                        while (cellEnumerator.MoveNext())
                        {
                            XTextTableCellElement cell = (XTextTableCellElement) cellEnumerator.Current;
                            // Cells are stored in the row's own cell order, which Restore replays
                            // when it re-adds them to the row.
                            rowSnapshot.GetCells().Add(new TableCellSnapshot(cell, includeContent));
                        }
                    }
                }
            }
        }

        public float GetWidth()
        {
            return _width;
        }

        internal List<TableColumnSnapshot> GetColumns()
        {
            return _columns;
        }

        public void SetTable(XTextTableElement value)
        {
            _table = value;
        }

        public void SetWidth(float value)
        {
            _width = value;
        }

        /// <summary>
        /// Pushes the saved values back onto the element objects the snapshot referenced,
        /// rebuilding the column list, the row list and every row's cell list from scratch. The
        /// lists are cleared and refilled only from the snapshot, so elements added since Save are
        /// dropped and elements removed since Save come back. The includeContent flag here is
        /// independent of the one given to Save.
        /// </summary>
        public void Restore(XTextTableElement table, bool includeContent)
        {
            table.Width = this.GetWidth();
            table.Height = this.GetHeight();
            table.LeftIndent = this.GetLeftIndent();
            // The column list is emptied, then each saved column object gets back its width and
            // left edge and is handed the target table through z0ldk before being re-added.
            table.z0wdk().Clear();
            using (List<TableColumnSnapshot>.Enumerator columnEnumerator = this.GetColumns().GetEnumerator())
            {
                while (columnEnumerator.MoveNext())
                {
                    TableColumnSnapshot columnSnapshot = columnEnumerator.Current;
                    XTextTableColumnElement column = columnSnapshot.GetColumn();
                    column.Width = columnSnapshot.GetWidth();
                    column.Left = columnSnapshot.GetLeft();
                    column.z0ldk(table);
                    table.z0wdk().Add(column);
                }
            }
            // Each row is put back into table.Rows before its SpecifyHeight, Top, Height and
            // Parent are set from the values the row snapshot copied.
            table.Rows.Clear();
            using (List<TableRowSnapshot>.Enumerator rowEnumerator = this.GetRows().GetEnumerator())
            {
                while (rowEnumerator.MoveNext())
                {
                    TableRowSnapshot rowSnapshot = rowEnumerator.Current;
                    XTextTableRowElement row = rowSnapshot.GetRow();
                    table.Rows.Add(row);
                    row.SpecifyHeight = rowSnapshot.GetRowMetric();
                    row.Top = rowSnapshot.GetTop();
                    row.Height = rowSnapshot.GetHeight();
                    row.Parent = table;
                    // The row's cell list is rebuilt from the snapshot, so cells return in saved
                    // order with their saved spans and geometry.
                    row.Cells.Clear();
                    using (List<TableCellSnapshot>.Enumerator cellEnumerator = rowSnapshot.GetCells().GetEnumerator())
                    {
                        while (cellEnumerator.MoveNext())
                        {
                            TableCellSnapshot cellSnapshot = cellEnumerator.Current;
                            XTextTableCellElement cell = cellSnapshot.GetCell();
                            // Spans go through the internal setters. z0ldk then receives whatever
                            // z0jdk returned for this cell at save time, which may be null.
                            cell.InternalSetRowSpan(cellSnapshot.GetRowSpan());
                            cell.InternalSetColSpan(cellSnapshot.GetColSpan());
                            cell.z0ldk(cellSnapshot.GetLinkedCell());
                            cell.Left = cellSnapshot.GetLeft();
                            cell.Top = cellSnapshot.GetTop();
                            cell.Width = cellSnapshot.GetWidth();
                            cell.Height = cellSnapshot.GetHeight();
                            cell.ValueExpression = cellSnapshot.GetValueExpression();
                            cell.Parent = row;
                            row.Cells.Add(cell);
                            // A non-null array exists only when Save ran with includeContent and
                            // the cell had an Elements list, or when SetElements assigned one. In
                            // that case the cell's current children are replaced by the saved
                            // element objects, and z0ldk(true) follows.
                            bool hasContent = cellSnapshot.GetElements() != null;
                            if (hasContent)
                            {
                                cell.Elements.Clear();
                                cell.Elements.AddRange(cellSnapshot.GetElements());
                                cell.z0ldk(true);
                            }
                            // This check runs whether or not saved content existed. So Restore
                            // with includeContent after a Save without it still calls z0by and
                            // z0bdk on every cell for which z0jdk returns null.
                            if (includeContent && cell.z0jdk() == null)
                            {
                                cell.z0by();
                                cell.z0bdk();
                            }
                        }
                    }
                }
            }
            // Called once, after all columns, rows and cells are back in place, not once per row.
            table.z0gdk(false, true);
        }
    }

    internal partial class TableRowSnapshot
    {
        /// <summary>
        /// Copied once in the constructor and readonly, so the snapshot keeps the row's values from
        /// save time; only the cell list stays mutable.
        /// </summary>
        private readonly float _height;
        private readonly float _top;
        private readonly List<TableCellSnapshot> _cells;
        private readonly float _rowMetric;
        /// <summary>
        /// The live row itself, so Restore modifies and re-adds the same object rather than a new
        /// one.
        /// </summary>
        private readonly XTextTableRowElement _row;

        /// <summary>
        /// Holds a reference to the live row plus copies of its top, height and the value
        /// Restore gives back through z0zfk(float), taken at save time; the cells are added by
        /// the table snapshot.
        /// </summary>
        public TableRowSnapshot(XTextTableRowElement row)
        {
            this._row = row;
            this._top = row.Top;
            this._height = row.Height;
            this._rowMetric = row.SpecifyHeight;
            this._cells = new List<TableCellSnapshot>();
        }

        public float GetTop()
        {
            return _top;
        }

        public float GetHeight()
        {
            return _height;
        }

        public XTextTableRowElement GetRow()
        {
            return _row;
        }

        /// <summary>
        /// Returns the stored list itself; TableLayoutSnapshot.Save adds cell snapshots to it
        /// directly.
        /// </summary>
        internal List<TableCellSnapshot> GetCells()
        {
            return _cells;
        }

        public float GetRowMetric()
        {
            return _rowMetric;
        }
    }

    /// <summary>
    /// Pairs a column element with the Left and Width it had when the snapshot was taken; Restore
    /// writes both back onto that same column.
    /// </summary>
    internal class TableColumnSnapshot
    {
        public float GetLeft()
        {
            return this._left;
        }

        public XTextTableColumnElement GetColumn()
        {
            return this._column;
        }

        public float GetWidth()
        {
            return this._width;
        }
        /// <summary>
        /// These initializers are always overwritten, because the only constructor assigns all
        /// three fields.
        /// </summary>
        private readonly float _width = 0;
        private readonly XTextTableColumnElement _column = null;
        private readonly float _left = 0;
        /// <summary>
        /// Reads Left and Width immediately, so later changes to the column don't alter the
        /// snapshot; a null column throws NullReferenceException.
        /// </summary>
        public TableColumnSnapshot(XTextTableColumnElement column)
        {
            this._column = column;
            this._left = column.Left;
            this._width = column.Width;
        }
    }

    internal partial class TableCellSnapshot
    {
        private readonly float _top;
        private readonly XTextTableCellElement _cell;
        private readonly int _colSpan;
        private readonly XTextTableCellElement _linkedCell;
        private readonly float _left;
        private readonly int _rowSpan;
        private readonly float _width;
        private readonly float _height;
        private readonly string _valueExpression;
        /// <summary>
        /// The only field that is not readonly. It stays null unless content was captured or
        /// SetElements assigns it, and Restore reads null as "leave this cell's children alone".
        /// </summary>
        private XTextElement[] _elements;

        /// <summary>
        /// Holds a reference to the live cell plus copies of its place, size, spans, the cell
        /// that covers it and its value expression, taken at save time; with includeContent the
        /// cell's child elements are kept too, for Restore to put back.
        /// </summary>
        public TableCellSnapshot(XTextTableCellElement cell, bool includeContent)
        {
            this._cell = cell;
            this._left = cell.Left;
            this._top = cell.Top;
            this._width = cell.Width;
            this._height = cell.Height;
            this._rowSpan = cell.RowSpan;
            this._colSpan = cell.ColSpan;
            this._linkedCell = cell.z0jdk();
            this._valueExpression = cell.ValueExpression;
            // Both conditions must hold. Without includeContent, or when the cell has no Elements
            // list, nothing is stored.
            if (includeContent && cell.Elements != null)
            {
                // The array taken here is what Restore later feeds back into the cell through
                // AddRange.
                this._elements = cell.Elements.ToArray();
            }
        }

        public float GetTop()
        {
            return _top;
        }

        public XTextElement[] GetElements()
        {
            return _elements;
        }

        public XTextTableCellElement GetLinkedCell()
        {
            return _linkedCell;
        }

        public float GetLeft()
        {
            return _left;
        }

        public XTextTableCellElement GetCell()
        {
            return _cell;
        }

        public float GetWidth()
        {
            return _width;
        }

        public float GetHeight()
        {
            return _height;
        }

        /// <summary>
        /// Replaces the saved content; assigning null makes Restore skip replacing this cell's
        /// children.
        /// </summary>
        public void SetElements(XTextElement[] value)
        {
            _elements = value;
        }

        public string GetValueExpression()
        {
            return _valueExpression;
        }

        public int GetColSpan()
        {
            return _colSpan;
        }

        public int GetRowSpan()
        {
            return _rowSpan;
        }
    }
}

namespace RenraNia.Writer.Dom
{
    using RenraNia.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Web;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    /// <summary>
    /// Stands in for an entry element. While an entry is set, Width, Height, Left, Top, Parent,
    /// OwnerDocument and RuntimeStyle are read from it, and the shadow's base values are used only
    /// when the entry is null. Setters always write to the base, so assigning Width on a shadow
    /// that has an entry changes nothing its getter returns.
    /// </summary>
    [DebuggerDisplay("Shadow:{EntryElementTypeName}"), ComVisible(false)]
    public class XTextShadowElement : XTextElement
    {
        internal XTextElement GetEntry()
        {
            return _entryElement;
        }

        /// <summary>
        /// The element this shadow stands for (GetEntry under the name the content code uses).
        /// </summary>
        internal XTextElement z0zfk()
        {
            return GetEntry();
        }

        public override XTextDocument OwnerDocument
        {
            get
            {
                // The base value is reached only after SetEntryElement has cleared the entry,
                // because the constructor refuses null.
                if (this._entryElement == null)
                {
                    return base.OwnerDocument;
                }
                return this._entryElement.OwnerDocument;
            }
            set { base.OwnerDocument = value; }
        }
        private XTextElement _entryElement = null;
        /// <summary>
        /// A null entry throws ArgumentNullException here, so a newly built shadow always forwards
        /// to its entry.
        /// </summary>
        internal XTextShadowElement(XTextElement entryElement)
        {
            if (entryElement == null)
            {
                throw new ArgumentNullException(zzz.z0ZzZzulf.z0fsk);
            }
            this._entryElement = entryElement;
        }
        /// <summary>
        /// Takes any value without checking, including null, which switches the forwarding getters
        /// over to their base values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetEntryElement(XTextElement value)
        {
            _entryElement = value;
        }
        public override float Width
        {
            get
            {
                if (this._entryElement == null)
                {
                    return base.Width;
                }
                return this._entryElement.Width;
            }
            set { base.Width = value; }
        }
        public override float Height
        {
            get
            {
                if (this._entryElement == null)
                {
                    return base.Height;
                }
                return this._entryElement.Height;
            }
            set { base.Height = value; }
        }
        public override float Left
        {
            get
            {
                if (this._entryElement == null)
                {
                    return base.Left;
                }
                return this._entryElement.Left;
            }
            set { base.Left = value; }
        }
        public override float Top
        {
            get
            {
                if (this._entryElement == null)
                {
                    return base.Top;
                }
                return this._entryElement.Top;
            }
            set { base.Top = value; }
        }
        /// <summary>
        /// Returns the entry's runtime type name, meaning the concrete subclass rather than
        /// XTextElement, or a fixed string when no entry is set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string GetEntryElementTypeName()
        {
            if (this._entryElement == null)
            {
                return zzz.z0ZzZztkf.z0aak;
            }
            return this._entryElement.GetType().Name;
        }

        /// <summary>
        /// With an entry, a fixed prefix is put in front of the entry's own display name. Without
        /// one, a fixed string is returned instead.
        /// </summary>
        public override string DomDisplayName
        {
            get
            {
                if (this._entryElement == null)
                {
                    return zzz.z0ZzZzldf.z0hdk;
                }
                return zzz.z0ZzZzrxg.z0idk + this._entryElement.DomDisplayName;
            }
        }

        public override XTextContainerElement Parent
        {
            get
            {
                if (this._entryElement == null)
                {
                    return base.Parent;
                }
                return this._entryElement.Parent;
            }
            set { base.Parent = value; }
        }

        public override RuntimeDocumentContentStyle RuntimeStyle
        {
            get { return this._entryElement.RuntimeStyle; }
        }
        /// <summary>
        /// Returns Width, which is the entry's width whenever an entry is set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override float z0mt()
        {
            return Width;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public XTextElement GetEntryElement()
        {
            return _entryElement;
        }
    }

    /// <summary>
    /// Holder of the host element, document, control and view state for an event. All values start
    /// null or false; Cancel is only stored here, and nothing in this class acts on it.
    /// </summary>
    [ComVisible(false)]
    public class DocumentHostElementEventArgs
    {
        public XTextControlHostElement Element
        {
            get { return _element; }
            set { _element = value; }
        }
        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }

        private XTextControlHostElement _element = null;
        private RenraNia.Writer.Data.XMLViewStateBag _viewState = null;
        private bool _cancel = false;
        private XTextDocument _document = null;
        private RenraNia.Writer.Controls.WriterControl _writerControl = null;
        public DocumentHostElementEventArgs()
        {
        }

        public RenraNia.Writer.Controls.WriterControl WriterControl
        {
            get { return this._writerControl; }
            set { this._writerControl = value; }
        }
        public XTextDocument Document
        {
            get { return this._document; }
            set { this._document = value; }
        }
        public RenraNia.Writer.Data.XMLViewStateBag ViewState
        {
            get { return _viewState; }
            set { _viewState = value; }
        }
    }

    /// <summary>
    /// List of name/value parameters with index access for COM callers, a deep Clone and lookup by
    /// name.
    /// </summary>
    [System.Diagnostics.DebuggerTypeProxy(typeof(ListDebugView))]
    [Serializable, DCPublishAPI, System.Runtime.InteropServices.ComVisible(false), DebuggerDisplay("Count={ Count }")]
    public class ObjectParameterList : List<ObjectParameter>
    {
        /// <summary>
        /// Same as the base int indexer; an index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException from List.
        /// </summary>
        [ComVisible(true), DCPublishAPI]
        public ObjectParameter ComGetItem(int index)
        {
            return base[index];
        }

        /// <summary>
        /// Each parameter is cloned as well, so editing a parameter in the copy leaves the original
        /// list's parameter untouched. Order and count are kept.
        /// </summary>
        public ObjectParameterList Clone()
        {
            ObjectParameterList list = new ObjectParameterList();
            foreach (ObjectParameter parameter in this)
            {
                list.Add(parameter.Clone());
            }
            return list;
        }
        [ComVisible(true), DCPublishAPI]
        public void ComSetItem(int index, ObjectParameter item)
        {
            base[index] = item;
        }
        /// <summary>
        /// Linear search using ordinal, case-sensitive string equality. It returns the first
        /// parameter whose name matches, so with duplicate names the later ones are never returned
        /// here, and it returns null when nothing matches. A null name matches a parameter whose
        /// name is null. Read-only: there is no setter.
        /// </summary>
        public ObjectParameter this[string name]
        {
            get
            {
                foreach (ObjectParameter parameter in this)
                {
                    if (parameter.GetName() == name)
                    {
                        return parameter;
                    }
                }
                return null;
            }
        }
    }

    /// <summary>
    /// Name is serialized as an XML attribute and Value as the element's text; both are left out
    /// when null because of DefaultValue(null).
    /// </summary>
    [Serializable, DCPublishAPI, System.Runtime.InteropServices.ComVisible(false)]
    public class ObjectParameter
    {
        /// <summary>
        /// Joins Name, a fixed separator and Value. A null name or value becomes an empty string in
        /// the concatenation rather than throwing.
        /// </summary>
        public override string ToString()
        {
            return this.GetName() + zzz.z0ZzZzwxg.z0ysk + this.GetValue();
        }

        internal string GetValue()
        {
            return this._value;
        }
        /// <summary>
        /// MemberwiseClone copies both string fields. Strings are immutable, so the copy shares no
        /// state that could change.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ObjectParameter Clone()
        {
            return (ObjectParameter) base.MemberwiseClone();
        }
        private string _value = null;
        private string _name = null;
        public ObjectParameter()
        {
        }

        /// <summary>
        /// Internal accessor behind the list's name lookup and ToString; it returns the same field
        /// as Name.
        /// </summary>
        internal string GetName()
        {
            return this._name;
        }
        [System.Xml.Serialization.XmlAttribute, DefaultValue(null)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [XmlText, DefaultValue(null)]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}

namespace zzz
{
    using RenraNia.Common;
    using RenraNia.Writer;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.XPath;

    /// <summary>
    /// Carries the details of an element-list change: container, index, count, affected elements,
    /// event source, access flags, a callback, twelve numbered flags, a number, a measure, a text
    /// and a tag. Every value is only stored and returned. The internal getters read the same
    /// fields as their public twins, so a value set through either route is seen by both.
    /// </summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class ElementsChangeArgs : EventArgs
    {
        private ContentChangedEventSource _eventSource;
        private int _index;
        private bool _option1;
        private bool _option2;
        private bool _option3;
        private int _count;
        private int _number;
        private float _measure;
        private object _tag;
        private XTextElementList _elements;
        private bool _option4;
        private XTextContainerElement _container;
        /// <summary>
        /// Only stored and handed back by GetCallback; nothing in this class invokes it.
        /// </summary>
        private EventHandler _callback;
        private bool _option5;
        private bool _option6;
        private bool _option7;
        private bool _option8;
        private bool _option9;
        private bool _option10;
        private DomAccessFlags _accessFlags;
        private bool _option11;
        private bool _option12;
        private string _text;

        internal XTextElementList GetElementsInternal()
        {
            return _elements;
        }

        public bool GetOption9()
        {
            return _option9;
        }

        public bool GetOption12()
        {
            return _option12;
        }

        internal void SetOption11(bool value)
        {
            _option11 = value;
        }

        public void SetText(string value)
        {
            _text = value;
        }

        public DomAccessFlags GetAccessFlags()
        {
            return _accessFlags;
        }

        public bool GetOption6()
        {
            return _option6;
        }

        public void SetTag(Object value)
        {
            _tag = value;
        }

        public int GetCount()
        {
            return _count;
        }

        public void SetEventSource(ContentChangedEventSource value)
        {
            _eventSource = value;
        }

        public void SetOption7(bool value)
        {
            _option7 = value;
        }

        public void SetMeasure(float value)
        {
            _measure = value;
        }

        public void SetNumber(int value)
        {
            _number = value;
        }

        public void SetOption9(bool value)
        {
            _option9 = value;
        }

        internal bool GetOption11()
        {
            return _option11;
        }

        public bool GetOption8()
        {
            return _option8;
        }

        /// <summary>
        /// Writes the same _index that SetIndex writes, so the last of the two calls wins.
        /// </summary>
        internal void SetIndexInternal(int value)
        {
            _index = value;
        }

        public void SetAccessFlags(DomAccessFlags value)
        {
            _accessFlags = value;
        }

        public bool GetOption3()
        {
            return _option3;
        }

        public bool GetOption7()
        {
            return _option7;
        }

        public void SetOption2(bool value)
        {
            _option2 = value;
        }

        public void SetOption4(bool value)
        {
            _option4 = value;
        }

        internal int GetNumberInternal()
        {
            return _number;
        }

        public bool GetOption2()
        {
            return _option2;
        }

        public void SetCount(int value)
        {
            _count = value;
        }

        public bool GetOption5()
        {
            return _option5;
        }

        public void SetOption12(bool value)
        {
            _option12 = value;
        }

        public void SetOption8(bool value)
        {
            _option8 = value;
        }

        public ContentChangedEventSource GetEventSource()
        {
            return _eventSource;
        }

        public void SetCallback(EventHandler value)
        {
            _callback = value;
        }

        public void SetElements(XTextElementList value)
        {
            _elements = value;
        }

        public void SetOption3(bool value)
        {
            _option3 = value;
        }

        internal XTextContainerElement GetContainerInternal()
        {
            return _container;
        }

        public bool GetOption1()
        {
            return _option1;
        }

        public bool GetOption4()
        {
            return _option4;
        }

        public void SetOption5(bool value)
        {
            _option5 = value;
        }

        public object GetTag()
        {
            return _tag;
        }

        public void SetOption10(bool value)
        {
            _option10 = value;
        }

        public bool GetOption10()
        {
            return _option10;
        }

        public void SetOption6(bool value)
        {
            _option6 = value;
        }

        public float GetMeasure()
        {
            return _measure;
        }

        public EventHandler GetCallback()
        {
            return _callback;
        }

        public void SetOption1(bool value)
        {
            _option1 = value;
        }

        public string GetText()
        {
            return _text;
        }

        internal int GetIndexInternal()
        {
            return _index;
        }

        public void SetContainer(XTextContainerElement value)
        {
            _container = value;
        }

        public int GetIndex()
        {
            return _index;
        }

        public void SetIndex(int value)
        {
            _index = value;
        }

        public XTextContainerElement GetContainer()
        {
            return _container;
        }

        public XTextElementList GetElements()
        {
            return _elements;
        }

        public int GetNumber()
        {
            return _number;
        }
    }

    /// <summary>
    /// Class-only attribute carrying a Type, set through SetTargetType and looked up for an element
    /// type through GetAttribute.
    /// </summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.Class)]
    public class ElementTypeAttribute : Attribute
    {
        public void SetTargetType(Type value)
        {
            this._targetType = value;
        }

        public Type GetTargetType()
        {
            return this._targetType;
        }

        /// <summary>
        /// Accepts only XTextElement or a subclass of it. A null type throws ArgumentNullException,
        /// and any other type throws ArgumentOutOfRangeException with the type's full name as the
        /// parameter name. Inherited attributes are searched, so a subclass without its own
        /// attribute gets its base class's; the result is null when none is found.
        /// </summary>
        public static ElementTypeAttribute GetAttribute(Type elementType)
        {
            if (elementType == null)
            {
                throw new ArgumentNullException(zzz.z0ZzZzjzg.z0nsk);
            }
            if (!elementType.Equals(typeof(XTextElement)) && !elementType.IsSubclassOf(typeof(XTextElement)))
            {
                throw new ArgumentOutOfRangeException(elementType.FullName);
            }
            return (ElementTypeAttribute) Attribute.GetCustomAttribute(elementType, typeof(ElementTypeAttribute), true);
        }
        private Type _targetType = null;
        public ElementTypeAttribute()
        {
        }
    }
}

namespace RenraNia.Writer.Dom
{
    using RenraNia.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Obsolete text/value/tag item. ToString wraps Text and Value with fixed strings, and each
    /// property defaults to null so XML serialization omits unset values.
    /// </summary>
    [Serializable, XmlType, ComVisible(false), Obsolete]
    public class InputFieldListItem
    {
        public override string ToString()
        {
            return zzz.z0ZzZzrff.z0wdk + this.Text + zzz.z0ZzZzigf.z0kak + this.Value;
        }
        private string _tag = null;
        private string _text = null;
        private string _value = null;
        public InputFieldListItem()
        {
        }
        [DefaultValue(null)]
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }
        [DefaultValue(null)]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
        [DefaultValue(null)]
        public string Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }
    }

    /// <summary>
    /// Obsolete list with no members of its own; all its behavior comes from
    /// List&lt;InputFieldListItem&gt;.
    /// </summary>
    [Serializable, DebuggerDisplay("Count={ Count }"), DebuggerTypeProxy(typeof(ListDebugView)), 
     XmlType, Obsolete, ComVisible(false)]
    public class InputFieldListItemList : List<InputFieldListItem>
    {
    }
}

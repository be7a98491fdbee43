/*
 * Wraps one data source (an IDataReader, DataTable, DataView, XmlNode, XmlNodeList or any other
 * IEnumerable) as a cursor over records with a list of named column mappings. RefreshContent,
 * which Reset runs first, numbers the mappings, resolves each name against the source, sets each
 * mapping's ignore flag and binding mode, and creates the enumerator for sources that are not
 * readers. After that, MoveNext and Current either drive a reader directly or walk that
 * enumerator. GetValue(int) reads a mapping by its position, and GetValue(string) reads a named
 * value from Current through ObjectPropertyAccessor.
 */
namespace zzz;


/// <summary>
/// 数据字段映射对象集合
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public class DataObjectContent
{
    /// <summary>
    /// 当前集合对象的XPath路径
    /// </summary>
    public string XPath
    {
        get
        {
            return _xpath;
        }
        set
        {
            _xpath = value;
        }
    }
    /// <summary>
    /// 当前集合对象类型
    /// </summary>
    private DataObjectContent.DataContentType _contentType = DataObjectContent.DataContentType.Property;
    /// <summary>
    /// Starts as an empty list, so a content object with no mappings resolves nothing.
    /// </summary>
    private DataObjectMappingItems _columns = new DataObjectMappingItems();
    /// <summary>
    /// 当前内容的对象集合
    /// </summary>
    private global::System.Collections.IEnumerator _contentKeys = null;
    /// <summary>
    /// 当前数据源对象
    /// </summary>
    private object _dataSource = null;
    /// <summary>
    /// 当前集合对象的XPath路径
    /// </summary>
    private string _xpath = null;

    public DataObjectContent()
    {
    }

    public object GetValue(string name)
    {
        // A new accessor is built on every call; Current is the reader itself, a DataRow, a
        // DataRowView, an XmlNode or a list element, depending on the source.
        ObjectPropertyAccessor accessor = ObjectPropertyAccessor.Create(Current);
        return accessor.GetValue(name);
    }

    public DataObjectContent(object dataSource)
    {
        _dataSource = dataSource;
    }

    /// <summary>
    /// 查找集合元素项目
    /// </summary>
    /// <returns>集合对象的元素</returns>
    public bool MoveNext()
    {
        // A reader advances itself, so Reset cannot rewind it.
        if (_dataSource is global::System.Data.IDataReader)
        {
            global::System.Data.IDataReader reader = (global::System.Data.IDataReader)_dataSource;
            return reader.Read();
        }
        if (_contentKeys == null)
        {
            return false;
        }
        return _contentKeys.MoveNext();
    }

    public object Current
    {
        get
        {
            if (_dataSource is global::System.Data.IDataReader)
            {
                global::System.Data.IDataReader reader = (global::System.Data.IDataReader)_dataSource;
                return reader;
            }
            if (_contentKeys == null)
            {
                return null;
            }
            return _contentKeys.Current;
        }
    }

    /// <summary>
    /// fields 
    /// </summary>
    public DataObjectMappingItems Columns
    {
        get
        {
            return _columns;
        }
        set
        {
            _columns = value;
        }
    }

    /// <summary>
    /// Value by Index
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public object GetValue(int index)
    {
        // The index is a position in Columns, not a field ordinal in the source.
        if (index < 0 || index >= GetColumns().Count)
        {
            throw new global::System.ArgumentOutOfRangeException(@"不存在索引号""" + index.ToString());
        }
        // A mapping whose name was not found, or that was never resolved against a source, yields
        // null rather than an error.
        if (GetColumns()[index].GetIgnore())
        {
            return null;
        }
        string? text = GetColumns()[index].GetName();
        // The value is read again by name; the FieldIndex resolved earlier is not used on this
        // path.
        return GetValue(text);
    }

    internal DataObjectMappingItems GetColumns()
    {
        return _columns;
    }

    /// <summary>
    /// Maps a missing or empty name to -1 so that RefreshContent can mark that mapping as ignored;
    /// IDataReader.GetOrdinal throws IndexOutOfRangeException for an unknown name.
    /// </summary>
    private static int GetReaderOrdinal(global::System.Data.IDataReader dr, string? name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return -1;
        }
        try
        {
            return dr.GetOrdinal(name);
        }
        catch (global::System.IndexOutOfRangeException)
        {
            return -1;
        }
        catch (global::System.ArgumentException)
        {
            // DataTableReader reports an unknown name this way.
            return -1;
        }
    }

    /// <summary>
    /// source of data
    /// </summary>
    public object DataSource
    {
        get
        {
            return _dataSource;
        }
        // Setting a new source resolves nothing; Reset or RefreshContent must run before the
        // enumerator and flags reflect it.
        set
        {
            _dataSource = value;
        }
    }

    /// <summary>
    /// 跳转到集合对象的首吗
    /// </summary>
    public void Reset()
    {
        // Refreshing first replaces the enumerator with a fresh one for the current source before
        // it is reset.
        RefreshContent();
        if (_contentKeys == null)
        {
            return;
        }
        _contentKeys.Reset();
    }

    /// <summary>
    /// 重新初始化需要获取的数据项目
    /// </summary>
    public void RefreshContent()
    {
        // With three mappings, Index becomes 0, 1 and 2 in list order.
        int index = 0;  //标记_字段的索引号
        foreach (DataObjectMappingItem item in GetColumns())  //遍历子元素
        {
            item.IndexValue = index++;
        }
        // A null source marks every mapping as ignored and returns early, keeping the previous
        // enumerator and content type.
        if (_dataSource == null)
        {
            foreach (DataObjectMappingItem item in GetColumns())  //遍历子元素
            {
                item.IgnoreFlag = true;
            }
            return;
        }
        bool isReader = _dataSource is global::System.Data.IDataReader;    //标记_是否为IDataReader
        if (isReader)
        {
            global::System.Data.IDataReader dr = (global::System.Data.IDataReader)_dataSource;
            _contentType = DataObjectContent.DataContentType.Reader;
            foreach (DataObjectMappingItem item in GetColumns())
            {
                // Only reader sources have names checked against the reader's fields; the XML and
                // enumerable branches below enable every mapping unchecked.
                item.FieldIndex = GetReaderOrdinal(dr, item.GetName());
                if (item.FieldIndex < 0)
                {
                    item.IgnoreFlag = true;
                }
                else
                {
                    item.BindingMode = DataObjectContent.DataContentType.Reader;
                    item.IgnoreFlag = false;
                }
            }
        }
        else if (_dataSource is global::System.Data.DataTable)
        {
            global::System.Data.DataTable dt = (global::System.Data.DataTable)_dataSource;
            _contentType = DataObjectContent.DataContentType.FieldID;
            _contentKeys = dt.Rows.GetEnumerator();
            foreach (DataObjectMappingItem item in GetColumns())
            {
                // The column index is kept in FieldIndex, and -1 marks a column the table lacks.
                item.FieldIndex = dt.Columns.IndexOf(item.GetName());
                if (item.FieldIndex < 0)
                {
                    item.IgnoreFlag = true;
                }
                else
                {
                    item.BindingMode = DataObjectContent.DataContentType.FieldID;
                    item.IgnoreFlag = false;
                }
            }
        }
        else if (_dataSource is global::System.Data.DataView)
        {
            global::System.Data.DataView dv = (global::System.Data.DataView)_dataSource;
            _contentType = DataObjectContent.DataContentType.FieldID;
            _contentKeys = dv.GetEnumerator();
            foreach (DataObjectMappingItem item in GetColumns())
            {
                item.FieldIndex = dv.Table.Columns.IndexOf(item.GetName());
                if (item.FieldIndex < 0)
                {
                    item.IgnoreFlag = true;
                }
                else
                {
                    item.BindingMode = DataObjectContent.DataContentType.FieldID;
                    item.IgnoreFlag = false;
                }
            }
        }
        else if (_dataSource is global::System.Xml.XmlNode)
        {
            global::System.Xml.XmlNode node = (global::System.Xml.XmlNode)_dataSource;
            global::System.Xml.XmlNodeList? nl;
            // With an XPath, the nodes it selects relative to this node are walked; otherwise the
            // node's direct children are walked.
            if (!string.IsNullOrEmpty(XPath))
            {
                nl = node.SelectNodes(XPath);
                _contentKeys = nl.GetEnumerator();
            }
            else
            {
                _contentKeys = node.ChildNodes.GetEnumerator();
            }
            _contentType = DataObjectContent.DataContentType.XPath;
            foreach (DataObjectMappingItem item in GetColumns())
            {
                item.IgnoreFlag = false;
                item.BindingMode = DataObjectContent.DataContentType.XPath;
            }
        }
        else if (_dataSource is global::System.Xml.XmlNodeList)
        {
            global::System.Xml.XmlNodeList nl = (global::System.Xml.XmlNodeList)_dataSource;
            _contentType = DataObjectContent.DataContentType.XPath;
            _contentKeys = nl.GetEnumerator();
            foreach (DataObjectMappingItem item in GetColumns())
            {
                item.IgnoreFlag = false;
                item.BindingMode = DataObjectContent.DataContentType.XPath;
            }
        }
        else if (_dataSource is global::System.Collections.IEnumerable)
        {
            global::System.Collections.IEnumerable list = (global::System.Collections.IEnumerable)_dataSource;
            _contentKeys = list.GetEnumerator();
            _contentType = DataObjectContent.DataContentType.Property;
            foreach (DataObjectMappingItem item in GetColumns())
            {
                item.IgnoreFlag = false;
                item.BindingMode = DataObjectContent.DataContentType.Property;
            }
        }
        // Runs for every source type, so a mapping without a name is always ignored.
        foreach (DataObjectMappingItem item in GetColumns())
        {
            if (string.IsNullOrEmpty(item.GetName()))
            {
                item.IgnoreFlag = true;
            }
        }
    }

    /// <summary>
    /// 数据字段映射对象集合类型
    /// </summary>
    internal enum DataContentType : int
    {
        /// <summary>
        /// Used as both the content type and each mapping's binding mode; DataTable and DataView
        /// sources both use FieldID.
        /// </summary>
        FieldID = 0,
        Expression = 1,
        Property = 2,
        XPath = 3,
        Reader = 4
    }
}

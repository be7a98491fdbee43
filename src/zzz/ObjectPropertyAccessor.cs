/*
 * Reads, writes and lists named values on many kinds of objects through one set of static methods,
 * dispatching on the object's runtime type. Data rows, readers and dictionaries are read by column
 * or key. Tables and views stand for their first row, XML nodes are queried by the given name, and
 * arrays stand for their first element. Any other object is handed to z0ZzZzibj helpers. The
 * instance members only forward to the static ones using the wrapped object, so one accessor can
 * be created once and queried repeatedly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Xml;
using System.ComponentModel;
namespace zzz
{
/// <summary>
/// Holds one target object in _instance; the instance methods pass it to the static overloads, so
/// changing Instance retargets every later call.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never) , System.Runtime.InteropServices.ComVisible(false)]
public class ObjectPropertyAccessor
{
    /// <summary>
    /// 获得对象的属性（公共或私有），属性名字区分大小写，若找不到则返回NULL
    /// </summary>
    /// <param name="instance">目标对象，支持数据行、数据表、字典和XML节点</param>
    /// <param name="name">属性名字区分大小写</param>
    /// <returns>属性值</returns>
    public static object GetValue(object instance , string name)
    {
        // A null target yields null before any type test, so callers cannot tell it apart from a
        // missing name.
        if (instance == null)
        {
            return null;
        }
        // The type tests run in order and the first match wins, so an object implementing
        // IDataRecord is always read through the record indexer even if it also matches a later
        // case.
        if (instance is IDataRecord)
        {
            IDataRecord record = (IDataRecord)instance;
            return record[name];
        }
        else if (instance is DataRow)
        {
            DataRow row = (DataRow)instance;
            return row[name];
        }
        else if (instance is DataRowView)
        {
            DataRowView rowView = (DataRowView)instance;
            return rowView[name];
        }
        else if (instance is DataTable)
        {
            DataTable table = (DataTable)instance;
            // Only the first row is read: a table with 3 rows returns Rows[0][name], and an empty
            // table returns null instead of throwing.
            if (table.Rows.Count > 0)
            {
                return table.Rows[0][name];
            }
            return null;
        }
        else if (instance is DataView)
        {
            DataView view = (DataView)instance;
            if (view.Count > 0)
            {
                DataRowView firstRow = view[0];
                return firstRow[name];
            }
            return null;
        }
        else if (instance is IDictionary)
        {
            IDictionary dictionary = (IDictionary)instance;
            // A missing key returns null; whether the lookup is case-sensitive depends on the
            // dictionary's own key comparer.
            if (dictionary.Contains(name))
            {
                return dictionary[name];
            }
            return null;
        }
        if (instance is XmlNode)
        {
            XmlNode xmlNode = (XmlNode)instance;
            // The name is evaluated as an XPath expression relative to the node, so "@id" on an
            // element with id="5" returns "5"; no match returns null.
            XmlNode valueNode = xmlNode.SelectSingleNode(name);
            if (valueNode == null)
            {
                return null;
            }
            return valueNode.Value;
        }
        else if (instance is XmlNodeList)
        {
            XmlNodeList nodeList = (XmlNodeList)instance;
            // An empty node list does not return here; it continues to the array test and then to
            // the final z0ZzZzibj.z0zfk call.
            if (nodeList.Count > 0)
            {
                XmlNode firstNode = nodeList[0];
                XmlNode valueNode = firstNode.SelectSingleNode(name);
                if (valueNode == null)
                {
                    return null;
                }
                return valueNode.Value;
            }
        }
        // An array is read through its first element by recursion, so an array of two DataRow
        // objects returns the first row's column; an array whose first dimension is empty returns
        // null.
        if (instance.GetType().IsArray)
        {
            Array array = (Array)instance;
            if (array.GetLength(0) == 0)
            {
                return null;
            }
            object firstItem = array.GetValue(0);
            return GetValue(firstItem , name);
        }
        // Every object not matched above is passed to z0ZzZzibj.z0zfk with false, and its result
        // is returned unchanged.
        return z0ZzZzibj.z0zfk(instance , name , false);
    }
    /// <summary>
    /// 要访问的对象
    /// </summary>
    public object Instance
    {
        get
        {
            return _instance;
        }
        set
        {
            _instance = value;
        }
    }
    /// <summary>
    /// 获得包装指定对象的访问器，对象为NULL则返回NULL
    /// </summary>
    public static ObjectPropertyAccessor Create(object instance)
    {
        // Null gives null, an existing accessor is returned itself rather than wrapped a second
        // time, and any other object gets a new wrapper.
        if (instance == null) return null; else if (instance is ObjectPropertyAccessor) { return ( ObjectPropertyAccessor )instance; } else return new ObjectPropertyAccessor(instance);
    }
    /// <summary>
    /// 获得所有属性名称的列表，支持数据集对象
    /// </summary>
    public string[] GetPropertyNames()
    {
        return GetPropertyNames(_instance);
    }
    /// <summary>
    /// Returns null only for a null target; every other path returns an array, which may be empty,
    /// following the same type order as GetValue.
    /// </summary>
    public static string[] GetPropertyNames(object instance)
    {
        if (instance == null)
        {
            return null;
        }
        List<string> names = new List<string>();
        if (instance is IDataRecord)
        {
            IDataRecord record = ( IDataRecord )instance;
            for (int index = 0; index < record.FieldCount; index ++)
            {
                names.Add(record.GetName(index));
            }
        }
        else if (instance is DataRow)
        {
            DataRow row = ( DataRow )instance;
            DataTable table = row.Table;
            foreach (DataColumn column in table.Columns)
            {
                names.Add(column.ColumnName);
            }
        }
        else if (instance is DataRowView)
        {
            DataRowView rowView = ( DataRowView )instance;
            foreach (DataColumn column in rowView.DataView.Table.Columns)
            {
                names.Add(column.ColumnName);
            }
        }
        else if (instance is DataTable)
        {
            // Tables and views list their column names even when they hold no rows, although
            // GetValue returns null for them in that case.
            DataTable table = ( DataTable )instance;
            foreach (DataColumn column in table.Columns)
            {
                names.Add(column.ColumnName);
            }
        }
        else if (instance is DataView)
        {
            DataView view = ( DataView )instance;
            foreach (DataColumn column in view.Table.Columns)
            {
                names.Add(column.ColumnName);
            }
        }
        else if (instance is IDictionary)
        {
            IDictionary dictionary = ( IDictionary )instance;
            // Keys are turned into text with Convert.ToString, so numeric keys such as 1 appear as
            // "1".
            foreach (object key in dictionary.Keys)
            {
                names.Add(Convert.ToString(key));
            }
        }
        else if (instance is XmlNode)
        {
            XmlNode xmlNode = ( XmlNode )instance;
            // Only child elements are listed, in document order and with repeats kept, so two item
            // children give "item" twice; text and comment nodes are skipped.
            foreach (XmlNode childNode in xmlNode.ChildNodes)
            {
                if (childNode is XmlElement)
                {
                    names.Add(childNode.Name);
                }
            }
        }
        else if (instance is XmlNodeList)
        {
            XmlNodeList nodeList = ( XmlNodeList )instance;
            if (nodeList.Count > 0)
            {
                foreach (XmlNode childNode in nodeList[0].ChildNodes)
                {
                    if (childNode is XmlElement)
                    {
                        names.Add(childNode.Name);
                    }
                }
            }
        }
        else if (instance.GetType().IsArray)
        {
            // Names come from the array's declared element type, not from its contents, so an
            // object[] holding DataRow values yields an empty list because object has no public
            // properties.
            Type elementType = instance.GetType().GetElementType();
            PropertyInfo[] properties = elementType.GetProperties();
            if (properties != null)
            {
                foreach (PropertyInfo property in properties)
                {
                    names.Add(property.Name);
                }
            }
        }
        else
        {
            // GetProperties() without binding flags returns only public properties, so private
            // ones that the fallback of GetValue may reach are not listed.
            PropertyInfo[] properties = instance.GetType().GetProperties();
            if (properties != null)
            {
                foreach (PropertyInfo property in properties)
                {
                    names.Add(property.Name);
                }
            }
        }
        return names.ToArray();
    }
    #region 构造方法
    /// <summary>
    /// Leaves _instance null, so every call returns null or false until Instance is set.
    /// </summary>
    public ObjectPropertyAccessor()
    {
    }
    public ObjectPropertyAccessor(object src)
    {
    _instance=src;}
    #endregion
    #region 实例方法
    /// <summary>
    /// 获得对象的属性（公共或私有），属性名字区分大小写，若找不到则返回NULL
    /// </summary>
    /// <param name="name">属性名字区分大小写</param>
    /// <returns>属性值</returns>
    public object GetValue(string name)
    {
        return GetValue(_instance , name);
    }
    /// <summary>
    /// 设置对象的属性值，属性名字区分大小写，无论是公共还是私有的属性，无法创建新的属性
    /// </summary>
    public bool SetValue(string name , object value)
    {
        return SetValue(_instance , name , value);
    }
    /// <summary>
    /// 设置对象的属性值，属性名字区分大小写，无论是公共还是私有的属性，无法创建新的属性
    /// </summary>
    /// <param name="instance">目标对象</param>
    /// <param name="name">属性名字</param>
    /// <param name="value">属性值</param>
    /// <returns>成功返回真</returns>
    public static bool SetValue(object instance , string name , object value)
    {
        if (instance == null)
        {
            return false;
        }
        // Data records are read-only here, so setting always reports failure without touching the
        // record.
        if (instance is IDataRecord)
        {
            return false;
        }
        else if (instance is DataRow)
        {
            DataRow row = (DataRow)instance;
            row[name] = value;
            return true;
        }
        else if (instance is DataRowView)
        {
            DataRowView rowView = (DataRowView)instance;
            rowView[name] = value;
            return true;
        }
        else if (instance is DataView)
        {
            // Views and tables write to their first row only; when they are empty nothing is
            // written and false is returned.
            DataView view = (DataView)instance;
            if (view.Count > 0)
            {
                DataRowView firstRow = view[0];
                firstRow[name] = value;
                return true;
            }
            return false;
        }
        else if (instance is DataTable)
        {
            DataTable table = (DataTable)instance;
            if (table.Rows.Count > 0)
            {
                table.Rows[0][name] = value;
                return true;
            }
            return false;
        }
        else if (instance is IDictionary)
        {
            IDictionary dictionary = (IDictionary)instance;
            // Assigns through the indexer, so whether an absent key is added or rejected depends
            // on the dictionary implementation.
            dictionary[name] = value;
            return true;
        }
        else if (instance is XmlNode)
        {
            XmlNode xmlNode = (XmlNode)instance;
            // The target node comes from z0ZzZzcbj.z0zfk; a null or DBNull value is stored as an
            // empty string and anything else through Convert.ToString, so 42 becomes "42".
            XmlNode valueNode = z0ZzZzcbj.z0zfk(xmlNode , name , 1 , null);
            if (valueNode != null)
            {
                if (value == null || DBNull.Value.Equals(value))
                {
                    valueNode.Value = string.Empty;
                }
                else
                {
                    valueNode.Value = Convert.ToString(value);
                }
                return true;
            }
            return false;
        }
        else if (instance is XmlNodeList)
        {
            XmlNodeList nodeList = (XmlNodeList)instance;
            // As in GetValue, an empty node list falls through to the array test and then to the
            // final z0ZzZzibj.z0ldk call.
            if (nodeList.Count > 0)
            {
                XmlNode firstNode = nodeList[0];
                XmlNode valueNode = z0ZzZzcbj.z0zfk(firstNode , name , 1 , null);
                if (valueNode == null)
                {
                    return false;
                }
                if (value == null || DBNull.Value.Equals(value))
                {
                    valueNode.Value = string.Empty;
                    return true;
                }
                valueNode.Value = Convert.ToString(value);
                return true;
            }
        }
        // Arrays delegate to their first element, so the result is whatever setting on that
        // element returns; an empty first dimension returns false.
        if (instance.GetType().IsArray)
        {
            Array array = (Array)instance;
            if (array.GetLength(0) == 0)
            {
                return false;
            }
            object firstItem = array.GetValue(0);
            return SetValue(firstItem , name , value);
        }
        return z0ZzZzibj.z0ldk(instance , name , value , false);
    }
    /// <summary>
    /// The wrapped target; the accessor only stores it and does not check its type until a method
    /// runs.
    /// </summary>
    private object _instance = null;
    #endregion
}
}

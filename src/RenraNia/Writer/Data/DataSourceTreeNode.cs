using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 数据源树节点。One value of the document's data sources (a data set, table, row, column
    /// value, XML node, dictionary entry or object property) as the data binding walks it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DataSourceTreeNode
    {
        /// <summary>
        /// The node found for a missing source or path. It has no value and takes no writes.
        /// </summary>
        public static readonly DataSourceTreeNode EmptyNode = new DataSourceTreeNode(null, null, null, null);

        internal DataSourceTreeNode(DataSourceTreeDocument owner, DataSourceTreeNode parent, string name, object item)
        {
            this._OwnerDocument = owner;
            this._Parent = parent;
            this._Name = name;
            this._DataBoundItem = item;
        }

        private readonly DataSourceTreeDocument _OwnerDocument;
        /// <summary>
        /// 所属的数据源树
        /// </summary>
        public DataSourceTreeDocument OwnerDocument
        {
            get { return this._OwnerDocument ?? this as DataSourceTreeDocument; }
        }

        private readonly DataSourceTreeNode _Parent;
        /// <summary>
        /// 父节点
        /// </summary>
        public DataSourceTreeNode Parent
        {
            get { return this._Parent; }
        }

        private readonly string _Name;
        /// <summary>
        /// 节点名称
        /// </summary>
        public string Name
        {
            get { return this._Name; }
        }

        private object _DataBoundItem;
        /// <summary>
        /// 绑定的数据对象
        /// </summary>
        public object DataBoundItem
        {
            get { return this._DataBoundItem; }
        }

        /// <summary>
        /// Elements waiting to be written into this node (set and cleared by the write-back walk).
        /// </summary>
        public object BindingTarget { get; set; }

        /// <summary>
        /// 运行时显示的数值: the text of an XML node, else the bound object itself.
        /// </summary>
        public object RuntimeDisplayValue
        {
            get
            {
                object item = this._DataBoundItem;
                if (item is XmlAttribute)
                {
                    return ((XmlAttribute)item).Value;
                }
                if (item is XmlNode)
                {
                    return ((XmlNode)item).InnerText;
                }
                return item;
            }
        }

        /// <summary>
        /// 只读: true when no write-back target holds this value.
        /// </summary>
        public bool Readonly
        {
            get
            {
                if (this.z0gdk())
                {
                    return true;
                }
                if (this._DataBoundItem is XmlNode)
                {
                    return false;
                }
                object host = this._Parent == null ? null : this._Parent._DataBoundItem;
                if (host is DataSet)
                {
                    host = ((DataSet)host).Tables.Count > 0 ? ((DataSet)host).Tables[0] : null;
                }
                if (host is DataTable)
                {
                    host = ((DataTable)host).Rows.Count > 0 ? ((DataTable)host).Rows[0] : null;
                }
                if (host is DataRowView)
                {
                    host = ((DataRowView)host).Row;
                }
                if (host is DataRow)
                {
                    DataRow row = (DataRow)host;
                    return !row.Table.Columns.Contains(this._Name) || row.Table.Columns[this._Name].ReadOnly;
                }
                if (host is IDictionary)
                {
                    return ((IDictionary)host).IsReadOnly;
                }
                if (host != null && !(host is DataSourceTreeDocument))
                {
                    PropertyDescriptor p = TypeDescriptor.GetProperties(host).Find(this._Name, true);
                    return p == null || p.IsReadOnly;
                }
                return this._Parent is DataSourceTreeDocument ? false : true;
            }
        }

        /// <summary>
        /// 数值为空: no value, or a database null.
        /// </summary>
        public bool IsNullValue()
        {
            object v = this.RuntimeDisplayValue;
            return v == null || v == DBNull.Value;
        }

        /// <summary>
        /// Whether this is the empty node.
        /// </summary>
        internal bool z0gdk()
        {
            return object.ReferenceEquals(this, EmptyNode);
        }

        private DataSourceTreeNodeList _Nodes;
        /// <summary>
        /// The child nodes loaded so far (null until some are loaded).
        /// </summary>
        internal DataSourceTreeNodeList z0adk()
        {
            return this._Nodes;
        }

        internal DataSourceTreeNode AddChild(string name, object item)
        {
            if (this._Nodes == null)
            {
                this._Nodes = new DataSourceTreeNodeList();
            }
            DataSourceTreeNode node = new DataSourceTreeNode(this.OwnerDocument, this, name, item);
            this._Nodes.Add(node);
            return node;
        }

        /// <summary>
        /// Whether the bound object is a list of rows (table, view, list).
        /// </summary>
        internal bool z0jdk()
        {
            object item = this._DataBoundItem;
            if (item == null || item is string || item is XmlNode || item is IDictionary || item is DataRow || item is DataRowView)
            {
                return false;
            }
            return item is DataTable || item is IEnumerable || item is IListSource;
        }

        private static IEnumerable RowsOf(object item)
        {
            if (item is DataTable)
            {
                return ((DataTable)item).Rows;
            }
            if (item is IListSource)
            {
                return ((IListSource)item).GetList();
            }
            return item as IEnumerable;
        }

        /// <summary>
        /// Loads one child node for each row of the bound list.
        /// </summary>
        internal void z0sdk()
        {
            IEnumerable rows = RowsOf(this._DataBoundItem);
            if (rows == null)
            {
                return;
            }
            int index = 0;
            foreach (object row in rows)
            {
                this.AddChild(Convert.ToString(index++), row);
            }
        }

        /// <summary>
        /// Loads one child node for each child element of the bound XML node.
        /// </summary>
        internal void z0ddk()
        {
            XmlNode xml = this._DataBoundItem as XmlNode;
            if (xml == null)
            {
                return;
            }
            foreach (XmlNode child in xml.ChildNodes)
            {
                if (child is XmlElement)
                {
                    this.AddChild(child.Name, child);
                }
            }
        }

        /// <summary>
        /// The child named <paramref name="name"/> (null when there is none).
        /// </summary>
        internal DataSourceTreeNode z0zfk(string name, bool ignoreCase)
        {
            if (string.IsNullOrEmpty(name) || this.z0gdk())
            {
                return null;
            }
            StringComparison cmp = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            if (this._Nodes != null)
            {
                foreach (DataSourceTreeNode node in this._Nodes)
                {
                    if (string.Equals(node._Name, name, cmp))
                    {
                        return node;
                    }
                }
            }
            bool found;
            object value = ReadChild(this._DataBoundItem, name, ignoreCase, out found);
            if (!found && !ignoreCase)
            {
                value = ReadChild(this._DataBoundItem, name, true, out found);
            }
            return found ? this.AddChild(name, value) : null;
        }

        private static object ReadChild(object item, string name, bool ignoreCase, out bool found)
        {
            found = false;
            if (item is DataSet)
            {
                DataSet ds = (DataSet)item;
                if (ds.Tables.Contains(name))
                {
                    found = true;
                    return ds.Tables[name];
                }
                item = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            if (item is DataTable)
            {
                DataTable table = (DataTable)item;
                item = table.Rows.Count > 0 ? table.Rows[0] : null;
            }
            if (item is DataRowView)
            {
                item = ((DataRowView)item).Row;
            }
            if (item is DataRow)
            {
                DataRow row = (DataRow)item;
                if (row.Table.Columns.Contains(name))
                {
                    found = true;
                    return row[name];
                }
                return null;
            }
            if (item is XmlNode)
            {
                XmlNode xml = (XmlNode)item;
                if (xml.Attributes != null)
                {
                    foreach (XmlAttribute attr in xml.Attributes)
                    {
                        if (string.Equals(attr.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                        {
                            found = true;
                            return attr;
                        }
                    }
                }
                foreach (XmlNode child in xml.ChildNodes)
                {
                    if (child is XmlElement && string.Equals(child.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                    {
                        found = true;
                        return child;
                    }
                }
                return null;
            }
            if (item is IDictionary)
            {
                IDictionary dic = (IDictionary)item;
                foreach (object key in dic.Keys)
                {
                    if (string.Equals(Convert.ToString(key), name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                    {
                        found = true;
                        return dic[key];
                    }
                }
                return null;
            }
            if (item is IEnumerable && !(item is string))
            {
                foreach (object first in (IEnumerable)item)
                {
                    return ReadChild(first, name, ignoreCase, out found);
                }
                return null;
            }
            if (item != null && !(item is string) && !item.GetType().IsPrimitive)
            {
                PropertyDescriptor p = TypeDescriptor.GetProperties(item).Find(name, ignoreCase);
                if (p != null)
                {
                    found = true;
                    return p.GetValue(item);
                }
            }
            return null;
        }

        /// <summary>
        /// The node at <paramref name="path"/> below this one (names joined by '/' or '.'); null
        /// when a step is missing.
        /// </summary>
        internal DataSourceTreeNode z0ldk(string path, bool ignoreCase)
        {
            if (string.IsNullOrEmpty(path))
            {
                return this;
            }
            DataSourceTreeNode node = this;
            foreach (string step in path.Split(new char[] { '/', '\\', '.' }, StringSplitOptions.RemoveEmptyEntries))
            {
                node = node.z0zfk(step.Trim(), ignoreCase);
                if (node == null)
                {
                    return null;
                }
            }
            return node;
        }

        /// <summary>
        /// Writes <paramref name="value"/> into the bound data; false when nothing takes it.
        /// </summary>
        internal bool z0zfk(object value)
        {
            if (this.z0gdk() || this.Readonly)
            {
                return false;
            }
            string text = Convert.ToString(value);
            if (this._DataBoundItem is XmlAttribute)
            {
                ((XmlAttribute)this._DataBoundItem).Value = text;
                return true;
            }
            if (this._DataBoundItem is XmlNode)
            {
                ((XmlNode)this._DataBoundItem).InnerText = text;
                return true;
            }
            object host = this._Parent == null ? null : this._Parent._DataBoundItem;
            if (host is DataSet)
            {
                host = ((DataSet)host).Tables.Count > 0 ? ((DataSet)host).Tables[0] : null;
            }
            if (host is DataTable)
            {
                host = ((DataTable)host).Rows.Count > 0 ? ((DataTable)host).Rows[0] : null;
            }
            if (host is DataRowView)
            {
                host = ((DataRowView)host).Row;
            }
            if (host is DataRow)
            {
                DataRow row = (DataRow)host;
                DataColumn col = row.Table.Columns[this._Name];
                row[col] = value == null ? DBNull.Value : System.ComponentModel.TypeDescriptor.GetConverter(col.DataType).ConvertFrom(null, System.Globalization.CultureInfo.InvariantCulture, text);
                this._DataBoundItem = row[col];
                return true;
            }
            if (host is IDictionary)
            {
                ((IDictionary)host)[this._Name] = value;
                this._DataBoundItem = value;
                return true;
            }
            if (this._Parent is DataSourceTreeDocument)
            {
                this._DataBoundItem = value;
                return true;
            }
            if (host != null)
            {
                PropertyDescriptor p = TypeDescriptor.GetProperties(host).Find(this._Name, true);
                object v = p.PropertyType == typeof(string) || value == null ? value : p.Converter.ConvertFrom(null, System.Globalization.CultureInfo.InvariantCulture, text);
                p.SetValue(host, v);
                this._DataBoundItem = v;
                return true;
            }
            return false;
        }

        internal IEnumerable<DataSourceTreeNode> LoadedNodes()
        {
            if (this._Nodes == null)
            {
                yield break;
            }
            foreach (DataSourceTreeNode node in this._Nodes)
            {
                yield return node;
                foreach (DataSourceTreeNode sub in node.LoadedNodes())
                {
                    yield return sub;
                }
            }
        }
    }

    /// <summary>
    /// 数据源树节点列表
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DataSourceTreeNodeList : List<DataSourceTreeNode>
    {
    }

    /// <summary>
    /// 数据源树: the root whose children are the document's named data sources (its parameters).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DataSourceTreeDocument : DataSourceTreeNode
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public DataSourceTreeDocument() : base(null, null, null, null)
        {
        }

        /// <summary>
        /// 长路径模式: a table row's children are taken as loaded, not read from the row.
        /// </summary>
        public bool LongPathMode { get; set; }

        /// <summary>
        /// Adds (or replaces) the data source named <paramref name="name"/>.
        /// </summary>
        internal void z0zfk(string name, object value)
        {
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            DataSourceTreeNodeList nodes = this.z0adk();
            if (nodes != null)
            {
                nodes.RemoveAll(n => string.Equals(n.Name, name, StringComparison.OrdinalIgnoreCase));
            }
            this.AddChild(name, value);
        }

        /// <summary>
        /// Clears the binding targets of every loaded node before a write-back walk.
        /// </summary>
        internal void z0fdk()
        {
            foreach (DataSourceTreeNode node in this.LoadedNodes())
            {
                node.BindingTarget = null;
            }
        }

        /// <summary>
        /// The binding path in the form the node lookup takes (trimmed; null stays null).
        /// </summary>
        internal string z0ldk(string path)
        {
            return path == null ? null : path.Trim();
        }
    }
}

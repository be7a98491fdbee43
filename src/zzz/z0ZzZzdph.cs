using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml;

namespace zzz
{
    /// <summary>
    /// 数据读取器。Reads named columns row by row from a data source value (data set, table, view,
    /// data reader, XML node, list of rows, dictionaries or objects), as the chart bindings use it.
    /// </summary>
    internal class z0ZzZzdph
    {
        /// <summary>
        /// One column asked for by name.
        /// </summary>
        internal class Column
        {
            internal Column(string name)
            {
                this.Name = name;
            }

            /// <summary>
            /// 列名
            /// </summary>
            public string Name;

            internal bool Found;

            /// <summary>
            /// Whether the column has no name or the source has no such field.
            /// </summary>
            internal bool z0ldk()
            {
                return string.IsNullOrEmpty(this.Name) || this.Found == false;
            }
        }

        /// <summary>
        /// The columns asked for, in order.
        /// </summary>
        internal class ColumnList : List<Column>
        {
            /// <summary>
            /// Adds a column by name.
            /// </summary>
            internal void z0zfk(string name)
            {
                this.Add(new Column(name));
            }
        }

        private readonly object _source;
        private readonly ColumnList _columns = new ColumnList();
        private IEnumerator _rows;
        private IDataReader _reader;
        private object _current;

        /// <summary>
        /// 初始化对象
        /// </summary>
        internal z0ZzZzdph(object source)
        {
            this._source = source;
        }

        /// <summary>
        /// 列信息列表
        /// </summary>
        internal ColumnList z0jdk()
        {
            return this._columns;
        }

        /// <summary>
        /// Opens the source: a data reader is read as is, anything else row by row.
        /// </summary>
        internal void z0fdk()
        {
            object source = this._source;
            if (source is DataSet)
            {
                DataSet ds = (DataSet)source;
                source = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            this._reader = source as IDataReader;
            if (this._reader != null)
            {
                return;
            }
            IEnumerable rows = null;
            if (source is DataTable)
            {
                rows = ((DataTable)source).Rows;
            }
            else if (source is XmlNode)
            {
                List<XmlNode> list = new List<XmlNode>();
                foreach (XmlNode n in ((XmlNode)source).ChildNodes)
                {
                    if (n is XmlElement)
                    {
                        list.Add(n);
                    }
                }
                rows = list;
            }
            else if (source is IListSource)
            {
                rows = ((IListSource)source).GetList();
            }
            else if (source is IEnumerable && !(source is string) && !(source is IDictionary))
            {
                rows = (IEnumerable)source;
            }
            else if (source != null)
            {
                rows = new object[] { source };
            }
            this._rows = rows == null ? null : rows.GetEnumerator();
        }

        /// <summary>
        /// Marks each column the source has (matched without regard to case).
        /// </summary>
        internal void z0gdk()
        {
            foreach (Column col in this._columns)
            {
                col.Found = false;
            }
            if (this._reader != null)
            {
                for (int i = 0; i < this._reader.FieldCount; i++)
                {
                    Mark(this._reader.GetName(i));
                }
                return;
            }
            object source = this._source is DataSet && ((DataSet)this._source).Tables.Count > 0 ? ((DataSet)this._source).Tables[0] : this._source;
            if (source is DataTable)
            {
                foreach (DataColumn c in ((DataTable)source).Columns)
                {
                    Mark(c.ColumnName);
                }
                return;
            }
            // Other sources are matched per row when read: a column is found when any row has it.
            foreach (Column col in this._columns)
            {
                col.Found = !string.IsNullOrEmpty(col.Name);
            }
        }

        private void Mark(string name)
        {
            foreach (Column col in this._columns)
            {
                if (string.Equals(col.Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    col.Found = true;
                }
            }
        }

        /// <summary>
        /// Moves to the next row; false at the end.
        /// </summary>
        internal bool z0ldk()
        {
            if (this._reader != null)
            {
                return this._reader.Read();
            }
            if (this._rows == null || !this._rows.MoveNext())
            {
                this._current = null;
                return false;
            }
            this._current = this._rows.Current;
            return true;
        }

        /// <summary>
        /// The value of column <paramref name="index"/> in the current row (null when absent).
        /// </summary>
        internal object z0zfk(int index)
        {
            string name = this._columns[index].Name;
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            object v = null;
            if (this._reader != null)
            {
                v = this._reader[this._reader.GetOrdinal(name)];
            }
            else
            {
                object row = this._current;
                if (row is DataRowView)
                {
                    row = ((DataRowView)row).Row;
                }
                if (row is DataRow)
                {
                    DataRow r = (DataRow)row;
                    v = r.Table.Columns.Contains(name) ? r[name] : null;
                }
                else if (row is XmlNode)
                {
                    XmlNode x = (XmlNode)row;
                    XmlAttribute a = x.Attributes == null ? null : x.Attributes[name];
                    if (a != null)
                    {
                        v = a.Value;
                    }
                    else
                    {
                        foreach (XmlNode c in x.ChildNodes)
                        {
                            if (c is XmlElement && string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase))
                            {
                                v = c.InnerText;
                                break;
                            }
                        }
                    }
                }
                else if (row is IDictionary)
                {
                    v = ((IDictionary)row)[name];
                }
                else if (row != null)
                {
                    PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(name, true);
                    v = p == null ? null : p.GetValue(row);
                }
            }
            return v == DBNull.Value ? null : v;
        }
    }
}

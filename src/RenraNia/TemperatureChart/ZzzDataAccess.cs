using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// Walks the rows of a data source (a DataSet's first table, a DataTable, a DataView or any
    /// list) and reads field values from the current row: a DataRow or DataRowView by column
    /// name, a dictionary by key, any other object by property name.
    /// </summary>
    internal class ZzzDataAccess
    {
        private readonly IEnumerable _Rows;
        private IEnumerator _Enumerator;
        private object _CurrentItem;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataSource">数据源</param>
        public ZzzDataAccess(object dataSource)
        {
            if (dataSource is DataSet)
            {
                DataSet ds = (DataSet)dataSource;
                dataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            if (dataSource is DataTable)
            {
                _Rows = ((DataTable)dataSource).Rows;
            }
            else if (dataSource is IListSource)
            {
                _Rows = ((IListSource)dataSource).GetList();
            }
            else if (dataSource is IEnumerable && !(dataSource is string))
            {
                _Rows = (IEnumerable)dataSource;
            }
            else if (dataSource != null)
            {
                _Rows = new object[] { dataSource };
            }
            else
            {
                _Rows = new object[0];
            }
        }

        /// <summary>
        /// 当前行
        /// </summary>
        public object CurrentItem
        {
            get { return _CurrentItem; }
        }

        /// <summary>
        /// 回到第一行之前
        /// </summary>
        public void Reset()
        {
            _Enumerator = _Rows.GetEnumerator();
            _CurrentItem = null;
        }

        /// <summary>
        /// 移到下一行
        /// </summary>
        /// <returns>是否还有行</returns>
        public bool MoveNext()
        {
            if (_Enumerator == null)
            {
                Reset();
            }
            if (_Enumerator.MoveNext())
            {
                _CurrentItem = _Enumerator.Current;
                return true;
            }
            _CurrentItem = null;
            return false;
        }

        /// <summary>
        /// 读取当前行的字段值；没有该字段时返回空
        /// </summary>
        /// <param name="fieldName">字段名</param>
        /// <returns>值</returns>
        public object GetValue(string fieldName)
        {
            object item = _CurrentItem;
            if (item == null || string.IsNullOrEmpty(fieldName))
            {
                return null;
            }
            if (item is DataRowView)
            {
                item = ((DataRowView)item).Row;
            }
            if (item is DataRow)
            {
                DataRow row = (DataRow)item;
                return row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
            }
            if (item is IDictionary)
            {
                return ((IDictionary)item)[fieldName];
            }
            PropertyDescriptor pd = TypeDescriptor.GetProperties(item).Find(fieldName, true);
            return pd == null ? null : pd.GetValue(item);
        }
    }
}

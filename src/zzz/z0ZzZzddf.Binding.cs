using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace zzz
{
    /// <summary>
    /// The data-binding helper of z0ZzZzddf that the chart and pie data binders use.
    /// </summary>
    internal static partial class z0ZzZzddf
    {
        /// <summary>
        /// The text of a field of a data record: a column of a DataRow or DataRowView, an entry of
        /// a dictionary, or a property of any other object (the name is matched without regard
        /// to case). A format, when given, is applied to a formattable value. A missing record,
        /// field or value gives null.
        /// </summary>
        public static string z0prk(object instance, string fieldName, string format)
        {
            if (instance == null || fieldName == null || fieldName.Length == 0)
            {
                return null;
            }
            object value = null;
            if (instance is DataRowView)
            {
                instance = ((DataRowView)instance).Row;
            }
            if (instance is DataRow)
            {
                DataRow row = (DataRow)instance;
                if (!row.Table.Columns.Contains(fieldName))
                {
                    return null;
                }
                value = row[fieldName];
            }
            else if (instance is IDictionary)
            {
                value = ((IDictionary)instance)[fieldName];
            }
            else
            {
                PropertyDescriptor descriptor = TypeDescriptor.GetProperties(instance).Find(fieldName, true);
                if (descriptor == null)
                {
                    return null;
                }
                value = descriptor.GetValue(instance);
            }
            if (value == null || DBNull.Value.Equals(value))
            {
                return null;
            }
            if (format != null && format.Length > 0 && value is IFormattable)
            {
                return ((IFormattable)value).ToString(format, null);
            }
            return Convert.ToString(value);
        }
    }
}

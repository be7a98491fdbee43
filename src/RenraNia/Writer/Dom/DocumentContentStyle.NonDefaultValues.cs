using System;
using System.Collections.Generic;
using System.ComponentModel;
using zzz;

namespace RenraNia.Writer.Dom
{
    public partial class DocumentContentStyle
    {
        /// <summary>
        /// The style's values that differ from their defaults, by style property: the public,
        /// browsable, writable properties whose value is not the one their DefaultValue attribute
        /// names (the form model writes these).
        /// </summary>
        public new Dictionary<z0ZzZzvbj, object> z0jdk()
        {
            Dictionary<z0ZzZzvbj, object> values = new Dictionary<z0ZzZzvbj, object>();
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(this))
            {
                if (property.IsReadOnly || property.IsBrowsable == false)
                {
                    continue;
                }
                DefaultValueAttribute defaultValue = (DefaultValueAttribute)property.Attributes[typeof(DefaultValueAttribute)];
                if (defaultValue == null)
                {
                    continue;
                }
                object value = property.GetValue(this);
                if (object.Equals(value, defaultValue.Value))
                {
                    continue;
                }
                values[new z0ZzZzvbj(property)] = value;
            }
            return values;
        }
    }
}

namespace zzz
{
    using RenraNia.Writer.Dom;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Xml.Serialization;

    /// <summary>
    /// Writes an object and the property values the XML serializer would write (public
    /// properties with a getter, not marked XmlIgnore, settable or a collection) into a binary
    /// stream, child objects and list items included. The signature and merge helpers hash and
    /// compare these bytes, so the same content always gives the same bytes: properties go in
    /// name order and values in invariant-culture text. Sign images in lists are left out: a
    /// signature is no part of the content it signs (its own values have its self-check data).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal sealed class z0ZzZzsgj
    {
        private readonly XTextDocument _Document;

        private readonly BinaryWriter _Writer;

        private readonly int _Format;

        private static readonly Dictionary<Type, PropertyInfo[]> _Properties = new Dictionary<Type, PropertyInfo[]>();

        /// <summary>
        /// Creates a writer for the objects of a document.
        /// </summary>
        /// <param name="document">The document the written objects belong to</param>
        /// <param name="stream">The output stream; it stays open after Close</param>
        /// <param name="format">The format number written at the start of the data</param>
        public z0ZzZzsgj(XTextDocument document, Stream stream, int format)
        {
            _Document = document;
            _Writer = new BinaryWriter(stream, System.Text.Encoding.UTF8, true);
            _Format = format;
        }

        /// <summary>
        /// Writes the start of the data: the format number.
        /// </summary>
        public void WriteStartDocument()
        {
            _Writer.Write(_Format);
        }

        /// <summary>
        /// Writes the start of one object: its name and type.
        /// </summary>
        public void WriteStartInstance(string name, object instance)
        {
            _Writer.Write((byte)1);
            _Writer.Write(name ?? string.Empty);
            _Writer.Write(instance == null ? string.Empty : instance.GetType().FullName);
        }

        /// <summary>
        /// Writes the property values of an object, objects and lists in them included.
        /// </summary>
        public void WritePropertyValues(object instance)
        {
            if (instance == null)
            {
                return;
            }
            foreach (PropertyInfo property in GetProperties(instance.GetType()))
            {
                object value = property.GetValue(instance, null);
                if (value == null)
                {
                    continue;
                }
                _Writer.Write(property.Name);
                WriteValue(value);
            }
        }

        /// <summary>
        /// Writes the end of one object.
        /// </summary>
        public void WriteEndInstance()
        {
            _Writer.Write((byte)2);
        }

        /// <summary>
        /// Writes the end of the data.
        /// </summary>
        public void WriteEndDocument()
        {
            _Writer.Write((byte)0);
        }

        /// <summary>
        /// Flushes the written data to the stream.
        /// </summary>
        public void Close()
        {
            _Writer.Flush();
        }

        private void WriteValue(object value)
        {
            Type type = value.GetType();
            if (value is string || type.IsPrimitive || type.IsEnum || value is decimal
                || value is DateTime || value is System.Drawing.Color)
            {
                _Writer.Write(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            else if (value is byte[])
            {
                byte[] bytes = (byte[])value;
                _Writer.Write(bytes.Length);
                _Writer.Write(bytes);
            }
            else if (value is IEnumerable)
            {
                _Writer.Write((byte)3);
                foreach (object item in (IEnumerable)value)
                {
                    if (item is XTextSignImageElement)
                    {
                        continue;
                    }
                    if (item == null)
                    {
                        _Writer.Write((byte)4);
                    }
                    else
                    {
                        WriteStartInstance(item.GetType().Name, item);
                        WriteItem(item);
                        WriteEndInstance();
                    }
                }
                _Writer.Write((byte)5);
            }
            else
            {
                WriteStartInstance(type.Name, value);
                WritePropertyValues(value);
                WriteEndInstance();
            }
        }

        private void WriteItem(object item)
        {
            Type type = item.GetType();
            if (item is string || type.IsPrimitive || type.IsEnum || item is decimal || item is DateTime)
            {
                _Writer.Write(Convert.ToString(item, CultureInfo.InvariantCulture));
            }
            else
            {
                WritePropertyValues(item);
            }
        }

        private static PropertyInfo[] GetProperties(Type type)
        {
            lock (_Properties)
            {
                PropertyInfo[] result;
                if (_Properties.TryGetValue(type, out result) == false)
                {
                    List<PropertyInfo> list = new List<PropertyInfo>();
                    foreach (PropertyInfo property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
                    {
                        if (property.CanRead == false
                            || property.GetIndexParameters().Length > 0
                            || property.IsDefined(typeof(XmlIgnoreAttribute), true))
                        {
                            continue;
                        }
                        bool isList = typeof(IEnumerable).IsAssignableFrom(property.PropertyType)
                            && property.PropertyType != typeof(string);
                        if (property.CanWrite == false && isList == false)
                        {
                            continue;
                        }
                        list.Add(property);
                    }
                    list.Sort(delegate (PropertyInfo a, PropertyInfo b) { return string.CompareOrdinal(a.Name, b.Name); });
                    result = list.ToArray();
                    _Properties[type] = result;
                }
                return result;
            }
        }
    }
}

namespace zzz
{
    using System;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Text;
    using RenraNia.Common;
    using RenraNia.Writer.Dom;

    /// <summary>
    /// The HTML writer's side of the object values the HTML reader reads back with z0ddk(string):
    /// the object in binary form, written as base64.
    /// </summary>
    internal partial class WebHtmlDocumentReader
    {
        /// <summary>
        /// The base64 text of the object in binary form, or null for a null object. z0ddk(string)
        /// reads the text back into the object.
        /// </summary>
        internal static string z0gdk(object value)
        {
            if (value == null)
            {
                return null;
            }
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, value);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// The attribute list as the text the writer puts in its attribute-list key: compact
        /// "name:value" pairs, or an array of name/value objects. (Stood in WebHtmlDocumentReader.StyleComparersAndTableColumns.cs, which
        /// is left out with the HTML reader.)
        /// </summary>
        internal static string z0jdk(XAttributeList attributes, bool compact)
        {
            // Null or empty input yields null, not an empty string.
            if (attributes == null || attributes.z0isk() == 0)
            {
                return null;
            }
            else
            {
                bool contains = false;
                if (compact)
                {
                    using (DCList<XAttribute>.z0rkj enumerator = attributes.z0vsk())
                    {
                        while (enumerator.MoveNext())
                        {
                            XAttribute attribute = enumerator.Current;
                            if (z0ZzZzkbj.z0hdk(attribute.z0ldk(), z0ZzZzphf.z0osk) || z0ZzZzkbj.z0hdk(attribute.z0zfk(), z0ZzZzkgf.z0rdk))
                            {
                                contains = true;
                                break;
                            }
                        }
                    }
                }
                // The compact "name:value;name:value" form is used only when no attribute name or
                // value matches the checks above. Otherwise the list is written as an array of
                // objects with escaped strings.
                if (compact && !contains)
                {
                    StringBuilder jsonStr = new StringBuilder();
                    using (DCList<XAttribute>.z0rkj enumerator = attributes.z0vsk())
                    {
                        while (enumerator.MoveNext())
                        {
                            XAttribute attribute = enumerator.Current;
                            if (jsonStr.Length > 0)
                            {
                                jsonStr.Append(';');
                            }
                            jsonStr.Append(attribute.z0ldk());
                            jsonStr.Append(':');
                            jsonStr.Append(attribute.z0zfk());
                        }
                    }
                    return jsonStr.ToString();
                }
                else
                {
                    StringBuilder jsonStr2 = new StringBuilder();
                    jsonStr2.Append('[');
                    XAttribute lastAttribute = attributes[attributes.z0isk() - 1];
                    using (DCList<XAttribute>.z0rkj enumerator = attributes.z0vsk())
                    {
                        while (enumerator.MoveNext())
                        {
                            XAttribute attribute = enumerator.Current;
                            jsonStr2.Append('{');
                            jsonStr2.Append(z0ZzZzchf.z0zdk);
                            z0ZzZzvij.z0zfk(attribute.z0ldk(), jsonStr2);
                            jsonStr2.Append(',');
                            jsonStr2.Append(z0ZzZzxzg.z0vsk);
                            z0ZzZzvij.z0zfk(attribute.z0zfk(), jsonStr2);
                            jsonStr2.Append('}');
                            // Items are separated by commas, with no comma after the last
                            // attribute.
                            if (attribute != lastAttribute)
                            {
                                jsonStr2.Append(',');
                            }
                        }
                    }
                    jsonStr2.Append(']');
                    return jsonStr2.ToString();
                }
            }
        }
    }
}

/*
 * Moves public instance property values between an object and XML through reflection.
 * ReadProperties walks the attributes of the reader's current element and passes each one to
 * ReadProperty. ReadProperty finds the property whose name equals the node's local name and
 * converts the text according to the property's type. WritePropertyAttribute and
 * WritePropertyElement both go through WriteProperty, which turns a value into text with
 * ValueToString and writes nothing for null, default or empty results. GetInstanceProperties
 * chooses and sorts the properties that can take part, and IsPropertyMarked keeps its answers in
 * the static PropertyCheckCache shared by every caller.
 */
using System;
using System.Xml;
using System.Reflection;
using zzz;
using System.Collections;
using System.Collections.Generic;

namespace zzz
{
    static partial class XmlSerializeHelper
    {
        /// <summary>
        /// 写入单个属性，写为元素
        /// 如果属性是枚举或引用类型时，不支持为NULL值。
        /// </summary>
        /// <returns>真表示成功写入属性，假表示属性数据无意义</returns>
        public static bool WritePropertyElement(XmlWriter writer, object instance, string name)
        {
            // Writes a child element through WriteElementString, so unlike the attribute form it
            // may follow other content of the enclosing element.
            return WriteProperty(writer, instance, name, false);
        }
        /// <summary>
        /// 读取数据
        /// </summary>
        /// <returns>成功读取的属性个数</returns>
        public static int ReadProperties(XmlReader reader, object instance)
        {
            // ReadProperty either returns true or throws, so a normal return equals the attribute
            // count, and an element with no attributes gives 0; the first attribute that names no
            // property or whose text won't convert ends the loop with an exception while the
            // reader stays on that attribute.
            int count = 0;
            if (reader.MoveToFirstAttribute())
            {
                do
                {
                    if (ReadProperty(reader, instance))
                    {
                        count++;
                    }
                } while (reader.MoveToNextAttribute());
            }
            return count;
        }
        /// <summary>
        /// 读取单个属性
        /// </summary>
        /// <param name="reader">读取器</param>
        /// <param name="instance">属性写入到的目标对象</param>
        /// <returns>成功写入属性返回真</returns>
        /// <exception cref="XmlException">发生XML错误</exception>
        /// <exception cref="ArgumentOutOfRangeException">对象没有该名称的属性</exception>
        public static bool ReadProperty(XmlReader reader, object instance)
        {
            // Validate Args
            if (reader == null)
                throw new ArgumentNullException(z0ZzZzalf.z0xdk);
            if (instance == null)
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);

            // LocalName drops any namespace prefix, so p:Width and Width both look up Width, and
            // the property lookup below is case-sensitive.
            string name = reader.LocalName;
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException(z0ZzZzulf.z0tdk);

            string text = reader.Value;
            // For an attribute the text is its Value; for an element ReadString collects the
            // element's text content and advances the reader, so the caller must not read that
            // content again.
            if (reader.NodeType == System.Xml.XmlNodeType.Element)
            {
                text = reader.ReadString();
            }
            PropertyInfo property = instance.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public);
            if (property == null)
            {
                // 属性名无意义
                throw new ArgumentOutOfRangeException(instance.GetType().FullName + z0ZzZzgdf.z0vdk + name);
            }
            object value = null;
            // A property whose type equals the Type from z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0clh) is read
            // with StringToDateTime, which yields DateTime.MinValue instead of throwing when the
            // text doesn't match DateTimeFormat.
            if (property.PropertyType.Equals(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0clh)))
            {
                // 时间数据类型
                value = StringToDateTime(text);
                // 写入属性
                property.SetValue(instance, value, null);
                return true;
            }
            bool isColor = property.PropertyType.Equals(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0erj));
            if (isColor)
            {
                // HtmlToColor is used here rather than StringToColor, so unreadable text raises
                // the exception from ColorTranslator.FromHtml instead of falling back to a
                // default.
                value = HtmlToColor(text);
            }
            else
            {
                // Enum.Parse is case-sensitive and accepts a member name or a number such as "2";
                // Convert.ChangeType uses the current culture, so "1.5" into a double depends on
                // the decimal separator. Both throw on text they can't convert.
                value = property.PropertyType.IsEnum ? Enum.Parse(property.PropertyType, text) : Convert.ChangeType(text, property.PropertyType);
            }
            // 写入属性
            property.SetValue(instance, value, null);
            return true;
        }
        /// <summary>
        /// string.Compare follows the current culture, so the order GetInstanceProperties returns
        /// can vary between cultures.
        /// </summary>
        private class PropertyNameComparer : IComparer<PropertyInfo>
        {
            public int Compare(PropertyInfo x, PropertyInfo y)
            {
                return string.Compare(x.Name, y.Name);
            }
        }
        /// <summary>
        /// 获得类型的实例属性列表
        /// 列表中的顺序根据属性名字母先后排列。
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="declaredOnly">是否不继承基类的属性，仅获取在这个类型里定义的属性。</param>
        /// <returns>属性列表</returns>

        public static System.Collections.Generic.List<PropertyInfo> GetInstanceProperties(Type type, bool declaredOnly)
        {
            if (type == null)
                throw new ArgumentNullException(z0ZzZzehf.z0sdk);
            System.Collections.Generic.List<PropertyInfo> result = new System.Collections.Generic.List<PropertyInfo>();
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;
            // DeclaredOnly drops properties inherited from base classes; without it they are
            // included too.
            if (declaredOnly)
            {
                flags |= BindingFlags.DeclaredOnly;
            }
            PropertyInfo[] properties = type.GetProperties(flags);
            int index = 0;
            // A property is kept only if it can be both read and written, is not special-name,
            // carries neither of the two attribute types, has a name XmlReader.IsName accepts and
            // takes no index parameters.
            for (; index < properties.Length; index++)
            {
                PropertyInfo property = properties[index];
                bool notReadWrite = !property.CanRead || !property.CanWrite;
                if (notReadWrite)
                {
                    continue;
                }
                if (property.IsSpecialName)
                {
                    continue;
                }
                // This attribute type is the one IsPropertyMarked tests, also with inheritance, so
                // every property returned here would make IsPropertyMarked return false.
                if (System.Attribute.GetCustomAttribute(property, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vwj), true) != null)
                {
                    continue;
                }
                if (System.Attribute.GetCustomAttribute(property, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fik), true) != null)
                {
                    continue;
                }
                if (System.Xml.XmlReader.IsName(property.Name) == false)
                {
                    continue;
                }
                System.Reflection.ParameterInfo[] indexParameters = property.GetIndexParameters();
                // Indexers are skipped because WriteProperty reads values with GetValue and no
                // index arguments.
                if (indexParameters != null && indexParameters.Length > 0)
                {
                    continue;
                }
                result.Add(property);
            }
            // Sorting follows filtering, e.g. Width, Height, Color come back as Color, Height,
            // Width.
            result.Sort(new PropertyNameComparer());
            return result;
        }
        /// <summary>
        /// 写入单个属性，写为XML属性
        /// </summary>
        /// <returns>真表示成功写入属性，假表示属性数据无意义</returns>
        public static bool WritePropertyAttribute(XmlWriter writer, object instance, string name)
        {
            // XML attributes must be written right after the element start and before any content,
            // so call this before writing child elements.
            return WriteProperty(writer, instance, name, true);
        }
        /// <summary>
        /// 写入单个属性
        /// 如果值是属性默认值时，跳过不写入。
        /// 如果属性是枚举或引用类型时，不支持为NULL值。
        /// </summary>
        /// <param name="asAttribute">是否写入属性值，否则写入元素</param>
        /// <returns>真表示成功写入属性，假表示属性数据无意义</returns>
        private static bool WriteProperty(XmlWriter writer, object instance, string name, bool asAttribute)
        {
            if (writer == null)
                throw new System.ArgumentNullException(
                    z0ZzZzeff.z0yak);
            if (instance == null)
                throw new System.ArgumentNullException(
                        z0ZzZzzzg.z0edk);
            if (string.IsNullOrEmpty(name))
                throw new System.ArgumentNullException(z0ZzZzsff.z0psk);
            System.Reflection.PropertyInfo property = instance.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public);
            object value = property.GetValue(instance, null);
            if (value == null)
            {
                return false;
            }
            // A value equal by Equals to what z0ZzZzibj.z0zfk returns for the property is left
            // out, so reading the XML back leaves that property of the target untouched.
            object defaultValue = z0ZzZzibj.z0zfk(property);
            if (value.Equals(defaultValue))
            {
                return false;
            }
            // ValueToString gives null for DBNull and an empty string for Color.Empty, and both
            // end here as nothing written.
            string text = ValueToString(value);
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            if (asAttribute)
            {
                writer.WriteAttributeString(name, text);
            }
            else
            {
                writer.WriteElementString(name, text);
            }
            return true;
        }
        /// <summary>
        /// 检查属性是否标记了特性，结果会被缓存
        /// </summary>
        /// <returns>标记了特性返回真</returns>
        public static bool IsPropertyMarked(PropertyInfo property)
        {
            if (property == null)
                throw new ArgumentNullException(z0ZzZzilf.z0cdk);
            // Entries are only added, keyed by PropertyInfo, so after the first check a property's
            // answer comes from the dictionary.
            if (PropertyCheckCache.ContainsKey(property) == true)
            {
                return PropertyCheckCache[property];
            }
            if (System.Attribute.GetCustomAttribute(property, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vwj), true) == null)
            {
                PropertyCheckCache[property] = false;
                return false;
            }
            PropertyCheckCache[property] = true;
            return true;
        }
    }
}

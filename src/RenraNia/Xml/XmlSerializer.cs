using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml;

namespace RenraNia.Xml
{
    /// <summary>
    /// 把 XML 中的属性和简单子元素读到对象的同名属性上（用属性类型的 TypeConverter 从文本转换）
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class XmlSerializer
    {
        /// <summary>
        /// 把阅读器当前元素的各个 XML 属性设置到对象的同名属性上；没有同名可写属性的 XML 属性被忽略。
        /// 读完后阅读器回到该元素上
        /// </summary>
        /// <param name="reader">位于元素开始标记上的阅读器</param>
        /// <param name="instance">对象</param>
        public static void ReadAttributes(XmlReader reader, object instance)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }
            if (instance == null)
            {
                throw new ArgumentNullException("instance");
            }
            if (reader.MoveToFirstAttribute())
            {
                do
                {
                    SetValue(instance, reader.LocalName, reader.Value);
                }
                while (reader.MoveToNextAttribute());
                reader.MoveToElement();
            }
        }

        /// <summary>
        /// 把阅读器当前元素的文本内容设置到对象中与元素同名的属性上，并读过该元素。
        /// 没有同名可写属性时跳过该元素
        /// </summary>
        /// <param name="reader">位于元素开始标记上的阅读器</param>
        /// <param name="instance">对象</param>
        /// <returns>是否设置了属性</returns>
        public static bool SetPropertyValueFromNode(XmlReader reader, object instance)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }
            if (instance == null)
            {
                throw new ArgumentNullException("instance");
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(instance)[reader.LocalName];
            if (property == null || property.IsReadOnly)
            {
                reader.Skip();
                return false;
            }
            string text = reader.ReadElementContentAsString();
            return SetValue(instance, property.Name, text);
        }

        private static bool SetValue(object instance, string name, string text)
        {
            PropertyDescriptor property = TypeDescriptor.GetProperties(instance)[name];
            if (property == null || property.IsReadOnly)
            {
                return false;
            }
            object value = text;
            if (property.PropertyType != typeof(string))
            {
                value = property.Converter.ConvertFromString(null, CultureInfo.InvariantCulture, text);
            }
            property.SetValue(instance, value);
            return true;
        }
    }
}

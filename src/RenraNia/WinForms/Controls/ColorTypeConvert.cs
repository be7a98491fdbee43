/*
 * Converts between strings and XmlColorValue for designers and property grids, accepting string as
 * the only type in either direction. ConvertFrom wraps the incoming string in a new XmlColorValue
 * that is not recorded in the shared buffer. ConvertTo gives back the decoded text through
 * DataToString.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Windows.Forms;

namespace RenraNia.WinForms.Controls
{
    /// <summary>
    /// XmlColorValue 类型转换器
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ColorTypeConvert : TypeConverter
    {
        /// <summary>
        /// 是否可以转换为其它数据类型
        /// </summary>
        /// <param name="context">上下文</param>
        /// <param name="destinationType">目标数据类型</param>
        /// <returns>是否可以</returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
                return true;
            return false;
        }
        /// <summary>
        /// 转换对象为指定类型对象
        /// </summary>
        /// <param name="context">上下文</param>
        /// <param name="culture">语言</param>
        /// <param name="value">待转换的对象</param>
        /// <returns></returns>
        public override object ConvertFrom(
            ITypeDescriptorContext context , 
           CultureInfo culture , 
           object value)
        {
           // The value must be a string, or the cast throws. A null string still produces an
           // XmlColorValue, and that value's DataToString returns null. Passing false keeps the
           // masked bytes in the value's own array and out of the shared buffer.
           return new XmlColorValue((string)value, false);
        }
        /// <summary>
        /// 判断指定数据类型是否可以示为目标对象
        /// </summary>
        /// <param name="context">上下文环境</param>
        /// <param name="sourceType">要判断的数据类型</param>
        /// <returns>是否可以</returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context , Type sourceType)
        {
            if (sourceType == typeof(string))
                return true;
            return false;
        }

        /// <summary>
        /// 将对象转换为其他数据类型
        /// </summary>
        /// <param name="context">上下文</param>
        /// <param name="culture">语言</param>
        /// <param name="value">要转换的对象</param>
        /// <param name="destinationType">转换目标</param>
        /// <returns>转换后的结果</returns>
        public override object ConvertTo(ITypeDescriptorContext context , 
            CultureInfo culture , 
            object value , 
            Type destinationType)
        {
            // A null destination type is handled the same way as string. The value must be an
            // XmlColorValue, because it is cast without a check.
            if (destinationType == typeof(string) || destinationType == null)
            {
                return ((XmlColorValue)value).DataToString();
            }
            // Any other destination type returns null instead of calling the base converter.
            return null;
        }
    }
}

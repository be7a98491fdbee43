using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;

namespace RenraNia.Data
{
    /// <summary>
    /// 数据格式化器的类型转换器：与 ValueFormater.ToString 写出、Init 读回的文本互相转换
    /// </summary>
    [ComVisible(false)]
    public class ValueFormaterTypeConvert : ExpandableObjectConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                ValueFormater formater = new ValueFormater();
                formater.Init((string)value);
                return formater;
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is ValueFormater)
            {
                return value.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}

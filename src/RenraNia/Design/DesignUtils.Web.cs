using System;
using System.Globalization;

namespace RenraNia.Design
{
    public static partial class DesignUtils
    {
        /// <summary>
        /// 值的脚本字面量：文本为带引号并转义的字符串，null 为 null，数值和逻辑值按固定区域格式
        /// </summary>
        /// <param name="value">值</param>
        internal static string z0kdk(object value)
        {
            if (value == null)
            {
                return "null";
            }
            if (value is bool)
            {
                return (bool)value ? "true" : "false";
            }
            if (value is string || value is char || value is Enum || !(value is IFormattable))
            {
                return StringToCSharpValueString(value.ToString());
            }
            return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
        }
    }
}

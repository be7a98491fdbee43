using System;

namespace zzz
{
    /// <summary>
    /// Enum values to and from their names.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class z0ZzZzfpj
    {
        /// <summary>
        /// 枚举值的名称；组合的标志值为用逗号分隔的名称，未定义的值为数字
        /// </summary>
        /// <param name="enumType">枚举类型</param>
        /// <param name="value">值</param>
        /// <returns>文本</returns>
        public static string z0zfk(Type enumType, object value)
        {
            if (value == null)
            {
                return null;
            }
            return Enum.Format(enumType, Enum.ToObject(enumType, value), "G");
        }

        /// <summary>
        /// 按名称(不区分大小写)或数字解析枚举值
        /// </summary>
        /// <param name="enumType">枚举类型</param>
        /// <param name="text">文本</param>
        /// <returns>枚举值</returns>
        public static object z0zfk(Type enumType, string text)
        {
            return Enum.Parse(enumType, text, true);
        }
    }
}

using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Shared helpers. This part holds the flag test the option dialogs use.
    /// </summary>

    internal static partial class z0ZzZzlsj
    {
        /// <summary>
        /// 判断整数标志值中是否含有某个标志
        /// </summary>
        /// <param name="value">标志值</param>
        /// <param name="flag">要判断的标志</param>
        /// <returns>value 含有 flag 的全部位时返回true</returns>
        internal static bool z0hdk(int value, int flag)
        {
            return (value & flag) == flag;
        }

        /// <summary>
        /// 判断两个值是否相等（两个null也相等）
        /// </summary>
        internal static bool z0jdk(object value, object other)
        {
            return object.Equals(value, other);
        }
    }
}

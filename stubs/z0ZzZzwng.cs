// Stands in for the native Windows licence-storage and machine-identity library (P/Invoke) that the
// licence code calls only on Windows; here nothing is stored, so every read answers "none".
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Stand-in for the native licence store: no stored values, no machine binding.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    internal static class z0ZzZzwng
    {
        /// <summary>读取保存的数据：没有</summary>
        public static byte[] z0zfk_jiejie20250110151206(string name, string key) { return null; }
        /// <summary>保存数据：不能保存</summary>
        public static bool z0zfk_jiejie20250110151206(byte[] data) { return false; }
        /// <summary>保存文件：不能保存</summary>
        public static bool z0zfk_jiejie20250110151206(string filePath) { return false; }
        /// <summary>校验数据：不通过</summary>
        public static bool z0zfk_jiejie20250110151206(byte[] data, string text1, string text2) { return false; }
        /// <summary>是否从机：否</summary>
        public static bool z0zfk_jiejie20250110151206() { return false; }
        /// <summary>本机标识：没有</summary>
        public static string z0gdk() { return null; }
        /// <summary>本机信息：没有</summary>
        public static string z0fdk_jiejie20250110151206() { return null; }
        /// <summary>是否加入了授权系统：否</summary>
        public static bool z0jdk() { return false; }
    }
}

using System;

namespace RenraNia.Common
{
    /// <summary>
    /// 对象与文本的相互转换：对象经二进制序列化并GZIP压缩（zzz.z0ZzZzwbj）后用BASE64编码为文本
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class GZipSerialize
    {
        /// <summary>
        /// 将对象序列化、压缩并编码为BASE64文本
        /// </summary>
        /// <param name="instance">可序列化的对象</param>
        /// <returns>BASE64文本</returns>
        public static string ObjectToString(object instance)
        {
            return Convert.ToBase64String(zzz.z0ZzZzwbj.z0ldk(instance));
        }

        /// <summary>
        /// 从ObjectToString生成的BASE64文本还原对象
        /// </summary>
        /// <param name="text">BASE64文本</param>
        /// <returns>对象，文本为空时返回null</returns>
        public static object StringToObject(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            return zzz.z0ZzZzwbj.z0ldk(Convert.FromBase64String(text));
        }
    }
}

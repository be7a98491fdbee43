/*
 * Turns an object into a BASE64 string by serializing it into a memory stream and encoding the
 * bytes.
 */
using System;
using System.IO;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 网页文档内容读取器
    /// </summary>
    internal partial class WebDocumentReader : IDisposable
    {
        /// <summary>
        /// 将对象序列化为BASE64字符串
        /// </summary>
        /// <param name="instance">对象</param>
        /// <returns>BASE64字符串，对象为空时返回空引用</returns>
        internal static string SerializeToBase64String(object instance)
        {
            // DBNull counts as empty, so both it and null give a null reference.
            if (instance == null || DBNull.Value.Equals(instance))
            {
                return null;
            }
            MemoryStream stream = new MemoryStream();
            z0vsk.Serialize(stream, instance);
            // ToArray copies every written byte whatever the stream position, so no rewind is
            // needed.
            byte[] bytes = stream.ToArray();
            stream.Close();
            return Convert.ToBase64String(bytes);
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace zzz
{
    /// <summary>
    /// 客户端脚本资源：从本程序集的清单资源读取脚本包的各部分。The resource names are hidden text
    /// and not in the code base, so each part is looked up under its own qualified name; a part
    /// that is not embedded reads as an empty block (text parts as empty text, the optional one as
    /// null).
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class z0ZzZzzbk
    {
        /// <summary>
        /// 输出未压缩的主脚本（否则输出压缩的脚本包）
        /// </summary>
        internal static bool z0wnk = true;

        private static readonly Assembly _Assembly = typeof(z0ZzZzzbk).Assembly;

        /// <summary>
        /// 读取清单资源的全部字节，没有该资源时返回空数组
        /// </summary>
        private static byte[] Read(string name)
        {
            using (Stream stream = _Assembly.GetManifestResourceStream(name))
            {
                if (stream == null)
                {
                    return new byte[0];
                }
                MemoryStream ms = new MemoryStream();
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        /// <summary>脚本头部</summary>
        internal static byte[] z0sqk() { return Read("z0ZzZzzbk.z0sqk"); }
        /// <summary>主脚本</summary>
        internal static byte[] z0qsk() { return Read("z0ZzZzzbk.z0qsk"); }
        /// <summary>脚本尾部</summary>
        internal static byte[] z0eak() { return Read("z0ZzZzzbk.z0eak"); }
        /// <summary>压缩的脚本包</summary>
        internal static byte[] z0ork() { return Read("z0ZzZzzbk.z0ork"); }
        /// <summary>服务器端脚本</summary>
        internal static byte[] z0zsk() { return Read("z0ZzZzzbk.z0zsk"); }
        /// <summary>上传控件资源（第一种）</summary>
        internal static byte[] z0etk() { return Read("z0ZzZzzbk.z0etk"); }
        /// <summary>上传控件资源（第二种）</summary>
        internal static byte[] z0hqk() { return Read("z0ZzZzzbk.z0hqk"); }

        /// <summary>
        /// 指定名称的脚本资源
        /// </summary>
        internal static byte[] z0kdk(string scriptName)
        {
            return Read(scriptName);
        }

        /// <summary>
        /// 文本资源，没有时为空文本
        /// </summary>
        internal static string z0vak()
        {
            return Encoding.UTF8.GetString(Read("z0ZzZzzbk.z0vak"));
        }

        /// <summary>
        /// 可选的文本资源，没有时为 null
        /// </summary>
        internal static string z0ytk()
        {
            byte[] bs = Read("z0ZzZzzbk.z0ytk");
            return bs.Length == 0 ? null : Encoding.UTF8.GetString(bs);
        }

        /// <summary>
        /// 脚本函数的键名前缀
        /// </summary>
        internal static string z0qwk()
        {
            return "z0ZzZzzbk.z0qwk";
        }

        /// <summary>
        /// 添加本程序集中全部脚本资源（.js）的名称
        /// </summary>
        internal static void z0ldk(List<string> names)
        {
            foreach (string name in _Assembly.GetManifestResourceNames())
            {
                if (name.EndsWith(".js", StringComparison.OrdinalIgnoreCase))
                {
                    names.Add(name);
                }
            }
        }
    }
}

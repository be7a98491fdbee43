using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenraNia.Design
{
    /// <summary>
    /// 设计和代码生成用的工具
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static partial class DesignUtils
    {
        /// <summary>
        /// 把字符串写成 C# 字符串常量（带双引号和转义）；null 写成 null
        /// </summary>
        /// <param name="text">字符串</param>
        /// <returns>C# 代码</returns>
        public static string StringToCSharpValueString(string text)
        {
            if (text == null)
            {
                return "null";
            }
            StringBuilder sb = new StringBuilder(text.Length + 2);
            sb.Append('"');
            foreach (char c in text)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\0': sb.Append("\\0"); break;
                    case '\a': sb.Append("\\a"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\v': sb.Append("\\v"); break;
                    default:
                        if (c < ' ')
                        {
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        break;
                }
            }
            sb.Append('"');
            return sb.ToString();
        }
    }
}

/*
 * Converts two chart enum values, the up/down text type and the document link visual style, to
 * strings: values 0 to 2 are read from a table, and any other value is passed as its integer to
 * z0ZzZzkbj.z0hdk.
 */
namespace zzz {
    /// <summary>
    /// 工具库
    /// </summary>
    public static partial class z0ZzZzvmk {

        #region 图表序列化

        /// <summary>
        /// 将上下折线显示効果转换为字符串
        /// </summary>
        /// <param name="src">对象</param>
        /// <returns>转换后的字符串</returns>
        internal static string z0qdk(global::RenraNia.TemperatureChart.UpAndDownTextType src)
        {
            // Only 0, 1 and 2 are used as indexes; for example, a value cast from 5 or -1 takes
            // the else branch instead.
            if ((int)src >= 0 && (int)src < 3)
            {
                return z0ZzZzvmk.z0psk[(int)src];
            }
            else
            {
                return z0ZzZzkbj.z0hdk((int)src);
            }
        }

        /// <summary>
        /// 将文档链接显示样式转换为字符串
        /// </summary>
        /// <param name="src">对象</param>
        /// <returns>转换后的字符串</returns>
        internal static string z0qdk(global::RenraNia.TemperatureChart.DocumentLinkVisualStyle src)
        {
            // Same range check as above, this time against the link style table z0oqj.
            if ((int)src >= 0 && (int)src < 3)
            {
                return z0ZzZzvmk.z0oqj[(int)src];
            }
            else
            {
                return z0ZzZzkbj.z0hdk((int)src);
            }
        }

        #endregion
    }
}

/*
 * Maps a browser user-agent key to an XWebBrowsersStyle value, and that value to a JS name string.
 * GetBrowserStyle tests the key for a fixed sequence of marker constants, and the first match
 * wins. It stores each result per key in a static dictionary guarded by a lock. GetJSName uses the
 * style's integer value as an index into _JSNames.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web;
using System.Data.SqlClient;
using RenraNia.Common;

namespace zzz
{
    /// <summary>
    /// 用于和JS脚本对象
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class XWebBrowserJSNames
    {
        #region Fields / 字段

        /// <summary>
        /// 名称对照表
        /// </summary>
        private static readonly Dictionary<string, XWebBrowsersStyle> _StyleTable = new Dictionary<string, XWebBrowsersStyle>();
        /// <summary>
        /// JS 名称列表
        /// </summary>
        private static readonly string[] _JSNames = new string[]
        {
            string.Empty,
            string.Empty,
            z0ZzZzcff.z0wdk,
            z0ZzZzcxg.z0vsk,
            z0ZzZzehf.z0vsk,
            z0ZzZzujf.z0hdk,
            z0ZzZzthf.z0ddk,
            z0ZzZzyff.z0sdk,
            z0ZzZzugf.z0sak,
            z0ZzZzpxg.z0gak,
            z0ZzZzrzg.z0pdk,
        };
        #endregion
        #region Methods / 函数

        /// <summary>
        /// 获取指定内核类型编号的 JS 名称
        /// </summary>
        /// <param name="p0">内核类型的名称</param>
        /// <returns>JS 名称的字符串</returns>
        public static string GetJSName(string p0)
        {
            //在获取名字之前先获取内核类型对象
            //然后通过强制类型转化得到一个数值
            int tStyleByIndex = (int)GetBrowserStyle(p0);
            // Values outside the table, negative ones included, give an empty string, as do
            // indices 0 and 1, whose entries are empty.
            if (tStyleByIndex >= 0 && tStyleByIndex < _JSNames.Length)
            {
                return _JSNames[tStyleByIndex];
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取指定字符串对应的内核类型
        /// </summary>
        /// <param name="p0">基于 Key 的字符串，这个Key一般来源于："navigator.userAgent.toLowerCase(), (navigator.appMinorVersion)?(";SP"+navigator.appMinorVersion):"""</param>
        /// <returns></returns>
        public static XWebBrowsersStyle GetBrowserStyle(string p0)
        {
            // Returns before the cache is touched, so empty input is never stored.
            if ((p0 == null || p0.Length == 0))
            {
                // 没有获取到UA，无法判断
                return XWebBrowsersStyle.AutoDetect;
            }
            XWebBrowsersStyle tStyle = XWebBrowsersStyle.AutoDetect;
            Dictionary<string, XWebBrowsersStyle> tDictionary = _StyleTable;
            // Only the lookup is locked; detection runs unlocked, so two threads with the same new
            // key may both compute and write it.
            lock (tDictionary)
            {
                // 只计算一次
                if (_StyleTable.TryGetValue(p0, out tStyle))
                {
                    return tStyle;
                }
            }

            // The first marker found decides the style, so a key holding this marker and a later
            // one is classed as Edge; Contains here is ordinal and case-sensitive.
            if (p0.Contains(z0ZzZzzff.z0bsk))
            {
                tStyle = XWebBrowsersStyle.Edge;
            }
            else if (p0.Contains(z0ZzZzcff.z0wdk))
            {
                tStyle = XWebBrowsersStyle.FireFox;
            }
            else if (p0.Contains(z0ZzZzcxg.z0vsk) && !p0.Contains(z0ZzZzehf.z0vsk))
            {
                // A key with both this marker and the Chrome one falls through to Chrome.
                tStyle = XWebBrowsersStyle.AppleMAC_Safari;
            }
            else if (p0.Contains(z0ZzZzehf.z0vsk))
            {
                tStyle = XWebBrowsersStyle.Chrome;
            }
            else if (p0.Contains(z0ZzZzrzg.z0pdk))
            {
                tStyle = XWebBrowsersStyle.Opera;
            }
            else if (p0.Contains(z0ZzZzpxg.z0gak))
            {
                tStyle = XWebBrowsersStyle.NetscapeNavigator;
            }
            else if (p0.IndexOf(z0ZzZzmff.z0sqk, StringComparison.CurrentCultureIgnoreCase) >= 0)
            {
                // This block matches case-insensitively under the current culture; the IE7 marker
                // wins over the IE8 one, and neither gives InternetExplorer.
                bool tEquals7 = p0.IndexOf(z0ZzZzrzg.z0fdk, StringComparison.CurrentCultureIgnoreCase) >= 0;
                if (tEquals7)
                {
                    tStyle = XWebBrowsersStyle.InternetExplorer7;
                }
                else if (p0.IndexOf(z0ZzZzmjf.z0odk, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    tStyle = XWebBrowsersStyle.InternetExplorer8;
                }
                else
                {
                    tStyle = XWebBrowsersStyle.InternetExplorer;
                }
            }
            // With no match, tStyle holds the enum default the failed TryGetValue wrote, and that
            // is cached; entries are never removed.
            Dictionary<string, XWebBrowsersStyle> tDC0 = _StyleTable;
            lock (tDC0)
            {
                _StyleTable[p0] = tStyle;
            }
            return tStyle;
        }
        #endregion
    }
}

using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 客户端浏览器类型。数值是 XWebBrowserJSNames 的 JS 名称表的序号（0 和 1 没有 JS 名称）。
    /// </summary>
    [ComVisible(false)]
    public enum XWebBrowsersStyle : int
    {
        /// <summary>自动检测</summary>
        AutoDetect = 0,
        /// <summary>标准</summary>
        Standard = 1,
        /// <summary>IE</summary>
        InternetExplorer = 2,
        /// <summary>IE7</summary>
        InternetExplorer7 = 3,
        /// <summary>IE8</summary>
        InternetExplorer8 = 4,
        /// <summary>火狐</summary>
        FireFox = 5,
        /// <summary>谷歌</summary>
        Chrome = 6,
        /// <summary>苹果 Safari</summary>
        AppleMAC_Safari = 7,
        /// <summary>Opera</summary>
        Opera = 8,
        /// <summary>Netscape</summary>
        NetscapeNavigator = 9,
        /// <summary>Edge</summary>
        Edge = 10,
        /// <summary>传统模式</summary>
        Tradition = 11,
    }
}

/*
 * Collects distinct, lowercased http or https page URLs added one at a time and returns them
 * together as an array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 获得并行服务页面URL列表的事件参数</summary>
    [ComVisible( false)]
    public class GetParallelServicePageUrlListEventArgs
    {
        /// <summary>
        /// 获取URL对象对应的URL字符串数组</summary>
        /// <returns>URL数组</returns>
        internal string[] ToStringArray()
        {
            // ToArray copies the list, so URLs added afterwards do not appear in an array already
            // returned.
            return this._Items.ToArray();
        }
        /// <summary>
        /// Keeps first-insertion order and holds no duplicates once lowercased.
        /// </summary>
        private List<string> _Items = new List<string>();

        /// <summary>
        /// 添加一个URL服务页面的引用</summary>
        /// <param name="url">页面URL地址，一定以http://或https://开头</param>
        public void AddServicePageUrlStartsWithHttpHttps( 
            string url)
        {
            // An empty string is rejected the same way as null.
            if( url == null || url.Length == 0)
            {
                throw new ArgumentNullException( "url"); 
            }
            if( url.StartsWith( 
                    "http://", 
                    StringComparison.OrdinalIgnoreCase) == false
                && url.StartsWith( 
                    "https://", 
                    StringComparison.OrdinalIgnoreCase) == false )
            {
                throw new ArgumentException(
                    Strings.URLFormatInvalid); 
            }
            url = url.ToLower();
            if( _Items.Contains( url) == false )
            {
                _Items.Add( url); 
            }
        }
    }
}

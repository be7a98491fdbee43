using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia
{
    /// <summary>
    /// 服务页面处理一个请求的记录：地址、动作说明、开始时间、请求和响应的长度、总用时（毫秒）
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class WebServerInfo
    {
        /// <summary>请求地址</summary>
        public string Url = null;
        /// <summary>动作说明（命令名称等）</summary>
        public string ActionDescript = null;
        /// <summary>开始时间</summary>
        public DateTime StartTime = DateTime.MinValue;
        /// <summary>请求内容长度</summary>
        public int RequestContentLength = 0;
        /// <summary>响应内容长度</summary>
        public int ResponseContentLength = 0;
        /// <summary>总用时（毫秒）</summary>
        public int TotalTime = 0;

        /// <summary>
        /// 设置请求地址和动作说明
        /// </summary>
        public void Init(string url, string actionDescript)
        {
            this.Url = url;
            this.ActionDescript = actionDescript;
        }

        /// <summary>
        /// 设置开始时间
        /// </summary>
        public void SetStartTime(DateTime time)
        {
            this.StartTime = time;
        }
    }
}

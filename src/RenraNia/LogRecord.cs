using System;

namespace RenraNia
{
    /// <summary>
    /// 服务器请求记录：zzz.z0ZzZziek 以 DCWebServerLog 使用的名称
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class LogRecord : zzz.z0ZzZziek
    {
        /// <summary>
        /// 记录类型
        /// </summary>
        public enum LogTypes
        {
            /// <summary>请求</summary>
            Request = z0uak.z0zfk,
            /// <summary>应用程序启动</summary>
            Start = z0uak.z0ldk,
            /// <summary>应用程序退出</summary>
            End = z0uak.z0kdk
        }

        /// <summary>
        /// 记录类型
        /// </summary>
        public LogTypes Type
        {
            get { return (LogTypes)this.z0wdk; }
            set { this.z0wdk = (z0uak)value; }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMessage
        {
            get { return this.z0xdk; }
            set { this.z0xdk = value; }
        }

        /// <summary>
        /// 处理时间，单位毫秒
        /// </summary>
        public int ProcessTime
        {
            get { return this.z0ddk; }
            set { this.z0ddk = value; }
        }

        /// <summary>
        /// 请求内容长度
        /// </summary>
        public int RequestContentLength
        {
            get { return this.z0zdk; }
            set { this.z0zdk = value; }
        }

        /// <summary>
        /// 响应内容长度
        /// </summary>
        public int ResponseContentLength
        {
            get { return this.z0cdk; }
            set { this.z0cdk = value; }
        }

        /// <summary>
        /// 当前会话数
        /// </summary>
        public int SessionCount
        {
            get { return this.z0bdk; }
            set { this.z0bdk = value; }
        }

        /// <summary>
        /// 设置访问时间
        /// </summary>
        public void SetAccessTime(DateTime time)
        {
            this.z0zfk(time);
        }

        /// <summary>
        /// 设置请求地址，模块名称为 name 或地址的路径部分
        /// </summary>
        public void SetURL(string url, string name)
        {
            this.z0zfk(url, name);
        }
    }
}

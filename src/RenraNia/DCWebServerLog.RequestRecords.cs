using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace RenraNia
{
    /// <summary>
    /// The members the service page executer uses: a record per request (WebServerInfo) kept in
    /// LogInfos, the one the current thread works on, and the millisecond clock they are timed by.
    /// </summary>
    public static partial class DCWebServerLog
    {
        /// <summary>
        /// 处理过的请求的记录
        /// </summary>
        public static readonly List<WebServerInfo> LogInfos = new List<WebServerInfo>();

        [ThreadStatic]
        private static LogAction _CurrentLogAction;

        /// <summary>
        /// 当前线程正在处理的请求的记录，为空时不记录
        /// </summary>
        public static LogAction CurrentLogAction
        {
            get { return _CurrentLogAction; }
            set { _CurrentLogAction = value; }
        }

        private static readonly Stopwatch _Clock = Stopwatch.StartNew();

        /// <summary>
        /// 计时的毫秒数
        /// </summary>
        public static int GetTimeTicks()
        {
            return (int)_Clock.ElapsedMilliseconds;
        }

        /// <summary>
        /// 开始记录一个请求：登记到运行日志，建立它的记录并加入 LogInfos
        /// </summary>
        /// <param name="request">当前请求对象（System.Web.HttpRequest）</param>
        public static void ActionBegin(object request)
        {
            System.Web.HttpRequest httpRequest = request as System.Web.HttpRequest;
            string url = httpRequest == null ? null : httpRequest.Url.AbsoluteUri;
            int length = httpRequest == null ? 0 : httpRequest.ContentLength;
            BeginRequest(request, url, length);
            LogAction action = new LogAction();
            action.Info.Init(url, null);
            action.Info.SetStartTime(DateTime.Now);
            action.Info.RequestContentLength = length;
            lock (LogInfos)
            {
                LogInfos.Add(action.Info);
            }
            _CurrentLogAction = action;
        }

        /// <summary>
        /// 一个请求的处理动作
        /// </summary>
        public class LogAction
        {
            /// <summary>记录</summary>
            public readonly WebServerInfo Info = new WebServerInfo();
        }
    }
}

using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器控件发布给宿主的事件消息，例如 new WriterControlEventMessage("用户试图打开文件", "Info")
    /// </summary>
    [ComVisible(true)]
    public class WriterControlEventMessage
    {
        /// <summary>
        /// 消息保留的时间，超过后消息过期
        /// </summary>
        private static readonly TimeSpan LifeTime = TimeSpan.FromSeconds(60);

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="message">消息文本</param>
        /// <param name="messageType">消息类型</param>
        public WriterControlEventMessage(string message, string messageType)
        {
            this.Message = message;
            this.MessageType = messageType;
            this.CreationTime = DateTime.Now;
        }

        /// <summary>消息文本</summary>
        public string Message { get; }

        /// <summary>消息类型</summary>
        public string MessageType { get; }

        /// <summary>创建消息的时刻</summary>
        public DateTime CreationTime { get; }

        /// <summary>
        /// 消息是否已过期
        /// </summary>
        internal bool z0ldk()
        {
            return DateTime.Now - this.CreationTime > LifeTime;
        }
    }
}

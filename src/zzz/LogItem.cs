/*
 * Holds one log entry as plain get/set properties over private fields: a timestamp, a message, a
 * type name and an extra integer. The timestamp defaults to the moment the entry is built, the
 * strings to null and the integer to zero.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace zzz
{
	/// <summary>
	/// 日志数据项
	/// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class LogItem
	{
		/// <summary>
		/// 创建默认实例
		/// </summary>
        public LogItem()
		{ }

		/// <summary>
		/// 日志创建时间
		/// </summary>
		public DateTime LogTime
		{
            get { return _logTime; }
            set { _logTime = value; }
		}

        private int _extraInt = 0;
		/// <summary>
        /// 附加整数数据
		/// </summary>
        public int ExtraInt
        {
            get { return _extraInt; }
            set { _extraInt = value; }
        }

        private string _typeName = null;
		/// <summary>
        /// 日志对象的类型名字
		/// </summary>
        public string TypeName
        {
            get { return _typeName; }
            set { _typeName = value; }
        }

        /// <summary>
        /// The initializer runs on construction, so an entry whose LogTime is never set keeps its
        /// local creation time.
        /// </summary>
        private DateTime _logTime = System.DateTime.Now;


        private string _message = null;
        
        /// <summary>
        /// 日志内容
        /// </summary>
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }
    }
}

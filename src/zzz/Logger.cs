/*
 * Keeps one shared set of logging settings: a log file path, a cap on stored entries, a source
 * length figure and a list of entries. Instance() creates that object lazily on first call,
 * without locking. The entry list starts null and is reset to null whenever LogFileName is
 * assigned, so users of Items must handle null.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace zzz
{
    /// <summary>
    /// 日志对象
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Logger
    {
        
        /// <summary>
        /// 单一实例
        /// </summary>
        private static Logger _instance = null;
        /// <summary>
        /// 单件模式的实现方法，获取系统唯一实例对象
        /// </summary>
        /// <returns>唯一实例对象</returns>
        public static Logger Instance()
        {
            // The first call builds the object and later calls return that same one, but the
            // public constructor can still create separate instances.
            if (_instance == null)
            {
                _instance = new Logger();
            }
            return _instance;
        }


		/// <summary>
		/// 日志文件的完整文件名
		/// </summary>
        private string _logFileName = Path.Combine(Environment.GetFolderPath(z0ZzZzmvg.z0iwj), z0ZzZzkdf.z0gak);

        /// <summary>
        /// 源代码数据使用量
        /// </summary>
		private long _sourceLength = 0;

        /// <summary>
        /// Stays null until assigned, and Items hands out this field unchanged.
        /// </summary>
        private List<LogItem> _items = null;

        /// <summary>
        /// 最多保存的日志条目数量
        /// </summary>
        private int _capacity = 0;


        /// <summary>
        /// 创建默认实例
        /// </summary>
        public Logger()
        {
        }

        /// <summary>
        /// 源代码数据的长度
        /// </summary>
        public long SourceLength
        {
            get { return _sourceLength; }
            set { _sourceLength = value; }
        }

		/// <summary>
		/// 日志文件的完整文件名
		/// </summary>
		public string LogFileName
		{
			get { return this._logFileName; }
            set
            {
                this._logFileName = value;
                // Clears the entries held for the previous file, so they are not kept under the
                // new file name.
                this._items = null;
            }
		}

		/// <summary>
		/// 最多保存的日志条目数量
		/// </summary>
        public int Capacity
		{
			get { return this._capacity; }
			// There is no range check, so zero or negative values are stored as given.
			set { this._capacity = value ; }
		}

        /// <summary>
        /// 全部缓存数据
        /// </summary>
		public List<LogItem> Items
        {
            get
            {
                // Returns the list object itself, not a copy, so a caller's changes alter the held
                // entries.
                return _items;
            }
        }
    }
}

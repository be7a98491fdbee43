using System;
using zzz;

namespace RenraNia.Common
{
    /// <summary>
    /// 服务器运行记录管理器：zzz.WebServerLogFile 以 DCWebServerLog 使用的名称
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class DCLogManager : WebServerLogFile
    {
        /// <summary>
        /// 记录文件所在目录；没有指定文件名时，文件名由目录和当前时间组成
        /// </summary>
        public string LogDirectory
        {
            get { return this.CacheFolder; }
            set { this.CacheFolder = value; }
        }

        /// <summary>
        /// 指定记录文件名
        /// </summary>
        public void SetLogFileName(string fileName)
        {
            this.SetFileName(fileName);
        }

        /// <summary>
        /// 当前记录文件名
        /// </summary>
        public string GetCurrentFileName()
        {
            return this.Name;
        }

        /// <summary>
        /// 添加一条记录，积累到一定数量或时间后写入文件
        /// </summary>
        public void Write(LogRecord record)
        {
            this.AddItem(record);
        }

        /// <summary>
        /// 把积累的记录写入文件
        /// </summary>
        /// <param name="inBackground">是否在后台线程中写入</param>
        public bool Write(bool inBackground)
        {
            return this.SaveToFile(inBackground);
        }

        /// <summary>
        /// 删除记录和记录文件
        /// </summary>
        public void DeleteLogFile()
        {
            this.Clear();
        }

        /// <summary>
        /// 读取记录文件
        /// </summary>
        /// <returns>读取的记录数</returns>
        public int LoadFile(string fileName)
        {
            return this.ParseCacheFile(fileName);
        }

        /// <summary>
        /// 分析读取的记录
        /// </summary>
        public AnalysisResult Analyse()
        {
            return this.GetAnalysisResult();
        }
    }
}

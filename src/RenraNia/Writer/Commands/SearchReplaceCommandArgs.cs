using System;
using System.Collections.Generic;

namespace RenraNia.Writer.Commands
{
    /// <summary>
    /// 查找和替换命令的参数
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class SearchReplaceCommandArgs
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public SearchReplaceCommandArgs()
        {
        }

        private string _SearchString = null;
        /// <summary>
        /// 要查找的文本；按编号查找时为元素编号
        /// </summary>
        public string SearchString
        {
            get { return _SearchString; }
            set { _SearchString = value; }
        }

        internal string z0zfk()
        {
            return _SearchString;
        }

        private bool _IgnoreCase = false;
        /// <summary>
        /// 是否忽略大小写
        /// </summary>
        public bool IgnoreCase
        {
            get { return _IgnoreCase; }
            set { _IgnoreCase = value; }
        }

        internal bool z0ldk()
        {
            return _IgnoreCase;
        }

        /// <summary>
        /// 是否向后查找
        /// </summary>
        public bool Backward { get; set; }

        /// <summary>
        /// 是否按元素编号查找
        /// </summary>
        public bool SearchID { get; set; }

        /// <summary>
        /// 是否跳过背景文本
        /// </summary>
        public bool ExcludeBackgroundText { get; set; }

        /// <summary>
        /// 是否允许替换
        /// </summary>
        public bool EnableReplaceString { get; set; }

        private bool _LogUndo = true;
        /// <summary>
        /// 替换时是否记录撤销信息
        /// </summary>
        public bool LogUndo
        {
            get { return _LogUndo; }
            set { _LogUndo = value; }
        }

        private List<int> _MatchedIndexs = new List<int>();
        /// <summary>
        /// 查找全部时各个匹配处的位置
        /// </summary>
        public List<int> MatchedIndexs
        {
            get { return _MatchedIndexs; }
        }

        /// <summary>
        /// 匹配的个数
        /// </summary>
        public int MatchedCount
        {
            get { return _MatchedIndexs.Count; }
        }

        /// <summary>
        /// 复制对象，匹配位置列表另行复制
        /// </summary>
        public SearchReplaceCommandArgs Clone()
        {
            SearchReplaceCommandArgs result = (SearchReplaceCommandArgs)this.MemberwiseClone();
            result._MatchedIndexs = new List<int>(_MatchedIndexs);
            return result;
        }
    }
}

using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 复制来源的描述文本（CopySourceInfo.XML：来源元素的编号）
    /// </summary>
    [ComVisible(false)]
    internal class CopySourceString
    {
        private readonly string sourceID;

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="text">来源描述文本</param>
        public CopySourceString(string text)
        {
            this.sourceID = text;
        }

        /// <summary>来源是否为外部数据（由协同编辑设置）</summary>
        public bool IsExternalData { get; set; }

        /// <summary>
        /// 指定编号的元素是否为来源
        /// </summary>
        public bool IsSourceOf(string id)
        {
            return string.IsNullOrEmpty(id) == false && id == this.sourceID;
        }
    }
}

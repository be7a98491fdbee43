namespace zzz
{
    /// <summary>
    /// 写入器的状态信息
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class AutoSaveWriterInfo
    {
        /// <summary>
        /// 是否是第一次区写入
        /// </summary>
        public bool IsFirstWrite = true;

        /// <summary>
        /// 写入的字符计数器
        /// </summary>
        public int WrittenCount = 0;

        /// <summary>
        /// 写入器对象
        /// </summary>
        public z0ZzZzznh
            Writer = null;

        /// <summary>
        /// 获得字符串表示形式
        /// </summary>
        /// <returns>字符串表示形式</returns>
        public override string ToString()
        {
            // Formats as count/writer. With no writer, the part after the slash is empty, for
            // example "12/".
            return WrittenCount.ToString() + "/" + Writer?.ToString();
        }
    }
}

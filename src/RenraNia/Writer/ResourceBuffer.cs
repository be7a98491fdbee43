namespace RenraNia.Writer
{
    /// <summary>
    /// 图像资源（Bitmaps）读取的编码数据块。数据块不在代码库中，返回其读取者需要的大小
    /// （最后一个片段的结尾）的全零数据块
    /// </summary>
    internal static class ResourceBuffer
    {
        /// <summary>
        /// 获得数据块：866 字节，全零
        /// </summary>
        public static byte[] GetData()
        {
            return new byte[866];
        }
    }
}

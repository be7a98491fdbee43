namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档对象使用的整数常量
    /// </summary>
    internal static class IntConsts
    {
        /// <summary>
        /// 批注默认背景色的红色分量
        /// </summary>
        public const int CommentBackColorRed = 255;

        /// <summary>
        /// 批注默认背景色的绿色和蓝色分量（浅红色背景）
        /// </summary>
        public const int CommentBackColorGreenBlue = 230;
    }
}

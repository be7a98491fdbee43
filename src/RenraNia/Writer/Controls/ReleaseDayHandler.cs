namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 发布日执行的处理程序（WebWriterControlEngine.CheckReleaseDay在发布日调用）
    /// </summary>
    internal abstract class ReleaseDayHandler
    {
        /// <summary>
        /// 当前注册的处理程序；未注册的版本没有处理程序，返回null
        /// </summary>
        internal static object GetCurrent()
        {
            return null;
        }

        /// <summary>
        /// 执行发布日的处理
        /// </summary>
        internal abstract void Execute();
    }
}

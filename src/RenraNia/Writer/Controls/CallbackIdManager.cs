using System;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 回调输出中使用的编号（每个线程各自计数）
    /// </summary>
    internal static class CallbackIdManager
    {
        /// <summary>
        /// 最后分配的编号
        /// </summary>
        [ThreadStatic]
        private static int _LastId;

        /// <summary>
        /// 重新开始计数，此后的输出中编号从头开始
        /// </summary>
        internal static void Reset()
        {
            _LastId = 0;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档绘图时缓存的图形对象(画刷、画笔、字体等)，清空时释放它们
    /// </summary>
    [ComVisible(false)]
    public class GraphicsCache
    {
        private readonly Dictionary<object, IDisposable> _Items = new Dictionary<object, IDisposable>();

        /// <summary>
        /// 释放并清空缓存的所有图形对象
        /// </summary>
        public void ClearCache()
        {
            lock (this._Items)
            {
                foreach (IDisposable item in this._Items.Values)
                {
                    item.Dispose();
                }
                this._Items.Clear();
            }
        }
    }
}

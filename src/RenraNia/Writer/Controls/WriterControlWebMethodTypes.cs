using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器控件可通过WEB服务调用的方法，可组合
    /// </summary>
    [Flags]
    [ComVisible(false)]
    public enum WriterControlWebMethodTypes
    {
        /// <summary>无</summary>
        None = 0,
        /// <summary>获得知识库</summary>
        GetKBLibrary = 1,
    }
}

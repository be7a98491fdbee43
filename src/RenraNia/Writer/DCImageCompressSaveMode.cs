using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 图片压缩保存方式
    /// </summary>
    [ComVisible(true)]
    public enum DCImageCompressSaveMode
    {
        Prompt = 2,
    }
}

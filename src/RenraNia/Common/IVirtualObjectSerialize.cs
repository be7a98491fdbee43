using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 能把自己的内容写为一个字符串并从中读回的对象
    /// </summary>
    [ComVisible(false)]
    public interface IVirtualObjectSerialize
    {
        /// <summary>
        /// 把对象内容写为字符串
        /// </summary>
        string DCWriteString();

        /// <summary>
        /// 从字符串读取对象内容
        /// </summary>
        void DCReadString(string text);
    }
}

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// 文本元素接口
    /// </summary>
    [Guid("53B03640-192C-4109-BC72-5A8DFC9DCE08")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IXTextTextElement
    {
        /// <summary>
        /// 文本内容
        /// </summary>
        [DispId(1)]
        string TextValue { get; set; }
        /// <summary>
        /// 保存在PDF中时连续空格字符的个数
        /// </summary>
        [DispId(2)]
        int WhitespaceCount { get; set; }
        /// <summary>
        /// 保存在PDF中时连续空格字符的个数
        /// </summary>
        [DispId(3)]
        int WhiteSpaceLength { get; set; }
    }
}

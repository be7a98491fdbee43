using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 输出内容时背景文字（输入域的提示文字）的处理方式
    /// </summary>
    [ComVisible(false)]
    public enum DCBackgroundTextOutputMode : int
    {
        /// <summary>不输出</summary>
        None = 0,
        /// <summary>照原样输出</summary>
        Output = 1,
        /// <summary>输出为空白</summary>
        Whitespace = 2,
        /// <summary>输出为下划线</summary>
        Underline = 3,
    }
}

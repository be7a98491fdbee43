using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 输入域背景文本的显示方式
    /// </summary>
    [ComVisible(true)]
    public enum AdornTextDisplayMode
    {
        /// <summary>
        /// Every input field shows its adorn text.
        /// </summary>
        All = 0,
        /// <summary>
        /// No input field shows it.
        /// </summary>
        None = 1,
        /// <summary>
        /// Only input fields that hold data show it.
        /// </summary>
        OnlyWithData = 2
    }
}

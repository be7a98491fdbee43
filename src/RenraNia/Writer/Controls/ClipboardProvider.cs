using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 剪切板操作提供者，由宿主设置给 WriterControl.Clipboard
    /// </summary>
    [ComVisible(false)]
    public class ClipboardProvider
    {
    }
}

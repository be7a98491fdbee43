using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 引擎在会话中保存的状态（引擎只声明了这个字段，没有读写它的成员）
    /// </summary>
    [ComVisible(false)]
    internal sealed class WebWriterSessionState
    {
    }
}

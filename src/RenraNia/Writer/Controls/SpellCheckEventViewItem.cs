using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器视图中的拼写检查信息项
    /// </summary>
    [ComVisible(false)]
    public class SpellCheckEventViewItem
    {
    }
}

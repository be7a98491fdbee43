using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器控件的事件模板，由宿主设置给 WriterControl.ControlEventTemplate
    /// </summary>
    [ComVisible(false)]
    public class WriterControlEventTemplate
    {
    }
}

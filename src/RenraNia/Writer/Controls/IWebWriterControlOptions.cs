using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// Web文档编辑控件的选项（WebWriterControlOptions）
    /// </summary>
    [ComVisible(false)]
    public interface IWebWriterControlOptions
    {
    }
}

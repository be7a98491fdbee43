#pragma warning disable 1591

using System.Windows.Forms;

namespace RenraNia.Writer.Controls
{
    public partial class WriterControl : UserControl
    {
    }
}
#pragma warning restore 1591

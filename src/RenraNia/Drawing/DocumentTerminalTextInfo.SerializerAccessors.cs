using System.ComponentModel;

namespace RenraNia.Drawing
{
    public partial class DocumentTerminalTextInfo
    {
    }
}

using System.ComponentModel;

namespace RenraNia.TemperatureChart
{
    public partial class DocumentPageSettings
    {
    }
}

using System.ComponentModel;
using System.Xml.Serialization;

namespace RenraNia.TemperatureChart
{
    public partial class TemperatureDocumentConfig
    {

        /// <summary>
        /// EnableDataGridLinearAxisMode (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0udk_caldavel20250110151206()
        {
            return this.EnableDataGridLinearAxisMode;
        }
    }
}

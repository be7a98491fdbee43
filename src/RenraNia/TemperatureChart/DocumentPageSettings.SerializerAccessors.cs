using System.ComponentModel;

namespace RenraNia.TemperatureChart
{
    public partial class DocumentPageSettings
    {
        /// <summary>
        /// PaperSizeName (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0sdk()
        {
            return this.PaperSizeName;
        }
    }
}

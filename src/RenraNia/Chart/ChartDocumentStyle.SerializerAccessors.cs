using System.ComponentModel;
using RenraNia.Drawing;
using System.Drawing;

namespace RenraNia.Chart
{
    public partial class ChartDocumentStyle
    {
        /// <summary>
        /// ColorTheme as its number (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0edk()
        {
            return (int)this.ColorTheme;
        }

        /// <summary>
        /// CustomColorTheme (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Chart.ColorTheme z0lsk_caldavel20250110151206()
        {
            return this.CustomColorTheme;
        }
    }
}

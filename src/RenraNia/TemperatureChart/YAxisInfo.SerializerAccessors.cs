using RenraNia.Common;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using System;

namespace RenraNia.TemperatureChart
{
    public partial class YAxisInfo
    {

        /// <summary>
        /// Style as its number (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0ddk()
        {
            return (int)this.Style;
        }

        /// <summary>
        /// SymbolStyle as its number (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0dsk()
        {
            return (int)this.SymbolStyle;
        }

        /// <summary>
        /// Scales (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public YAxisScaleInfoList z0ksk_jiejie20250110151206()
        {
            return this.Scales;
        }
    }
}

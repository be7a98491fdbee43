using RenraNia.Common;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using System;

namespace RenraNia.TemperatureChart
{
    public partial class ValuePoint
    {

        /// <summary>
        /// SpecifySymbolStyle as its number (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0edk()
        {
            return (int)this.SpecifySymbolStyle;
        }

        /// <summary>
        /// VerticalLine as its number (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0ssk()
        {
            return (int)this.VerticalLine;
        }
    }
}

using System.Drawing;
using System.ComponentModel;
using RenraNia.Common;
using System.Xml.Serialization;
using System;

namespace RenraNia.TemperatureChart
{
    public partial class TickInfo
    {
        /// <summary>
        /// Value (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0ldk()
        {
            return this.Value;
        }
    }
}

using RenraNia.Common;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using System;

namespace RenraNia.TemperatureChart
{
    public partial class YAxisScaleInfo
    {
        /// <summary>
        /// Text (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0kdk()
        {
            return this.Text;
        }

        /// <summary>
        /// Value (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0ldk()
        {
            return this.Value;
        }

        /// <summary>
        /// ScaleRate (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0zfk()
        {
            return this.ScaleRate;
        }
    }
}

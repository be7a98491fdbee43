using RenraNia.Common;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using System;

namespace RenraNia.TemperatureChart
{
    public partial class TimeLineZoneInfo
    {

        /// <summary>
        /// SpecifyTickWidth (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0rdk_jiejie20250110151206()
        {
            return this.SpecifyTickWidth;
        }
    }
}

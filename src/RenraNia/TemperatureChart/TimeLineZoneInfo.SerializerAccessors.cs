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
        /// EndTime (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DateTime z0ddk()
        {
            return this.EndTime;
        }

        /// <summary>
        /// AlignToGrid (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0kdk()
        {
            return this.AlignToGrid;
        }

        /// <summary>
        /// SpecifyTickWidth (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0rdk_jiejie20250110151206()
        {
            return this.SpecifyTickWidth;
        }

        /// <summary>
        /// AutoTickStepSeconds (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0tdk()
        {
            return this.AutoTickStepSeconds;
        }

        /// <summary>
        /// StartTime (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DateTime z0wdk()
        {
            return this.StartTime;
        }
    }
}

using RenraNia.Common;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using System;

namespace RenraNia.TemperatureChart
{
    public partial class GridYSplitInfo
    {
        /// <summary>
        /// GridYSpaceNum (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0jdk()
        {
            return this.GridYSpaceNum;
        }

        /// <summary>
        /// ThinLineWidth (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0kdk()
        {
            return this.ThinLineWidth;
        }

        /// <summary>
        /// ThickLineWidth (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0ldk()
        {
            return this.ThickLineWidth;
        }

        /// <summary>
        /// GridYSplitNum (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0zfk()
        {
            return this.GridYSplitNum;
        }
    }
}

using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing;
using System;

namespace RenraNia.TemperatureChart
{
    public partial class HeaderLabelInfo
    {
        /// <summary>
        /// Title (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0gdk()
        {
            return this.Title;
        }

        /// <summary>
        /// ValueFieldName (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0jdk()
        {
            return this.ValueFieldName;
        }

        /// <summary>
        /// SeperatorChar (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public char z0sdk()
        {
            return this.SeperatorChar;
        }
    }
}

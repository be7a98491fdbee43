using RenraNia.Common;
using RenraNia.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml;
using System;

namespace RenraNia.Chart
{
    public partial class ChartLegendStyle
    {
        /// <summary>
        /// MaxSize (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0fdk()
        {
            return this.MaxSize;
        }

        /// <summary>
        /// Background (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public XBrushStyle z0gdk()
        {
            return this.Background;
        }

        /// <summary>
        /// SymbolSize (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0hdk()
        {
            return this.SymbolSize;
        }

        /// <summary>
        /// Font (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public XFontValue z0jdk()
        {
            return this.Font;
        }

        /// <summary>
        /// Size (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0zfk()
        {
            return this.Size;
        }
    }
}

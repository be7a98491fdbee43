using Microsoft.VisualBasic;
using RenraNia.Writer.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using System;

namespace RenraNia.Drawing
{
    public partial class XPenStyle
    {
        /// <summary>
        /// Alignment (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public PenAlignment z0gdk()
        {
            return this.Alignment;
        }

        /// <summary>
        /// Width (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0sdk()
        {
            return this.Width;
        }
    }
}

using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System;

namespace RenraNia.Writer.Dom
{
    public partial class PageImageInfo
    {
        /// <summary>
        /// PageIndex (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0ldk()
        {
            return this.PageIndex;
        }

        /// <summary>
        /// Image (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Drawing.XImageValue z0zfk()
        {
            return this.Image;
        }
    }
}

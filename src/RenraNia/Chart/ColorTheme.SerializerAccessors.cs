using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System;

namespace RenraNia.Chart
{
    public partial class ColorTheme
    {
        /// <summary>
        /// LightCorrectionFactor (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0kdk()
        {
            return this.LightCorrectionFactor;
        }

        /// <summary>
        /// ShadeCount (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0zfk()
        {
            return this.ShadeCount;
        }
    }
}

using RenraNia.Drawing;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using System;

namespace RenraNia.Chart
{
    public partial class PieLabelStyle
    {

        /// <summary>
        /// EnumLableType as its number (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0ldk()
        {
            return (int)this.EnumLableType;
        }
    }
}

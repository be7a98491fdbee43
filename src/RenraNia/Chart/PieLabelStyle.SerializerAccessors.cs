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
        /// DownleadWidth (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0gdk()
        {
            return this.DownleadWidth;
        }

        /// <summary>
        /// Visible (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0hdk()
        {
            return this.Visible;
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
        /// DownleadLength (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0kdk()
        {
            return this.DownleadLength;
        }

        /// <summary>
        /// EnumLableType as its number (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0ldk()
        {
            return (int)this.EnumLableType;
        }

        /// <summary>
        /// Color (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Color z0zfk()
        {
            return this.Color;
        }
    }
}

using RenraNia.Common;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using System;

namespace RenraNia.TemperatureChart
{
    public partial class ValuePoint
    {
        /// <summary>
        /// CustomImage (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Drawing.XImageValue z0ddk()
        {
            return this.CustomImage;
        }

        /// <summary>
        /// SpecifySymbolStyle as its number (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0edk()
        {
            return (int)this.SpecifySymbolStyle;
        }

        /// <summary>
        /// SymbolOffsetX (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0hdk()
        {
            return this.SymbolOffsetX;
        }

        /// <summary>
        /// TextAlign (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public StringAlignment z0hsk()
        {
            return this.TextAlign;
        }

        /// <summary>
        /// UseAdvVerticalStyle2 (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0ldk()
        {
            return this.UseAdvVerticalStyle2;
        }

        /// <summary>
        /// Verified (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0mdk()
        {
            return this.Verified;
        }

        /// <summary>
        /// Font (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Drawing.XFontValue z0ndk()
        {
            return this.Font;
        }

        /// <summary>
        /// SymbolOffsetY (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0odk()
        {
            return this.SymbolOffsetY;
        }

        /// <summary>
        /// VerticalLine as its number (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0ssk()
        {
            return (int)this.VerticalLine;
        }

        /// <summary>
        /// VerifiedAlignment (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public StringAlignment z0tdk()
        {
            return this.VerifiedAlignment;
        }

        /// <summary>
        /// UseAdvVerticalStyle (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0xdk()
        {
            return this.UseAdvVerticalStyle;
        }
    }
}

/*
 * Holds one pie-chart data item (value, label text, tooltip text, link and colour) as a
 * serializable object whose simple properties map to XML attributes. The colour is kept as a Color
 * field. It is read and written in XML only through its string form, ColorValue.
 */
using RenraNia.Common;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml;
using zzz;

namespace RenraNia.Writer.Dom
{
    [Serializable]
    [System.Xml.Serialization.XmlType("PieDataItem")]
    [DCPublishAPI]
    public partial class DCPieDataItem
    {
        [ComVisible(false)]
        [System.ComponentModel.DefaultValue(null)]
        [System.Xml.Serialization.XmlAttribute]
        public string Link
        {
            get
            {
                return this.link;
            }
            set
            {
                this.link = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DefaultValue(0d)]
        [ComVisible(true)]
        public double Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }
        [ComVisible(true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DefaultValue(null)]
        public string ColorValue
        {
            get
            {
                string result;
                // Color is marked XmlIgnore, so this string is the only form of the colour that
                // reaches XML. Transparent is passed to the conversion on both get and set,
                // matching the field's initial Transparent value.
                result = z0ZzZzxbj.z0zfk(this.Color, System.Drawing.Color.Transparent);
                return result;
            }
            set
            {
                // The setter converts the string back into the Color field, again with Transparent
                // as the value passed alongside it.
                this.Color = z0ZzZzxbj.z0zfk(value, System.Drawing.Color.Transparent);
            }
        }
        [System.Xml.Serialization.XmlAttribute]
        [ComVisible(true)]
        [System.ComponentModel.DefaultValue(null)]
        public string TipText
        {
            get
            {
                return this.tipText;
            }
            set
            {
                this.tipText = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        [z0ZzZzwvj("Transparent")]
        public Color Color
        {
            get
            {
                return this.color;
            }
            set
            {
                this.color = value;
            }
        }
        /// <summary>
        /// Returns the same backing field as the Value property.
        /// </summary>
        internal double GetValue()
        {
            return this.value;
        }
        private string link = null;
        private double value = 0;
        public DCPieDataItem()
        {
        }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DefaultValue(null)]
        [ComVisible(true)]
        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }
        private string text = null;
        private string tipText = null;
        /// <summary>
        /// An item whose colour is never set stays Transparent, the same value passed to the
        /// ColorValue conversions.
        /// </summary>
        private System.Drawing.Color color = System.Drawing.Color.Transparent;
        public DCPieDataItem Clone()
        {
            // MemberwiseClone makes a shallow copy. Every field here is a string, a double or a
            // Color, and strings cannot be changed in place, so editing the clone's properties
            // never affects the original.
            return (DCPieDataItem)(this.MemberwiseClone());
        }
    }
}

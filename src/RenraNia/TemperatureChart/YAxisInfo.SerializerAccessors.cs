using RenraNia.Common;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using System;

namespace RenraNia.TemperatureChart
{
    public partial class YAxisInfo
    {
        /// <summary>
        /// Visible (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0adk()
        {
            return this.Visible;
        }

        /// <summary>
        /// Title (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0ask()
        {
            return this.Title;
        }

        /// <summary>
        /// SpecifyTitleWidth (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0bdk()
        {
            return this.SpecifyTitleWidth;
        }

        /// <summary>
        /// MaxTextDisplayLength (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0bsk()
        {
            return this.MaxTextDisplayLength;
        }

        /// <summary>
        /// Style as its number (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0ddk()
        {
            return (int)this.Style;
        }

        /// <summary>
        /// SymbolStyle as its number (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0dsk()
        {
            return (int)this.SymbolStyle;
        }

        /// <summary>
        /// ShadowPointVisible (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0edk()
        {
            return this.ShadowPointVisible;
        }

        /// <summary>
        /// EnableLanternValue (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0gdk()
        {
            return this.EnableLanternValue;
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
        /// MergeIntoLeft (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0hsk()
        {
            return this.MergeIntoLeft;
        }

        /// <summary>
        /// ValueVisible (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0isk()
        {
            return this.ValueVisible;
        }

        /// <summary>
        /// RedLineValue (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0jak()
        {
            return this.RedLineValue;
        }

        /// <summary>
        /// TopPadding (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0jdk()
        {
            return this.TopPadding;
        }

        /// <summary>
        /// YSplitNum (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0jsk()
        {
            return this.YSplitNum;
        }

        /// <summary>
        /// BottomTitle (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0kak()
        {
            return this.BottomTitle;
        }

        /// <summary>
        /// Font (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Drawing.XFontValue z0lak()
        {
            return this.Font;
        }

        /// <summary>
        /// BottomPadding (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0ldk()
        {
            return this.BottomPadding;
        }

        /// <summary>
        /// ShowPointValue (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0lsk()
        {
            return this.ShowPointValue;
        }

        /// <summary>
        /// ShowLegendInRule (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0msk()
        {
            return this.ShowLegendInRule;
        }

        /// <summary>
        /// AbNormalRangeSettings (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public AbNormalRangeSettings z0ndk()
        {
            return this.AbNormalRangeSettings;
        }

        /// <summary>
        /// LineStyleForLanternValue (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.Drawing.Drawing2D.DashStyle z0osk()
        {
            return this.LineStyleForLanternValue;
        }

        /// <summary>
        /// Name (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0pdk()
        {
            return this.Name;
        }

        /// <summary>
        /// LineWidth (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0psk()
        {
            return this.LineWidth;
        }

        /// <summary>
        /// VerticalLine (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0qdk()
        {
            return this.VerticalLine;
        }

        /// <summary>
        /// DataSource (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ValuePointDataSourceInfo z0sdk()
        {
            return this.DataSource;
        }

        /// <summary>
        /// TitleVisible (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0ssk()
        {
            return this.TitleVisible;
        }

        /// <summary>
        /// MinValue (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0vdk()
        {
            return this.MinValue;
        }

        /// <summary>
        /// SeparatorLineVisible (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0wsk()
        {
            return this.SeparatorLineVisible;
        }

        /// <summary>
        /// AllowOutofRange (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0xsk()
        {
            return this.AllowOutofRange;
        }

        /// <summary>
        /// MaxValue (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0ydk()
        {
            return this.MaxValue;
        }

        /// <summary>
        /// AllowInterrupt (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0ysk()
        {
            return this.AllowInterrupt;
        }

        /// <summary>
        /// ValuePrecision (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0zdk()
        {
            return this.ValuePrecision;
        }

        /// <summary>
        /// Scales (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public YAxisScaleInfoList z0ksk_jiejie20250110151206()
        {
            return this.Scales;
        }
    }
}

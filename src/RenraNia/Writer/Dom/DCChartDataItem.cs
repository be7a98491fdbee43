/*
 * Holds one chart data point: a numeric value, the series and group it belongs to, display text,
 * tooltip, link, symbol shape and size, color and chart style. Each public property reads and
 * writes its own private field with no checks, and the internal getters expose the same fields to
 * other code under other names. Color is kept as a Color but travels through XML as the ColorValue
 * string.
 */
namespace RenraNia.Writer.Dom
{
    using RenraNia.Chart;
    using RenraNia.Common;
    using RenraNia.Drawing;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Xml.Serialization;

    [Serializable]
    [DCPublishAPI, XmlType("ChartDataItem")]
    public class DCChartDataItem
    {
        /// <summary>
        /// Backing store for Value; GetValue, SetValue and z0zfk read or write this same field, so
        /// all four views agree.
        /// </summary>
        private double _value;
        private string _groupName;
        private string _link;
        private string _seriesName;
        private ChartStyleConsts _chartStyle;
        private ShapeTypes _symbolType;
        private string _text;
        private string _tipText;
        private int _symbolSize = 10;
        /// <summary>
        /// Starts as default(Color), which is Color.Empty, until the Color or ColorValue setter
        /// assigns it.
        /// </summary>
        private Color _color;

        [ComVisible(true), XmlAttribute, DefaultValue(null)]
        public string TipText
        {
            get
            {
                return this._tipText;
            }
            set
            {
                this._tipText = value;
            }
        }

        [DefaultValue(null), XmlAttribute, ComVisible(true)]
        public string GroupName
        {
            get
            {
                return this._groupName;
            }
            set
            {
                this._groupName = value;
            }
        }

        [DefaultValue(null), XmlAttribute, ComVisible(false)]
        public string Link
        {
            get
            {
                return this._link;
            }
            set
            {
                this._link = value;
            }
        }

        /// <summary>
        /// DefaultValue only tells the serializer and designer which value to omit. The field is
        /// initialized to the same value, so a new item starts with SymbolSize 10.
        /// </summary>
        [ComVisible(true), DefaultValue(10), XmlAttribute]
        public int SymbolSize
        {
            get
            {
                return this._symbolSize;
            }
            set
            {
                this._symbolSize = value;
            }
        }

        /// <summary>
        /// Shallow copy via MemberwiseClone; every field is a value type or an immutable string, so
        /// the copy shares no mutable state and can be edited without touching the source. It is
        /// still a different object, so ComDeleteItem on a list holding the original will not
        /// remove it.
        /// </summary>
        public DCChartDataItem Clone()
        {
            return (DCChartDataItem) base.MemberwiseClone();
        }

        [ComVisible(true), XmlAttribute, DefaultValue(null)]
        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                this._text = value;
            }
        }

        [XmlAttribute, ComVisible(false), DefaultValue(ChartStyleConsts.Default)]
        public ChartStyleConsts ChartStyle
        {
            get
            {
                return this._chartStyle;
            }
            set
            {
                this._chartStyle = value;
            }
        }

        internal double GetValue()
        {
            return this._value;
        }

        [DefaultValue(null), ComVisible(true), XmlAttribute]
        public string SeriesName
        {
            get
            {
                return this._seriesName;
            }
            set
            {
                this._seriesName = value;
            }
        }

        internal int GetSymbolTypeValue()
        {
            // Reads the field directly and casts it to its underlying integer, giving the same
            // number as (int)SymbolType.
            ShapeTypes symbolType = this._symbolType;
            return (int) symbolType;
        }

        internal void SetValue(double newValue)
        {
            // Writes the same field as the Value setter, with no range or NaN check.
            this._value = newValue;
        }

        /// <summary>
        /// Color is XmlIgnore, so this string carries it in XML. The getter passes the current
        /// color and Color.Transparent to zzz.z0ZzZzxbj.z0zfk to build the string. The setter
        /// passes the string and Color.Transparent to the matching overload to rebuild the Color.
        /// With DefaultValue(null), XmlSerializer leaves the attribute out when the getter returns
        /// null.
        /// </summary>
        [ComVisible(false), DefaultValue(null), XmlAttribute]
        public string ColorValue
        {
            get
            {
                return zzz.z0ZzZzxbj.z0zfk(this.GetColor(), Color.Transparent);
            }
            set
            {
                this.Color = zzz.z0ZzZzxbj.z0zfk(value, Color.Transparent);
            }
        }

        internal Color GetColor()
        {
            return this._color;
        }

        /// <summary>
        /// Excluded from XML by XmlIgnore, and ColorValue carries it instead; ComVisible(false)
        /// also hides it from COM clients.
        /// </summary>
        [zzz.z0ZzZzwvj("Transparent"), ComVisible(false), XmlIgnore]
        public Color Color
        {
            get
            {
                return this._color;
            }
            set
            {
                this._color = value;
            }
        }

        /// <summary>
        /// Changing this also changes what GetSymbolTypeValue and z0ldk return, since all three
        /// read the same field.
        /// </summary>
        [XmlAttribute, DefaultValue(ShapeTypes.Default), ComVisible(true)]
        public ShapeTypes SymbolType
        {
            get
            {
                return this._symbolType;
            }
            set
            {
                this._symbolType = value;
            }
        }

        /// <summary>
        /// With DefaultValue(0.0) the serializer omits a zero value, which reads back as the
        /// field's default of 0.
        /// </summary>
        [DefaultValue(0.0), ComVisible(true), XmlAttribute]
        public double Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }

        /// <summary>
        /// SymbolType (the HTML writer reads it under this name)
        /// </summary>
        internal RenraNia.Drawing.ShapeTypes z0ldk()
        {
            return this.SymbolType;
        }

        /// <summary>
        /// Value (the HTML writer reads it under this name)
        /// </summary>
        internal double z0zfk()
        {
            return this.Value;
        }

        /// <summary>
        /// Color (the chart element reads it under this name)
        /// </summary>
        internal Color z0kdk()
        {
            return this.GetColor();
        }
    }
}

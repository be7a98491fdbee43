/*
 * Draws a ruler element with tick marks, value labels and a red pointer, and lets a drag set its
 * value. The render override lays out rows from measured text sizes and then takes one of two
 * paths. With more than one ScaleProperty entry, ticks go wherever each entry's fraction puts them
 * and values are interpolated between neighbouring entries. Otherwise one tick is drawn per
 * integer from MinScale to MaxScale. When MouseDragging is set, the value is recomputed from
 * MousePositionX, stored in _RulerValue and the flag is cleared. The load override keeps the value
 * inside the integer range.
 */
using System;
using System.Xml.Serialization;

using RenraNia.Common;
using RenraNia.Drawing;

using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档中的辅助线对象
    /// </summary>
    [Serializable]
    [DebuggerDisplay("Ruler:{Name}")]
    [DCPublishAPI]
    [XmlType("XTextRuler")]
    public class XTextRulerElement 
        : XTextObjectElement
    {

			#region Members
		/// <summary>
		/// Read by z0rt, which treats the current render as a drag step and sets it back to false
		/// once the ruler is drawn, so each drag position is applied by one render only. It is
		/// excluded from binary and XML serialization.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		internal bool MouseDragging;
		#endregion Members

        /// <summary>
        /// Backed only by _Height, with no layout or validation on set.
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        [Browsable( true)]
        [DCDisplayName( typeof( XTextRulerElement ) , "Height")]
        public override float Height
        {
            get
            {
                return this._Height;
            }
            set
            {
                this._Height = value;
            }
        }

        /// <summary>
        /// Draws the whole ruler into ViewBounds after the base draw. Every coordinate below is
        /// computed relative to the client area, and ViewBounds.X/Y is added at each draw call.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override void z0rt( zzz.z0ZzZzbaj args )
        {
            Color color0 = Color.Red;
            base.z0rt( args );
            Color color1 = this.RuntimeStyle.Color;
            // These are the SizeF values args.z0zfk returns for the mark string, the current value
            // text and a sample scale string. Each row height below comes from them.
            SizeF size0 = args.z0zfk(zzz.z0ZzZzmlf.z0ddk ,this._TextFont );
            SizeF size1 = args.z0zfk(this._RulerValue.ToString() , this._TextFont );
            SizeF size2 = args.z0zfk( zzz.z0ZzZzdzg.z0mak , this._ScaleFont );
            // The rows stacked from the top are: value text, spacing, the taller of pointer and
            // scale band, spacing, mark text, spacing, scale labels. This adds up to three
            // spacings in total.
            float contentHeight = size1.Height + size0.Height + size2.Height + this._Spacing * 3 + ( this._PointerHeight >= this._ScaleHeight ? this._PointerHeight : this._ScaleHeight );
            float totalHeight = this._Margin * 2 + contentHeight;
            // Centres the stacked block vertically. A negative gap is possible when ClientHeight
            // is smaller than totalHeight.
            float y = ( this.ClientHeight - totalHeight ) / 2 + this._Margin;
            int scaleCount = _MaxScale - _MinScale;
            // Leaves 0.4 of a step inside each margin. For example, ClientWidth 300, Margin 10 and
            // scales 0..10 give step 280/10.8 ≈ 25.93 and first tick x ≈ 20.37. The last tick is
            // then at ≈ 279.6, so the two ends match.
            float stepWidth = (float) ( ( this.ClientWidth - this._Margin * 2 ) / ( scaleCount * 1 + 0.8 ) );
            float x = (float) ( this._Margin + 0.4 * stepWidth );
            // The offset (PointerHeight - ScaleHeight) puts the bottom of the scale band at y3 +
            // PointerHeight. The pointer and the band therefore end on the same baseline.
            float scaleTop = y + size1.Height + ( this._PointerHeight - this._ScaleHeight ) + this._Spacing;
            // Ticks hang down to the baseline, so a tick shorter than the band starts lower.
            float tickTop = scaleTop + ( this._ScaleHeight - this._TickHeight );
            float markTop = scaleTop + this._ScaleHeight + this._Spacing;
            float x1 = x - size2.Width / 2;
            // Scale labels sit one mark-text row plus spacing below markTop.
            float y1 = markTop + size0.Height + this._Spacing;
            float y2 = y;
            float y3 = y2 + size1.Height + this._Spacing;
            // pen0 draws ticks and baseline in LineColor, and pen1 draws the multi-scale pointer
            // in red. Both are disposed at the end of the method.
            Pen pen0 = new Pen( this._LineColor );
            Pen pen1 = new Pen( Color.Red );
            float rate;
            float ce;
            float ch;
            if( this.HasMultiScales() )
            {
                //多刻度
                float width = (float)( this.ClientWidth * 0.9 );
                // In this mode the ruler uses 90% of ClientWidth starting 5% in, and Margin is
                // ignored. Each entry's z0zfk() acts as a 0–1 fraction of that width, and z0ldk()
                // is the value printed under it.
                for( int i = 0 ; i < this.GetScaleList().Count ; i++ )
                {
                    ScaleProperty sp = this.GetScaleList()[i];
                    pen0.Width = this._LineWidth;
                    // The pointer is only tested on the segment between entry i-1 and entry i.
                    // Entry 0 only gets its tick and label.
                    if( i > 0 )
                    {
                        if( MouseDragging )
                        {
                            // Converts the mouse x into a fraction of the 90% strip. Positions
                            // outside 0..1 draw no pointer and leave the value unchanged.
                            rate = ( this.MousePositionX - (float)( this.ClientWidth * 0.05 ) - this.ViewBounds.X ) / width;
                            if( rate >= 0 && rate <= 1 )
                            {
                                // Handles a segment whose fractions fall from i-1 to i. The next
                                // branch handles rising fractions, so entries may be listed in
                                // either order.
                                if( rate <= this.GetScaleList()[i - 1].z0zfk() && rate >= this.GetScaleList()[i].z0zfk() )
                                {
                                    // Linear interpolation of the value. For example, entries at
                                    // fraction 0.2 (value 10) and 0.6 (value 30) with rate 0.5
                                    // give 20 × 0.75 + 10 = 25.
                                    ce
= ( this.GetScaleList()[i - 1].z0ldk() - this.GetScaleList()[i].z0ldk() ) * ( ( rate - this.GetScaleList()[i].z0zfk() ) / ( this.GetScaleList()[i - 1].z0zfk() - this.GetScaleList()[i].z0zfk() ) ) + this.GetScaleList()[i].z0ldk();
                                    // Formatting with Precision and parsing back rounds the stored
                                    // value. With "0.0", 3.14159 becomes 3.1.
                                    this._RulerValue = float.Parse( ce.ToString( this._Precision ) );
                                    // Maps the rounded value back to a fraction, so the pointer
                                    // snaps to the stored value rather than to the raw mouse x.
                                    ch
= ( this._RulerValue - this.GetScaleList()[i].z0ldk() ) / ( this.GetScaleList()[i - 1].z0ldk() - this.GetScaleList()[i].z0ldk() ) * ( this.GetScaleList()[i - 1].z0zfk() - this.GetScaleList()[i].z0zfk() ) + this.GetScaleList()[i].z0zfk();
                                    // Draws the mark string under the baseline, the red pointer,
                                    // and the value text centred above it.
                                    args.z0yqk.DrawString( zzz.z0ZzZzmlf.z0ddk , this._TextFont , Color.Red , this.ViewBounds.X + ch * width + (float)( this.ClientWidth * 0.05 ) - size0.Width / 2 , this.ViewBounds.Y + markTop + pen0.Width );
                                    args.z0yqk.z0bo( pen1 , this.ViewBounds.X + ch * width + (float)( this.ClientWidth * 0.05 ) , this.ViewBounds.Y + y3 , this.ViewBounds.X + ch * width + (float)( this.ClientWidth * 0.05 ) , this.ViewBounds.Y + y3 + this._PointerHeight );
                                    args.z0yqk.DrawString( _RulerValue.ToString() , this._TextFont , color0 , this.ViewBounds.X + ch * width + (float)( this.ClientWidth * 0.05 ) - args.z0zfk( _RulerValue.ToString() , this._TextFont ).Width / 2 , this.ViewBounds.Y + y2 );
                                }
                                if( rate <= this.GetScaleList()[i].z0zfk() && rate >= this.GetScaleList()[i - 1].z0zfk() )
                                {
                                    ce
= ( this.GetScaleList()[i].z0ldk() - this.GetScaleList()[i - 1].z0ldk() ) * ( ( rate - this.GetScaleList()[i - 1].z0zfk() ) / ( this.GetScaleList()[i].z0zfk() - this.GetScaleList()[i - 1].z0zfk() ) ) + this.GetScaleList()[i - 1].z0ldk();
                                    this._RulerValue = float.Parse( ce.ToString( this._Precision ) );
                                    ch
= ( this._RulerValue - this.GetScaleList()[i - 1].z0ldk() ) / ( this.GetScaleList()[i].z0ldk() - this.GetScaleList()[i - 1].z0ldk() ) * ( this.GetScaleList()[i].z0zfk() - this.GetScaleList()[i - 1].z0zfk() ) + this.GetScaleList()[i - 1].z0zfk();
                                    args.z0yqk.DrawString( zzz.z0ZzZzmlf.z0ddk , this._TextFont , Color.Red , this.ViewBounds.X + ch * width + (float)( this.ClientWidth * 0.05 ) - size0.Width / 2 , this.ViewBounds.Y + markTop + pen0.Width );
                                    args.z0yqk.z0bo( pen1 , this.ViewBounds.X + ch * width + (float)( this.ClientWidth * 0.05 ) , this.ViewBounds.Y + y3 , this.ViewBounds.X + ch * width + (float)( this.ClientWidth * 0.05 ) , this.ViewBounds.Y + y3 + this._PointerHeight );
                                    args.z0yqk.DrawString( _RulerValue.ToString() , this._TextFont , color0 , this.ViewBounds.X + ch * width + (float)( this.ClientWidth * 0.05 ) - args.z0zfk( _RulerValue.ToString() , this._TextFont ).Width / 2 , this.ViewBounds.Y + y2 );
                                }
                            }
                        }
                        else
                        {
                            // Without a drag, the stored value is placed on whichever segment's
                            // value range contains it, falling or rising.
                            if( this.GetRulerValue() <= this.GetScaleList()[i - 1].z0ldk() && this.GetRulerValue() >= this.GetScaleList()[i].z0ldk() )
                            {
                                // Gives the value's position within the segment (0 at entry i-1, 1
                                // at entry i), scaled onto the segment's fractions.
                                float ratio = ( this.GetRulerValue() - this.GetScaleList()[i - 1].z0ldk() ) / ( this.GetScaleList()[i].z0ldk() - this.GetScaleList()[i - 1].z0ldk() );
                                float pos = ratio * ( this.GetScaleList()[i].z0zfk() - this.GetScaleList()[i - 1].z0zfk() ) + this.GetScaleList()[i - 1].z0zfk();
                                args.z0yqk.DrawString( zzz.z0ZzZzmlf.z0ddk , this._TextFont , Color.Red , this.ViewBounds.X + pos * width + (float)( this.ClientWidth * 0.05 ) - size0.Width / 2 , this.ViewBounds.Y + markTop + pen0.Width );
                                args.z0yqk.DrawString( this.GetRulerValue().ToString() , this._TextFont , color0 , this.ViewBounds.X + pos * width + (float)( this.ClientWidth * 0.05 ) - args.z0zfk( this.GetRulerValue().ToString() , this._TextFont ).Width / 2 , this.ViewBounds.Y + y2 );
                                args.z0yqk.z0bo( pen1 , this.ViewBounds.X + pos * width + (float)( this.ClientWidth * 0.05 ) , this.ViewBounds.Y + y3 , this.ViewBounds.X + pos * width + (float)( this.ClientWidth * 0.05 ) , this.ViewBounds.Y + y3 + this._PointerHeight );
                            }
                            if( this.GetRulerValue() >= this.GetScaleList()[i - 1].z0ldk() && this.GetRulerValue() <= this.GetScaleList()[i].z0ldk() )
                            {
                                float ratio = ( this.GetRulerValue() - this.GetScaleList()[i - 1].z0ldk() ) / ( this.GetScaleList()[i].z0ldk() - this.GetScaleList()[i - 1].z0ldk() );
                                float pos = ratio * ( this.GetScaleList()[i].z0zfk() - this.GetScaleList()[i - 1].z0zfk() ) + this.GetScaleList()[i - 1].z0zfk();
                                args.z0yqk.DrawString( zzz.z0ZzZzmlf.z0ddk , this._TextFont , Color.Red , this.ViewBounds.X + pos * width + (float)( this.ClientWidth * 0.05 ) - size0.Width / 2 , this.ViewBounds.Y + markTop + pen0.Width );
                                args.z0yqk.DrawString( this.GetRulerValue().ToString() , this._TextFont , color0 , this.ViewBounds.X + pos * width + (float)( this.ClientWidth * 0.05 ) - args.z0zfk( this.GetRulerValue().ToString() , this._TextFont ).Width / 2 , this.ViewBounds.Y + y2 );
                                args.z0yqk.z0bo( pen1 , this.ViewBounds.X + pos * width + (float)( this.ClientWidth * 0.05 ) , this.ViewBounds.Y + y3 , this.ViewBounds.X + pos * width + (float)( this.ClientWidth * 0.05 ) , this.ViewBounds.Y + y3 + this._PointerHeight );
                            }

                        }
                    }
                    // One tick and one value label are drawn per entry at its fraction, whatever
                    // the entry order.
                    args.z0yqk.z0bo( pen0 , this.ViewBounds.X + width * sp.z0zfk() + (float)( this.ClientWidth * 0.05 ) , this.ViewBounds.Y + tickTop , this.ViewBounds.X + width * sp.z0zfk() + (float)( this.ClientWidth * 0.05 ) , this.ViewBounds.Y + tickTop + this._TickHeight );
                    args.z0yqk.DrawString( this.GetScaleList()[i].z0ldk().ToString() , this._TextFont , color1 , this.ViewBounds.X + width * sp.z0zfk() + (float)( this.ClientWidth * 0.05 ) - args.z0zfk( this.GetScaleList()[i].z0ldk().ToString() , this._TextFont ).Width / 2 , this.ViewBounds.Y + y1 );
                }
                // Baseline across the full 90% strip, at the bottom of the scale band.
                args.z0yqk.z0bo( pen0 , this.ViewBounds.X + (float)( this.ClientWidth * 0.05 ) , this.ViewBounds.Y + scaleTop + this._ScaleHeight , this.ViewBounds.X + (float)( this.ClientWidth * 0.05 ) + width , this.ViewBounds.Y + scaleTop + this._ScaleHeight );

                // Clears the drag flag so the next render shows the stored value.
                MouseDragging = false;
            }
            else
            {
                //单刻度
                for( int i = 0 ; i <= scaleCount ; i++ )
                {
                    pen0.Width = this._LineWidth;
                    // One tick per integer from MinScale to MaxScale, which is scaleCount + 1
                    // ticks spaced stepWidth apart.
                    args.z0yqk.z0bo( pen0 , this.ViewBounds.X + x + i * stepWidth , this.ViewBounds.Y + tickTop , this.ViewBounds.X + x + i * stepWidth , this.ViewBounds.Y + tickTop + this._TickHeight );
                }
                pen0.Width = this._LineWidth;
                // Baseline from the first tick to the last.
                args.z0yqk.z0bo( pen0 , this.ViewBounds.X + x , this.ViewBounds.Y + scaleTop + this._ScaleHeight , this.ViewBounds.X + x + (float)stepWidth * scaleCount , this.ViewBounds.Y + scaleTop + this._ScaleHeight );
                // Gives the stored value's fraction of the integer range. For example, 2.5 on
                // 0..10 gives 0.25, placed a quarter along the baseline.
                rate = (float)( this._RulerValue - this._MinScale ) / ( this._MaxScale - this._MinScale );
                float valueOffset = (float)stepWidth * scaleCount * rate;
                float markX = x + valueOffset - size0.Width / 2;
                if( MouseDragging )
                {
                    // Maps the mouse x to a value relative to the first tick. For example, with
                    // the layout above, a mouse 129.65 past x gives 0 + 10 × 0.5 = 5.
                    ce
= this._MinScale + ( this._MaxScale - this._MinScale ) * ( ( this.MousePositionX - x - this.ViewBounds.X ) / ( (float)stepWidth * scaleCount ) );
                    // Uses the rounded value's fraction so the pointer lands where the stored
                    // value will be.
                    float valueRate = (float)( float.Parse( ce.ToString( this._Precision ) ) - this._MinScale ) / ( this._MaxScale - this._MinScale );
                    // A drag outside MinScale..MaxScale draws no pointer, mark or value text and
                    // keeps the previous value.
                    if( ce >= this._MinScale && ce <= this._MaxScale )
                    {
                        args.z0yqk.DrawString( zzz.z0ZzZzmlf.z0ddk , this._TextFont , color0 , this.ViewBounds.X + x + valueRate * stepWidth * scaleCount - size0.Width / 2 , this.ViewBounds.Y + markTop + pen0.Width );
                        pen0.Width = this._LineWidth;
                        // The pen switches to red only after ticks and baseline are drawn in
                        // LineColor.
                        pen0.Color = Color.Red;
                        args.z0yqk.z0bo( pen0 , this.ViewBounds.X + x + valueRate * stepWidth * scaleCount , this.ViewBounds.Y + y3 , this.ViewBounds.X + x + valueRate * stepWidth * scaleCount , this.ViewBounds.Y + y3 + this._PointerHeight );
                        // The stored value changes during the render, before the value text is
                        // drawn from it.
                        this._RulerValue = float.Parse( ce.ToString( this._Precision ) );
                        args.z0yqk.DrawString( _RulerValue.ToString() , this._TextFont , color0 , this.ViewBounds.X + x + valueRate * stepWidth * scaleCount - args.z0zfk( _RulerValue.ToString() , this._TextFont ).Width / 2 , this.ViewBounds.Y + y2 );
                    }
                }
                else
                {
                    // Without a drag, the mark, the value text and the pointer are drawn at the
                    // stored value's position.
                    args.z0yqk.DrawString( zzz.z0ZzZzmlf.z0ddk , this._TextFont , color0 , this.ViewBounds.X + markX , this.ViewBounds.Y + markTop + pen0.Width );
                    float zx = x + valueOffset;
                    // Centres the value text using the width measured earlier from _RulerValue.
                    float zy = x + valueOffset - size1.Width / 2;
                    args.z0yqk.DrawString( _RulerValue.ToString() , this._TextFont , color0 , this.ViewBounds.X + zy , this.ViewBounds.Y + y2 );
                    pen0.Width = this._LineWidth;
                    pen0.Color = Color.Red;
                    args.z0yqk.z0bo( pen0 , this.ViewBounds.X + zx , this.ViewBounds.Y + y3 , this.ViewBounds.X + zx , this.ViewBounds.Y + y3 + this._PointerHeight );
                }

                // Integer labels are offset by half the width of the sample scale string, not by
                // each label's own width.
                int labelIndex = 0;
                for( int index = this._MinScale ; index <= this._MaxScale ; index++ )
                {
                    args.z0yqk.DrawString( index.ToString() , this._ScaleFont , color1 , this.ViewBounds.X + x1 + labelIndex * stepWidth , this.ViewBounds.Y + y1 );
                    labelIndex++;
                }
                MouseDragging = false;
            }
            // Both pens are created on every render and released here.
            pen0.Dispose();
            pen1.Dispose();
        }

        #region Properties

        [XmlAttribute]
        public XFontValue Font
        {
            get
            {
                return this._Font;
            }
            set
            {
                this._Font = value;
            }
        }


        #endregion

        #region Properties
        /// <summary>
        /// Returns the stored value without any range check.
        /// </summary>
        internal float GetRulerValue()
        {
            return this._RulerValue;
        }

        [XmlAttribute]
        [DefaultValue(null)]
        [Browsable( true )]
        [DCDisplayName( typeof( XTextRulerElement ) , "LineColor" )]
        public Color LineColor
        {
            get
            {
                return this._LineColor;
            }
            set
            {
                this._LineColor = value;
            }
        }

        [Browsable( false )]
        [XmlIgnore]
        public bool Crosswise
        {
            get
            {
                return this._Crosswise;
            }
            set
            {
                this._Crosswise = value;
            }
        }

        /// <summary>
        /// A .NET numeric format string applied when a dragged value is rounded before it is
        /// stored.
        /// </summary>
        [DCDisplayName( typeof( XTextRulerElement ) , "Precision" )]
        [Browsable( true )]
        [XmlAttribute]
        [DefaultValue(null)]
        public string Precision
        {
            get
            {
                return this._Precision;
            }
            set
            {
                this._Precision = value;
            }
        }

        [DCDisplayName( typeof( XTextRulerElement ) , "Width" )]
        [XmlAttribute]
        [Browsable( true )]
        [DefaultValue(null)]
        public override float Width
        {
            get
            {
                return this._Width;
            }
            set
            {
                this._Width = value;
            }
        }

        #endregion

        #region 有关多刻度

        internal int GetMinScale()
        {
            return this._MinScale;
        }

        /// <summary>
        /// Creates an empty list on first use, so callers never get null. HasMultiScales reads the
        /// field directly and does not create it.
        /// </summary>
        internal ScalePropertyList GetScaleList()
        {
            if( this._Scales == null )
            {
                this._Scales = new ScalePropertyList();
            }
            return this._Scales;
        }

        /// <summary>
        /// Runs after the base load handling. In multi-scale mode nothing is checked.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public override void z0zr( ElementLoadEventArgs args )
        {
            base.z0zr( args );
            if( this.HasMultiScales() )
            {
                return;
            }
            // With a valid range, an out-of-range value is reset to MinScale. For example, 12 on
            // 0..10 becomes 0.
            if( this.GetMaxScale() >= this.GetMinScale() )
            {
                bool b
                = this.GetRulerValue() < this.GetMinScale() || this.GetRulerValue() > this.GetMaxScale();
                if( b )
                {
                    this.RulerValue = this.GetMinScale();
                }
            }
            else
            {
                // An inverted range is replaced with 0..10, and the value is left as loaded.
                this.MinScale = 0;
                this.MaxScale = 10;
            }
        }

        /// <summary>
        /// A list with zero or one entry counts as single-scale, so the integer MinScale..MaxScale
        /// ruler is used.
        /// </summary>
        internal bool HasMultiScales()
        {
            return this._Scales != null && this._Scales.Count > 1;
        }


        internal int GetMaxScale()
        {
            return this._MaxScale;
        }



        [XmlAttribute]
        [DCDisplayName( typeof( XTextRulerElement ) , "MaxScale" )]
        [Browsable( true )]
        [DefaultValue(null)]
        public int MaxScale
        {
            get
            {
                return this._MaxScale;
            }
            set
            {
                this._MaxScale = value;
            }
        }

        [Browsable( true )]
        [DCDisplayName( typeof( XTextRulerElement ) , "MinScale" )]
        [DefaultValue(null)]
        [XmlAttribute]
        public int MinScale
        {
            get
            {
                return this._MinScale;
            }
            set
            {
                this._MinScale = value;
            }
        }


        /// <summary>
        /// Stores the value as given. Range clamping only happens on load, and rounding only during
        /// a drag.
        /// </summary>
        [DefaultValue(null)]
        [Browsable( true )]
        [XmlAttribute]
        [DCDisplayName( typeof( XTextRulerElement ) , "RulerValue" )]
        public float RulerValue
        {
            get
            {
                return this._RulerValue;
            }
            set
            {
                this._RulerValue = value;
            }
        }

        /// <summary>
        /// Like GetScaleList, it creates an empty list on first read, which makes the list non-null
        /// but not multi-scale until it holds two entries.
        /// </summary>
        [Browsable( true )]
        [DCDisplayName( typeof( XTextRulerElement ) , "Scales" )]
        [XmlArrayItem( "Scale" , typeof( ScaleProperty ) )]
        [DefaultValue(null)]
        public ScalePropertyList Scales
        {
            get
            {
                if( this._Scales == null )
                {
                    this._Scales = new ScalePropertyList();
                }
                return this._Scales;
            }
            set
            {
                this._Scales = value;
            }
        }
        #endregion

        #region Members

        /// <summary>
        /// _TextFont is used for the value and mark text and the multi-scale labels, and _ScaleFont
        /// for the single-scale labels. Margin, Spacing and the three heights are pixel offsets
        /// used by the render layout.
        /// </summary>
        private XFontValue _TextFont;
        private float _RulerValue;
        private float _LineWidth;
        private float _Height;
        private int _Margin;
        private string _Precision;
        private int _MinScale;
        private int _Spacing;
        private Color _LineColor;
        private int _ScaleHeight;
        private bool _Crosswise;
        private int _TickHeight;
        #endregion Members
			#region Members
		private XFontValue _Font;
		/// <summary>
		/// The mouse x in the same coordinates as ViewBounds. z0rt subtracts ViewBounds.X from it
		/// and only reads it while MouseDragging is set. It is excluded from serialization.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		internal float MousePositionX;
		private int _MaxScale;
		private XFontValue _ScaleFont;
		private float _Width;
		private ScalePropertyList _Scales;
		private int _PointerHeight;
		#endregion Members
    }
}

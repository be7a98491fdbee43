/*
 * Holds a shape's kind, size, fill and border colors, and draws that shape centered on a point.
 * Draw reads the current property values on each call, so changes show on the next draw.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
namespace zzz
{
    /// <summary>
    /// 图形信息
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [EditorBrowsable( EditorBrowsableState.Never )]
    [TypeConverter( typeof( RenraNia.Common.TypeConverterSupportProperties ) )]
    public class z0ZzZzycj
    {
        private RenraNia.Drawing.ShapeTypes style;
        private int size;
        private Color backColor;
        private Color borderColor;
        /// <summary>
        /// Sets the same values that the DefaultValue attributes on Size and Style declare.
        /// </summary>
        public z0ZzZzycj()
        {
            this.borderColor = Color.Black;
            this.backColor = Color.White;
            this.size = 50;
            this.style = RenraNia.Drawing.ShapeTypes.Rectangle;
        }

        [DefaultValue( 50 )]
        public int Size
        {
            get
            {
                return size;
            }
            set
            {
                // No check is made here, so zero or negative sizes reach Draw's bounds unchanged.
                size = value;
            }
        }
        [DefaultValue( RenraNia.Drawing.ShapeTypes.Rectangle )]
        public RenraNia.Drawing.ShapeTypes Style
        {
            get
            {
                return style;
            }
            set
            {
                style = value;
            }
        }

        [z0ZzZzwvj( "White" )]
        public Color BackColor
        {
            get
            {
                return backColor;
            }
            set
            {
                backColor = value;
            }
        }
        [z0ZzZzwvj( "Black" )]
        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                borderColor = value;
            }
        }

        public void Draw( Graphics g , float x , float y )
        {
            ShapeRenderer shape = new ShapeRenderer();
            // size / 2 is integer division. Size 50 at (100, 100) gives bounds (75, 75, 50, 50).
            // An odd size such as 51 places the shape one unit farther right and down than left
            // and up.
            shape.Bounds = new RectangleF( (float)(x - this.size / 2) , (float)(y - this.size / 2) , size, size);
            shape.Pen = new Pen( this.borderColor );
            shape.Brush = new SolidBrush( this.backColor );
            shape.Draw( g );
            shape.Dispose();
        }
    }
}

/*
 * Holds the position, size, stacking order, cursor, tooltip, background image and element of a
 * rectangular block, and provides hit testing and painting of its image. Bounds is rebuilt from
 * Left, Top, Width and Height on every read, and Contains and Paint work from those four values.
 * Subclasses can override Paint and OnMouseMove.
 */
using System;
using RenraNia.Drawing;

namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TextControlBlock
	{
		private float m_positionLeft;
		private int m_zOrder;
		private RenraNia.Writer.Dom.XTextElement m_element;
		private readonly int m_blockID ;
		private System.Drawing.Image m_backgroudImage ;
		private string m_toolTip ;
		private float m_positionTop ;
		private float m_width ;
		private System.Windows.Forms.Cursor m_cusor	 = null;
		private float m_height ;

		public bool Contains(float x, float y)
		{
			// Follows RectangleF.Contains: with Left 10 and Width 20, x = 10 is inside but x = 30
			// is not, because left and top edges count and right and bottom edges do not.
			return this.Bounds.Contains(x, y);
		}

		public int ZOrder
		{
			get
			{
				return this.m_zOrder;
			}
			set
			{
				this.m_zOrder = value;
			}
		}
		public RenraNia.Writer.Dom.XTextElement Element
		{
			get
			{
				return this.m_element;
			}
			set
			{
				this.m_element = value;
			}
		}
		public System.Drawing.Image BackgroundImage
		{
			get
			{
				return this.m_backgroudImage;
			}
			set
			{
				this.m_backgroudImage = value;
			}
		}
		public string ToolTip
		{
			get
			{
				return this.m_toolTip;
			}
			set
			{
				this.m_toolTip = value;
			}
		}
		public float Left
		{
			get
			{
				return this.m_positionLeft;
			}
			set
			{
				this.m_positionLeft = value;
			}
		}
		internal int BlockID
		{
			get
			{
				return this.m_blockID;
			}
		}
		public virtual void Paint(WriterGraphicsForCanvas args)
		{
			System.Drawing.RectangleF bounds = new System.Drawing.RectangleF(this.Left, this.Top, this.Width, this.Height);
			// Drawing is skipped when the block's rectangle fails the clip test. Otherwise the
			// image is drawn into the rectangle with MiddleCenter alignment.
			if (args.hasClip(bounds))
			{
				DCGraphics.DrawImage(args.g, this.BackgroundImage, bounds, System.Drawing.ContentAlignment.MiddleCenter);
			}
		}
		public System.Windows.Forms.Cursor Cursor
		{
			get
			{
				return this.m_cusor;
			}
			set
			{
				this.m_cusor = value;
			}
		}
		public float Top
		{
			get
			{
				return this.m_positionTop;
			}
			set
			{
				this.m_positionTop = value;
			}
		}
		public float Height
		{
			get
			{
				return this.m_height;
			}
			set
			{
				this.m_height = value;
			}
		}
		public float Width
		{
			get
			{
				return this.m_width;
			}
			set
			{
				this.m_width = value;
			}
		}
		/// <summary>
		/// Returns a new rectangle on each read, so the block is moved or resized only through
		/// Left, Top, Width and Height.
		/// </summary>
		public System.Drawing.RectangleF Bounds
		{
			get
			{
				return new System.Drawing.RectangleF(this.Left, this.Top, this.Width, this.Height);
			}
		}
		/// <summary>
		/// Does nothing here, leaving mouse-move handling to overrides.
		/// </summary>
		public virtual void OnMouseMove(RenraNia.Writer.WriterMouseEventArgs e)
		{
		}
	}
}

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RenraNia.Printing
{
	/// <summary>
	/// Draws a small picture of a page in a control: the paper scaled to fit Bounds with its
	/// shadow, and the margins as a dashed rectangle. Sizes are in hundredths of an inch, as
	/// XPageSettings keeps them; landscape swaps the paper's width and height, and the margins
	/// stay on the sides they are named for.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class PagePreviewDrawer
	{
		private bool _Landscape = false;
		/// <summary>
		/// 是否横向打印
		/// </summary>
		public bool Landscape
		{
			get { return _Landscape; }
			set { _Landscape = value; }
		}

		private Margins _Margins = new Margins(100, 100, 100, 100);
		/// <summary>
		/// 页边距（百分之一英寸）
		/// </summary>
		public Margins Margins
		{
			get { return _Margins; }
			set { _Margins = value; }
		}

		private PaperSize _PaperSize = null;
		/// <summary>
		/// 纸张大小（百分之一英寸）
		/// </summary>
		public PaperSize PaperSize
		{
			get { return _PaperSize; }
			set { _PaperSize = value; }
		}

		private Rectangle _Bounds = Rectangle.Empty;
		/// <summary>
		/// 绘图区域
		/// </summary>
		public Rectangle Bounds
		{
			get { return _Bounds; }
			set { _Bounds = value; }
		}

		/// <summary>
		/// The paper's rectangle inside Bounds, 8 pixels kept free on each side for the shadow;
		/// empty when there is no paper size or no room.
		/// </summary>
		private RectangleF GetPageBounds()
		{
			if (_PaperSize == null || _PaperSize.Width <= 0 || _PaperSize.Height <= 0)
			{
				return RectangleF.Empty;
			}
			float width = _Landscape ? _PaperSize.Height : _PaperSize.Width;
			float height = _Landscape ? _PaperSize.Width : _PaperSize.Height;
			float roomWidth = _Bounds.Width - 16;
			float roomHeight = _Bounds.Height - 16;
			if (roomWidth <= 0 || roomHeight <= 0)
			{
				return RectangleF.Empty;
			}
			float rate = Math.Min(roomWidth / width, roomHeight / height);
			float w = width * rate;
			float h = height * rate;
			return new RectangleF(
				_Bounds.Left + (_Bounds.Width - w) / 2,
				_Bounds.Top + (_Bounds.Height - h) / 2,
				w,
				h);
		}

		/// <summary>
		/// Paints the page; a handler of the control's Paint event.
		/// </summary>
		public void Draw(object sender, PaintEventArgs e)
		{
			RectangleF page = GetPageBounds();
			if (page.IsEmpty)
			{
				return;
			}
			Graphics g = e.Graphics;
			float rate = page.Width / (_Landscape ? _PaperSize.Height : _PaperSize.Width);
			g.FillRectangle(Brushes.Gray, page.Left + 4, page.Top + 4, page.Width, page.Height);
			g.FillRectangle(Brushes.White, page);
			g.DrawRectangle(Pens.Black, page.Left, page.Top, page.Width, page.Height);
			if (_Margins != null)
			{
				RectangleF body = RectangleF.FromLTRB(
					page.Left + _Margins.Left * rate,
					page.Top + _Margins.Top * rate,
					page.Right - _Margins.Right * rate,
					page.Bottom - _Margins.Bottom * rate);
				if (body.Width > 0 && body.Height > 0)
				{
					using (Pen pen = new Pen(Color.Blue))
					{
						pen.DashStyle = DashStyle.Dash;
						g.DrawRectangle(pen, body.Left, body.Top, body.Width, body.Height);
					}
				}
			}
		}
	}
}

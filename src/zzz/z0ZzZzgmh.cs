/*
 * Keeps page setup values (paper size, margins, orientation) and a target rectangle, and paints a
 * scaled page thumbnail into that rectangle from a paint handler. z0zfk(PageSettings) copies all
 * three page values at once, and the other members set or read single fields. A paper size must be
 * set before the handler runs, because it reads its Width and Height directly.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
		[ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
        public class z0ZzZzgmh 
        {
            /// <summary>
            /// Defaults to 100 on each side, in the same units as the paper size, and is divided by
            /// the scale factor when painted.
            /// </summary>
            private Margins margins = new Margins(100, 100, 100, 100);
            private Rectangle bounds = Rectangle.Empty;
            private bool landscape = false;
            private PaperSize paperSize = null;
            public void z0zfk(object p0, PaintEventArgs p1)
            {
                // Landscape swaps the paper's width and height, so the thumbnail is drawn wide.
                int pageWidth = this.landscape ? this.paperSize.Height : this.paperSize.Width;
                int pageHeight = this.landscape ? this.paperSize.Width : this.paperSize.Height;
                double rate;
                // The larger page-to-bounds ratio decides the scale, so the whole page fits, and
                // the 1.1 factor leaves slack around it. For example, paper of 850x1100 in 400x400
                // bounds gives ratios 2.125 and 2.75, so rate is 1.1*1100/400 = 3.025 and the page
                // becomes 280x363.
                if (pageWidth / (double)this.bounds.Width > pageHeight / (double)this.bounds.Height)
                {
                    rate = 1.1 * pageWidth / this.bounds.Width;
                }
                else
                {
                    rate = 1.1 * pageHeight / this.bounds.Height;
                }
                Rectangle pageBounds = new Rectangle(0, 0, (int)(pageWidth / rate), (int)(pageHeight / rate));
                // Centres the page in the bounds. In the example above, X is Left+60 and Y is
                // Top+18 after integer division.
                pageBounds.X = this.bounds.Left + (this.bounds.Width - pageBounds.Width) / 2;
                pageBounds.Y = this.bounds.Top + (this.bounds.Height - pageBounds.Height) / 2;
                // Skips all drawing when the page does not touch the area being repainted.
                if (pageBounds.IntersectsWith(p1.ClipRectangle))
                {
                    p1.Graphics.FillRectangle(z0ZzZzdvj.z0ddk(), pageBounds);
                    p1.Graphics.DrawRectangle(Pens.Black, pageBounds);
                    // Margins use the same rate, so 100 becomes 33 in the example.
                    int left = (int)(pageBounds.Left + this.margins.Left / rate);
                    int top = (int)(pageBounds.Top + this.margins.Top / rate);
                    int width = (int)(pageBounds.Width - (this.margins.Left + this.margins.Right) / rate);
                    int height = (int)(pageBounds.Height - (this.margins.Top + this.margins.Bottom) / rate);
                    Rectangle marginBounds = new Rectangle(left, top, width, height);
                    p1.Graphics.DrawRectangle(Pens.Red, marginBounds);
                }
            }

			public void z0zfk(Rectangle p0)
			{
				this.bounds = p0;
			}

			public void z0zfk(Margins p0)
			{
				this.margins = p0;
			}

			public Margins z0zfk()
			{
				return this.margins;
			}

			public PaperSize z0ldk()
			{
				return this.paperSize;
			}

			public void z0zfk(PageSettings p0)
			{
				this.paperSize = p0.PaperSize;
				this.margins = p0.Margins;
				this.landscape = p0.Landscape;
			}

			public Rectangle z0kdk()
			{
				return this.bounds;
			}

			public void z0zfk(bool p0)
			{
				this.landscape = p0;
			}

			public bool z0jdk()
			{
				return this.landscape;
			}

			public void z0zfk(PaperSize p0)
			{
				this.paperSize = p0;
			}
			
        }
}

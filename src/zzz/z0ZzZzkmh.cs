/*
 * A form that lets the user drag out a rectangle over its background image and returns that area
 * as a new bitmap. A left button press records the start point. Mouse moves then draw the
 * rubber-band rectangle or, with no drag in progress, crosshair lines through the cursor, all
 * through the drawer from z0ZzZzvmh.z0zfk. Releasing the button stores the selection and shows the
 * toolbar beside it. The OK button, or a double click inside the selection, copies the selected
 * pixels, sets DialogResult to OK and closes the form, after which z0ldk returns the bitmap.
 * Escape, a right click or the close button closes without a result, and reset clears the
 * selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace zzz
{
		[ComVisible(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
        public class z0ZzZzkmh : Form 
        {
            /// <summary>
            /// Set on a left button press and cleared on release; a non-null value means a drag is
            /// in progress.
            /// </summary>
            private PointInfo startPoint = null;
            /// <summary>
            /// Last cursor position drawn, as crosshair or drag corner, and null when nothing is
            /// drawn for it.
            /// </summary>
            private PointInfo currentPoint = null;
            private Bitmap resultImage = null;
            private IContainer components;
            private ToolStripButton closeButton;
            /// <summary>
            /// Empty until a release yields a large enough rectangle. It is in client coordinates,
            /// which OnOkClick also uses as pixel coordinates in BackgroundImage.
            /// </summary>
            private Rectangle selectionBounds = Rectangle.Empty;
            private ToolStripButton okButton;
            private ToolStrip toolStrip;
            private ToolStripButton resetButton;
            /// <summary>
            /// Builds the form and its toolbar.
            /// </summary>
            public z0ZzZzkmh()
            {
                this.InitializeComponent();
            }
            protected override void OnMouseClick(MouseEventArgs e)
            {
                base.OnMouseClick(e);
                // Two clicks reported in one event act like the OK button when the left button
                // hits inside a non-empty selection.
                if (e.Clicks == 2)
                {
                    if (e.Button == MouseButtons.Left && selectionBounds.Width > 0 && selectionBounds.Height > 0 && selectionBounds.Contains(e.X ,e.Y))
                    {
                        this.OnOkClick(null, null);
                    }
                }
                if (e.Button == MouseButtons.Right)
                {
                    this.Close();
                }
            }
            /// <summary>
            /// Normalises two corners into a rectangle with non-negative size. For example, (50,80)
            /// and (20,30) give X 20, Y 30, width 30 and height 50.
            /// </summary>
            private Rectangle GetRectangle(int p0, int p1, int p2, int p3)
            {
                Rectangle result = Rectangle.Empty;
                result.X = Math.Min(p0, p2);
                result.Y = Math.Min(p1, p3);
                result.Width = Math.Max(p0, p2) - result.Left;
                result.Height = Math.Max(p1, p3) - result.Top;
                return result;
            }
            protected override void OnMouseUp(MouseEventArgs e)
            {
                if (this.currentPoint != null && this.startPoint != null)
                {
                    this.currentPoint = null;
                    Rectangle rectangle = this.GetRectangle(this.startPoint.X, this.startPoint.Y, e.X, e.Y);
                    // Clips the selection to the form's outer size.
                    rectangle = Rectangle.Intersect(new Rectangle(0, 0, this.Width, this.Height), rectangle);
                    this.startPoint = null;
                    // Either side above 2 pixels is enough, so a 1x100 drag is kept while a 2x2
                    // one only ends the drag.
                    bool flag = rectangle.Width > 2 || rectangle.Height > 2;
                    if (flag)
                    {
                        this.selectionBounds = rectangle;
                        // Places the toolbar just above the selection's top-left corner. It moves
                        // left if it would pass the right edge, and down to 0 if it would sit
                        // above the top. A selection at Y 10 with a 25-pixel toolbar puts the
                        // toolbar at Y 0.
                        rectangle = new Rectangle(selectionBounds.Left, selectionBounds.Top - toolStrip.Height, toolStrip.Width, toolStrip.Height);
                        if (rectangle.Right > this.Width)
                        {
                            rectangle.X = this.Width - rectangle.Width;
                        }
                        if (rectangle.Top < 0)
                        {
                            rectangle.Y = 0;
                        }
                        toolStrip.Location = rectangle.Location;
                        toolStrip.Visible = true;
                    }
                }
                // Runs on every release, so a press without any move also ends the drag.
                this.startPoint = null;
                base.OnMouseUp(e);
            }
            private void OnCloseClick(object p0, EventArgs p1)
            {
                this.Close();
            }
            private void InitializeComponent()
            {
                z0ZzZzccg resources = new z0ZzZzccg();
                this.toolStrip = new ToolStrip();
                this.okButton = new ToolStripButton();
                this.closeButton = new ToolStripButton();
                this.resetButton = new ToolStripButton();
                this.toolStrip.SuspendLayout();
                this.SuspendLayout();
                this.toolStrip.AccessibleDescription = null;
                this.toolStrip.AccessibleName = null;
                resources.z0zfk(this.toolStrip, z0ZzZzhdf.z0aak);
                this.toolStrip.BackgroundImage = null;
                this.toolStrip.Font = null;
                this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
                this.toolStrip.Items.AddRange(new ToolStripItem[] { this.okButton, this.closeButton, this.resetButton });
                this.toolStrip.ShowItemToolTips = false;
                this.okButton.AccessibleDescription = null;
                this.okButton.AccessibleName = null;
                resources.z0zfk(this.okButton, z0ZzZzdkf.z0nsk);
                this.okButton.BackgroundImage = null;
                this.okButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
                this.okButton.Click += new EventHandler(this.OnOkClick);
                this.closeButton.AccessibleDescription = null;
                this.closeButton.AccessibleName = null;
                resources.z0zfk(this.closeButton, z0ZzZzuzg.z0sak);
                this.closeButton.BackgroundImage = null;
                this.closeButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
                this.closeButton.Click += new EventHandler(this.OnCloseClick);
                this.resetButton.AccessibleDescription = null;
                this.resetButton.AccessibleName = null;
                resources.z0zfk(this.resetButton, z0ZzZzwzg.z0ndk);
                this.resetButton.BackgroundImage = null;
                this.resetButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
                this.resetButton.Click += new EventHandler(this.OnResetClick);
                this.AccessibleDescription = null;
                this.AccessibleName = null;
                resources.z0zfk(this, z0ZzZzgff.z0aak);
                this.AutoScaleMode = AutoScaleMode.Font;
                this.BackgroundImage = null;
                this.Controls.Add(this.toolStrip);
                this.Font = null;
                this.Icon = null;
                this.ShowInTaskbar = false;
                this.Load += new EventHandler(this.OnFormLoad);
                this.toolStrip.ResumeLayout(false);
                this.toolStrip.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (e.Button == MouseButtons.Left)
                {
                    // The toolbar is hidden and pending paints are finished before the code below
                    // draws directly on the window.
                    toolStrip.Visible = false;
                    this.Update();
                    using (z0ZzZzvmh drawer = z0ZzZzvmh.z0zfk(this.Handle))
                    {
                        drawer.z0zfk(Color.White);
                        // Draws the old selection outline and crosshair again with the same calls
                        // that drew them, before the new drag starts.
                        if (this.selectionBounds.IsEmpty == false)
                        {
                            drawer.z0ldk(selectionBounds);
                        }
                        if (this.currentPoint != null)
                        {
                            drawer.z0kdk(0, this.currentPoint.Y, base.ClientSize.Width, this.currentPoint.Y);
                            drawer.z0kdk(this.currentPoint.X, 0, this.currentPoint.X, base.ClientSize.Height);
                        }
                    }
                    this.startPoint = new PointInfo();
                    this.startPoint.X = e.X;
                    this.startPoint.Y = e.Y;
                }
            }
            protected override void OnKeyDown(KeyEventArgs e)
            {
                base.OnKeyDown(e);
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            protected override void OnMouseMove(MouseEventArgs e)
            {
                using (z0ZzZzvmh drawer = z0ZzZzvmh.z0zfk(this.Handle))
                {
                    drawer.z0zfk(Color.White);
                    if (this.startPoint != null)
                    {
                        // Draws the rectangle to the cursor and, when a previous corner exists,
                        // the rectangle to that corner again. It then remembers the cursor as the
                        // new corner.
                        Rectangle rectangle = this.GetRectangle(this.startPoint.X, this.startPoint.Y, e.X, e.Y);
                        drawer.z0ldk(rectangle);
                        if (this.currentPoint != null)
                        {
                            rectangle = this.GetRectangle(this.startPoint.X, this.startPoint.Y, this.currentPoint.X, this.currentPoint.Y);
                            drawer.z0ldk(rectangle);
                        }
                        this.currentPoint = new PointInfo();
                        this.currentPoint.X = e.X;
                        this.currentPoint.Y = e.Y;
                    }
                    else
                    {
                        // Without a drag, the crosshair is drawn at the old position and then at
                        // the new one.
                        if (this.currentPoint != null)
                        {
                            drawer.z0kdk(0, this.currentPoint.Y, base.ClientSize.Width, this.currentPoint.Y);
                            drawer.z0kdk(this.currentPoint.X, 0, this.currentPoint.X, base.ClientSize.Height);
                        }
                        this.currentPoint = new PointInfo();
                        this.currentPoint.X = e.X;
                        this.currentPoint.Y = e.Y;
                        drawer.z0kdk(0, this.currentPoint.Y, base.ClientSize.Width, this.currentPoint.Y);
                        drawer.z0kdk(this.currentPoint.X, 0, this.currentPoint.X, base.ClientSize.Height);
                    }
                }
                base.OnMouseMove(e);
            }
            protected override void OnDoubleClick(EventArgs e)
            {
                base.OnDoubleClick(e);
                Point point = Control.MousePosition;
                point = this.PointToClient(point);
                // MousePosition is in screen coordinates, so it is converted before testing
                // against the selection.
                if (this.selectionBounds.IsEmpty == false && this.selectionBounds.Contains(point))
                {
                    this.OnOkClick(null, null);
                }
            }
            private void OnFormLoad(object p0, EventArgs p1)
            {
                this.Activate();
            }
            protected override void Dispose(bool disposing)
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
                base.Dispose(disposing);
            }
            protected override void OnMouseLeave(EventArgs e)
            {
                // Draws the crosshair at its last position once more and forgets it, so the next
                // move has no previous position to redraw.
                if (this.currentPoint != null)
                {
                    using (z0ZzZzvmh drawer = z0ZzZzvmh.z0zfk(this.Handle))
                    {
                        drawer.z0zfk(Color.White);
                        drawer.z0kdk(0, this.currentPoint.Y, base.ClientSize.Width, this.currentPoint.Y);
                        drawer.z0kdk(this.currentPoint.X, 0, this.currentPoint.X, base.ClientSize.Height);
                    }
                    this.currentPoint = null;
                }
                base.OnMouseLeave(e);
            }
            public Bitmap z0ldk()
            {
                return this.resultImage;
            }
            private void OnOkClick(object p0, EventArgs p1)
            {
                // Does nothing without a selection; BackgroundImage must be set when one exists.
                if (this.selectionBounds.Width > 0 && this.selectionBounds.Height > 0)
                {
                    // The new bitmap is the selection's size and receives the matching pixels from
                    // BackgroundImage, copied without scaling.
                    Bitmap bitmap = new Bitmap(this.selectionBounds.Width, this.selectionBounds.Height);
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.DrawImage(this.BackgroundImage, new Rectangle(0, 0, this.selectionBounds.Width, this.selectionBounds.Height), this.selectionBounds, GraphicsUnit.Pixel);
                    }
                    this.resultImage = bitmap;
                    base.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            private void OnResetClick(object p0, EventArgs p1)
            {
                // Clears the selection and any drag, then repaints the whole form.
                this.selectionBounds = Rectangle.Empty;
                this.toolStrip.Visible = false;
                this.currentPoint = null;
                this.startPoint = null;
                this.Refresh();
            }
            private class PointInfo
            {
				public int Y ;
				public int X ;

                public PointInfo()
                {
					this.Y = 0;
					this.X = 0;
                }
            }
        }
}

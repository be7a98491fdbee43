using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RenraNia.Drawing;
using RenraNia.ShapeEditor;
using RenraNia.ShapeEditor.Dom;

namespace zzz
{
	/// <summary>
	/// The WinForms control that shows and edits a shape document. It paints the document and
	/// the selection, turns client pixels into document units and back, and sends mouse and
	/// key input to the current tool; without a tool the mouse selects, moves and resizes
	/// elements (through their control points) and Delete removes the selection. A tool's
	/// Complete result puts the element it built into its container and selects it.
	/// </summary>
	[ToolboxItem(false)]
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class z0ZzZzwvg : UserControl
	{
		private ShapeDocument document;
		private ShapeEditTool tool;
		private ContentStyle currentStyle;
		private float zoomRate = 1f;

		public z0ZzZzwvg()
		{
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.Selectable, true);
			this.BackColor = Color.White;
		}

		/// <summary>
		/// Shows a document; the control registers itself with it so that document changes
		/// repaint the control.
		/// </summary>
		public void z0zfk(ShapeDocument value)
		{
			if (this.document != null && this.document.z0edk() == this)
			{
				this.document.z0zfk((z0ZzZzwvg) null);
			}
			this.document = value;
			if (this.document != null)
			{
				this.document.z0zfk(this);
			}
			this.Invalidate();
		}

		/// <summary>
		/// Sets the current tool; null for the selection mode. The tool is bound to this control
		/// and to the document, and creates its elements in the document.
		/// </summary>
		public void z0zfk(ShapeEditTool value)
		{
			if (this.tool != null && this.tool != value)
			{
				this.tool.Deactivate();
			}
			this.tool = value;
			if (this.tool != null)
			{
				this.tool.EditControl = this;
				this.tool.Document = this.document;
				if (this.tool.Container == null)
				{
					this.tool.Container = this.document;
				}
				if (this.tool.ContentStyle == null)
				{
					this.tool.ContentStyle = this.currentStyle;
				}
			}
		}

		/// <summary>
		/// Style given to new elements; null for the document's default style.
		/// </summary>
		public void z0zfk(ContentStyle value)
		{
			this.currentStyle = value;
		}

		/// <summary>
		/// View options of the document shown.
		/// </summary>
		public ShapeDocumentViewOptions z0fdk()
		{
			return this.document == null ? new ShapeDocumentViewOptions() : this.document.Options.ViewOptions;
		}

		/// <summary>
		/// The control itself, for the drag start check of the tools.
		/// </summary>
		public Control z0gdk()
		{
			return this;
		}

		/// <summary>
		/// A reversible drawer over the control for rubber bands.
		/// </summary>
		public z0ZzZzvmh z0ldk()
		{
			return z0ZzZzvmh.z0zfk(this.Handle);
		}

		/// <summary>
		/// A graphics over the control; the caller disposes it.
		/// </summary>
		public Graphics z0hdk()
		{
			return this.CreateGraphics();
		}

		/// <summary>
		/// The style of new elements.
		/// </summary>
		public ContentStyle z0jdk()
		{
			return this.currentStyle;
		}

		/// <summary>
		/// The document's default style.
		/// </summary>
		public ContentStyle z0ddk()
		{
			return this.document == null ? null : this.document.ContentStyles.Default;
		}

		/// <summary>
		/// Style index of new elements in the document's style list; -1 for the default style.
		/// </summary>
		public int z0adk()
		{
			if (this.document == null || this.currentStyle == null)
			{
				return -1;
			}
			return this.document.ContentStyles.GetStyleIndex(this.currentStyle);
		}

		/// <summary>
		/// The element editing starts from: the document.
		/// </summary>
		public ShapeElement z0sdk()
		{
			return this.document;
		}

		/// <summary>
		/// Pixel position of the document origin in the client area.
		/// </summary>
		public Point z0kdk()
		{
			return this.AutoScrollPosition;
		}

		/// <summary>
		/// Client pixels per document unit.
		/// </summary>
		private float PixelRate()
		{
			GraphicsUnit unit = this.document == null ? GraphicsUnit.Document : this.document.DocumentGraphicsUnit;
			return (float) GraphicsUnitConvert.GetRate(GraphicsUnit.Pixel, unit) * this.zoomRate;
		}

		/// <summary>
		/// Client point to document point.
		/// </summary>
		public PointF z0zfk(Point p)
		{
			Point origin = this.z0kdk();
			float rate = this.PixelRate();
			return new PointF((p.X - origin.X) / rate, (p.Y - origin.Y) / rate);
		}

		/// <summary>
		/// Document point to client point.
		/// </summary>
		public Point z0zfk(PointF p)
		{
			Point origin = this.z0kdk();
			float rate = this.PixelRate();
			return new Point((int) Math.Round(p.X * rate + origin.X), (int) Math.Round(p.Y * rate + origin.Y));
		}

		/// <summary>
		/// Client rectangle to document rectangle.
		/// </summary>
		public RectangleF z0zfk(Rectangle rect)
		{
			float rate = this.PixelRate();
			return new RectangleF(this.z0zfk(rect.Location), new SizeF(rect.Width / rate, rect.Height / rate));
		}

		/// <summary>
		/// Document rectangle to client rectangle.
		/// </summary>
		public Rectangle z0zfk(RectangleF rect)
		{
			float rate = this.PixelRate();
			return new Rectangle(this.z0zfk(rect.Location), new Size((int) Math.Round(rect.Width * rate), (int) Math.Round(rect.Height * rate)));
		}

		/// <summary>
		/// Client distance to document distance.
		/// </summary>
		public SizeF z0zfk(Size size)
		{
			float rate = this.PixelRate();
			return new SizeF(size.Width / rate, size.Height / rate);
		}

		/// <summary>
		/// Document point to a point in the content area of a container.
		/// </summary>
		public PointF z0zfk(PointF p, ShapeContainerElement container)
		{
			if (container == null)
			{
				return p;
			}
			PointF location = container.AbsLocation;
			RectangleF content = container.z0kdk();
			return new PointF(p.X - location.X - content.X, p.Y - location.Y - content.Y);
		}

		/// <summary>
		/// Document content changed.
		/// </summary>
		public void z0zfk(EventArgs args)
		{
			this.Invalidate();
		}

		/// <summary>
		/// Selection changed.
		/// </summary>
		public void z0ldk(EventArgs args)
		{
			this.Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (this.document == null)
			{
				return;
			}
			Point origin = this.z0kdk();
			float rate = this.PixelRate();
			e.Graphics.TranslateTransform(origin.X, origin.Y);
			e.Graphics.ScaleTransform(rate, rate);
			using (DCGraphics g = new DCGraphics(e.Graphics))
			{
				z0ZzZzfvg args = new z0ZzZzfvg();
				args.z0zfk(this.document);
				args.z0zfk(g);
				args.z0zfk(this.z0fdk());
				args.z0zfk(new z0ZzZzgvg());
				args.z0zfk(this.z0zfk(e.ClipRectangle));
				args.z0zfk(this.zoomRate);
				args.z0zfk(this.document.EditMode);
				this.document.z0ok(args);
			}
		}

		private z0ZzZzhvg ToArgs(MouseEventArgs e)
		{
			z0ZzZzhvg args = new z0ZzZzhvg();
			args.z0zfk(e.X);
			args.z0ldk(e.Y);
			args.z0zfk(e.Button);
			args.z0jdk(e.Clicks);
			args.z0kdk(e.Delta);
			return args;
		}

		/// <summary>
		/// Acts on the result of the tool that handled the input (the current tool may have been
		/// changed while a drag ran): a completed element joins its container and is selected, a
		/// cancelled tool is reset.
		/// </summary>
		private void HandleResult(ShapeEditTool tool, z0ZzZztbg result)
		{
			if (result == z0ZzZztbg.Complete)
			{
				ShapeElement element = tool.CreatedElement;
				tool.CreatedElement = null;
				if (element != null)
				{
					ShapeContainerElement container = tool.Container != null ? tool.Container : this.document;
					element.OwnerDocument = this.document;
					container.z0zfk(element);
					this.document.SelectElement(element, true);
					this.document.z0zfk(true);
					this.document.z0zfk(EventArgs.Empty);
				}
				tool.Deactivate();
			}
			else if (result == z0ZzZztbg.Cancel)
			{
				tool.Deactivate();
			}
			this.Invalidate();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			this.Focus();
			if (this.document == null)
			{
				return;
			}
			if (this.tool != null)
			{
				ShapeEditTool tool = this.tool;
				this.HandleResult(tool, tool.OnMouseDown(this.ToArgs(e)));
				return;
			}
			if (e.Button != MouseButtons.Left || !this.document.EditMode)
			{
				return;
			}
			PointF p = this.z0zfk(e.Location);
			z0ZzZzmmh tracker = new z0ZzZzmmh(this);
			tracker.z0ldk(this.ToArgs(e));
			// A control point of a selected element resizes it.
			float half = this.z0fdk().RuntimeControlPointSize / 2f;
			foreach (ShapeElement selected in this.document.SelectedElements)
			{
				z0ZzZzavg handles = selected.z0ck();
				if (handles == null)
				{
					continue;
				}
				PointF location = selected.AbsLocation;
				foreach (z0ZzZzdvg handle in handles)
				{
					Point hp = this.z0zfk(new PointF(handle.z0gdk() + location.X, handle.z0ldk() + location.Y));
					if (handle.z0ddk() && Math.Abs(hp.X - e.X) <= half && Math.Abs(hp.Y - e.Y) <= half)
					{
						selected.z0nk(new z0ZzZzsvg(this, tracker, this.z0ldk(), e.Location, 1, handle));
						this.Invalidate();
						return;
					}
				}
			}
			ShapeElement hit = this.document.z0zfk(p.X, p.Y);
			if (hit != null && hit != this.document)
			{
				bool add = (Control.ModifierKeys & Keys.Control) == Keys.Control;
				if (!this.document.SelectedElements.Contains(hit))
				{
					this.document.SelectElement(hit, !add);
				}
				// The body of an element drags it.
				hit.z0nk(new z0ZzZzsvg(this, tracker, this.z0ldk(), e.Location, 2, null));
			}
			else
			{
				// The empty area drags a selection rectangle.
				this.document.z0nk(new z0ZzZzsvg(this, tracker, this.z0ldk(), e.Location, 3, null));
			}
			this.Invalidate();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (this.tool != null)
			{
				ShapeEditTool tool = this.tool;
				z0ZzZztbg result = tool.OnMouseMove(this.ToArgs(e));
				if (result != z0ZzZztbg.None)
				{
					this.HandleResult(tool, result);
				}
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (this.tool != null)
			{
				ShapeEditTool tool = this.tool;
				z0ZzZztbg result = tool.OnMouseUp(this.ToArgs(e));
				if (result != z0ZzZztbg.None)
				{
					this.HandleResult(tool, result);
				}
			}
		}

		protected override bool IsInputKey(Keys keyData)
		{
			return keyData == Keys.Return || keyData == Keys.Escape || base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (this.tool != null)
			{
				ShapeEditTool tool = this.tool;
				this.HandleResult(tool, tool.OnKeyDown(e));
				return;
			}
			if (e.KeyCode == Keys.Delete && this.document != null && this.document.EditMode)
			{
				this.document.DeleteSelection();
				this.Invalidate();
			}
		}
	}
}

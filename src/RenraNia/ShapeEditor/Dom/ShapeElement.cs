using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Drawing;
using zzz;

namespace RenraNia.ShapeEditor.Dom
{
	/// <summary>
	/// 图形元素. Base of every element of a shape document: its links to parent and document,
	/// its id, visibility and style (a shared style by StyleIndex, or a local style), its place in
	/// absolute coordinates, and the virtual steps the edit control and the renderer call
	/// (bounds, path, control points, hit test, mouse edit, paint, copy, scale).
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	public class ShapeElement : IDisposable
	{
		[NonSerialized]
		private ShapeContainerElement parent;
		[NonSerialized]
		private ShapeDocument ownerDocument;
		private string id;
		private bool visible = true;
		private int styleIndex = -1;
		private ContentStyle localStyle;

		public ShapeElement()
		{
		}

		/// <summary>
		/// 父元素
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public ShapeContainerElement Parent
		{
			get { return this.parent; }
			set { this.parent = value; }
		}

		/// <summary>
		/// 所属文档
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public ShapeDocument OwnerDocument
		{
			get { return this.ownerDocument; }
			set { this.ownerDocument = value; }
		}

		/// <summary>
		/// The page the element lies on: the nearest ShapeDocumentPage among itself and its
		/// parents.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public ShapeDocumentPage OwnerPage
		{
			get
			{
				ShapeElement e = this;
				while (e != null)
				{
					if (e is ShapeDocumentPage)
					{
						return (ShapeDocumentPage) e;
					}
					e = e.Parent;
				}
				return null;
			}
		}

		/// <summary>
		/// Index of the element's style in the document's style list; -1 for the default style.
		/// </summary>
		[DefaultValue(-1)]
		public int StyleIndex
		{
			get { return this.styleIndex; }
			set { this.styleIndex = value; }
		}

		/// <summary>
		/// Child elements; null for an element that holds none.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual ShapeElementList Elements
		{
			get { return null; }
			set { }
		}

		/// <summary>
		/// 编号
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string z0zfk()
		{
			return this.id;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void z0zfk(string value)
		{
			this.id = value;
		}

		/// <summary>
		/// 是否可见
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool z0ddk()
		{
			return this.visible;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void z0kdk(bool value)
		{
			this.visible = value;
		}

		/// <summary>
		/// The element's own style; null when it uses the shared style of StyleIndex.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ContentStyle z0fdk()
		{
			return this.localStyle;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void z0zfk(ContentStyle value)
		{
			this.localStyle = value;
		}

		/// <summary>
		/// The style the element is drawn with: its own style when it has one, otherwise the
		/// document's style at StyleIndex, otherwise the document's default style.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ContentStyle z0hdk()
		{
			if (this.localStyle != null)
			{
				return this.localStyle;
			}
			ShapeDocument document = this.OwnerDocument;
			if (document != null)
			{
				return document.GetRuntimeStyle(this.styleIndex);
			}
			return new ContentStyle();
		}

		/// <summary>
		/// Bounds in the parent's content area.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual RectangleF z0xk()
		{
			return RectangleF.Empty;
		}

		/// <summary>
		/// Sets the bounds in the parent's content area.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void z0zk(RectangleF p0)
		{
		}

		/// <summary>
		/// Top-left corner in document coordinates: the bounds' corner plus the parent's content
		/// origin.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public PointF AbsLocation
		{
			get
			{
				PointF p = this.z0xk().Location;
				ShapeContainerElement parent = this.Parent;
				if (parent != null)
				{
					RectangleF content = parent.z0kdk();
					PointF parentLocation = parent.AbsLocation;
					p.X += parentLocation.X + content.X;
					p.Y += parentLocation.Y + content.Y;
				}
				return p;
			}
		}

		/// <summary>
		/// Bounds in document coordinates.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public RectangleF AbsBounds
		{
			get
			{
				RectangleF bounds = this.z0xk();
				return new RectangleF(this.AbsLocation, bounds.Size);
			}
		}

		/// <summary>
		/// Whether the element is visible and meets the clip, given in the element's own
		/// coordinates.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool z0zfk(RectangleF clip)
		{
			if (!this.z0ddk())
			{
				return false;
			}
			RectangleF bounds = this.z0xk();
			// A line has no width or height; it still counts where its box touches the clip.
			RectangleF own = new RectangleF(-1, -1, bounds.Width + 2, bounds.Height + 2);
			return clip.IsEmpty || clip.IntersectsWith(own);
		}

		/// <summary>
		/// Asks the edit control showing the document to repaint.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void z0ldk()
		{
			ShapeDocument document = this.OwnerDocument;
			if (document != null && document.z0edk() != null)
			{
				document.z0edk().Invalidate();
			}
		}

		/// <summary>
		/// Outline path in the element's own coordinates; null for none.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual z0ZzZzcij z0jj()
		{
			return null;
		}

		/// <summary>
		/// Control points in the element's own coordinates; null for none.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual z0ZzZzavg z0ck()
		{
			return null;
		}

		/// <summary>
		/// Hit test of a point in the element's own coordinates; a hit sets the result's kind.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void z0ik(z0ZzZzzbg p0)
		{
		}

		/// <summary>
		/// Paints the element: fill, content and border through the renderer of the arguments.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void z0ok(z0ZzZzfvg p0)
		{
			z0ZzZzgvg renderer = p0.z0ldk();
			if (renderer == null)
			{
				renderer = new z0ZzZzgvg();
			}
			renderer.z0ldk(this, p0);
		}

		/// <summary>
		/// Paints the element's content (text, image, children).
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void z0mk(z0ZzZzfvg p0)
		{
		}

		/// <summary>
		/// Paints the element's background layer straight onto a graphics.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void z0dj(DCGraphics g)
		{
		}

		/// <summary>
		/// Mouse edit. The base moves the element: the tracker drags a frame of the element's
		/// size, and on release the bounds move by the dragged distance in document units.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void z0nk(z0ZzZzsvg p0)
		{
			if (p0 == null || p0.z0kdk() == null)
			{
				return;
			}
			z0ZzZzsvg context = p0;
			Rectangle frame = p0.z0ldk().z0zfk(this.AbsBounds);
			p0.z0kdk().z0ldk(p0);
			p0.z0kdk().z0ldk(new z0ZzZzomh(delegate(object sender, z0ZzZzpmh e)
			{
				Rectangle r = frame;
				r.Offset(e.z0jdk().X - context.z0zfk().X, e.z0jdk().Y - context.z0zfk().Y);
				if (context.z0gdk() != null)
				{
					context.z0gdk().z0ldk(r);
				}
			}));
			if (!p0.z0kdk().z0kdk(false))
			{
				return;
			}
			SizeF offset = p0.z0ldk().z0zfk(p0.z0kdk().z0ldk());
			RectangleF bounds = this.z0xk();
			this.z0ldk();
			bounds.Offset(offset.Width, offset.Height);
			this.z0zk(bounds);
			this.z0ldk();
			if (this.OwnerDocument != null)
			{
				this.OwnerDocument.z0zfk(true);
				this.OwnerDocument.z0zfk(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Starts editing the element's text in place.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void z0bk(z0ZzZzkvg p0)
		{
		}

		/// <summary>
		/// Ends editing the element's text in place.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void z0vk(z0ZzZzkvg p0)
		{
		}

		/// <summary>
		/// Copy of the element, without parent; containers copy their children when asked.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual ShapeElement z0pk(bool deeply)
		{
			ShapeElement copy = (ShapeElement) this.MemberwiseClone();
			copy.parent = null;
			if (this.localStyle != null)
			{
				copy.localStyle = this.localStyle.Clone();
			}
			return copy;
		}

		/// <summary>
		/// Scales position and size by the two rates.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void z0uk(float p0, float p1)
		{
		}

		/// <summary>
		/// Called after the document is read, with the format it was read from.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void z0yk(ShapeFileFormat format)
		{
		}

		public virtual void Dispose()
		{
		}
	}
}

using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace zzz
{
	/// <summary>
	/// The mouse handler of one element (XTextElement.z0ru), kept by ElementHandlerManager: it
	/// takes the element's bounds at each paint, tells whether a point hits it, and which cursor,
	/// text and order it has. An element kind with a behaviour of its own derives from it.
	/// </summary>
	[ComVisible(false)]
	public abstract class z0ZzZzuaj
	{
		private readonly XTextElement element;

		private RectangleF bounds = RectangleF.Empty;

		/// <summary>
		/// A handler for the element.
		/// </summary>
		protected z0ZzZzuaj(XTextElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			this.element = element;
		}

		/// <summary>
		/// The element handled.
		/// </summary>
		public XTextElement z0hdk()
		{
			return element;
		}

		/// <summary>
		/// The bounds hit-tested, in document units, as the last paint left them.
		/// </summary>
		public RectangleF Bounds
		{
			get { return bounds; }
			set { bounds = value; }
		}

		/// <summary>
		/// Takes the element's bounds at a paint.
		/// </summary>
		public virtual void z0yy(z0ZzZzbaj args)
		{
			bounds = new RectangleF(element.AbsLeft, element.AbsTop, element.Width, element.Height);
		}

		/// <summary>
		/// Whether the point hits the handler.
		/// </summary>
		public virtual bool z0zfk(float x, float y)
		{
			return bounds.Contains(x, y);
		}

		/// <summary>
		/// The cursor shown over the handler.
		/// </summary>
		public virtual Cursor z0zfk()
		{
			return Cursors.Default;
		}

		/// <summary>
		/// The text passed to the control when the handler is hit; null for none.
		/// </summary>
		public virtual string z0sdk()
		{
			return null;
		}

		/// <summary>
		/// The layer: handlers of a lower layer are asked first.
		/// </summary>
		public virtual int z0fdk()
		{
			return 0;
		}

		/// <summary>
		/// The order within a layer: a higher one is asked first.
		/// </summary>
		public virtual int z0kdk()
		{
			return 0;
		}

		/// <summary>
		/// Handles a mouse event; sets Handled when it took it.
		/// </summary>
		public virtual void z0qu(WriterMouseEventArgs e)
		{
		}
	}
}

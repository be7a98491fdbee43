/*
 * A rectangle element of the shape document that stores left, top, width, height and text. Hit
 * tests, the default path and the eight resize handles all use local coordinates from (0,0) to
 * (width,height), while z0mk paints the text into AbsBounds. The handles are cached, and every
 * geometry setter nulls the cache so that z0ck rebuilds them at the new size. Editing runs through
 * z0nk, which stores editContext before OnDragging can read it, writes the final rectangle with
 * z0zk and then notifies the owner document.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using RenraNia.Drawing;
using zzz;
namespace RenraNia.ShapeEditor.Dom
{
	[Serializable]
	[ComVisible (false)]
	public class ShapeRectangleElement : ShapeElement
	{
		/// <summary>
		/// The right edge, left plus width; for example, 10 + 100 gives 110.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		public float z0zfk ()
		{
			return this.z0ddk () + this.z0sdk ();
		}
		
		internal void z0zfk (float floatValue)
		{
			this.top = floatValue;
			this.handles = null;
		}
		
		[EditorBrowsable (EditorBrowsableState.Never)]
		public float z0ldk ()
		{
			return this.z0fdk () + this.z0gdk ();
		}
		
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override void z0vk (z0ZzZzkvg p0)
		{
			this.z0zfk (p0.z0kdk ());
			p0.z0zfk (false);
			this.OwnerDocument.z0zfk (true);
			this.OwnerDocument.z0sdk ();
			this.OwnerDocument.z0zfk (EventArgs.Empty);
			this.OwnerDocument.z0ldk (EventArgs.Empty);
		}

		/// <summary>
		/// A local rectangle inset by four ContentStyle values: with width 100, z0uak 5 and z0cdk
		/// 5, the width is 90. Nothing clamps it, so insets larger than the size give a negative
		/// width or height.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		public RectangleF z0kdk ()
		{
			ContentStyle vv = base.z0hdk ();
			return new RectangleF (vv.z0uak (), vv.z0gqk (), this.z0sdk () - vv.z0uak () - vv.z0cdk (), this.z0gdk () - vv.z0gqk () - vv.z0dak ());
		}
		[EditorBrowsable (EditorBrowsableState.Never)]
		public string z0jdk ()
		{
			return this.z0hdk ();
		}
		
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override void z0nk (z0ZzZzsvg p0)
		{
			// Stored first because OnDragging, subscribed on the next line, reads editContext for
			// the start point and for z0fdk.
			this.editContext = p0;
			p0.z0kdk ().z0ldk (new z0ZzZzomh (this.OnDragging));
			if (p0.z0kdk ().z0kdk (false))
			{
				// The integer delta from the start point p0.z0zfk() to p0.z0kdk().z0pdk(); for
				// example, (100,50) to (110,45) gives (10,-5). p0.z0ldk().z0zfk turns it into a
				// SizeF before it is applied to the current bounds.
				int a = p0.z0kdk ().z0pdk ().X - p0.z0zfk ().X;
				int y = p0.z0kdk ().z0pdk ().Y - p0.z0zfk ().Y;
				SizeF sf = p0.z0ldk ().z0zfk (new Size (a, y));
				RectangleF r = this.z0xk ();
				base.z0ldk ();
				// When z0fdk() is 1, the value from editContext.z0hdk().z0jdk() is used, and
				// otherwise the constant 8. OnDragging makes the same choice.
				bool flag = this.editContext.z0fdk () == 1;
				if (flag)
				{
					r = z0ZzZzddf.z0atk (r, sf.Width, sf.Height, editContext.z0hdk ().z0jdk ());
				}
				else
				{
					r = z0ZzZzddf.z0atk (r, sf.Width, sf.Height, 8);
				}
				z0zk (r);
				base.z0ldk ();
				this.OwnerDocument.z0zfk (true);
				this.OwnerDocument.z0sdk ();
				this.OwnerDocument.z0ldk (EventArgs.Empty);
				this.OwnerDocument.z0zfk (EventArgs.Empty);
			}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		public override RectangleF z0xk ()
		{
			return new RectangleF (this.z0ddk (), this.z0fdk (), this.z0sdk (), this.z0gdk ());
		}
		
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override void z0zk (RectangleF p0)
		{
			this.z0ldk (p0.Left);
			this.z0zfk (p0.Top);
			this.z0kdk (p0.Width);
			this.z0jdk (p0.Height);
			this.handles = null;
		}
		
		/// <summary>
		/// Built once and cached: eight handles clockwise from the top-left corner, alternating
		/// corners and edge midpoints. Each handle gets its list index 0..7, this element and the
		/// current Resizeable value. For a 100x50 element, handle 1 sits at (50,0) and handle 3 at
		/// (100,25).
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override z0ZzZzavg z0ck ()
		{
			if (this.handles == null)
			{
				this.handles = new z0ZzZzavg ();
				this.handles.Add (new z0ZzZzdvg (0f, 0f, Cursors.SizeNWSE));
				this.handles.Add (new z0ZzZzdvg (this.z0sdk () / 2f, 0f, Cursors.SizeNS));
				this.handles.Add (new z0ZzZzdvg (this.z0sdk (), 0f, Cursors.SizeNESW));
				this.handles.Add (new z0ZzZzdvg (this.z0sdk (), this.z0gdk () / 2f, Cursors.SizeWE));
				this.handles.Add (new z0ZzZzdvg (this.z0sdk (), this.z0gdk (), Cursors.SizeNWSE));
				this.handles.Add (new z0ZzZzdvg (this.z0sdk () / 2f, this.z0gdk (), Cursors.SizeNS));
				this.handles.Add (new z0ZzZzdvg (0f, this.z0gdk (), Cursors.SizeNESW));
				this.handles.Add (new z0ZzZzdvg (0f, this.z0gdk () / 2f, Cursors.SizeWE));
				foreach (z0ZzZzdvg current in this.handles)
				{
					current.z0ldk (this.Resizeable);
					current.z0zfk_caldavel20250110151206 (this.handles.IndexOf (current));
					current.z0zfk_caldavel20250110151206 (this);
				}
			}
			return this.handles;
		}
		
		/// <summary>
		/// Scales about the origin, so the position moves too: with p0 = 2, left 10 and width 30
		/// become 20 and 60. p1 does the same for top and height.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override void z0uk (float p0, float p1)
		{
			this.z0ldk (this.z0ddk () * p0);
			this.z0zfk (this.z0fdk () * p1);
			this.z0kdk (this.z0sdk () * p0);
			this.z0jdk (this.z0gdk () * p1);
		}
		
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override void z0bk (z0ZzZzkvg p0)
		{
			p0.z0ldk (this.z0hdk ());
			p0.z0zfk (false);
		}
		
		private void OnDragging (object sender, z0ZzZzpmh e)
		{
			// Changes no field of the element. It converts AbsBounds to an integer Rectangle,
			// moves it by the pointer delta from the start point, and passes the result to
			// editContext.z0gdk(): through z0zfk for ShapeEllipseElement, and through z0ldk for
			// any other type.
			Rectangle rect = this.editContext.z0ldk ().z0zfk (this.AbsBounds);
			int dx = e.z0jdk ().X - this.editContext.z0zfk ().X;
			int dy = e.z0jdk ().Y - this.editContext.z0zfk ().Y;
			if (this.editContext.z0fdk () == 1)
			{
				rect = z0ZzZzddf.z0rtk (rect, dx, dy, this.editContext.z0hdk ().z0jdk ());
			}
			else
			{
				rect = z0ZzZzddf.z0rtk (rect, dx, dy, 8);
			}
			if (this is ShapeEllipseElement)
			{
				this.editContext.z0gdk ().z0zfk (rect);
			}
			else
			{
				this.editContext.z0gdk ().z0ldk (rect);
			}
		}
		
		/// <summary>
		/// Returns the text. This is distinct from base.z0hdk(), which z0kdk and z0mk call to get
		/// the ContentStyle.
		/// </summary>
		internal string z0hdk ()
		{
			return this.text;
		}
		
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override void z0ik (z0ZzZzzbg p0)
		{
			float x = p0.z0hdk ();
			float y = p0.z0jdk ();
			// Edges count as inside, so with width 100, x = 100 hits and x = 100.1 misses. A miss
			// leaves p0 unchanged.
			bool flag = x >= 0f && x <= this.z0sdk () && y >= 0f && y <= this.z0gdk ();
			if (flag)
			{
				p0.z0zfk (2);
			}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		public override z0ZzZzcij z0jj ()
		{
			z0ZzZzcij dpc3bg = new z0ZzZzcij ();
			dpc3bg.z0ldk (new PointF[] { new PointF (0f, 0f), new PointF (this.z0sdk (), 0f), new PointF (this.z0sdk (), this.z0gdk ()), new PointF (0f, this.z0gdk ()) });
			return dpc3bg;
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		public override void z0mk (z0ZzZzfvg p0)
		{
			if (this.z0jdk () != null && this.z0jdk ().Length > 0)
			{
				RectangleF rectangleF = this.AbsBounds;
				ContentStyle contentStyle = base.z0hdk ();
				rectangleF = contentStyle.GetClientRectangle (rectangleF);
				z0ZzZzqvj drfj = contentStyle.z0gdk ();
				try
				{
					XFontValue font = contentStyle.Font;
					// The font size is divided only when the document's z0zfk() is true and
					// p0.z0zfk() is positive, so there is never a division by zero; for example,
					// size 12 with 2 gives 6.
					if (this.OwnerDocument.z0zfk () && p0.z0zfk () > 0f)
					{
						font.Size = font.Size / p0.z0zfk ();
					}
					SizeF sizeF = p0.z0adk ().z0fp (this.z0jdk (), font, (int)rectangleF.Width, drfj);
					// The fill runs only for a document color with nonzero alpha. It comes before
					// the text so the text stays on top, and its height is the measured height
					// plus 10.
					if (this.OwnerDocument.z0qdk ().A != 0)
					{
						RectangleF clipBounds;
						clipBounds = z0ZzZzddf.z0utk (rectangleF, sizeF.Width, sizeF.Height + 10f, drfj.z0zfk_jiejie20250110151206 (), drfj.z0sdk ());
						p0.z0adk ().FillRectangle (this.OwnerDocument.z0qdk (), clipBounds);
					}
					p0.z0adk ().z0qo (this.z0jdk (), font, contentStyle.z0ksk (), rectangleF, drfj);
				}
				finally
				{
					if (drfj != null)
					{
						z0ZzZzpvg.z0zfk (drfj);
					}
				}
			}
		}
		internal float z0ddk ()
		{
			return this.left;
		}
		
		[DefaultValue (0f)]
		[Category ("Layout")]
		public float Left
		{
			get
			{
				return this.left;
			}
			// Each geometry setter drops the handle cache. Text does not, because handle positions
			// depend only on width and height.
			set
			{
				this.left = value;
				this.handles = null;
			}
		}
		internal void z0zfk (string value)
		{
			this.text = value;
		}
		[DefaultValue (null)]
		[Category ("Appearance")]
		public string Text
		{
			get
			{
				return this.text;
			}
			set
			{
				this.text = value;
			}
		}
		internal float z0fdk ()
		{
			return this.top;
		}
		
		[Category ("Layout")]
		[DefaultValue (0f)]
		public float Top
		{
			get
			{
				return this.top;
			}
			set
			{
				this.top = value;
				this.handles = null;
			}
		}
		internal float z0sdk ()
		{
			return this.width;
		}
		
		[DefaultValue (100f)]
		[Category ("Layout")]
		public float Width
		{
			get
			{
				return this.width;
			}
			set
			{
				this.width = value;
				this.handles = null;
			}
		}
		internal float z0gdk ()
		{
			return this.height;
		}
		
		[DefaultValue (100f)]
		[Category ("Layout")]
		public float Height
		{
			get
			{
				return this.height;
			}
			set
			{
				this.height = value;
				this.handles = null;
			}
		}
		internal void z0ldk (float floatValue)
		{
			this.left = floatValue;
			this.handles = null;
		}
		
		internal void z0kdk (float floatValue)
		{
			this.width = floatValue;
			this.handles = null;
		}
		
		internal void z0jdk (float floatValue)
		{
			this.height = floatValue;
			this.handles = null;
		}
		
		
		/// <summary>
		/// These defaults match the DefaultValue attributes on Width and Height.
		/// </summary>
		private float width = 100f;
		private float left = 0f;
		private float height = 100f;
		/// <summary>
		/// Not serialized, so these fields are null after deserialization. z0ck rebuilds handles on
		/// its next call, and editContext waits for z0nk.
		/// </summary>
		[NonSerialized]
		private z0ZzZzsvg editContext = null;
		private string text = null;
		private float top = 0f;
		[NonSerialized]
		private z0ZzZzavg handles = null;
		private bool resizeable = true;
		[Browsable (false)]
		[DefaultValue (true)]
		public virtual bool Resizeable
		{
			get
			{
				return this.resizeable;
			}
			set
			{
				this.resizeable = value;
			}
		}
	}
}

/*
 * A rectangle shape that owns a list of child shapes and passes most work down to them: dispose,
 * drawing, moving, load-time setup and clipped content painting all loop over the children. Hit
 * testing walks the children from last to first, descends into nested containers, and falls back
 * to the container itself. When z0nk gets a context whose code is 3, the container selects the
 * children whose bounds meet the context's rectangle, or itself if none do. Points and rectangles
 * handed to children are made local by subtracting this container's position and the child's
 * bounds origin.
 */
using System;
using System.Xml.Serialization;
using RenraNia.Drawing;
using System.ComponentModel;
using System.Web;
using System.Windows.Forms;
using System.Drawing;

namespace RenraNia.ShapeEditor.Dom
{
	[Serializable]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ShapeContainerElement : ShapeRectangleElement
	{
        /// <summary>
        /// Backing list for Elements; the setter and z0pk both replace it wholesale, so outside
        /// code holding the old list will not see later changes.
        /// </summary>
        private ShapeElementList z0kdk = new ShapeElementList();
        [XmlArray]
        [Browsable(false)]
		public override ShapeElementList Elements
		{
			get
			{
				return z0kdk;
			}
			set
			{
				z0kdk = value;
			}
		}

        /// <summary>
        /// Initialize instance
        /// </summary>
        public ShapeContainerElement()
        {
        }

		/// <summary>
		/// Disposes each child in list order; a child that is also a container disposes its own
		/// children the same way.
		/// </summary>
		public override void Dispose()
		{
			foreach (ShapeElement item in this.Elements)
			{
				item.Dispose();
			}
		}

		/// <summary>
		/// Set only by z0nk on the code-3 path and read by OnSelectionRectangleChanged, so the
		/// handler must not fire before that path has run; NonSerialized keeps it out of binary
		/// serialization.
		/// </summary>
		[NonSerialized]
		private zzz.z0ZzZzsvg selectionContext = null;
		/// <summary>
		/// Combines the event's rectangle with the stored context's value through z0ptk and passes
		/// the result to the context's z0gdk().z0ldk.
		/// </summary>
		private void OnSelectionRectangleChanged(
			object sender, 
			zzz.z0ZzZzpmh e )
		{
			var r = zzz.z0ZzZzddf.z0ptk(
				e.z0jdk(),
				this.selectionContext.z0zfk() );
			this.selectionContext.z0gdk().z0ldk( r );
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void z0nk( zzz.z0ZzZzsvg context )
		{
            // Only code 3 takes the selection path; every other code is handled by the base class.
            if (context.z0fdk() == 3)
			{
                selectionContext = context;
                context.z0kdk().z0ldk(new zzz.z0ZzZzomh(
                    this.OnSelectionRectangleChanged));
                // When z0kdk(false) reports false, the method returns here and the current
                // selection is left as it was.
                if (!context.z0kdk().z0kdk(
                    false))
                {
                    // 没有变化，什么也不做
                    return;
                }

                RectangleF loc = context.z0ldk().z0zfk(
                    zzz.z0ZzZzddf.z0ptk(context.z0zfk(), context.z0kdk().z0pdk()));
                // The converted rectangle's location is made relative to this element and then
                // offset by its position. For example, with the position at (10,20) a location of
                // (15,25) becomes (5,5), which is the space the child bounds from z0xk use.
                loc.Location =
                   context.z0ldk().z0zfk(
                        loc.Location,
                        this
                        );
                loc.Offset(-((ShapeElement)this).z0hdk().z0uak(), -((ShapeElement)this).z0hdk().z0gqk());

                ShapeElementList items = new ShapeElementList();
                foreach (ShapeElement item in this.Elements)
				{
					// Children whose z0ddk() is false are never selected.
					if (item.z0ddk())
					{
						RectangleF bounds = item.z0xk();
						if (loc.IntersectsWith(bounds))
						{
							items.Add(item);
						}
					}
				}
                // Falls back to selecting the container itself, so an empty result never reaches
                // SelectElements.
                if (items.Count == 0)
                {
                    items.Add(this);
                }
                this.OwnerPage.SelectElements(items, true);
			}
			else
			{
                base.z0nk(context);
            }
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ShapeElement z0pk(bool copySubElements)
		{
			// The copy first gets a Clone of the child list; when copySubElements is true, that
			// list is replaced by a new one holding z0pk(true) copies of each child.
			ShapeContainerElement r = (ShapeContainerElement)base.z0pk(copySubElements);
			r.z0kdk = this.z0kdk.Clone();
			if (copySubElements)
			{
				r.z0kdk = new ShapeElementList();
				foreach (ShapeElement element in this.z0kdk)
				{
					r.z0kdk.Add(element.z0pk(true));
				}
			}
			return r;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0ik(zzz.z0ZzZzzbg hr)
		{
			// The hit rectangle spans from the origin to this element's z0sdk by z0gdk size, so
			// the point in hr must already be local to this element. A point outside it leaves hr
			// unchanged.
			RectangleF realHitRect
				= new RectangleF(
					0,
					0,
					this.z0sdk(),
					this.z0gdk());
			if (!realHitRect.Contains(hr.z0hdk(), hr.z0jdk()))
			{
				// 命中在容器范围之外
				return;
			}
			// 计算命中矩形，容器是由外框大小来确定的
            RectangleF r = ((ShapeElement)this).z0hdk().GetClientRectangle(realHitRect);
			if (r.Contains(hr.z0hdk(), hr.z0jdk()))
			{
				// 点在内部
				hr.z0zfk(1);
			}
			else
			{
				// 点在边框上
				hr.z0zfk(2);
			}
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0dj(RenraNia.Drawing.DCGraphics g)
		{
			// Children draw in list order, so later children paint over earlier ones; the hit test
			// in z0zfk(float, float) walks in reverse to match.
			foreach (ShapeElement item in this.Elements)
			{
				item.z0dj(g);
			}
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0uk(float dx, float dy)
		{
			// Moves this element and then each child by the same delta.
			base.z0uk(dx, dy);
			foreach (ShapeElement item in this.Elements)
			{
                item.z0uk(dx, dy);
			}
		}

		/// <summary>
		/// Converts the absolute point to container coordinates, then for each child with z0ddk
		/// true, from last to first, subtracts the child's bounds origin and asks it to hit-test.
		/// For example, a container at (100,50), a child at (10,10) and a point of (130,70) give
		/// x=30, y=20, x2=20 and y2=10. Returns null when no child reports a nonzero result.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public ShapeElement z0zfk(
            float absX ,
            float absY)
		{
			// 把绝对坐标变更为相对坐标
			var pos = ((ShapeElement)this).z0hdk();
			float x = absX - pos.z0uak();
			float y = absY - pos.z0gqk();

            for (int i = this.Elements.Count - 1; i >= 0; i--)
			{
                ShapeElement shape = this.Elements[i];
                if (shape.z0ddk() == false)
                {
                    continue;
                }
                RectangleF r = shape.z0xk();
                float x2 = x - r.Left;
				var result = new zzz.z0ZzZzzbg();
				result.z0kdk(x2);
                float y2 = y - r.Top;
				result.z0ldk(y2);
                shape.z0ik(result);
                bool succHit = (int)result.z0zfk() != 0;
                if (succHit)
                {
                    // 碰撞成功
					if (shape is ShapeContainerElement
						&& result.z0zfk() == zzz.z0ZzZzlvg.z0pdk)
					{
						ShapeElement realHitElement
							= ((ShapeContainerElement)shape).z0zfk( x2 , y2);
						if (realHitElement == null)
						{
							return shape;
						}
						else
						{
							return realHitElement;
						}
					}
					else
					{
						return shape;
					}
				}
			} // end for

            return null ;
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0yk( ShapeFileFormat formater )
		{
			// The base runs first, then each child gets this container's document and parent
			// before its own z0yk, so nested containers pass both values down level by level.
			base.z0yk(formater);
			foreach (ShapeElement item in this.Elements)
			{
				item.OwnerDocument = this.OwnerDocument;
                item.Parent = this;
				item.z0yk(formater);
			}
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0mk(zzz.z0ZzZzfvg e)
		{
			foreach (ShapeElement item in this.Elements)
			{
				// RectangleF is a struct, so r3 is a copy and Offset leaves e's clip rectangle
				// intact for the next child. The offset by the child's absolute origin puts the
				// clip in the child's coordinates.
				var r3 = e.z0jdk();
				RectangleF r21 = item.AbsBounds;
				r3.Offset(-r21.Left, -r21.Top);
                bool visiable = item.z0zfk( r3 );
                if (visiable)
				{
					// Each visible child gets its own shallow copy of the arguments carrying its
					// local clip rectangle.
					var e2 = e.z0ddk();
					e2.z0zfk( r3 );
					item.z0ok( e2 );
				}
			}
		}

		/// <summary>
		/// Add sub element
		/// </summary>
		/// <param name="element"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void z0zfk(ShapeElement element)
		{
			// A null element is rejected before Parent is set, so the list never holds null from
			// this path.
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			element.Parent = this;
			this.Elements.Add(element);
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void z0zfk()
        {
            foreach (ShapeElement item in this.Elements)
            {
                item.Parent = this;
                if (item is ShapeContainerElement)
                {
                    ((ShapeContainerElement)item).z0zfk();
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual ShapeElementList z0zfk(bool containThis)
		{
			ShapeElementList els = new ShapeElementList();
			if (containThis)
			{
				els.Add(this);
			}
			this.CollectElements(els);
			return els;
		}

        private void CollectElements(
            ShapeElementList list)
		{
			foreach (ShapeElement element in this.Elements)
			{
				list.Add(element);
				if (element is ShapeContainerElement)
				{
                    ((ShapeContainerElement)element).CollectElements(list);
				}
			}
		}
	}
}

/*
 * A mutable bag of drawing arguments: document, a float, a clip rectangle, a flag, graphics, view
 * options, render style, element and renderer, each held in one field behind a getter and a
 * setter. The renderer reads the graphics, document and view options from it. The container uses
 * z0ddk to hand each child its own copy with a different clip rectangle.
 */
using System.Drawing;
using RenraNia.Printing;
using RenraNia.Drawing;
using RenraNia.ShapeEditor;
using RenraNia.ShapeEditor.Dom;

namespace zzz
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzfvg
	{
		private RenraNia.ShapeEditor.Dom.ShapeDocument document;
		public ShapeDocument z0gdk()
		{
			return document;
		}
		public void z0zfk(RenraNia.ShapeEditor.Dom.ShapeDocument value)
		{
			document = value;
		}

		private float floatValue;
		public float z0zfk()
		{
			return floatValue;
		}
		public void z0zfk(float value)
		{
			floatValue = value;
		}

		/// <summary>
		/// The containers' z0mk treats this rectangle as local to the element being painted and
		/// shifts it by each child's absolute origin before passing it on.
		/// </summary>
		private System.Drawing.RectangleF clipRectangle;
		public System.Drawing.RectangleF z0jdk()
		{
			return clipRectangle;
		}
		/// <summary>
		/// 获得或设置当前绘图单元区域范围
		/// </summary>
		public void z0zfk(System.Drawing.RectangleF value)
		{
			clipRectangle = value;
		}

		private bool flag;
		public bool z0hdk()
		{
			return flag;
		}
		public void z0zfk(bool value)
		{
			flag = value;
		}

		/// <summary>
		/// z0adk and z0qdk_jiejie20250110151206 both return this same field; the first is internal
		/// and the second public.
		/// </summary>
		private RenraNia.Drawing.DCGraphics graphics;
		internal RenraNia.Drawing.DCGraphics z0adk()
		{
			return graphics;
		}
		public RenraNia.Drawing.DCGraphics z0qdk_jiejie20250110151206()
		{
			return graphics;
		}
		public void z0zfk(RenraNia.Drawing.DCGraphics value)
		{
			graphics = value;
		}

		private RenraNia.ShapeEditor.ShapeDocumentViewOptions viewOptions;
		public RenraNia.ShapeEditor.ShapeDocumentViewOptions z0fdk()
		{
			return viewOptions;
		}
		public void z0zfk(RenraNia.ShapeEditor.ShapeDocumentViewOptions value)
		{
			viewOptions = value;
		}

		private RenraNia.ShapeEditor.Dom.ShapeRenderStyle renderStyle;
		public RenraNia.ShapeEditor.Dom.ShapeRenderStyle z0sdk()
		{
			return renderStyle;
		}
		public void z0zfk(RenraNia.ShapeEditor.Dom.ShapeRenderStyle value)
		{
			renderStyle = value;
		}

		private RenraNia.ShapeEditor.Dom.ShapeElement element;
		public RenraNia.ShapeEditor.Dom.ShapeElement z0kdk()
		{
			return element;
		}
		public void z0zfk(RenraNia.ShapeEditor.Dom.ShapeElement value)
		{
			element = value;
		}

		private z0ZzZzgvg renderer;
		public z0ZzZzgvg z0ldk()
		{
			return renderer;
		}
		public void z0zfk(z0ZzZzgvg value)
		{
			renderer = value;
		}

		/// <summary>
		/// MemberwiseClone makes a shallow copy: graphics, document and the other references are
		/// shared, while value fields such as the clip rectangle are copied, so changing the copy's
		/// rectangle does not touch the original.
		/// </summary>
		public z0ZzZzfvg z0ddk()
		{
			z0ZzZzfvg e = (z0ZzZzfvg)this.MemberwiseClone();
			return e;
		}
	}
}

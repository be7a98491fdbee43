/*
 * An ellipse shape that builds its outline path from its own width and height at the origin, in
 * local coordinates, and hit-tests a point against that same shape.
 */
using System;
using System.Xml.Serialization;
using RenraNia.Drawing;
using System.Windows.Forms;
using System.Web;

namespace RenraNia.ShapeEditor.Dom
{
	[Serializable]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ShapeEllipseElement : ShapeRectangleElement
    {
        public ShapeEllipseElement()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override zzz.z0ZzZzcij z0jj()
		{
			// The path is local to the element; the renderer translates it by AbsLocation before
			// filling or outlining it.
			zzz.z0ZzZzcij path = new zzz.z0ZzZzcij();
			path.z0kdk( 0, 0, this.z0sdk(), this.z0gdk() );
			return path ;
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void z0ik( zzz.z0ZzZzzbg hr )
		{
			var rect = new zzz.z0ZzZzcij();
			try
			{
				rect.z0kdk(0, 0, this.z0sdk(), this.z0gdk());
				// A point inside the ellipse sets 2 and any other point sets 0; unlike the
				// container, this shape never sets 1.
				if (rect.z0zfk(
					hr.z0hdk(),
					hr.z0jdk()))
				{
					hr.z0zfk(2);
				}
				else
				{
					hr.z0zfk(0);
				}
			}
			finally
			{
				if (rect != null)
					((System.IDisposable)rect).Dispose();
			}
		}
	}
}

/*
 * Inherits the rectangle tool's behaviour and casts the element it creates to ShapeEllipseElement,
 * which throws InvalidCastException unless ElementType is that type or derives from it.
 */
namespace RenraNia.ShapeEditor
{
    using RenraNia.ShapeEditor.Dom;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class EllipseShapeTool : RectangleShapeTool
    {
        public override ShapeElement CreateElement()
        {
            ShapeEllipseElement element = (ShapeEllipseElement) base.CreateElement();
            return element;
        }
    }
}

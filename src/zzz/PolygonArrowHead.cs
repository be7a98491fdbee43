/*
 * Arrow-head whose shape is a point list built once by the subclass and drawn through the
 * direction transform.
 */
namespace zzz
{

    /// <summary>
    /// An arrow-head drawn as a closed polygon.
    /// </summary>
    internal abstract class PolygonArrowHead : ArrowHead
    {
        private readonly z0ZzZzqfh[] polygon;

        protected abstract z0ZzZzqfh[] CreatePolygon(double size);

        protected override void DrawShape(z0ZzZzawh content, z0ZzZztfh transform)
        {
            content.z0ldk(transform.z0zfk(polygon), true);
        }

        protected PolygonArrowHead(double size)
        {
            // This virtual call runs the override before the subclass constructor body, so the
            // override may rely only on size.
            polygon = CreatePolygon(size);
        }

        protected override bool CanDraw
        {
            // Fewer than three points enclose no area, so Draw does nothing.
            get { return polygon.Length > 2; }
        }
    }
}

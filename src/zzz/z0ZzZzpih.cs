/*
 * Arrow head drawn from a stored point list mapped through the given transform; it can draw only
 * when that list exists, and the line stops short of it by the stored length.
 */
namespace zzz
{
    internal partial class z0ZzZzpih : ArrowHead
    {
        private readonly bool filled;
        private readonly double lineWidth;
        private readonly double length;
        private readonly z0ZzZzqfh[] points;
        protected override void DrawShape(z0ZzZzawh canvas, z0ZzZztfh transform)
        {
            z0ZzZzqfh[] transformed = transform.z0zfk(this.points);
            // A filled head goes to the canvas in one call with the fill flag; an outlined head
            // sets the stored line width after z0adk, then draws the points and ends with the
            // parameterless z0ldk.
            if (this.filled)
            {
                canvas.z0ldk(transformed, true);
            }
            else
            {
                canvas.z0adk();
                canvas.z0kdk(this.lineWidth);
                canvas.z0ldk(transformed);
                canvas.z0ldk();
            }
        }
        protected override bool CanDraw
        {
            get { return this.points != null; }
        }
        protected override double LineInset
        {
            get { return this.length; }
        }
    }
}

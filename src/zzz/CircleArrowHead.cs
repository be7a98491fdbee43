/*
 * Arrow-head drawn from a square bounding box, centered on the line's start point and computed
 * once at construction.
 */
namespace zzz
{

    internal class CircleArrowHead : ArrowHead
    {

        private readonly z0ZzZzrfh bounds;


        internal CircleArrowHead(double size)
        {
            bounds = GetBounds(size) ;
        }

        protected override void DrawShape(z0ZzZzawh content, z0ZzZztfh transform)
        {
            content.z0adk() ; 
            content.z0ldk(transform) ; 
            content.z0gdk(bounds) ; 
            content.z0ldk() ; 
        }

        protected virtual z0ZzZzrfh GetBounds(double size)
        {
            // Size 6 gives the box from (-3,-3) to (3,3).
            double half = size / 2 ; 
            return new z0ZzZzrfh(-half , -half , half , half) ; 
        } 
    }
}

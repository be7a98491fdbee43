using System;

namespace zzz
{

    /// <summary>
    /// An arrow-head.
    /// </summary>
    internal abstract class ArrowHead : z0ZzZziih
    {

        /// <summary>
        /// Get the point that lies the inset distance from the starting point
        /// towards the end point. If the inset is 0 or both points coincide,
        /// the starting point is returned.
        /// </summary>
        /// <param name="from">The starting point.</param>
        /// <param name="to">The end point.</param>
        /// <returns>
        /// The moved starting point.
        /// </returns>
        public z0ZzZzqfh MoveTowards(z0ZzZzqfh from, z0ZzZzqfh to)
        {
            double inset = LineInset ; 
            // With zero inset the start point is returned unchanged.
            if ( inset == 0 ) return from ;

            // calculate vector and normalize it
            double dx = to.z0zfk() - from.z0zfk() ; 
            double dy = to.z0ldk() - from.z0ldk() ; 
            double length = Math.Sqrt ( dx * dx + dy * dy ) ; 
            // For example, from (0,0) to (3,4) with inset 2: length 5, result (1.2, 1.6).
            // Coincident points return from, which avoids a division by zero.
            return length == 0 ? from : new z0ZzZzqfh(from.z0zfk() + inset * dx / length , from.z0ldk() + inset * dy / length) ; 
        }

        protected abstract void DrawShape(z0ZzZzawh content, z0ZzZztfh transform);

        /// <summary>
        /// Draw the arrow-head at the starting point, pointing along the line
        /// to the end point. Nothing is drawn if both points coincide.
        /// </summary>
        /// <param name="content">The PDF content stream.</param>
        /// <param name="from">The starting point.</param>
        /// <param name="to">The end point.</param>
        public void Draw(z0ZzZzawh content, z0ZzZzqfh from, z0ZzZzqfh to)
        {
            // Subclasses can veto drawing, for example when a polygon has too few points.
            if ( !CanDraw ) return ; 
            double dx = to.z0zfk() - from.z0zfk() ; 
            double dy = to.z0ldk() - from.z0ldk() ; 
            double length = Math.Sqrt ( dx * dx + dy * dy ) ; 
            if ( length == 0 ) return ; 
            dx /= length ; 
            dy /= length ; 
            // The shape is drawn in a frame whose x-axis is the unit direction and whose y-axis is
            // perpendicular to it, with the origin at from. For example, from (0,0) to (0,5) gives
            // (0,1,-1,0,0,0), a quarter turn.
            DrawShape(content , new z0ZzZztfh(dx , dy , -dy , dx , from.z0zfk() , from.z0ldk()));
        }

        protected virtual bool CanDraw
        {
            get { return true; }
        }
        /// <summary>
        /// By default the line is not shortened.
        /// </summary>
        protected virtual double LineInset
        {
            get { return 0 ; }
        }
    }
}

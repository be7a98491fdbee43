/*
 * Represents a clip made of several geometries that are applied one after another to the same
 * graphics object. A RectangleClipGeometry creates one when intersected with a geometry that is
 * not a rectangle. Intersect grows the list in place, Transform and Clone build new composites,
 * and GetLocalBounds reduces the children to one rectangle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace zzz
{
    internal class CompositeClipGeometry : ClipGeometry
    {
        private readonly IList<ClipGeometry> items;

        internal CompositeClipGeometry( ClipGeometry first , ClipGeometry second ) 
            :this(new List<ClipGeometry>(2){ first,second})
        { }
        /// <summary>
        /// Clones each child, so the copy shares no geometry objects with the original.
        /// </summary>
        internal override ClipGeometry Clone()
        {
            var ret = new CompositeClipGeometry( new List<ClipGeometry>( ) );
            if (this.items != null)
            {
                foreach (var item in this.items)
                {
                    ret.items.Add(item.Clone());
                }
            }
            return ret;
        }

        private CompositeClipGeometry( IList<ClipGeometry> geometries )
        {
            this.items = geometries;
        }

        internal override void Apply( z0ZzZzioh graphics )
        {
            foreach( ClipGeometry item in this.items )
            {
                item.Apply( graphics );
            }
        }

        /// <summary>
        /// Appends to this instance and returns it, so every holder of this object sees the added
        /// clip. The argument itself is stored without being cloned.
        /// </summary>
        internal override ClipGeometry Intersect( ClipGeometry geometry )
        {
            this.items.Add( geometry );
            return this;
        }

        internal override ClipGeometry Transform( Matrix matrix )
        {
            IList<ClipGeometry> result = 
                new List<ClipGeometry>( this.items.Count );
            foreach( ClipGeometry item in this.items )
            {
                result.Add( item.Transform( matrix ) );
            }
            return new CompositeClipGeometry( result );
        }

        /// <summary>
        /// Needs at least one child, because items[0] is read first. Child bounds are intersected:
        /// (0,0,10,10) and (5,5,10,10) give (5,5,5,5), and children that do not overlap give
        /// RectangleF.Empty.
        /// </summary>
        internal override RectangleF GetLocalBounds( Matrix matrix )
        {
            RectangleF rect = this.items[0].GetLocalBounds( matrix );
            foreach( ClipGeometry item in z0ZzZzalh.z0kdk( this.items , 1  ) )
            {
                rect = RectangleF.Intersect( rect , item.GetLocalBounds( matrix ) );
            }
            return rect;
        }
    }
}

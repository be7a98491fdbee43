/*
 * An immutable box given by an x position, top, width and height plus an integer index, with one
 * calculation for placing an item of a given size vertically centred in it.
 */
using System;

namespace zzz
{
    internal class LayoutBox
    {
        private readonly short height;

        private readonly short width;

        private readonly int index;

        private readonly short x;

        private readonly short top;

        internal short X
        {
            get
            {
                return this.x;
            }
        }

        internal short Width
        {
            get
            {
                return this.width;
            }
        }

        internal short Top
        {
            get
            {
                return this.top;
            }
        }

        internal short Height
        {
            get
            {
                return this.height;
            }
        }

        internal LayoutBox( short x, short top, short width, short height, int index )
        {
            this.x = x;
            this.top = top;
            this.width = width;
            this.height = height;
            this.index = index;
        }

        internal int GetCenteredTop( int size )
        {
            // Equals top plus half the spare height, in int arithmetic so the shorts cannot
            // overflow; top 10, height 30, size 12 gives (30 + 20 - 12) / 2 = 19, and odd
            // remainders truncate toward zero.
            return ( this.height + this.top * 2 - size ) / 2;
        }

        internal int Index
        {
            get
            {
                return this.index;
            }
        }
    }
}

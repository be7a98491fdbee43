/*
 * Provides exactly two shared encoding instances, one horizontal and one vertical, created once in
 * the static constructor. The private constructor prevents any other instances from being made
 * outside the class.
 */
using zzz;

namespace zzz
{
    internal class z0ZzZzxgh : z0ZzZzzhh
    {
        private static z0ZzZzxgh verticalInstance;
        private static z0ZzZzxgh horizontalInstance;
        private readonly bool isVertical;

        [System.Runtime.CompilerServices.SpecialName]
        internal static z0ZzZzxgh z0zfk()
        {
            return horizontalInstance;
        }

        private z0ZzZzxgh(bool vertical)
        {
            isVertical = vertical;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static z0ZzZzxgh z0ldk()
        {
            return verticalInstance;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal override bool z0ks()
        {
            return isVertical;
        }

        protected internal override object z0rs(ObjectReferenceTable context)
        {
            // Compares by reference against the vertical singleton: that instance serializes as
            // one name constant and any other instance as the other.
            return new PdfName(this == z0ldk() ? z0ZzZzkzg.z0dak : z0ZzZzyzg.z0xsk);
        }
        static z0ZzZzxgh()
        {
            horizontalInstance = new z0ZzZzxgh(false);
            verticalInstance = new z0ZzZzxgh(true);
        }
    }
}

/*
 * Colour spaces derived from this are written as a reference registered in the document's table,
 * not inline.
 */
namespace zzz
{
    internal abstract class IndirectColorSpace : ColorSpace
    {
        protected IndirectColorSpace()
        {
        }

        protected internal override object CreateNameObject(ObjectReferenceTable document)
        {
            return document.AddReference(this);
        }
    }
}

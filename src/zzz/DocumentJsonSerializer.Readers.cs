using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// Internal format readers converted from the hand-written XML's readers of the same parts
    /// (same names and setters; attributes and child elements become the object's properties).
    /// </summary>
    public static partial class DocumentJsonSerializer
    {

    }
}

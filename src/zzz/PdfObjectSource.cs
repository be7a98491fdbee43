/*
 * Abstract source that builds a PDF object and reports whether it's direct.
 */
namespace zzz
{
 internal abstract class PdfObjectSource : ResourceObject
 {
  protected internal abstract object CreatePdfObject(ObjectReferenceTable p0);
  protected internal abstract bool IsDirect { get; }
  internal PdfObjectSource()
  {
  }
 }
}

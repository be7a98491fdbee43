namespace zzz
{
 internal abstract class PdfObjectSource : z0ZzZzceh
 {
  protected internal abstract object CreatePdfObject(z0ZzZzmeh p0);
  protected internal abstract bool IsDirect { get; }
  /// <summary>
  /// The internal constructor limits subclasses to this assembly.
  /// </summary>
  internal PdfObjectSource()
  {
  }
 }
}

/*
 * Base for object sources whose Serialize returns the CreatePdfObject result, with IsDirect
 * reporting false.
 */
namespace zzz
{
 internal abstract class PdfDirectObjectSource : PdfObjectSource
 {
  internal abstract bool IsEmpty { get; }
  protected internal override object Serialize(ObjectReferenceTable p0)
  {
   return this.CreatePdfObject ( p0 ) ;
  }
  protected internal override bool IsDirect
  {
   get
   {
    return false ;
   }
  }
 }
}

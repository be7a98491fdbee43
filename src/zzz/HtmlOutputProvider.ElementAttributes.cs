/*
 * Writes document elements out as HTML. It passes each element to a writer for its type and adds
 * attribute writers for some element kinds. The dispatcher tests the element against its type
 * checks from top to bottom and uses only the first match, so moving a check changes which writer
 * an element gets. The isDesignMode field links the header and footer branch of the dispatcher
 * with the z0edk check. pageIndex and pageCount are read and set through small accessors. The
 * static barcode method writes only the values that differ from their defaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection.Emit;
using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using InnerList = System.Collections.Generic.List<object>;
using StringDictionary = System.Collections.Generic.Dictionary<string, string>;
namespace zzz
{
internal partial class HtmlOutputProvider : z0ZzZzxnk , z0ZzZznsj
{
 /// <summary>
 /// An element that matches none of the checks writes nothing. Any type that passes an earlier
 /// check, such as XTextContentElement, never reaches the checks below it.
 /// </summary>
 public void z0gdk ( XTextElement p0 )
 {
  if ( p0 is XTextStringElement )
  {
   z0kdk ( (XTextStringElement)p0 ); 
  }
  else if ( p0 is XTextInputFieldElement )
  {
   z0kdk ( (XTextInputFieldElement)p0 ); 
  }
  else if ( p0 is XTextCheckBoxElementBase )
  {
   z0jdk ( ( XTextCheckBoxElementBase ) p0 ); 
  }
  else if ( p0 is XTextImageElement )
  {
   z0kdk ( (XTextImageElement)p0 ); 
  }
  else if ( p0 is XTextTableElement )
  {
   z0kdk ( (XTextTableElement)p0 ); 
  }
  else if ( p0 is z0ZzZzsbk )
  {
   z0kdk ( ( z0ZzZzsbk ) p0 ); 
  }
  else if ( p0 is RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement )
  {
   z0kdk ( (RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement)p0 ); 
  }
  else if ( p0 is XTextBarcodeFieldElement )
  {
   z0kdk ( (XTextBarcodeFieldElement)p0 ); 
  }
  else if ( p0 is XTextNewMedicalExpressionElement )
  {
   // The out flag starts false. If z0kdk leaves it false, the same element is passed on to z0jdk
   // as a second try.
   bool o = false;
   this.z0kdk ( ( XTextNewMedicalExpressionElement ) p0 , out o ); 
   if ( o == false )
   {
    z0jdk ( (XTextNewMedicalExpressionElement)p0 ); 
   }
  }
  else if ( p0 is XTextNewBarcodeElement )
  {
   WriteBarcode ( (XTextNewBarcodeElement)p0 ); 
  }
  else if ( p0 is XTextTDBarcodeElement )
  {
   z0kdk ( (XTextTDBarcodeElement)p0 ); 
  }
  else if ( p0 is XTextSectionElement )
  {
   z0kdk ( (XTextSectionElement)p0 ); 
  }
  else if ( p0 is XTextFieldBorderElement )
  {
   z0kdk ( (XTextFieldBorderElement)p0 ); 
  }
  else if ( p0 is XTextMediaElement )
  {
   z0kdk ( (XTextMediaElement)p0 ); 
  }
  else if ( p0 is XTextDocumentBodyElement )
  {
   z0kdk ( (XTextDocumentBodyElement)p0 ); 
  }
  else if ( p0 is XTextDocument )
  {
   // The call to z0gdk on the document is bracketed by z0vrk before it and z0wqk after it. The
   // call to z0wqk is not in a finally block.
   XTextDocument document = (XTextDocument)p0;
   document.z0vrk ( );
   z0gdk ( document );
   document.z0wqk ( );
  }
  else if ( p0 is XTextDirectoryFieldElement )
  {
   z0kdk ( (XTextDirectoryFieldElement)p0 ); 
  }
  else if ( p0 is XTextCustomShapeElement )
  {
   z0kdk ( (XTextCustomShapeElement)p0 ); 
  }
  else if ( p0 is XTextButtonElement )
  {
   z0kdk ( (XTextButtonElement)p0 ); 
  }
  else if ( p0 is XTextHorizontalLineElement )
  {
   WriteHorizontalLine ( (XTextHorizontalLineElement)p0 ); 
  }
  else if ( p0 is XTextChartElement )
  {
   z0kdk ( (XTextChartElement)p0 ); 
  }
  else if ( p0 is XTextPieElement )
  {
   z0qdk (p0); 
  }
  else if ( p0 is XTextLabelElement )
  {
   z0kdk ( (XTextLabelElement)p0 ); 
  }
  else if ( p0 is XTextPageBreakElement )
  {
   z0kdk ( (XTextPageBreakElement)p0 ); 
  }
  else if ( p0 is XTextPageInfoElement )
  {
   z0kdk ( (XTextPageInfoElement)p0 ); 
  }
  else if ( p0 is XTextParagraphElement )
  {
   z0kdk ( (XTextParagraphElement)p0 ); 
  }
  else if ( p0 is XTextParagraphListItemElement )
  {
   z0kdk ( (XTextParagraphListItemElement)p0 ); 
  }
  else if ( p0 is XTextLineBreakElement )
  {
   this.WriteLineBreak ( (XTextLineBreakElement)p0 ); 
  }
  else if ( p0 is XTextShapeInputFieldElement )
  {
   z0kdk ( (XTextShapeInputFieldElement)p0 ); 
  }
  else if ( p0 is XTextDocumentHeaderElement 
    || p0 is XTextDocumentFooterElement
    || p0 is XTextDocumentHeaderForFirstPageElement
    || p0 is XTextDocumentFooterForFirstPageElement )
  {
   // z0zfk(true) is called only when z0udk() returns a z0ZzZzxek. Any other type goes straight to
   // writing the header or footer.
   if ( base.z0udk() is z0ZzZzxek )
   {
    ( (z0ZzZzxek)base.z0udk()).z0zfk(true);
   }
   try
   {
    z0jdk ( ( XTextContentElement ) p0 ); 
   }
   finally
   {
    // Runs even when writing the header or footer throws, so isDesignMode cannot stay set for the
    // elements written afterwards. z0edk reads it.
    this.isDesignMode = false ;
   }
  }
  else if ( p0 is XTextContentElement )
  {
   z0jdk ( ( XTextContentElement ) p0 ); 
  }
  else if ( p0 is XTextControlHostElement )
  {
   z0kdk ( (XTextControlHostElement)p0 ); 
  }
  else if ( p0 is XTextContainerElement )
  {
   z0kdk ( (XTextContainerElement)p0 ); 
  }
  else if ( p0 is XTextSignImageElement )
  {
   z0jdk ( ( XTextSignImageElement ) p0 ); 
  }
 }

 /// <summary>
 /// Writes the z0ask attribute from one of two sources. When z0adk() is true, z0tdk() goes through
 /// z0hdk. Otherwise, z0mdk() goes through base.z0jdk.
 /// </summary>
 private void z0fdk ( XTextElement p0 )
 {
  if ( p0.z0adk() )
  {
   z0hdk ( z0ZzZzcxg.z0ask , p0.z0tdk() ); 
  }
  else
  {
   base.z0jdk ( z0ZzZzcxg.z0ask , p0.z0mdk() ); 
  }
 }

 /// <summary>
 /// This writer sets UserEditable to false on the element itself, so the change stays after output.
 /// The z0rdk calls and the z0mdk calls pair up. There is one of each around the loop and two of
 /// each for every written label. Keep those counts matched when adding writes.
 /// </summary>
 private void z0kdk ( XTextDirectoryFieldElement p0 )
 {
  p0.UserEditable = false; 
  z0rdk ( z0ZzZzigf.z0jqk ); 
  z0fdk (p0); 
  // The runtime type and the element object are written in that order, before the boolean state
  // and z0gdk(true).
  z0kdk ( p0.GetType ( ) ); 
  z0kdk ( (System.Object)p0 ); 
  this.WriteBooleanState ( false ); 
  z0gdk ( true ); 
  base.z0qdk ( ); 
  z0pb ( ); 
  // Only XTextLabelElement children that have a LinkInfo produce output. All other children are
  // skipped.
  using ( DCList<XTextElement>.z0rkj enumerator = p0.Elements.z0vsk() )
  {
   while ( enumerator.MoveNext ( ) )
   {
    XTextLabelElement label = enumerator.Current as XTextLabelElement;
    if ( label == null || label.LinkInfo == null )
    {
     continue;
    }
    z0rdk ( z0ZzZzigf.z0jqk ); 
    // Every label that has LinkInfo must carry a DirectoryItem in Tag. Any other Tag type makes this cast
    // throw and stops the whole directory write.
    XTextDirectoryFieldElement.DirectoryItem info = (XTextDirectoryFieldElement.DirectoryItem)label.Tag;
    base.z0qdk ( ); 
    z0gdk_jiejie20250110151206 (z0ZzZzngf.z0ndk , z0ZzZzgdf.z0ask ); 
    // The indent is the level times 20, followed by the suffix. For example, 2 gives "40" plus the
    // suffix.
    z0gdk_jiejie20250110151206 (z0ZzZzuhf.z0gdk , System.Convert.ToString ( info.getLevel () * 20 ) + z0ZzZzvhf.z0mak ); 
    z0pb ( ); 
    z0rdk ( z0ZzZzqkf.z0tdk ); 
    // The link gives two attribute values, z0zfk() and z0ldk(). The z0ldk() value is used again
    // below for the font write and the text write.
    this.z0hdk ( z0ZzZzwff.z0ysk , label.LinkInfo.z0zfk() ); 
    this.z0hdk ( z0ZzZzbzg.z0ydk , label.LinkInfo.z0ldk() ); 
    base.z0qdk ( ); 
    // Writes the directory field's runtime font together with the link's z0ldk() value, with false
    // as the flag.
    this.z0jdk ( p0.RuntimeStyle.Font , label.LinkInfo.z0ldk() , false ); 
    z0pb ( ); 
    this.z0gdk_jiejie20250110151206 ( label.LinkInfo.z0ldk() ); 
    ((z0ZzZzxnk)this).z0mdk ( );
    ((z0ZzZzxnk)this).z0mdk ( );
   }
  }
  ((z0ZzZzxnk)this).z0mdk ( );
 }

 private void z0kdk ( XTextTDBarcodeElement p0 )
 {
  // On the page-writing path, z0ldk gets null. Otherwise it gets a new one-entry dictionary that
  // holds the element's Text under the z0csk key.
  if ( this.isWritingPage )
  {
   this.z0ldk ( p0 , null ); 
  }
  else
  {
   StringDictionary p_jiejie20250110151205 = new StringDictionary() ;
   p_jiejie20250110151205 [z0ZzZzsgf.z0csk] = p0.Text ;
   this.z0ldk ( p0 , p_jiejie20250110151205 ); 
  }

 }

 /// <summary>
 /// Returns the stored pageIndex unchanged.
 /// </summary>
 [System.Runtime.CompilerServices.SpecialName]
 public int z0wdk ( )
 {
  return this.pageIndex;
 }

 [System.Runtime.CompilerServices.SpecialName]
 private bool z0edk ( )
 {
  // While isDesignMode is set, this returns true unless Options.z0dak() is on. In every other case
  // Options.z0fak() decides.
  if ( this.isDesignMode )
  {
   if ( this.Options.z0dak() == false )
   {
    return true;
   }
  }
  return this.Options.z0fak();
 }

 /// <summary>
 /// The attributes are written on p0 in the fixed order below. Each value is skipped when it equals
 /// its default: null or empty strings and lists, a null LinkInfo or ValueBinding, zero numbers,
 /// Inherit or Center enums, and some flags.
 /// </summary>
 public static void z0kdk ( HtmlOutputProvider p0 , XTextNewBarcodeElement p1 )
 {
  // A PrintVisibility of 0 writes nothing. Any other value is formatted through z0ZzZzfpj.z0zfk
  // before it is written.
  if ( p1.PrintVisibility != 0 )
  {
   p0.z0hdk ( z0ZzZzjzg.z0cdk , z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rlj),p1.PrintVisibility)); 
  }
  p0.z0kdk ( p1.Attributes ); 
  // A BarcodeStyle of 31 writes no style. Any other value is cast to DCBarcodeStyle for
  // formatting.
  bool writeStyle = !( p1.BarcodeStyle == 31 ); 
  if ( writeStyle )
  {
   p0.z0hdk ( z0ZzZzhjf.z0wsk , z0ZzZzfpj.z0zfk ( z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vyj) , (DCBarcodeStyle)p1.BarcodeStyle ) ); 
  }
  if ( p1.ContentReadonly != ContentReadonlyState.Inherit )
  {
   p0.z0hdk ( z0ZzZzjlf.z0ysk , z0ZzZzfpj.z0zfk ( z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qlj) , p1.ContentReadonly ) ); 
  }
  // This value is written only when z0gdk() returns false, so the value written is always false.
  if ( p1.z0gdk () == false )
  {
   p0.z0hdk ( z0ZzZznjf.z0iak , p1.z0gdk () ); 
  }
  // The text is read through the XTextObjectElement view of the element. It is written only when
  // non-null and longer than zero characters.
  bool hasObjectText = ((RenraNia.Writer.Dom.XTextObjectElement)p1) .z0kdk() != null && ((RenraNia.Writer.Dom.XTextObjectElement)p1) .z0kdk().Length > 0;
  if ( hasObjectText )
  {
   p0.z0hdk ( z0ZzZzqxg.z0yak , ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0kdk() ); 
  }
  // A non-null z0wdk() value goes through WebHtmlDocumentReader.z0gdk before it is written.
  if ( p1.z0wdk () != null )
  {
   p0.z0hdk ( z0ZzZzqlf.z0gqk , WebHtmlDocumentReader.z0gdk(p1.z0wdk()) ); 
  }
  if (p1.z0ydk() == false )
  {
   p0.z0hdk ( z0ZzZzlzg.z0bdk , p1.z0ydk() ); 
  }
  // The comparison is exact. A height of 125 is skipped, but 125.5 is written with z0jdk.
  if ( p1.Height != 125f )
  {
   p0.z0jdk ( z0ZzZzdkf.z0vak , p1.Height ) ;
  }
  if (p1.z0mdk() != null && p1.z0mdk().Length > 0 )
  {
   p0.z0hdk ( z0ZzZzcxg.z0ask , p1.z0mdk() ); 
  }
  if ( p1.z0sdk () != null && p1.z0sdk().Length > 0 )
  {
   p0.z0hdk ( z0ZzZzghf.z0fdk , p1.z0sdk() ); 
  }
  bool hasFdkText = p1.z0fdk() != null && p1.z0fdk().Length > 0;
  if ( hasFdkText )
  {
   p0.z0hdk ( z0ZzZzkzg.z0kdk , p1.z0fdk() ); 
  }
  if ( p1.LinkInfo != null )
  {
   p0.z0hdk ( z0ZzZzhdf.z0zdk_jiejie20250110151206 , z0ZzZzibj.z0zfk ( p1.LinkInfo , true ) ); 
  }
  if ( p1.z0pdk () != null && p1.z0pdk().Length > 0 )
  {
   p0.z0hdk ( z0ZzZzgjf.z0hsk , p1.z0pdk() ); 
  }
  // Items are written only when the collection is non-null and has at least one entry. They are
  // serialized with DCWriteString through IVirtualObjectSerialize.
  bool hasItems = p1.z0edk() != null && p1.z0edk().Count > 0;
  if ( hasItems )
  {
   p0.z0hdk ( z0ZzZzulf.z0psk , ((RenraNia.Common.IVirtualObjectSerialize)p1.z0edk()).DCWriteString() ); 
  }
  if ( p1.ShowText == false )
  {
   p0.z0hdk ( z0ZzZzfhf.z0tsk , p1.ShowText ); 
  }
  // Unlike the z0gdk() flag, this flag is written only when it is true.
  if ( ((RenraNia.Writer.Dom.XTextLabelElementBase)p1).z0ldk() )
  {
   p0.z0hdk ( z0ZzZzjdf.z0bdk , ((RenraNia.Writer.Dom.XTextLabelElementBase)p1).z0ldk() ); 
  }
  if ( p1.z0qdk () != null && p1.z0qdk().Length > 0 )
  {
   p0.z0hdk ( z0ZzZzylf.z0idk , p1.z0qdk() ); 
  }
  // Any alignment other than Center is formatted through z0ZzZzfpj.z0zfk. For example, Near is
  // written and Center is not.
  if ( p1.TextAlignment != StringAlignment.Center )
  {
   p0.z0hdk ( z0ZzZzqhf.z0bsk , z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0udj),p1.TextAlignment) ); 
  }
  if ( p1.z0rdk() != 0 )
  {
   p0.z0jdk ( z0ZzZzmzg.z0jdk , p1.z0rdk() ); 
  }
  if ( p1.ValueBinding != null )
  {
   p0.z0hdk ( z0ZzZzmff.z0vak , ((RenraNia.Common.IVirtualObjectSerialize)p1.ValueBinding).DCWriteString() ); 
  }
  if ( p1.z0udk () != null && p1.z0udk().Length > 0 )
  {
   p0.z0hdk ( z0ZzZzgdf.z0nsk , p1.z0udk() ); 
  }
  // WebClientSelected is written only when it is true, so the value written is always true.
  bool selected = p1.WebClientSelected ;
  if ( selected )
  {
   p0.z0hdk ( z0ZzZzrhf.z0wqk_jiejie20250110151206 , p1.WebClientSelected ); 
  }
 }

 /// <summary>
 /// Stores the given count as pageCount without checking its range.
 /// </summary>
 [System.Runtime.CompilerServices.SpecialName]
 public void z0hdk_jiejie20250110151206 (int pam0 )
 {
  this.pageCount = pam0;
 }
}
}

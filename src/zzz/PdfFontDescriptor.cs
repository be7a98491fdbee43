/*
 * Gathers a font's metrics from a metrics object and writes them out as a PDF font descriptor
 * dictionary. The constructor copies the flags, heights, angle, box, name, weight and stems.
 * SetFontProgram then attaches the program and fills in a missing name from it. Serialize goes
 * through the overridable CreateDescriptor, which needs the program set first: the program decides
 * whether the full metric set is written, and it adds its own entries last. Several entries are
 * passed to SetIfChanged together with a default value.
 */
using System.Collections.Generic;
using System.Text;
namespace zzz
{
 internal class PdfFontDescriptor : ResourceObject
 {
  private readonly z0ZzZzkgh flags;
  private readonly double capHeight;
  private readonly double maxWidth;
  private readonly double descent;
  private z0ZzZzzgh fontProgram;
  private readonly double italicAngle;
  private string fontFamily;
  private readonly double stemH;
  private readonly z0ZzZzlgh stretch;
  private readonly IList<string> charSetNames;
  private readonly z0ZzZzrfh boundingBox;
  private readonly double xHeight;
  private readonly double averageWidth;
  private readonly double ascent;
  private readonly double stemV;
  private readonly int weight;
  private readonly byte[] cidSet;
  private string fontName;
  private IDictionary<short, short> cidMap;
  private readonly double leading;
  /// <summary>
  /// Takes the metrics, flags, name and box of the font; stretch stays Normal and the optional
  /// widths, leading, character set and CID set stay unset.
  /// </summary>
  internal PdfFontDescriptor(z0ZzZzoah metrics)
  {
   this.flags = metrics.z0ldk ( ) ;
   this.capHeight = metrics.z0jdk ( ) ;
   this.descent = metrics.z0zfk ( ) ;
   this.italicAngle = metrics.z0hdk ( ) ;
   this.boundingBox = metrics.z0gdk ( ) ;
   this.fontName = metrics.z0ddk ( ) ;
   this.weight = metrics.z0sdk ( ) ;
   this.stemV = metrics.z0adk ( ) ;
   this.stemH = metrics.z0kdk ( ) ;
   this.ascent = metrics.z0qdk ( ) ;
   this.xHeight = metrics.z0wdk ( ) ;
  }
  /// <summary>
  /// The average glyph width, the width callers fall back on for a code with none of its own.
  /// </summary>
  internal double AverageWidth
  {
   get
   {
    return this.averageWidth;
   }
  }
  internal double XHeight
  {
   get
   {
    return this.xHeight;
   }
  }
  internal double CapHeight
  {
   get
   {
    return this.capHeight;
   }
  }
  /// <summary>
  /// Keeps the name from the metrics when there is one; only a null or empty name is replaced by
  /// the program's.
  /// </summary>
  internal void SetFontProgram(z0ZzZzzgh p0)
  {
   this.fontProgram = p0;
   if ( string.IsNullOrEmpty ( this.fontName ) ) this.fontName = p0.z0jdk ( ) ;
  }
  protected internal override object Serialize(ObjectReferenceTable p0)
  {
   return this.CreateDescriptor ( p0 ) ;
  }
  protected virtual PdfDictionary CreateDescriptor(ObjectReferenceTable p0)
  {
   PdfDictionary a = new PdfDictionary ( p0 ) ;
   a.SetName ( z0ZzZzelf.z0uak , z0ZzZzpzg.z0hdk ) ;
   a.SetName ( z0ZzZzglf.z0zak , this.fontName ) ;
   a.SetIfChanged ( z0ZzZzokf.z0ydk , fontFamily, null) ;
   // Normal writes no stretch entry; every other width class maps to its own name constant.
   switch ( this.stretch )
   {
    case z0ZzZzlgh.UltraExpanded:
     a.SetName ( z0ZzZztff.z0hdk , z0ZzZzuxg.z0bdk ) ;
     break;
    case z0ZzZzlgh.Condensed:
     a.SetName ( z0ZzZztff.z0hdk , z0ZzZzyxg.z0zdk ) ;
     break;
    case z0ZzZzlgh.Expanded:
     a.SetName ( z0ZzZztff.z0hdk , z0ZzZzwhf.z0esk ) ;
     break;
    case z0ZzZzlgh.ExtraCondensed:
     a.SetName ( z0ZzZztff.z0hdk , z0ZzZzakf.z0vsk ) ;
     break;
    case z0ZzZzlgh.ExtraExpanded:
     a.SetName ( z0ZzZztff.z0hdk , z0ZzZzclf.z0kak ) ;
     break;
    case z0ZzZzlgh.Normal:
     break;
    case z0ZzZzlgh.SemiCondensed:
     a.SetName ( z0ZzZztff.z0hdk , z0ZzZzmkf.z0isk ) ;
     break;
    case z0ZzZzlgh.SemiExpanded:
     a.SetName ( z0ZzZztff.z0hdk , z0ZzZzzzg.z0mak ) ;
     break;
    case z0ZzZzlgh.UltraCondensed:
     a.SetName ( z0ZzZztff.z0hdk , z0ZzZzilf.z0mdk ) ;
     break;
   }
   // Weight goes to SetIfChanged with 400, and the three heights with 0, as the value to compare
   // against; flags are always written, cast to int.
   a.SetIfChanged ( z0ZzZzulf.z0hsk , weight, 400) ;
   a.Add ( z0ZzZznzg.z0vsk , (int)this.flags) ;
   a.SetIfChanged ( z0ZzZzqgf.z0ksk , xHeight, 0d) ;
   a.SetIfChanged ( z0ZzZznhf.z0jsk , stemH, 0d) ;
   a.SetIfChanged ( z0ZzZztff.z0zdk , capHeight, 0d) ;
   // Box, angle, ascent, descent, stemV and average width are written only when the program's
   // check returns true; in that branch leading and maximum width also go through SetIfChanged
   // with 0.
   if ( this.fontProgram.z0zfk ( ) )
   {
    a.SetEntry ( z0ZzZzsff.z0fqk , this.boundingBox ) ;
    a.Add ( z0ZzZzxhf.z0rak , italicAngle) ;
    a.Add ( z0ZzZzplf.z0isk , ascent) ;
    a.Add ( z0ZzZzczg.z0ldk , descent) ;
    a.SetIfChanged ( z0ZzZzeff.z0usk , leading, 0d) ;
    a.SetIfChanged ( z0ZzZzlkf.z0wak , maxWidth, 0d) ;
    a.Add ( z0ZzZzoff.z0ysk , stemV) ;
    a.Add ( z0ZzZzrgf.z0wdk , averageWidth) ;
   }
   if ( this.charSetNames != null )
   {
    // Every name is appended after a separator, giving one string. needsEscape turns true at the
    // first character, in any name, that is not below the limit constant. After that the character
    // scan is skipped, but the remaining names are still appended.
    bool needsEscape = false ;
    StringBuilder builder = new StringBuilder ( ) ;
    foreach ( string name in this.charSetNames )
    {
     builder.Append ( z0ZzZzegf.z0ysk ) ;
     builder.Append ( name ) ;
     if ( needsEscape )
     {
      continue ;
     }
     for ( int index = 0 ; index < name.Length ; index++ )
     {
      if ( !( name[ index ] < z0ZzZzmvg.z0ssj ) )
      {
       needsEscape = true ;
       break ;
      }
     }
    }
    string charSet = builder.ToString ( ) ;
    // An escaped list is wrapped in a prefix and a suffix and stored with Add; otherwise the plain
    // string is stored with Set.
    if ( needsEscape )
    {
     a.Add ( z0ZzZzkgf.z0jsk , z0ZzZzozg.z0bsk + charSet + z0ZzZzuhf.z0wsk) ;
    }
    else
    {
     a.Set ( z0ZzZzkgf.z0jsk , charSet ) ;
    }
   }
   if ( this.cidSet != null )
   {
    // The CID set bytes are handed to the reference table, and the value its Add returns is stored
    // under the key.
    a.Add ( z0ZzZzxff.z0tsk , p0.Add(this.cidSet)) ;
   }
   // The program writes into the same dictionary after all other entries.
   this.fontProgram.z0bd ( a ) ;
   return a;
  }
  /// <summary>
  /// Maps each CID whose bit is set in cidSet to a running 1-based index, reading each byte from
  /// its high bit down. For bytes A0 00, the set bits fall on CIDs 0 and 2, so cidMap becomes {0→1,
  /// 2→2}; CIDs 8–15 are all clear. A null cidSet leaves cidMap untouched.
  /// </summary>
  private void BuildCidMap()
  {
   if ( this.cidSet == null )
   {
    return ;
   }
   this.cidMap = new Dictionary<short , short> ( ) ;
   short newIndex = 0 ;
   short cid = 0 ;
   byte[] array = this.cidSet ;
   for ( int i = 0 ; i < array.Length ; i++ )
   {
    byte bits = array[ i ] ;
    for ( int bit = 0 ; bit < 8 ; bit++ )
    {
     if ( ( bits & 128 ) != 0 )
     {
      // newIndex is raised before the store, so the first set CID gets 1, not 0.
      this.cidMap[ cid ] = newIndex = ( short ) ( newIndex + 1 ) ;
     }
     cid++ ;
     // Shifting left moves the next lower bit into the tested 128 position.
     bits <<= 1 ;
    }
   }
  }
 }
}

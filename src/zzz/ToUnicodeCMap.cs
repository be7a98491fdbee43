/*
 * Holds a ToUnicode CMap's bytes together with a lookup from byte codes to Unicode strings, and
 * can also write such a CMap from integer codes. The constructor passes the bytes to the base. It
 * then adds each code to codeTree, starting at offset 0, and remembers the longest code length.
 * The static Build writes a header carrying the given name, a section of single-character
 * mappings, a section of longer mappings and a footer. All of this text comes from constants
 * assigned in the static constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
namespace zzz
{
 internal class ToUnicodeCMap : z0ZzZzggh
 {
  private static readonly string footer;
  private static readonly string beginCharSection;
  private static readonly string charSeparator;
  private static readonly string shortHexFormat;
  private static readonly string rangeValueSeparator;
  private static readonly string rangeEnd;
  private readonly byte[] data;
  private static readonly string endRangeSection;
  private static readonly string endCharSection;
  private static readonly string hexFormat;
  private static readonly string rangeSeparator;
  private static readonly string header;
  private static readonly string namePlaceholder;
  private readonly int maxCodeLength;
  private static readonly string beginRangeSection;
  static ToUnicodeCMap()
  {
   ToUnicodeCMap.header = z0ZzZztxg.z0xdk;
   ToUnicodeCMap.namePlaceholder = z0ZzZztlf.z0hak;
   ToUnicodeCMap.hexFormat = z0ZzZzhff.z0gak;
   ToUnicodeCMap.shortHexFormat = z0ZzZzixg.z0dqk;
   ToUnicodeCMap.footer = z0ZzZzldf.z0kak;
   ToUnicodeCMap.beginCharSection = z0ZzZzzhf.z0adk;
   ToUnicodeCMap.endCharSection = z0ZzZzohf.z0ysk;
   ToUnicodeCMap.beginRangeSection = z0ZzZzhjf.z0mdk;
   ToUnicodeCMap.endRangeSection = z0ZzZzygf.z0uak;
   ToUnicodeCMap.charSeparator = z0ZzZzizg.z0nsk;
   ToUnicodeCMap.rangeSeparator = z0ZzZzijf.z0ldk;
   ToUnicodeCMap.rangeValueSeparator = z0ZzZzakf.z0bsk;
   ToUnicodeCMap.rangeEnd = z0ZzZzvxg.z0dqk;
  }
  private readonly z0ZzZzyqh codeTree = new z0ZzZzyqh ( );
  /// <summary>
  /// With an empty dictionary, maxCodeLength stays 0 and codeTree stays empty.
  /// </summary>
  internal ToUnicodeCMap(byte[] p0, IDictionary<byte[] , string> p1)
   : base(p0)
  {
   this.data = p0;
   foreach ( KeyValuePair<byte[] , string> entry in p1 )
   {
    byte[] key = entry.Key ;
    this.maxCodeLength = Math.Max ( this.maxCodeLength , key.Length ) ;
    this.codeTree.z0xg ( key , 0 , entry.Value ) ;
   }
  }
  internal byte[] Data
  {
   get
   {
    return this.data;
   }
  }
  /// <summary>
  /// p2 picks hexFormat for the codes in the single-character section; otherwise shortHexFormat is
  /// used. With an empty map, only the header and the footer are written.
  /// </summary>
  internal static byte[] Build(IDictionary<int , string> p0, string p1, bool p2)
  {
   using ( MemoryStream stream = new MemoryStream ( ) )
   {
    using ( StreamWriter writer = new StreamWriter ( stream ) )
    {
     writer.WriteLine ( ToUnicodeCMap.header.Replace ( ToUnicodeCMap.namePlaceholder , p1 ) ) ;
     List<KeyValuePair<int , string> > singles = new List<KeyValuePair<int , string> > ( p0.Count ) ;
     List<KeyValuePair<int , string> > ranges = new List<KeyValuePair<int , string> > ( ) ;
     string codeFormat = p2 ? ToUnicodeCMap.hexFormat : ToUnicodeCMap.shortHexFormat ;
     if ( p0.Count > 0 )
     {
      foreach ( KeyValuePair<int , string> entry in p0 )
      {
       // One-character values go to the char section and longer ones to the range section; empty
       // values are dropped.
       if ( entry.Value.Length == 1 )
       {
        singles.Add ( entry ) ;
       }
       else if ( !string.IsNullOrEmpty ( entry.Value ) )
       {
        ranges.Add ( entry ) ;
       }
      }
      // Each section is written only when it has entries, and its count comes right before the
      // begin marker.
      if ( singles.Count > 0 )
      {
       writer.Write ( Convert.ToString ( singles.Count ) ) ;
       writer.WriteLine ( ToUnicodeCMap.beginCharSection ) ;
       foreach ( KeyValuePair<int , string> single in singles )
       {
        writer.WriteLine ( string.Concat ( new string[]
        {
         z0ZzZzbxg.z0pdk,
         single.Key.ToString ( codeFormat ),
         ToUnicodeCMap.charSeparator,
         ( ( ushort ) single.Value[ 0 ] ).ToString ( ToUnicodeCMap.hexFormat ),
         z0ZzZzzgf.z0mak
        } ) ) ;
       }
       writer.WriteLine ( ToUnicodeCMap.endCharSection ) ;
      }
      if ( ranges.Count > 0 )
      {
       writer.Write ( Convert.ToString ( ranges.Count ) ) ;
       writer.WriteLine ( ToUnicodeCMap.beginRangeSection ) ;
       foreach ( KeyValuePair<int , string> range in ranges )
       {
        // Range codes always use hexFormat, whatever p2 says. The start and end are the same code,
        // so each range covers one code mapped to the whole string.
        string code = range.Key.ToString ( ToUnicodeCMap.hexFormat ) ;
        writer.Write ( z0ZzZzbxg.z0pdk + code + ToUnicodeCMap.rangeSeparator + code + ToUnicodeCMap.rangeValueSeparator ) ;
        string value = range.Value ;
        // Each UTF-16 code unit of the value is written in hexFormat, back to back with no
        // separator.
        for ( int i = 0 ; i < value.Length ; i++ )
        {
         writer.Write ( ( ( ushort ) value[ i ] ).ToString ( ToUnicodeCMap.hexFormat ) ) ;
        }
        writer.WriteLine ( ToUnicodeCMap.rangeEnd ) ;
       }
       writer.WriteLine ( ToUnicodeCMap.endRangeSection ) ;
      }
     }
     writer.WriteLine ( ToUnicodeCMap.footer ) ;
    }
    // ToArray runs after the writer's block, so the disposed writer has already flushed its text;
    // a MemoryStream still allows ToArray once closed.
    return stream.ToArray ( ) ;
   }
  }
 }
}

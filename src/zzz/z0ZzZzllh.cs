/*
 * Measures text using per-font character width tables, and moves those tables between fonts,
 * compressed binary files and generated text. Each instance holds sorted pairs of character-code
 * bounds, one width per pair, a scale divisor and a per-unit factor table. Widths are found by
 * binary search over the pairs and then scaled to the requested GraphicsUnit. Range lists are
 * built from a font's subtables and advance widths by grouping codes into runs of equal width, and
 * looked-up instances are cached per family, style and unit behind a lock. The file writers and
 * the text generators serialize instances through one writer method, and the stream loader reads
 * that layout back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Text;
using System.IO.Compression;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace zzz { [ComVisible(false)][EditorBrowsable(EditorBrowsableState.Never)]public sealed partial class z0ZzZzllh { public static readonly z0ZzZzllh z0adk; private readonly float[] z0qdk; private static readonly double z0wdk;
/// <summary>
/// Static array set to null by the cache reset and before each batch of instances is built; the
/// per-family lookup clears it around a fresh construction and restores it in a finally block.
/// </summary>
private static z0ZzZzllh[] z0edk;
private readonly GraphicsUnit z0rdk;
private readonly float z0tdk;
/// <summary>
/// Flat list of inclusive bounds, start then end for each range, sorted by start; the binary search
/// needs an even, non-zero length, and z0mdk holds one width per pair.
/// </summary>
internal readonly int[] z0ydk;
/// <summary>
/// Every access shown locks this dictionary. A failed build stores null under its key, so later
/// lookups for that key return null without rebuilding.
/// </summary>
private static readonly Dictionary<z0wgj,z0ZzZzllh> z0udk;
public readonly float z0idk;
private readonly bool z0odk;
internal z0ZzZzkth z0pdk;
private readonly short[] z0mdk;
public readonly float z0ndk;
private readonly char z0vdk;
public readonly System.Drawing.FontStyle z0cdk;
public readonly float z0xdk;
public readonly string z0zdk;
/// <summary>
/// Per-thread flag set by the character width lookup: true when the last call on this thread found
/// no width, false after a hit; z0gdk reports it.
/// </summary>
[global::System.ThreadStatic()] private static bool z0lsk;

/// <summary>
/// Cache key whose equality compares family name, style and unit, with the name compared
/// case-sensitively; ToString shows only name and style.
/// </summary>
private class z0wgj { public override string ToString()
{ return familyName+","+style.ToString();
}
 public override bool Equals(object obj) { if(this == obj)return true; z0ZzZzllh.z0wgj info=(z0wgj)obj; return this.familyName==info.familyName&&this.style==info.style&&this.unit==info.unit;
}
 public override int GetHashCode() { return hashCode; }
 /// <summary>
 /// Hash adds style and unit to the name hash, e.g. Bold (1) in Pixel (2) adds 10*1+2 = 12; it is
 /// computed once because all three fields are read-only.
 /// </summary>
 public z0wgj(string familyName,FontStyle style,GraphicsUnit unit) { this.familyName=familyName; this.style=style; this.unit=unit; hashCode=familyName.GetHashCode()+10*(int)this.style+(int)this.unit;
}
 private readonly int hashCode; private readonly GraphicsUnit unit; private readonly FontStyle style; private readonly string familyName; }

/// <summary>
/// Sequential little-endian reader over an in-memory buffer, with one position that each read
/// advances by the bytes it consumes.
/// </summary>
private class z0egj { private Encoding encoding=null; private int position=0; private byte[] data=null;
 public z0egj(Stream Stream,Encoding Encoding) { GZipStream HID=new GZipStream(Stream,CompressionMode.Decompress); this.data=z0ZzZzwbj.z0ldk(HID); HID.Close(); this.encoding=Encoding;
}
 public byte z0kdk()
{ return this.data[this.position++];
}
 /// <summary>
 /// Reads a string in the form BinaryWriter.Write(string) produces: a 7-bit encoded byte count,
 /// then that many bytes decoded with the reader's encoding; a zero count returns an empty string.
 /// </summary>
 public string z0jdk() { int nSize=this.Read7BitEncodedInt(); if(nSize==0)return string.Empty; string s=this.encoding.GetString(this.data,this.position,nSize); this.position+=nSize; return s;
}
 public short z0hdk() { return (short)(this.data[position++]|(this.data[position++]<<8)); }
 public ushort z0gdk()
{ return (ushort)(this.data[position++]|(this.data[position++]<<8));
}
 public int z0ldk()
{ return this.data[position++]|(this.data[position++]<<8)|(this.data[position++]<<16)|(this.data[position++]<<24);
}
 public float z0fdk() { float f=System.BitConverter.ToSingle(this.data,this.position); this.position+=4; return f;
}
 public void z0ddk() { this.data=null; this.encoding=null;
}
 /// <summary>
 /// Each byte adds its low 7 bits at the next 7-bit offset, and its high bit says another byte
 /// follows; e.g. 0x96 0x01 gives 0x16 + (1&lt;&lt;7) = 150. A sixth byte (shift reaching 35)
 /// raises FormatException.
 /// </summary>
 private int Read7BitEncodedInt() { int value=0; int i=0; byte b; do { if(i==35)throw new FormatException("Format_Bad7BitInt32"); b=this.z0kdk(); value|=(b & 127)<<i; i+=7; }
 while((b&128)!=0); return value;
}
 /// <summary>
 /// On little-endian hosts the bytes are block-copied directly, otherwise each value is assembled
 /// low byte first; both paths advance position by 2*nLength.
 /// </summary>
 public short[] z0zfk(int nLength) { short[] a=new short[nLength]; if(System.BitConverter.IsLittleEndian) { Buffer.BlockCopy(this.data,this.position,a,0,nLength*2); this.position+=nLength*2; }
 else { for(int i=0;i<nLength;i++) { a[i]=(short)(this.data[this.position++] | (this.data[this.position++] << 8)); }
 }
 return a; }
 }
 /// <summary>
 /// Run of consecutive codes sharing one width: z0kdk is the first code, z0ldk the last (inclusive)
 /// and z0zfk the width; runs sort by first code.
 /// </summary>
 [ComVisible(false)]private class z0rgj:IComparable<z0rgj>
{ public int z0zfk=0;
 public int z0ldk=0; public int z0kdk=0; public z0rgj(){}
 public override string ToString()
{ return this.z0kdk.ToString()+"->"+this.z0ldk.ToString()+" Range:"+Convert.ToString(this.z0ldk-this.z0kdk)+" Width:"+this.z0zfk.ToString();
}
 public int CompareTo(z0rgj other) { int n=this.z0kdk-other.z0kdk; return n; }
 }
 /// <summary>
 /// Each static Comparison is created from the shared instance on first use and then reused.
 /// </summary>
 [Serializable]private sealed class z0tgj { public static Comparison<System.Drawing.FontFamily> z0jdk;
 public static Comparison<System.Drawing.FontFamily> z0hdk;
 public static Comparison<System.Drawing.FontFamily> z0gdk;
internal int z0zfk(System.Drawing.FontFamily p0,System.Drawing.FontFamily p1)
{ return string.Compare(p0.Name,p1.Name);
}
internal int z0ldk(System.Drawing.FontFamily p0,System.Drawing.FontFamily p1) { return string.Compare(p0.Name,p1.Name); }
 internal int z0kdk(System.Drawing.FontFamily p0,System.Drawing.FontFamily p1) { return string.Compare(p0.Name,p1.Name); }
 public static readonly z0tgj z0fdk=new z0tgj();
 public z0tgj(){} }
/// <summary>
/// z0adk is a sentinel that the measuring methods treat as having no data; 96 is the dots-per-inch
/// used for Display and Pixel.
/// </summary>
static z0ZzZzllh() { z0adk=new z0ZzZzllh(); z0udk=new Dictionary<z0wgj,z0ZzZzllh>(); z0edk=null; z0lsk=false; z0wdk=96d; }
 public static void z0kdk() { z0edk=null; lock(z0udk){ z0udk.Clear(); } }
 /// <summary>
 /// Reads the compressed layout that z0fdk and z0zfk write: int signature, summary string (read and
 /// ignored), short count, then that many instances, each built from the reader. Returns null for a
 /// null stream, a stream of 100 bytes or less, or a signature mismatch.
 /// </summary>
 public static z0ZzZzllh[] z0kdk(Stream Stream) { z0ZzZzllh[] fonts=null; if(Stream!=null&&Stream.Length>100) { z0egj HID=new z0egj(Stream,Encoding.UTF8); Stream.Close(); if(HID.z0ldk()==1414808388) { string FamilyName=HID.z0jdk(); int nCount=HID.z0hdk(); fonts=new z0ZzZzllh[nCount]; for(int i=0;i<nCount;i++) { fonts[i]=new z0ZzZzllh(HID); }
 }
 HID.z0ddk(); }
 return fonts; }
 /// <summary>
 /// The regular face of each family is always kept; bold and italic are kept only when their
 /// metrics differ from regular, and bold italic only when it differs from both.
 /// </summary>
 public static string z0kdk(string[] FamilyNames) { List<z0ZzZzllh> o=new List<z0ZzZzllh>(); z0edk=null; string[] names=FamilyNames; for(int i=0;i<names.Length;i++) { string family=names[i]; z0ZzZzllh regular=new z0ZzZzllh(family,FontStyle.Regular,GraphicsUnit.Point,true); o.Add(regular); z0ZzZzllh boldFont=new z0ZzZzllh(family,FontStyle.Bold,GraphicsUnit.Point,true); if(!boldFont.z0kdk(regular)) { o.Add(boldFont); }
 z0ZzZzllh italicFont=new z0ZzZzllh(family,FontStyle.Italic,GraphicsUnit.Point,true); if(!italicFont.z0kdk(regular)) { o.Add(italicFont); }
 z0ZzZzllh boldItalicFont=new z0ZzZzllh(family,FontStyle.Bold|FontStyle.Italic,GraphicsUnit.Point,true); if(!boldItalicFont.z0kdk(boldFont)&&!boldItalicFont.z0kdk(italicFont)) { o.Add(boldItalicFont); }
 }
 StringWriter HIC=new StringWriter(); HIC.WriteLine(z0ZzZzwjf.z0osk+z0ZzZzeoj.z0zfk()); HIC.WriteLine(z0ZzZzojf.z0gak); HIC.WriteLine(z0ZzZzhgf.z0jak); HIC.WriteLine(z0ZzZzvgf.z0xsk); HIC.WriteLine(z0ZzZzllf.z0tsk); HIC.WriteLine(z0ZzZzoff.z0rdk); HIC.Write(z0ZzZzxxg.z0esk_caldavel20250110151206);
 // HIE marks where the current line began; once more than 100 characters follow it, a line break
 // goes before the next name.
 int HIE=HIC.GetStringBuilder().Length; for(int P=0;P<o.Count;P++) { if(P>0) { HIC.Write(z0ZzZzcjf.z0vdk); }
 if((HIC.GetStringBuilder().Length-HIE)>100) { HIC.WriteLine(); HIE=HIC.GetStringBuilder().Length; }
 // Non-regular styles are appended using the FontStyle text, e.g. "Bold, Italic".
 z0ZzZzllh font=o[P]; HIC.Write(z0ZzZzuzg.z0psk); HIC.Write(font.z0zdk); if(font.z0cdk!=FontStyle.Regular)HIC.Write(z0ZzZzfhf.z0udk+font.z0cdk.ToString()); HIC.Write(z0ZzZzuzg.z0psk); }
 // Each instance is serialized without the two extra floats and written on its own line as Base64
 // beside its lowercased name and style.
 HIC.Write(z0ZzZzyzg.z0ask); HIC.WriteLine(); HIC.WriteLine(z0ZzZzagf.z0kak); HIC.WriteLine(z0ZzZzelf.z0ydk); HIC.WriteLine(z0ZzZztgf.z0kdk); HIC.WriteLine(z0ZzZzmlf.z0sak); foreach(z0ZzZzllh font in o) { System.IO.MemoryStream stream=new System.IO.MemoryStream(); BinaryWriter codePack=new BinaryWriter(stream,Encoding.UTF8); font.z0kdk(codePack,false); byte[] bytes=stream.ToArray(); string familyName=font.z0zdk; bool hasStyle=font.z0cdk!=FontStyle.Regular; if(hasStyle)familyName=font.z0zdk+z0ZzZzfhf.z0udk+font.z0cdk.ToString(); HIC.WriteLine(z0ZzZzchf.z0osk+familyName.ToLower()+z0ZzZzlzg.z0ysk+System.Convert.ToBase64String(bytes)+z0ZzZzkzg.z0hak); }
 HIC.WriteLine(z0ZzZzezg.z0ldk); string aSpcStr=HIC.ToString(); return aSpcStr; }
 /// <summary>
 /// Returns the serialized record without z0ndk and z0idk; z0ddk returns the same record followed
 /// by those two floats.
 /// </summary>
 public byte[] z0jdk() { System.IO.MemoryStream HID=new System.IO.MemoryStream(); BinaryWriter HIC=new BinaryWriter(HID); this.z0kdk(HIC,false); byte[] RT=HID.ToArray();
HIC.Close(); return RT; }
 public byte[] z0ddk() { System.IO.MemoryStream HID=new System.IO.MemoryStream(); BinaryWriter HIC=new BinaryWriter(HID); this.z0kdk(HIC,true); byte[] RT=HID.ToArray();
HIC.Close(); return RT; }
 /// <summary>
 /// True only when the style includes Bold and z0odk is set; other style bits are ignored.
 /// </summary>
 public bool z0kdk(FontStyle s) { return ((s&FontStyle.Bold)==FontStyle.Bold)&&this.z0odk; }
 public int[] z0hdk() { return this.z0ydk; }
 [global::System.Runtime.CompilerServices.SpecialName()] public bool z0gdk() { return z0lsk; }
 /// <summary>
 /// Returns the index of the pair containing value, or -1, including for a null, empty or
 /// odd-length array. With [32,126,160,255]: 200 lands in pair 1 at once; 50 moves high to 1, then
 /// mid equals low and 32..126 holds it, giving 0; 140 fits neither and breaks out. The mid==low
 /// case must end the loop, since low=mid there would repeat forever.
 /// </summary>
 private static int z0kdk(int[] ranges,int value) { if(ranges!=null&&ranges.Length!=0&&ranges.Length%2==0) { int low=0; int high=ranges.Length>>1; while(high>low) { int mid=(low+high)>>1; int index=mid<<1; if(mid==low) { if(value>=ranges[index]&&value<=ranges[index+1]) { return mid; }
 break; }
 if(value<ranges[index]) { high=mid; }
 else if(value<=ranges[index+1]) { return mid; }
 else { low=mid; }
 } }
 return -1; }
 /// <summary>
 /// Scales v by z0xdk and the factor for the requested unit; the sentinel yields 0.
 /// </summary>
 public float z0kdk(float v,GraphicsUnit UNIT) { if(this == z0adk) { return 0; }
 float RT=(float)(this.z0xdk*v*this.z0qdk[(int)UNIT]); return RT;
}
/// <summary>
/// Builds tables for all installed families, sorted by name, with the same style filtering, and
/// writes them to the path in z0ZzZzagf.z0aak.
/// </summary>
public static void z0fdk() { string filepath=z0ZzZzagf.z0aak; List<FontFamily> fontFamilies=new List<FontFamily>(FontFamily.Families); fontFamilies.Sort(z0tgj.z0jdk ?? (z0tgj.z0jdk=new Comparison<FontFamily>(z0tgj.z0fdk.z0kdk))); z0edk=null; List<z0ZzZzllh> fonts=new List<z0ZzZzllh>(); foreach(System.Drawing.FontFamily SystemFont in fontFamilies) { z0ZzZzllh regularFont=new z0ZzZzllh(SystemFont.Name,FontStyle.Regular,GraphicsUnit.Point,true); fonts.Add(regularFont); z0ZzZzllh boldFont=new z0ZzZzllh(SystemFont.Name,FontStyle.Bold,GraphicsUnit.Point,true); bool bAddBold=!boldFont.z0kdk(regularFont); if(bAddBold) { fonts.Add(boldFont); }
 z0ZzZzllh italicFont=new z0ZzZzllh(SystemFont.Name,FontStyle.Italic,GraphicsUnit.Point,true); if(!italicFont.z0kdk(regularFont)) { fonts.Add(italicFont); }
 z0ZzZzllh boldItalicFont=new z0ZzZzllh(SystemFont.Name,FontStyle.Bold|FontStyle.Italic,GraphicsUnit.Point,true); if(!boldItalicFont.z0kdk(boldFont)&&!boldItalicFont.z0kdk(italicFont)) { fonts.Add(boldItalicFont); }
 }
System.Text.StringBuilder sb=new System.Text.StringBuilder(); sb.Append(z0ZzZzyff.z0ldk+fonts.Count.ToString()+z0ZzZzyff.z0ldk); foreach(z0ZzZzllh font in fonts) { sb.Append(font.z0zdk); if(font.z0cdk!=FontStyle.Regular) { sb.Append(z0ZzZzozg.z0bsk+font.z0cdk.ToString()+z0ZzZzuhf.z0wsk); }
 sb.Append(z0ZzZzcjf.z0vdk); }
 // Order inside GZip: signature, summary, count as a short, then each instance without the extra
 // floats; it must match what z0kdk(Stream) reads.
 using(FileStream fs=new FileStream(filepath,FileMode.Create,FileAccess.Write)) { using(GZipStream HID=new GZipStream(fs,CompressionMode.Compress)) { using(BinaryWriter writer=new BinaryWriter(HID,Encoding.UTF8)) { writer.Write(1414808388); writer.Write(sb.ToString()); writer.Write((short)fonts.Count); foreach(z0ZzZzllh font in fonts) { font.z0kdk(writer,false); }
 } }
 }
 }
 /// <summary>
 /// Returns emSize times the range width times the unit factor, divided by z0tdk; e.g. 12 × 500 × 1
 /// / 1000 = 6. A miss returns 0 and sets the thread flag, so z0gdk tells a real zero width from a
 /// miss.
 /// </summary>
 public float z0kdk(char c,float emSize,GraphicsUnit UNIT) { if(this == z0adk) { z0lsk=true; return 0; }
 int index=z0kdk(z0ydk, c); if(index<0) { z0lsk=true; return 0; }
 z0lsk=false; float width=(float)(emSize* this.z0mdk[index] * this.z0qdk[(int)UNIT]/this.z0tdk); return width; }
/// <summary>
/// Without a font object passed in, one is created at 10 points and handed back through Font for
/// reuse; null is returned when none can be created or its tables are missing.
/// </summary>
private static List<z0rgj> z0kdk(string FamilyName,FontStyle Style,ref z0ZzZzkth Font) { z0ZzZzkth file=Font;
 if(Font==null) { file=z0ZzZzpoh.z0zfk(new z0ZzZzxzj(FamilyName,10f,Style,GraphicsUnit.Point)); Font=file; if(file==null) { return null; }
 }
 // The table is fetched again after z0hdk(0) and only that later result is used; glyph numbers
 // index widths.
 z0ZzZzsrh table=file.z0udk(); short[] widths=null; file.z0hdk(0); table=file.z0udk(); widths=file.z0ydk().z0zfk(); if(table==null||widths==null) { return null; }
 // Segment bounds are read as unsigned, and each code from start to end except 65535 is mapped to
 // a glyph. A glyph above 0 extends the run while the width matches and starts a new run
 // otherwise; glyph 0 ends the run.
 List<z0rgj> o=new List<z0rgj>(); foreach(CmapSubtable HID in table.z0zfk()) { if(HID is z0ZzZzdrh) { z0ZzZzdrh sub=(z0ZzZzdrh)HID; int len=sub.z0zfk().Length; for(int ii=0;ii<len;ii++) { int s=(ushort)sub.z0zfk()[ii]; int e=(ushort)sub.z0ldk()[ii]; z0rgj last=null; for(int c=s;c<=e;c++) { if(c>=0&&c!=65535) { int g=sub.z0zfk(c,ii); if(g>0) { if(last==null||last.z0zfk!=widths[g]) { last=new z0rgj(); last.z0kdk=c; last.z0zfk=widths[g]; o.Add(last); }
 last.z0ldk=c; }
 else last=null; }
 }
 }
 }
 }
 // A backward pass drops a run that repeats its predecessor's bounds and joins a run onto its
 // predecessor when they share a boundary code and width: 65..70 and 70..75 at width 500 become
 // 65..75, while 65..70 and 71..75 stay apart.
 o.Sort(); for(int i=o.Count-2;i>=0;i--) { z0rgj r=o[i]; z0rgj rr=o[i+1]; if(r.z0kdk==rr.z0kdk&&r.z0ldk==rr.z0ldk) { o.RemoveAt(i+1); }
 else if(r.z0ldk==rr.z0kdk&&r.z0zfk==rr.z0zfk) { r.z0ldk=rr.z0ldk; o.RemoveAt(i+1); }
 }
 return o; }
 public static z0ZzZzllh z0kdk(string FamilyName,FontStyle style,GraphicsUnit UNIT=GraphicsUnit.Point,bool GetKern=false) { if(FamilyName==null||FamilyName.Length==0) { throw new ArgumentNullException(z0ZzZzvgf.z0rak); }
 // An instance with null ranges or widths counts as failed, and null is cached for the key.
 z0wgj key=new z0wgj(FamilyName,style,UNIT); lock(z0udk) { z0ZzZzllh font=null; if(!z0udk.TryGetValue(key,out font)) { font=new z0ZzZzllh(FamilyName,style,UNIT,true); bool IsError=(font.z0ydk==null)||(font.z0mdk==null); if(IsError) font=null; z0udk[key]=font; }
 // When a kerning object is wanted and the cached instance lacks one, a fresh instance is built
 // with the static array cleared and then returned without being cached; finally restores the
 // array even if construction throws.
 if(GetKern&&font!=null&&font.z0pdk==null) { z0ZzZzllh[] saved=z0edk; try { z0edk=null; font=new z0ZzZzllh(FamilyName,style,UNIT,true); if(font.z0ydk==null||font.z0mdk==null) return null; }
 finally { z0edk=saved; }
 }
 return font; } }
 /// <summary>
 /// Writes the bound count (twice the range count) as a short, each bound as a ushort, then every
 /// width; no width count is written. Without ranges, only a short -1 is written.
 /// </summary>
 public void z0kdk(BinaryWriter HIC,bool HIB=false) { if(this.z0ydk!=null&&this.z0ydk.Length>0) {
HIC.Write((short)this.z0ydk.Length); for(int i=0;i<this.z0ydk.Length;i++) { HIC.Write((ushort)this.z0ydk[i]); }
 for(int i=0;i<this.z0mdk.Length;i++) { HIC.Write(this.z0mdk[i]); }
 }
 else { HIC.Write((short)-1); }
 // z0ndk and z0idk follow only when HIB is true, so a reader must know which form it gets.
 HIC.Write(this.z0zdk); HIC.Write(this.z0xdk); HIC.Write((int)this.z0vdk); HIC.Write((byte)this.z0cdk); HIC.Write((byte)this.z0rdk); HIC.Write(this.z0tdk); if(HIB) { HIC.Write(this.z0ndk); HIC.Write(this.z0idk); } }
 /// <summary>
 /// Gives, per GraphicsUnit index, how many of that unit make one unit of z0rdk; index 0 (World)
 /// stays 0. For Point: Pixel (1/72)/(1/96) = 1.333, Inch 0.0139, Millimeter about 0.353.
 /// </summary>
 private float[] z0sdk() { float size=z0kdk(this.z0rdk); float[] res=new float[7]; res[1]= size / z0kdk(GraphicsUnit.Display); res[5]= size / z0kdk(GraphicsUnit.Document); res[4]= size / z0kdk(GraphicsUnit.Inch); res[6]= size / z0kdk(GraphicsUnit.Millimeter); res[2]= size / z0kdk(GraphicsUnit.Pixel); res[3]= size / z0kdk(GraphicsUnit.Point); return res; }
/// <summary>
/// Same file layout as z0fdk for the given families and path; the list is sorted in place.
/// </summary>
public static void z0zfk(string filepath,List<FontFamily> fontFamilies) { fontFamilies.Sort(z0tgj.z0hdk??(z0tgj.z0hdk=new Comparison<FontFamily>(z0tgj.z0fdk.z0zfk))); z0edk=null; List<z0ZzZzllh> fonts=new List<z0ZzZzllh>(); foreach(System.Drawing.FontFamily SystemFont in fontFamilies) { z0ZzZzllh regularFont=new z0ZzZzllh(SystemFont.Name,FontStyle.Regular,GraphicsUnit.Point,true); fonts.Add(regularFont); z0ZzZzllh boldFont=new z0ZzZzllh(SystemFont.Name,FontStyle.Bold,GraphicsUnit.Point,true); bool bAddBold=!boldFont.z0kdk(regularFont); if(bAddBold) { fonts.Add(boldFont); }
 z0ZzZzllh italicFont=new z0ZzZzllh(SystemFont.Name,FontStyle.Italic,GraphicsUnit.Point,true); if(!italicFont.z0kdk(regularFont)) { fonts.Add(italicFont); }
 z0ZzZzllh boldItalicFont=new z0ZzZzllh(SystemFont.Name,FontStyle.Bold|FontStyle.Italic,GraphicsUnit.Point,true); if(!boldItalicFont.z0kdk(boldFont)&&!boldItalicFont.z0kdk(italicFont)) { fonts.Add(boldItalicFont); }
 }
System.Text.StringBuilder sb=new System.Text.StringBuilder(); sb.Append(z0ZzZzyff.z0ldk+fonts.Count.ToString()+z0ZzZzyff.z0ldk); foreach(z0ZzZzllh font in fonts) { sb.Append(font.z0zdk); if(font.z0cdk!=FontStyle.Regular) { sb.Append(z0ZzZzozg.z0bsk+font.z0cdk.ToString()+z0ZzZzuhf.z0wsk); }
 sb.Append(z0ZzZzcjf.z0vdk); }
 using(FileStream fs=new FileStream(filepath,FileMode.Create,FileAccess.Write)) { using(GZipStream HID=new GZipStream(fs,CompressionMode.Compress)) { using(BinaryWriter writer=new BinaryWriter(HID,Encoding.UTF8)) { writer.Write(1414808388); writer.Write(sb.ToString()); writer.Write((short)fonts.Count); foreach(z0ZzZzllh font in fonts) { font.z0kdk(writer,false); }
 } }
 }
 }
/// <summary>
/// Flattens the runs into start/end pairs in the form the binary search expects; returns null when
/// there are none.
/// </summary>
public static int[] z0kdk(string FamilyName,FontStyle Style)
{ z0ZzZzkth Font=null; List<z0rgj> o=z0kdk(FamilyName,Style,ref Font);
if(o!=null&&o.Count>0) { int[] vals=new int[o.Count*2]; for(int i=0;i<o.Count;i++) { vals[i*2]=o[i].z0kdk; vals[i*2+1]=o[i].z0ldk; }
 return vals; }
 else return null;
}
 /// <summary>
 /// Inches per unit: 1/72 for Point, 1/300 for Document, 1/25.4 for Millimeter, and 1/96 for
 /// Display and Pixel; World throws.
 /// </summary>
 private static float z0kdk(GraphicsUnit UNIT) { switch(UNIT) { case GraphicsUnit.Point: return 0.013888889f;
 case GraphicsUnit.Display: return 1f/(float)z0wdk;
 case GraphicsUnit.Document: return 0.0033333334f;
 case GraphicsUnit.Inch: return 1f;
 case GraphicsUnit.Millimeter: return 0.03937008f;
 case GraphicsUnit.Pixel: return 1f/(float)z0wdk;
 default: throw new NotSupportedException(z0ZzZznzg.z0ldk+UNIT.ToString()); }
 }
/// <summary>
/// z0vdk, z0xdk and z0tdk must match, and then bounds and widths element by element; if either side
/// lacks a range array, matching scalars are enough. Name and style are not compared.
/// </summary>
internal bool z0kdk(z0ZzZzllh p0)
{ if(p0==null) throw new ArgumentNullException(z0ZzZzthf.z0bak);
if(this.z0vdk!=p0.z0vdk||this.z0xdk!=p0.z0xdk||this.z0tdk!=p0.z0tdk) { return false; }
if(this.z0ydk!=null&&p0.z0ydk!=null&&this.z0ydk.Length!=p0.z0ydk.Length) { return false; }
if(this.z0ydk==null||p0.z0ydk==null) { return true; }
for(int f=0;f<this.z0ydk.Length;f++) { if(this.z0ydk[f]!=p0.z0ydk[f]) { return false; }
 }
 for(int i=0;i<this.z0mdk.Length;i++) { if(this.z0mdk[i]!=p0.z0mdk[i]) { return false; }
 }
return true;
}
/// <summary>
/// Null or empty input counts as covered; otherwise the scan runs backward and stops at the first
/// character outside every range.
/// </summary>
public bool z0kdk(string s) { if(s==null||s.Length==0) { return true; }
 if(this == z0adk) { return false; }
 for(int i=s.Length-1;i>=0;i--) { if(z0kdk(this.z0ydk, s[i]) <0)return false; }
 return true; }
/// <summary>
/// Unlike the string version, this omits the z0ZzZzojf.z0gak and z0ZzZzhgf.z0jak lines and never
/// breaks the name list.
/// </summary>
public static void z0ldk(string filepath,List<FontFamily> fontFamilies) { fontFamilies.Sort(z0tgj.z0gdk ?? (z0tgj.z0gdk=new Comparison<FontFamily>(z0tgj.z0fdk.z0ldk))); z0edk=null;
List<z0ZzZzllh> fonts=new List<z0ZzZzllh>(); foreach(System.Drawing.FontFamily SystemFont in fontFamilies) { z0ZzZzllh regularFont=new z0ZzZzllh(SystemFont.Name,FontStyle.Regular,GraphicsUnit.Point,true); fonts.Add(regularFont); z0ZzZzllh boldFont=new z0ZzZzllh(SystemFont.Name,FontStyle.Bold,GraphicsUnit.Point,true); if(!boldFont.z0kdk(regularFont)) { fonts.Add(boldFont); }
 z0ZzZzllh italicFont=new z0ZzZzllh(SystemFont.Name,FontStyle.Italic,GraphicsUnit.Point,true); if(!italicFont.z0kdk(regularFont)) { fonts.Add(italicFont); }
 z0ZzZzllh boldItalicFont=new z0ZzZzllh(SystemFont.Name,FontStyle.Bold|FontStyle.Italic,GraphicsUnit.Point,true); if(!boldItalicFont.z0kdk(boldFont)&&!boldItalicFont.z0kdk(italicFont)) { fonts.Add(boldItalicFont); }
 }
using(StreamWriter HIC=new StreamWriter(filepath,false,Encoding.UTF8)) { HIC.WriteLine(z0ZzZzwjf.z0osk+z0ZzZzeoj.z0zfk()); HIC.WriteLine(z0ZzZzvgf.z0xsk);
HIC.WriteLine(z0ZzZzllf.z0tsk); HIC.WriteLine(z0ZzZzoff.z0rdk);
HIC.Write(z0ZzZzxxg.z0esk_caldavel20250110151206); for(int i=0;i<fonts.Count;i++) { if(i>0) { HIC.Write(z0ZzZzcjf.z0vdk); }
 z0ZzZzllh fontInfo=fonts[i]; HIC.Write(z0ZzZzuzg.z0psk); HIC.Write(fontInfo.z0zdk); if(fontInfo.z0cdk!=FontStyle.Regular) { HIC.Write(z0ZzZzfhf.z0udk+fontInfo.z0cdk.ToString()); }
 HIC.Write(z0ZzZzuzg.z0psk); }
 HIC.Write(z0ZzZzyzg.z0ask); HIC.WriteLine(); HIC.WriteLine(z0ZzZzagf.z0kak); HIC.WriteLine(z0ZzZzelf.z0ydk); HIC.WriteLine(z0ZzZztgf.z0kdk); HIC.WriteLine(z0ZzZzmlf.z0sak); foreach(z0ZzZzllh font in fonts) { System.IO.MemoryStream stream=new System.IO.MemoryStream(); BinaryWriter codePack=new BinaryWriter(stream,Encoding.UTF8); font.z0kdk(codePack,false); byte[] bytes=stream.ToArray(); string familyName=font.z0zdk; bool hasStyle=font.z0cdk!=FontStyle.Regular; if(hasStyle)familyName=font.z0zdk+z0ZzZzfhf.z0udk+font.z0cdk.ToString(); HIC.WriteLine(z0ZzZzchf.z0osk+familyName.ToLower()+z0ZzZzlzg.z0ysk+System.Convert.ToBase64String(bytes)+z0ZzZzkzg.z0hak); }
 HIC.WriteLine(z0ZzZzezg.z0ldk); } }
}
}

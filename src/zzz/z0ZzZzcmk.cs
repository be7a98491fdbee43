/*
 * Static helpers that turn attribute and element text back into values, and that prepare an
 * XTextDocument before saving and after loading. The text readers return 0 for null or empty input
 * and, except for the int and DateTime readers, for unparsable text. The two document methods
 * share static state on XTextImageElement and the document's z0jdk value. The save preparation
 * sets or clears that state. The load method maps each image's stored index back to image data and
 * then clears that state.
 */
namespace zzz;

using System;
using System.Xml;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using RenraNia.TemperatureChart;

/// <summary>
/// Parsing here returns 0 for null or empty text instead of throwing; only z0jdk (int) and
/// z0kdk (DateTime) throw on malformed text.
/// </summary>
internal static class z0ZzZzcmk{
public static readonly string TrueText = z0ZzZzlgf.z0xdk;
public static readonly string FalseText = z0ZzZzpzg.z0sak;
private static readonly string NaNText = System.Double.NaN.ToString();
/// <summary>
/// Names are searched from last to first, so the highest matching index wins. For example, "b" with
/// names {"a","b"} gives 1. Otherwise text with a leading digit is parsed, so "12" gives 12, and
/// anything else gives 0.
/// </summary>
public static int z0zfk(
string text
,string[] names)
{
if( ! (text != null && text.Length > 0))
{
return 0;}
int lastIndex = names.Length - 1;
int index =lastIndex;
while(index > - 1)
{
if(names[index] == text)
{
return index;}
index--;}
// Only a leading digit triggers parsing, so "-5" or " 7" give 0 even though int.TryParse would
// accept them.
bool startsWithDigit=text[0] >= '0' && text[0] <= '9';
if(startsWithDigit)
{
int value = 0;
if(int.TryParse(text,out value))
{
return value;}}
return 0;}
public static void z0zfk(
RenraNia.Writer.Dom.XTextDocument document
)
{
document.z0fek();
document.EditorVersionString = RenraNia.Writer.Dom.XTextDocument.CurrentEditorVersionString;
if (!document.Options.z0gdk().z0ydk() ) document.z0msk();

document.ContentStyles.Styles.UpdateStyleIndex();
if(document.DetectRepeatImageForSave)
{
// A fresh object is stored when repeated images are detected, and null otherwise. z0ldk(document)
// always resets it to null.
RenraNia.Writer.Dom.XTextImageElement.z0isk = new System.Object();
document.z0jdk( document.z0jak() );

}else
{
RenraNia.Writer.Dom.XTextImageElement.z0isk = null;
document.z0jdk( null);

}}

public static double z0zfk(
string text
)
{
// Null, empty or unparsable text reads as 0; the text double.NaN.ToString() produces reads back as
// NaN. Numbers are read under invariant rules, as z0ZzZzzmk writes them.
if( text == null ||text.Length == 0)
return 0;
else if(text == z0ZzZzqzg.z0jak || text == NaNText)
return double.NaN;
else
{
double value = 0;
// AllowThousands lets "1,234.5" read as 1234.5.
if(double.TryParse(text,System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands,System.Globalization.NumberFormatInfo.InvariantInfo,out value))
return value;
else
return 0;}}
public static void z0zfk(
System.Xml.XmlReader reader
,RenraNia.Drawing.XImageValue image
)
{

image.ImageDataBase64String = reader.ReadElementString();}

public static float z0ldk(
string text
)
{
// Same rules as the double reader above, with float values.
if( text == null ||text.Length == 0)
return 0f;
else if(text == z0ZzZzqzg.z0jak || text == NaNText)
return float.NaN;
else
{
float value = 0f;
if(float.TryParse(text,System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands,System.Globalization.NumberFormatInfo.InvariantInfo,out value))
return value;
else
return 0f;}}

public static System.DateTime z0kdk(
string text
)
{
// Text of exactly 19 characters goes to z0ZzZzeoj.z0zfk with MinValue as its fallback. Any other
// length, null included, goes to XmlConvert.ToDateTime, which throws on null or malformed text.
if(text != null && text.Length == 19)
return z0ZzZzeoj.z0zfk(text,System.DateTime.MinValue);
return System.Xml.XmlConvert.ToDateTime(text);}

public static void z0ldk(
RenraNia.Writer.Dom.XTextDocument document
)
{
RenraNia.Writer.Dom.XTextElementList.z0odk=false;
RenraNia.Writer.Dom.XTextImageElement.z0isk = null;
if(document.DetectRepeatImageForSave && document.z0rdk() != null && document.z0rdk().Count > 0)
{
var imageDatas=document.z0rdk();
RenraNia.Writer.Dom.XTextElementList elementList=document.GetElementsBySpecifyType< RenraNia.Writer.Dom.XTextImageElement >() ;
if(elementList != null)
{
foreach(RenraNia.Writer.Dom.XTextElement element in elementList.ToArray())
{
RenraNia.Writer.Dom.XTextImageElement image=(RenraNia.Writer.Dom.XTextImageElement)element;
// An image whose index is negative or past the end keeps its current data. Every image still has
// its index reset to -1 afterwards.
if(image.z0lsk() >= 0 && image.z0lsk() < imageDatas.Count)
{
image.ImageData=imageDatas[image.z0lsk()];
}
image.z0zfk(-1);
}}}
document.z0jdk(null);
}

public static int z0jdk(
string text
)
{
if( text == null ||text.Length == 0)
return 0;
// "7" gives '7' - '0' = 7 without calling int.Parse. Longer text goes to int.Parse, which throws
// on malformed or overflowing input.
if(text.Length == 1)
{
char c = text[0];
if(c >= '0' && c <= '9')
return c - '0';
}
return int.Parse(text, System.Globalization.NumberStyles.Integer, System.Globalization.NumberFormatInfo.InvariantInfo);}
}

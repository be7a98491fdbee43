namespace zzz;

using System;
using System.Xml;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using RenraNia.TemperatureChart;

// The pieces of z0ZzZzvmk that stood in z0ZzZzcmk.cs (moved here so that each file holds one class).
public static partial class z0ZzZzvmk{
internal static void WriteDocumentDataList(
z0ZzZzzmk writer
,RenraNia.TemperatureChart.DocumentDataList list
)
{

// Each entry goes in its own z0hsk element; an empty list writes nothing.
int count=list.Count;
for(int index=0 ;index < count;index++){
writer.z0kdk( z0hsk ) ;
z0qdk( writer ,list[index] ) ;
writer.z0gdk();}}
internal static void z0qdk(
z0ZzZzzmk writer
,RenraNia.Writer.Dom.XTextWhiteSpacesElement element
)
{
writer.z0ldk( z0cgj,element.z0mdk() ) ;
// A zero z0kdk(), a zero Length and a StyleIndex of -1 are not written, keeping default values out
// of the XML.
if(element.z0kdk() != 0)
writer.z0ldk( z0ptk,element.z0kdk() ) ;
bool hasLength=element.Length != 0;
if(hasLength)
writer.z0ldk( z0xbk,element.Length ) ;
if(element.StyleIndex !=-1 )
writer.z0ldk( z0agj,element.StyleIndex ) ;
RenraNia.Writer.Dom.XAttributeList attributes=element.Attributes ;
// The attribute list gets a z0uuk child only when it has entries.
if(attributes != null && attributes.z0isk() > 0)
{
writer.z0kdk( z0uuk );
z0qdk( writer ,attributes );
writer.z0gdk();}}
internal static RenraNia.Writer.Dom.XTextLineBreakElement z0qdk(
z0ZzZzxmk context
,RenraNia.Writer.Dom.XTextLineBreakElement element
)
{
XmlReader reader=context.z0jdk();
while(reader.MoveToNextAttribute())
{
string name=reader.LocalName;
if(name==z0ptk)
element.z0kdk( z0ZzZzcmk.z0jdk( reader.Value ));
else if(name==z0cgj)
element.ID = context.z0zfk( reader.Value );
else if(name == z0agj)
element.StyleIndex=z0ZzZzcmk.z0jdk( reader.Value );}
// MoveToElement returns from the attributes to the element node, which IsEmptyElement needs.
reader.MoveToElement();
if(reader.IsEmptyElement)
{
reader.Skip();
return element;}
reader.ReadStartElement();
reader.MoveToContent();
System.Xml.XmlNodeType nodeType=reader.NodeType;
// Stopping at None keeps truncated input from looping forever; children other than z0uuk are
// skipped.
while(nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
{
if(nodeType == System.Xml.XmlNodeType.Element && reader.LocalName == z0uuk)
{
if(reader.IsEmptyElement)
reader.Skip();
else
{
element.Attributes= z0qdk( context ,new RenraNia.Writer.Dom.XAttributeList() ) ;
// Reading stops after the first non-empty z0uuk child.
break;}}
else
{
reader.Skip();}
reader.MoveToContent();
nodeType=reader.NodeType;}
reader.ReadEndElement();
return element;}
internal static string GetSymbolStyleName(
RenraNia.TemperatureChart.ValuePointSymbolStyle style
)
{
// Values 0 to 18 index z0bmk; any other value is written as its number, in the same text
// z0ldk(name, int) produces.
if((int)style >= 0 && (int)style < 19)
return z0bmk[ (int)style ];
else
return z0ZzZzkbj.z0hdk( (int)style );}

/// <summary>
/// Collects consecutive characters into one z0xsk element.
/// </summary>
private class TextBuffer : RenraNia.Common.DCList<char>{
public int StyleIndex = -1;
private bool whiteSpaceOnly = true;
public TextBuffer(){
}
public void AppendChar(char c)
{
bool isWhiteSpace = c == ' ' || c == '\t' || c == '\r' || c == '\n';
if(!isWhiteSpace)
{
whiteSpaceOnly = false;}
Add(c);}
public void WriteTo(z0ZzZzzmk writer)
{
if(z0isk() > 0)
{
writer.z0kdk( z0ZzZzvmk.z0xsk );
if(StyleIndex >= 0)
{
writer.z0ldk( z0ZzZzvmk.z0agj ,StyleIndex );}
if(whiteSpaceOnly)
{
// A run made only of space, tab, CR or LF also records its length in z0iok: " \n " gives 3.
writer.z0ldk( z0ZzZzvmk.z0iok ,z0isk() );}
writer.z0jdk( new string( ar ,0 ,z0isk() ) );
writer.z0gdk();
at = 0;
// The whitespace flag is reset for the next run, but StyleIndex is kept.
whiteSpaceOnly = true;}}
public void AppendElement(RenraNia.Writer.Dom.XTextCharElement element)
{
char c = element.z0jsk;
bool isWhiteSpace = c == ' ' || c == '\t' || c == '\r' || c == '\n';
if(!isWhiteSpace)
{
whiteSpaceOnly = false;}
Add(element.z0jsk);
// When z0jdk accepts the character, z0kdk() is stored as a second char right after it.
if(RenraNia.Writer.Dom.XTextCharElement.z0jdk(element.z0jsk))
{
Add((char)element.z0kdk());}
// The buffer takes the style of the last element appended.
StyleIndex = element.z0msk;}}
}

namespace zzz;

using System;
using System.Xml;
using System.Xml.Serialization;
using TColor = System.Drawing.Color;

[ System.Runtime.InteropServices.ComVisible(false) ]
internal class z0ZzZzzmk {
private string name = null;
private string pendingElementName = null;
private bool flag=false;
private XmlWriter writer= null;
protected z0ZzZzzmk (){
}
/// <summary>
/// Writes through the given writer; name is the format name the content is written under.
/// </summary>
public z0ZzZzzmk(XmlWriter writer, string name){
this.writer = writer;
this.name = name;
}

public virtual void z0ldk (
string attributeName
,string value
)
{
// Null or empty text writes no attribute at all, so a reader sees it as missing, not as empty.
if( value != null && value .Length > 0)
{
EnsureStartElement() ;
writer.WriteAttributeString( attributeName ,value );}}
public virtual void z0kdk (
string elementName
,string value
)
{
if( value == null || value .Length == 0)
{
return ;}
EnsureStartElement(); 
writer.WriteElementString( elementName ,value );}
/// <summary>
/// Binary data is written as a base64 child element, as z0kdk(string, byte[]) does; the readers
/// read it back from that element.
/// </summary>
public virtual void z0ldk (
string elementName
,byte[] value
)
{
z0kdk( elementName ,value );}
public virtual void z0kdk (
string elementName
,byte[]  value
)
{
if( value == null || value.Length == 0)
return ;
EnsureStartElement() ;
// Bytes are stored as Base64; a null or empty array writes nothing.
writer.WriteElementString( elementName ,System.Convert.ToBase64String( value ) );}
public virtual void z0ldk (
string attributeName
,DateTime value
)
{
EnsureStartElement() ;
writer.WriteAttributeString( attributeName ,z0ZzZzeoj.z0zfk(value ));}
public virtual void z0kdk (
string elementName
,DateTime value
)
{
EnsureStartElement() ;
writer.WriteElementString( elementName ,z0ZzZzeoj.z0zfk(value ));}
public virtual void z0ldk (
string attributeName
,double value
)
{
EnsureStartElement() ;
// Invariant round-trip text, which z0ZzZzcmk reads back under any culture (NaN included).
writer.WriteAttributeString(attributeName ,value.ToString("R", System.Globalization.CultureInfo.InvariantCulture));}
private void EnsureStartElement()
{
if(pendingElementName != null)
{
writer.WriteStartElement(pendingElementName);
pendingElementName = null;}}
public virtual void WriteObject(
IXmlSerializable value
)
{
EnsureStartElement() ;
value.WriteXml( writer );}
public virtual void z0ldk< EnumType > (
string attributeName
,EnumType value
) where EnumType : struct, System.Enum{
EnsureStartElement() ;
writer.WriteAttributeString( attributeName ,z0ZzZzgpj< EnumType >.z0ldk( value ));}
public virtual void z0ldk (
string attributeName
,char value
)
{
EnsureStartElement() ;
writer.WriteAttributeString(attributeName , value.ToString());}
public virtual void z0ldk (
string attributeName
,int value
)
{
EnsureStartElement() ;
writer .WriteAttributeString( attributeName ,z0ZzZzkbj.z0hdk ( value ));}
public virtual void z0kdk (
string elementName
,double value
)
{
EnsureStartElement() ;
writer.WriteElementString(elementName ,value.ToString("R", System.Globalization.CultureInfo.InvariantCulture));}
public bool GetFlag()
{
return flag;}
public virtual void z0ldk (
string elementName
)
{
EnsureStartElement() ;
// An earlier pending element is opened first, so nested calls keep their order.
pendingElementName=elementName ;}
public virtual void z0kdk (
string elementName
,bool value
)
{
EnsureStartElement(); 
// XML Schema boolean text in an attribute, where the readers look for it and parse it with
// XmlConvert.ToBoolean.
writer.WriteAttributeString( elementName ,XmlConvert.ToString( value ) );}
public virtual void z0kdk (
string elementName
,int value
)
{
EnsureStartElement() ;
writer.WriteElementString( elementName ,z0ZzZzkbj.z0hdk(value ));}
public virtual void z0ldk (
string attributeName
,float value
)
{
EnsureStartElement() ;
writer.WriteAttributeString(attributeName ,value.ToString("R", System.Globalization.CultureInfo.InvariantCulture));}
public string GetName()
{
return name;}
/// <summary>
/// Closes the element only if its start tag was written; a still-pending element is dropped with no
/// output.
/// </summary>
public virtual void z0hdk()
{
if(pendingElementName == null)
writer.WriteEndElement();
else
pendingElementName=null;}
public virtual void z0gdk()
{
// This always ends an element on the writer; after a z0ldk(name) that got no content, that is the
// enclosing element, so z0hdk is the matching call there.
pendingElementName=null;
writer.WriteEndElement() ;}
public virtual void z0ldk (
string attributeName
,bool value
)
{
EnsureStartElement() ;
writer.WriteAttributeString( attributeName ,XmlConvert.ToString( value ) );}
public virtual void z0kdk (
string elementName
,float value
)
{
EnsureStartElement() ;
writer.WriteElementString( elementName ,value.ToString("R", System.Globalization.CultureInfo.InvariantCulture));}
public virtual void z0kdk(
string elementName
)
{
// A pending start tag is written first, so this element nests inside it.
EnsureStartElement();
writer.WriteStartElement( elementName );}
public virtual void z0ldk (
string attributeName
,TColor value
)
{
EnsureStartElement() ;
writer .WriteAttributeString( attributeName ,z0ZzZzxbj.z0zfk (value));}
public virtual void z0jdk(
string text
)
{
if( text == null ||text.Length == 0)
return;
EnsureStartElement(); 
writer.WriteString(text);}
public virtual void z0kdk (
string elementName
,TColor value
)
{
EnsureStartElement();
writer .WriteElementString( elementName,z0ZzZzxbj.z0zfk (value));}}

namespace zzz;

using System;
using System.Xml;
using System.Xml.Serialization;
using TColor = System.Drawing.Color;

[ System.Runtime.InteropServices.ComVisible(false) ]
internal class XmlWriteContext {
private string name = null;
private string pendingElementName = null;
private bool flag=false;
private XmlWriter writer= null;
protected XmlWriteContext (){
}

public virtual void WriteAttribute (
string attributeName
,string value
)
{
// Null or empty text writes no attribute at all, so a reader sees it as missing, not as empty.
if( value != null && value .Length > 0)
{
EnsureStartElement() ;
writer.WriteAttributeString( attributeName ,value );}}
public virtual void WriteElement (
string elementName
,string value
)
{
if( value == null || value .Length == 0)
{
return ;}
EnsureStartElement(); 
writer.WriteElementString( elementName ,value );}
public virtual void WriteElement (
string elementName
,byte[]  value
)
{
if( value == null || value.Length == 0)
return ;
EnsureStartElement() ;
// Bytes are stored as Base64; a null or empty array writes nothing.
writer.WriteElementString( elementName ,System.Convert.ToBase64String( value ) );}
public virtual void WriteAttribute (
string attributeName
,DateTime value
)
{
EnsureStartElement() ;
writer.WriteAttributeString( attributeName ,z0ZzZzeoj.z0zfk(value ));}
public virtual void WriteElement (
string elementName
,DateTime value
)
{
EnsureStartElement() ;
writer.WriteElementString( elementName ,z0ZzZzeoj.z0zfk(value ));}
public virtual void WriteAttribute (
string attributeName
,double value
)
{
EnsureStartElement() ;
// NaN is written as double.NaN.ToString(), the same text ParseDouble reads back as NaN.
writer.WriteAttributeString(attributeName ,value.ToString());}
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
public virtual void WriteEnumAttribute< EnumType > (
string attributeName
,EnumType value
) where EnumType : System.Enum{
EnsureStartElement() ;
writer.WriteAttributeString( attributeName ,z0ZzZzgpj< EnumType >.z0ldk( value ));}
public virtual void WriteAttribute (
string attributeName
,char value
)
{
EnsureStartElement() ;
writer.WriteAttributeString(attributeName , value.ToString());}
public virtual void WriteAttribute (
string attributeName
,int value
)
{
EnsureStartElement() ;
writer .WriteAttributeString( attributeName ,z0ZzZzkbj.z0hdk ( value ));}
public virtual void WriteElement (
string elementName
,double value
)
{
EnsureStartElement() ;
writer.WriteElementString(elementName ,value.ToString());}
public bool GetFlag()
{
return flag;}
public virtual void BeginElement (
string elementName
)
{
EnsureStartElement() ;
// An earlier pending element is opened first, so nested BeginElement calls keep their order.
pendingElementName=elementName ;}
public virtual void WriteElement (
string elementName
,bool value
)
{
EnsureStartElement(); 
// Uses the same true and false texts as SerializationHelper.TrueText and FalseText.
writer.WriteElementString( elementName ,value?z0ZzZzlgf.z0xdk : z0ZzZzpzg.z0sak );}
public virtual void WriteElement (
string elementName
,int value
)
{
EnsureStartElement() ;
writer.WriteElementString( elementName ,z0ZzZzkbj.z0hdk(value ));}
public virtual void WriteAttribute (
string attributeName
,float value
)
{
EnsureStartElement() ;
writer.WriteAttributeString(attributeName ,value.ToString());}
public string GetName()
{
return name;}
/// <summary>
/// Closes the element only if its start tag was written; a still-pending element is dropped with no
/// output.
/// </summary>
public virtual void EndElementOrCancel()
{
if(pendingElementName == null)
writer.WriteEndElement();
else
pendingElementName=null;}
public virtual void WriteEndElement()
{
// This always ends an element on the writer; after a BeginElement that got no content, that is the
// enclosing element, so EndElementOrCancel is the matching call there.
pendingElementName=null;
writer.WriteEndElement() ;}
public virtual void WriteAttribute (
string attributeName
,bool value
)
{
EnsureStartElement() ;
writer.WriteAttributeString( attributeName ,value?z0ZzZzlgf.z0xdk : z0ZzZzpzg.z0sak );}
public virtual void WriteElement (
string elementName
,float value
)
{
EnsureStartElement() ;
writer.WriteElementString( elementName ,value.ToString());}
public virtual void WriteStartElement(
string elementName
)
{
// A pending start tag is written first, so this element nests inside it.
EnsureStartElement();
writer.WriteStartElement( elementName );}
public virtual void WriteAttribute (
string attributeName
,TColor value
)
{
EnsureStartElement() ;
writer .WriteAttributeString( attributeName ,z0ZzZzxbj.z0zfk (value));}
public virtual void WriteString(
string text
)
{
if( text == null ||text.Length == 0)
return;
EnsureStartElement(); 
writer.WriteString(text);}
public virtual void WriteElement (
string elementName
,TColor value
)
{
EnsureStartElement();
writer .WriteElementString( elementName,z0ZzZzxbj.z0zfk (value));}}

namespace zzz;

using System;
using System.Collections.Generic;
using System.Xml;

[ System.Runtime.InteropServices.ComVisible(false) ]
internal class z0ZzZzxmk : System.IDisposable{
private string name = null;
private Dictionary<string,string> stringTable = new Dictionary<string,string>() ;
private bool flag=false;
private XmlReader reader= null;
protected z0ZzZzxmk (){
}
/// <summary>
/// Reads through the given reader; name is the format name the content is read under.
/// </summary>
public z0ZzZzxmk(XmlReader reader, string name){
this.reader = reader;
this.name = name;
// The readers compare names by reference, so the name fields go into the reader's name table
// before anything is read.
z0ZzZzvmk.z0qdk(reader);
}

internal XmlReader z0jdk()
{
return reader;}
public string GetName()
{
return name;}
/// <summary>
/// owner and elementName are not used; the reader skips the current node together with its subtree.
/// </summary>
public void z0zfk(
object owner
,string elementName)
{
reader.Skip() ;}
public void z0ldk(){
if( stringTable != null)
{
stringTable.Clear() ;
stringTable= null;}}

/// <summary>
/// Returns one shared instance per distinct text, so repeated values share memory; null and empty
/// come back as null and string.Empty.
/// </summary>
public string z0zfk(
string text
)
{
if( text  == null)
return null ;
else if(text .Length == 0)
return string.Empty;
else
{
string result=text ;
if( stringTable == null)
stringTable = new Dictionary<string,string>() ;
if( ! stringTable.TryGetValue( text ,out result ))
{
stringTable[ text ]=text ;
result=text ;}
return result ;}}
public bool GetFlag()
{
return flag;}
public void Dispose()
{
reader=null;
name=null;
if( stringTable != null)
{
stringTable.Clear() ;
stringTable= null;}}
public XmlReader CurrentReader()
{
return reader;}}

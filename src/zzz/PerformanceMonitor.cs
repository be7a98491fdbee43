/*
 * Passes start and end markers to the object returned by z0ZzZzbij.z0wdk; each call does nothing
 * while Enabled is false, which it is not by default. End(int) and EndFormat first build the
 * message with string.Format.
 */
namespace zzz{[System.Runtime.InteropServices.ComVisible(false),System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public class PerformanceMonitor
{public bool Enabled
{get{return m_Enabled;}
set{m_Enabled=value;}}
bool m_Enabled=true;
public PerformanceMonitor()
{
}
public void Start(string value)
{if(Enabled)
{
z0ZzZzbij.z0wdk().z0hdk(value);
}}public void End(string value)
{if(Enabled)
{
z0ZzZzbij.z0wdk().z0ldk(value);}
}
public void End(int value)
{
if(Enabled)
{
z0ZzZzbij.z0wdk().z0ldk(string.Format(z0ZzZzxdj.z0iak(),z0ZzZzlsj.z0fdk(value)));}
}
public void EndFormat(string value)
{
if(Enabled)
{
z0ZzZzbij.z0wdk().z0ldk(string.Format(z0ZzZzxdj.z0hsk(),value));}
}
}
}

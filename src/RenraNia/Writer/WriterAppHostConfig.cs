namespace RenraNia.Writer{/// <summary>
/// Writer application host configuration
/// </summary>
[System.Serializable,System.Runtime.InteropServices.ComVisibleAttribute(false)]public class WriterAppHostConfig
{
/// <summary>
/// Scripting starts enabled; DefaultValue(true) matches this, so true is treated as the unchanged
/// value.
/// </summary>
public WriterAppHostConfig()
{
}bool _EnableScript=true;/// <summary>
/// Enable Java Script in document
/// </summary>
[System.ComponentModel.DefaultValue(true)]public bool EnableScript{get{return _EnableScript;}set{_EnableScript=value;}}}}

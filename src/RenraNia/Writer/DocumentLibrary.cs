namespace RenraNia.Writer
{
    /// <summary>
    /// A document library. DynamicScriptHandler uses this type only as a marker: a wrapper class
    /// whose JIT type is DocumentLibrary could not be created and is not compiled again.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal sealed class DocumentLibrary
    {
    }
}

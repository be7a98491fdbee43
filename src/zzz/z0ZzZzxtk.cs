namespace zzz
{
    /// <summary>
    /// The state of RTF output or input at a point: the RTF writer keeps its current one and
    /// resets it when a document starts.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzxtk
    {
    }
}

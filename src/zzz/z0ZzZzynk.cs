namespace zzz
{
    /// <summary>
    /// A handler that TypeHandlerRegistry keeps for a type (and the types derived from it). No
    /// code asks anything of a handler beyond holding it, so it has no members of its own.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class z0ZzZzynk
    {
    }
}

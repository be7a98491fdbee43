namespace zzz
{
    /// <summary>
    /// The zip service z0ZzZzmdj registers with the host's services; no caller asks anything of it
    /// yet.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class z0ZzZzodj
    {
        public z0ZzZzodj()
        {
        }
    }
}

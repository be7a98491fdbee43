namespace zzz
{
    /// <summary>
    /// How the CA signing library signs an element: with a PFX certificate file and its password
    /// (1, the element's attributes carry both), or with the key of the signing device (2).
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum z0ZzZzwgj
    {
        z0qgk = 1,
        z0sgk = 2
    }
}

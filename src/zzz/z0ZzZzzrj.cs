namespace zzz
{
    /// <summary>
    /// The object z0ZzZzzdj.z0jdk() makes; the base service makes none and no caller asks more of it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class z0ZzZzzrj
    {
    }
}

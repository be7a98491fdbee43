namespace RenraNia.Script
{
    /// <summary>
    /// The script engine a script window runs in.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class XVBAEngine
    {
    }
}

namespace RenraNia.Script
{
    /// <summary>
    /// The window object a script sees: the base of the writer's script window.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class XVBAWindowObject
    {
    }
}

namespace zzz
{
    /// <summary>
    /// A key under which the object table finds the number given to an object.
    /// </summary>
    internal abstract class z0ZzZzcah
    {
    }
}

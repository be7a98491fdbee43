namespace RenraNia.Common
{
    /// <summary>
    /// A path object that a CookiePath wraps; two cookie paths are the same when they wrap the
    /// same instance.
    /// </summary>
    internal sealed class PathObject
    {
    }
}

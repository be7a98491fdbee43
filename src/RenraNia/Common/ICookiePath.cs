namespace RenraNia.Common
{
    /// <summary>
    /// A key that names one place (a path) for a cookie value; CookiePath and GuidCookiePath
    /// implement it.
    /// </summary>
    internal interface ICookiePath
    {
    }
}

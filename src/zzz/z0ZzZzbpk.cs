namespace zzz
{
    /// <summary>
    /// An HTML element that belongs to a form (z0ZzZzxik): the form registers each such element
    /// added below it and the element keeps a reference to that form.
    /// </summary>
    internal interface z0ZzZzbpk
    {
        /// <summary>
        /// Sets the form the element belongs to.
        /// </summary>
        void z0xx(z0ZzZzxik owner);

        /// <summary>
        /// The form the element belongs to; null before a form registered it.
        /// </summary>
        z0ZzZzxik z0zx();
    }
}

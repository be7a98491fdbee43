namespace zzz
{
    /// <summary>
    /// A change to the document's properties held until it is committed or rolled back.
    /// </summary>
    internal interface z0ZzZzfqh
    {
        /// <summary>
        /// Commits the change.
        /// </summary>
        void z0gdk();

        /// <summary>
        /// Rolls the change back.
        /// </summary>
        void z0ldk();
    }
}

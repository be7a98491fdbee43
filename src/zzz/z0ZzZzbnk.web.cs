namespace zzz
{
    internal partial class z0ZzZzbnk
    {
        /// <summary>
        /// Per-object step the writers take after an element's type attribute (horizontal lines,
        /// page info, directory fields, check boxes, comments); no caller shows output of
        /// its own, so it writes nothing.
        /// </summary>
        public void z0kdk(object value)
        {
        }
    }
}

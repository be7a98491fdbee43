namespace zzz
{
    internal partial class HtmlOutputProvider
    {
        /// <summary>
        /// Per-object step the writers take after an element's type attribute (horizontal lines,
        /// page info, directory fields, check boxes, comments); no caller shows output of
        /// its own, so it writes nothing.
        /// </summary>
        public void z0kdk(object value)
        {
        }

        /// <summary>
        /// Writes a z0ZzZzsbk container: its child elements, as any container's.
        /// </summary>
        private void z0kdk(z0ZzZzsbk element)
        {
            this.z0jdk(element);
        }
    }
}

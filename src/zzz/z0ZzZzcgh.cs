namespace zzz
{
    /// <summary>
    /// The character encoding of a font, written as a name or a dictionary.
    /// </summary>
    internal abstract class z0ZzZzcgh : ResourceObject
    {
        /// <summary>
        /// The value the font's encoding entry takes; null leaves the entry out.
        /// </summary>
        protected internal abstract object z0rs(ObjectReferenceTable context);

        /// <summary>
        /// Whether this is the font's own built-in encoding.
        /// </summary>
        protected internal virtual bool z0ts()
        {
            return false;
        }

        /// <summary>
        /// Written as an object of its own, the encoding gives its encoding entry value.
        /// </summary>
        protected internal override object Serialize(ObjectReferenceTable context)
        {
            return z0rs(context);
        }
    }
}

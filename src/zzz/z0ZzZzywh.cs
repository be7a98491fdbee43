namespace zzz
{
    /// <summary>
    /// An entry of the PDF object table (NumberedObject under the names the PDF code uses): the
    /// object number and its generation.
    /// </summary>
    internal abstract class z0ZzZzywh : NumberedObject
    {
        protected z0ZzZzywh(int number, int generation)
            : base(number, generation)
        {
        }

        /// <summary>
        /// The object number; -1 while none is given.
        /// </summary>
        internal int z0ldk()
        {
            return GetNumber();
        }

        /// <summary>
        /// Gives the object its number.
        /// </summary>
        internal void z0zfk(int value)
        {
            AssignNumber(value);
        }

        /// <summary>
        /// The generation number.
        /// </summary>
        internal int z0zfk()
        {
            return Generation;
        }
    }
}

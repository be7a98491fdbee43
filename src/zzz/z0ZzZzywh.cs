namespace zzz
{
    /// <summary>
    /// An entry of the PDF object table: the object number and its generation.
    /// </summary>
    internal abstract class z0ZzZzywh
    {
        private int number;
        private readonly int generation;

        protected z0ZzZzywh(int number, int generation)
        {
            this.number = number;
            this.generation = generation;
        }

        /// <summary>
        /// The object number; -1 while none is given.
        /// </summary>
        internal int z0ldk()
        {
            return number;
        }

        /// <summary>
        /// Gives the object its number.
        /// </summary>
        internal void z0zfk(int value)
        {
            number = value;
        }

        /// <summary>
        /// The generation number.
        /// </summary>
        internal int z0zfk()
        {
            return generation;
        }
    }
}

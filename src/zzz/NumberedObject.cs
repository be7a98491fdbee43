namespace zzz
{
    /// <summary>
    /// The number can be reassigned after construction, while the generation is fixed.
    /// </summary>
    internal abstract class NumberedObject
    {
        private int number;
        private readonly int generation;
        protected NumberedObject(int number, int generation)
        {
            this.number = number;
            this.generation = generation;
        }
        protected internal int Generation
        {
            get
            {
                return generation;
            }
        }
        internal void AssignNumber(int value)
        {
            number = value;
        }
        internal int GetNumber()
        {
            return number;
        }
        internal int Number
        {
            get
            {
                return number;
            }
            set
            {
                number = value;
            }
        }
    }
}

namespace zzz
{
    /// <summary>
    /// An object table entry written to the file: number, generation and the byte offset at which
    /// the object starts, as the cross-reference table lists it.
    /// </summary>
    internal class z0ZzZziwh : z0ZzZzywh
    {
        private readonly long offset;

        internal z0ZzZziwh(int number, int generation, long offset) : base(number, generation)
        {
            this.offset = offset;
        }

        /// <summary>
        /// The byte offset of the object in the file.
        /// </summary>
        internal new long z0zfk()
        {
            return offset;
        }
    }
}

namespace zzz
{
    /// <summary>
    /// How the line wrapper places segments: by whole words or by characters.
    /// </summary>
    internal abstract class z0ZzZzykh
    {
        /// <summary>
        /// The wrapper worked on.
        /// </summary>
        protected readonly TextLineWrapper ek;

        internal z0ZzZzykh(TextLineWrapper wrapper)
        {
            this.ek = wrapper;
        }

        /// <summary>
        /// Places the segment; false when it does not fit where it would go.
        /// </summary>
        internal abstract bool z0ra(z0ZzZzekh word);

        /// <summary>
        /// Moves on after a segment did not fit.
        /// </summary>
        internal abstract void z0ya(z0ZzZzekh word);

        /// <summary>
        /// Ends the text when the height is used up.
        /// </summary>
        internal abstract void z0ua(z0ZzZzekh word);

        /// <summary>
        /// True when this strategy serves the state.
        /// </summary>
        internal abstract bool z0ta(z0ZzZzrkh state);
    }
}

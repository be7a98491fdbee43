namespace RenraNia.Writer.Dom
{
    public partial class XTextContent
    {
        /// <summary>
        /// What deleting a selection does with one child of the container it spans.
        /// </summary>
        internal enum z0cbk
        {
            /// <summary>
            /// Not worked out.
            /// </summary>
            None = 0,
            /// <summary>
            /// Kept.
            /// </summary>
            z0kdk = 1,
            /// <summary>
            /// Deleted as a whole.
            /// </summary>
            z0zfk = 2,
            /// <summary>
            /// Selected only in part: its own content is dealt with inside it.
            /// </summary>
            z0ldk = 3,
            /// <summary>
            /// Takes the state of its neighbours.
            /// </summary>
            z0jdk = 4
        }
    }
}

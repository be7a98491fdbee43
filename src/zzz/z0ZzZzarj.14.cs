namespace zzz
{
    public sealed partial class z0ZzZzarj
    {
        /// <summary>
        /// What input the view is handling: nothing (z0zfk) or a key press (z0ldk). While a key
        /// is handled, the view keeps its own state changes from being taken as user edits.
        /// </summary>
        internal enum z0mxk
        {
            z0zfk,
            z0ldk
        }
    }
}

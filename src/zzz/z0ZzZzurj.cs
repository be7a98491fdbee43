namespace zzz
{
    /// <summary>
    /// Runs an editor control's outside action (made by z0ZzZzzdj.z0hdk(WriterControl); the base
    /// service makes none).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class z0ZzZzurj
    {
        /// <summary>
        /// Runs the action; true when it ran.
        /// </summary>
        public abstract bool z0zfk();

        /// <summary>
        /// Runs the action with the given text; true when it ran.
        /// </summary>
        public abstract bool z0zfk(string text);
    }
}

namespace zzz
{
    /// <summary>
    /// The designer resources of z0ZzZzkmh (its toolbar and button settings). They are not in the
    /// code base (no .resx stands beside the form), so there is nothing to apply.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzccg
    {
        /// <summary>
        /// Applies the resources stored under objectName to value; none being stored, value keeps
        /// the settings InitializeComponent gives it.
        /// </summary>
        internal void z0zfk(object value, string objectName)
        {
        }
    }
}

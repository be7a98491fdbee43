namespace zzz
{
    /// <summary>
    /// The designer resources of NameValueListEditorDialog (its button images). They are not in
    /// the code base, so every object looked up is absent.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzdcg
    {
        /// <summary>
        /// The resource object stored under name; null, none being stored.
        /// </summary>
        public object GetObject(string name)
        {
            return null;
        }
    }
}

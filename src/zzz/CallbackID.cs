namespace zzz
{
    /// <summary>
    /// The callbacks the plug-in start-up (z0ZzZzmdj) registers with the wait states (z0ZzZzncj).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public enum CallbackID
    {
        LoadWorkbookSelectors
    }
}

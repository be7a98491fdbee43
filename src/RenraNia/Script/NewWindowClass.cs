namespace RenraNia.Script
{
    /// <summary>
    /// The base of a window object of the script's document model; a window has a title.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class NewWindowClass
    {
        /// <summary>
        /// The window's title
        /// </summary>
        public abstract string title { get; set; }
    }
}

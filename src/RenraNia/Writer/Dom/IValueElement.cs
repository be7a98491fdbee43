namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// An element whose content is a value the user edits as a whole (not text).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IValueElement
    {
    }
}

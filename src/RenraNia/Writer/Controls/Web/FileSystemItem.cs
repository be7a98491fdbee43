namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// A file of the server's file system that a command reads (the virtual file information
    /// filled from the file on disk).
    /// </summary>
    internal class FileSystemItem : RenraNia.Writer.Data.VFileInfo
    {
    }
}

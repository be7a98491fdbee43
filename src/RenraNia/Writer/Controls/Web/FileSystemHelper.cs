namespace RenraNia.Writer.Controls.Web
{
    using System.IO;

    /// <summary>
    /// Looks up files of the server's file system for the commands.
    /// </summary>
    internal static class FileSystemHelper
    {
        /// <summary>
        /// 获得文件信息，文件不存在时返回空
        /// </summary>
        /// <param name="fileName">文件路径</param>
        /// <returns>文件信息</returns>
        public static object GetFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || File.Exists(fileName) == false)
            {
                return null;
            }
            FileInfo info = new FileInfo(fileName);
            FileSystemItem item = new FileSystemItem();
            item.FullPath = info.FullName;
            item.BasePath = info.DirectoryName;
            item.Name = info.Name;
            item.Exists = true;
            item.Length = info.Length;
            item.CreationTime = info.CreationTime;
            item.AccessTime = info.LastAccessTime;
            item.Readonly = info.IsReadOnly;
            return item;
        }
    }
}

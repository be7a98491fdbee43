using System;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 虚拟文件系统，编辑器通过它浏览、读取和保存文件
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IFileSystem
    {
        /// <summary>
        /// 浏览要打开的文件
        /// </summary>
        /// <returns>选中的文件，取消时为空</returns>
        VFileInfo BrowseForRead(VFileSystemEventArgs args);

        /// <summary>
        /// 浏览要保存的文件
        /// </summary>
        /// <returns>选中的文件，取消时为空</returns>
        VFileInfo BrowseForWrite(VFileSystemEventArgs args);

        /// <summary>
        /// 读取文件内容
        /// </summary>
        /// <returns>文件内容，读取失败时为空</returns>
        byte[] Read(VFileSystemEventArgs args);

        /// <summary>
        /// 保存文件内容
        /// </summary>
        /// <returns>是否保存成功</returns>
        bool Write(VFileSystemEventArgs args, byte[] data);
    }
}

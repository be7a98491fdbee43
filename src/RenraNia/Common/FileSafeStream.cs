using System;
using System.IO;

namespace RenraNia.Common
{
    /// <summary>
    /// 本地文件流：读取时允许其他程序同时读写该文件；打开失败时返回空引用而不抛出异常。
    /// </summary>
    public class FileSafeStream : FileStream
    {
        private FileSafeStream(string fileName, FileMode mode, FileAccess access, FileShare share)
            : base(fileName, mode, access, share)
        {
        }

        /// <summary>
        /// 打开文件用于读取，文件名为空或文件不存在时返回空引用
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns>文件流</returns>
        public static FileSafeStream OpenRead(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || File.Exists(fileName) == false)
            {
                return null;
            }
            return new FileSafeStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }

        /// <summary>
        /// 创建文件用于写入，已有的文件被清空；文件无法打开时返回空引用
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns>文件流</returns>
        public static FileSafeStream Create(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return null;
            }
            try
            {
                return new FileSafeStream(fileName, FileMode.Create, FileAccess.Write, FileShare.Read);
            }
            catch (IOException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }

        /// <summary>
        /// 从当前位置读取流的全部剩余内容
        /// </summary>
        /// <returns>读取的字节</returns>
        public byte[] ReadAsBinary()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                this.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}

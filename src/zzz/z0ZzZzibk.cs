using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Files kept under one directory of the server (the resource command's registration data).
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class z0ZzZzibk
    {
        private readonly string _directory;

        /// <param name="directory">存放文件的目录</param>
        public z0ZzZzibk(string directory)
        {
            if (directory == null)
            {
                throw new ArgumentNullException("directory");
            }
            this._directory = directory;
        }

        /// <summary>
        /// 保存文件内容（已有的文件被覆盖）
        /// </summary>
        /// <param name="fileName">文件名，不带目录</param>
        /// <param name="data">文件内容</param>
        public void z0zfk(string fileName, byte[] data)
        {
            string path = Path.Combine(this._directory, Path.GetFileName(fileName));
            File.WriteAllBytes(path, data ?? new byte[0]);
        }

        /// <summary>
        /// 读取文件内容
        /// </summary>
        /// <param name="fileName">文件名，不带目录</param>
        /// <returns>文件内容，文件不存在时为null</returns>
        public byte[] z0zfk(string fileName)
        {
            string path = Path.Combine(this._directory, Path.GetFileName(fileName));
            if (File.Exists(path) == false)
            {
                return null;
            }
            return File.ReadAllBytes(path);
        }
    }
}

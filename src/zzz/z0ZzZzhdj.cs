using System;
using System.IO;

namespace zzz
{
    /// <summary>
    /// The folder of the web service's temporary files (files the commands write for download;
    /// the settings command lists them and may set another folder), and the listing of its files.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZzhdj
    {
        private static string _Path;

        /// <summary>
        /// 临时文件目录；没有指定时为程序临时目录下的子目录
        /// </summary>
        internal static string z0jdk
        {
            get
            {
                if (_Path == null)
                {
                    _Path = RenraNia.Writer.Controls.Tools.TempDirectory.GetSubDirectory(typeof(z0ZzZzhdj).Name);
                }
                return _Path;
            }
            set
            {
                _Path = value;
            }
        }

        /// <summary>
        /// 临时文件列表
        /// </summary>
        internal static readonly z0qdk z0kdk = new z0qdk();

        /// <summary>
        /// Lists the files of a folder; z0ldk orders the last listing newest first.
        /// </summary>
        internal class z0qdk
        {
            private string[] _Files;

            /// <summary>
            /// 列出目录中的文件，目录不存在时为空数组
            /// </summary>
            internal string[] z0zfk(string path)
            {
                if (string.IsNullOrEmpty(path) || !Directory.Exists(path))
                {
                    _Files = new string[0];
                }
                else
                {
                    _Files = Directory.GetFiles(path);
                }
                return _Files;
            }

            /// <summary>
            /// 将最后列出的文件按修改时间排序，最新的在前
            /// </summary>
            internal void z0ldk()
            {
                if (_Files != null && _Files.Length > 1)
                {
                    DateTime[] times = new DateTime[_Files.Length];
                    for (int index = 0; index < _Files.Length; index++)
                    {
                        times[index] = File.GetLastWriteTime(_Files[index]);
                    }
                    Array.Sort(times, _Files);
                    Array.Reverse(_Files);
                }
            }
        }
    }
}

using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 服务器端的工具
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class Tools
    {
        /// <summary>
        /// 本程序的临时目录：系统临时目录下以程序集名称命名的目录
        /// </summary>
        internal static class TempDirectory
        {
            private static string _RootPath = null;

            /// <summary>
            /// 确定并创建临时目录
            /// </summary>
            public static void Init()
            {
                if (_RootPath == null)
                {
                    string path = Path.Combine(Path.GetTempPath(), typeof(Tools).Assembly.GetName().Name);
                    Directory.CreateDirectory(path);
                    _RootPath = path;
                }
            }

            /// <summary>
            /// 获得临时目录下的子目录，不存在就创建它；无法创建时返回空
            /// </summary>
            /// <param name="name">子目录名称</param>
            public static string GetSubDirectory(string name)
            {
                try
                {
                    Init();
                    string path = Path.Combine(_RootPath, name);
                    Directory.CreateDirectory(path);
                    return path;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
    }
}

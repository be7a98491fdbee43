/*
 * Stores objects as binary-serialized files in one storage directory and reads them back by file
 * name. The directory is resolved lazily on the first GetFullPath call and then cached. After
 * GetFullPath or Clear has run, SetStorageDirectory refuses any change. Save serializes in memory
 * first, then writes the file, counting failed writes per file name and ignoring that name after
 * more than 10 failures. Load expires files older than maxDays and deletes files it cannot read.
 * Both Save and Load hold the monitor on a type object from z0ZzZzsxg.z0zfk around their file
 * access.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web;

namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class LocalDataStorage
    {
        /// <summary>
        /// Starts with caching enabled and no directory chosen, so the first GetFullPath falls back
        /// to GetDefaultStorageDirectory.
        /// </summary>
        static LocalDataStorage()
        {
            EnableDataCache = true;
             _storageDirectory = null;
             _directoryUsed = false;
             _errorCounts = new System.Collections.Generic.Dictionary<string, int>();
        }
        /// <summary>
        /// 用来保存各文件写入失败次数的字典
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, int> _errorCounts ;
        /// <summary>
        /// 表示调用过GetFullPath或Clear，存储目录已经确定
        /// </summary>
        private static bool _directoryUsed ;
        /// <summary>
        /// 内部保存的存储路径
        /// </summary>
        private static string _storageDirectory;
        /// <summary>
        /// 是否启用数据缓存功能，默认值为true
        /// </summary>
        public static bool EnableDataCache;
        [System.Runtime.CompilerServices.SpecialName]
        public static string GetStorageDirectory()
        {
            return _storageDirectory;
        }
        /// <summary>
        /// 尝试修改文件存储目录
        /// </summary>
        /// <param name="dir">新目录</param>
        /// <returns>操作是否成功</returns>
        /// <exception cref="System.ArgumentNullException">参数dir为空</exception>
        public static bool SetStorageDirectory(string dir)
        {
            // Once paths have been handed out, changing the directory would leave them pointing
            // elsewhere, so the request is refused and the current directory is kept.
            if (_directoryUsed)
            {
                return false;
            }
            if( dir == null || dir.Length == 0 )
            {
                throw new ArgumentNullException("dir",z0ZzZznff.z0wak_jiejie20250110151206 );
            }
            // The directory is stored only when z0ZzZzwbj.z0ldk accepts it; otherwise false is
            // returned and the previous value stays.
            if( z0ZzZzwbj.z0ldk( dir ) )
            {
                _storageDirectory = dir;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Has no body, but calling it forces the static constructor to run before any other member
        /// is used.
        /// </summary>
        public static void Initialize()
        {
        }
        /// <summary>
        /// 获取默认的数据存储目录
        /// </summary>
        /// <returns>目录路径</returns>
        private static string GetDefaultStorageDirectory()
        {
            // Tries candidates in order: under a web request, the configured directory or the
            // MapPath result; then the configured directory or a folder under the temp path; then
            // the z0ZzZzwbj.z0kdk result for the assembly; then the assembly's own folder; and
            // finally an empty string.
            string dir = null;
            bool bufferDir = false;
            // Any exception in the web branch is swallowed, and the code falls through to the
            // non-web candidates.
            try
            {
                if (HttpContext.Current != null)
                {
                    dir = GetStorageDirectory();
                    if (dir == null || dir.Length == 0)
                    {
                        dir = HttpContext.Current.Server.MapPath(z0ZzZzljf.z0zdk);
                    }
                }
                if (dir != null)
                {
                    if (!System.IO.Directory.Exists(dir))
                    {
                        System.IO.Directory.CreateDirectory(dir);
                    }
                    if (z0ZzZzwbj.z0ldk(dir))
                    {
                        return dir;
                    }
                }
            }
            catch (Exception)
            {
            }
            // The directory creation below is outside any try, so a failure here propagates to
            // GetFullPath and its callers.
            dir = GetStorageDirectory();
            if (string.IsNullOrEmpty(dir))
            {
                dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), z0ZzZzljf.z0zdk);
            }
            bufferDir = !System.IO.Directory.Exists(dir);

            if (bufferDir)
            {
                System.IO.Directory.CreateDirectory(dir);
            }
            if( z0ZzZzwbj.z0ldk( dir ) )
            {
                return dir;
            }
            string exeDir = z0ZzZzwbj.z0kdk(z0ZzZzsxg.z0zfk(typeof(zzz.LocalDataStorage)).Assembly);
            if (z0ZzZzwbj.z0ldk(exeDir))
            {
                return exeDir;
            }
            else
            {
                dir = System.IO.Path.GetDirectoryName(z0ZzZzsxg.z0zfk(typeof(zzz.LocalDataStorage)).Assembly.Location);
                if (z0ZzZzwbj.z0ldk(dir))
                {
                    return dir;
                }
                else
                {
                    // With an empty directory, Path.Combine in GetFullPath yields the bare file
                    // name, which resolves against the current directory. The empty value is also
                    // re-resolved on the next call.
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// 获取文件名称对应的完整路径
        /// </summary>
        /// <param name="fileName">文件名称</param>
        /// <returns>完整路径</returns>
        /// <exception cref="System.ArgumentNullException">文件名称为空</exception>
        public static string GetFullPath(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException("FileName", z0ZzZzfhf.z0bdk);
            }
            // Set before resolution, so SetStorageDirectory fails from now on even if the resolved
            // directory turns out empty.
            _directoryUsed = true;
            if (string.IsNullOrEmpty(_storageDirectory))
            {
                _storageDirectory = GetDefaultStorageDirectory();
            }
            // For example, directory C:\data and "a.dat" give C:\data\a.dat; a rooted fileName
            // replaces the directory entirely.
            string filePath = Path.Combine(_storageDirectory, fileName);
            return filePath;
        }
        /// <summary>
        /// 保存对象
        /// </summary>
        /// <param name="fileName">数据文件名，只能是文件名，内部会组合一个完整目录</param>
        /// <param name="obj">对象</param>
        /// <param name="writeDirectly">是否直接写入文件，不捕获写入错误</param>
        /// <returns>操作是否成功</returns>
        public static bool Save(string fileName, object obj, bool writeDirectly = false)
        {
            // When caching is disabled, the method returns false before any argument checks or
            // disk access.
            if( ! EnableDataCache )
            {
                return false;
            }
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException("FileName", z0ZzZzfhf.z0bdk);
            }
            if( obj == null )
            {
                throw new ArgumentNullException("obj",z0ZzZzzzg.z0edk);
            }
            bool isError = false;
            int count = 0;
            // A name is blocked once its count exceeds 10: after the eleventh recorded failure,
            // every later Save returns false without serializing.
            isError = _errorCounts.TryGetValue(fileName, out count) && count > 10;
            System.IO.MemoryStream ms = null;
            if( isError == false )
            {
                ms = new System.IO.MemoryStream();
                BinaryFormatter f = new BinaryFormatter();
                f.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Full;
                // Serialization runs before the path is resolved and before the lock, so its
                // exceptions reach the caller whatever writeDirectly is. ToArray still works after
                // the stream is closed.
                f.Serialize(ms, obj);
                ms.Close();
            }
            else
            {
                return false;
            }
            string filePath = GetFullPath(fileName);
            Type mt = z0ZzZzsxg.z0zfk( typeof( zzz.LocalDataStorage ) );
            // The monitor on mt is released in the finally block, so every exit path, including a
            // thrown write, lets other callers proceed.
            z0ZzZzpvg.z0zfk( mt ) ;
            try
            {
                // In direct mode, write exceptions propagate to the caller and are not counted
                // toward the failure limit.
                if (writeDirectly)
                {
                    System.IO.File.WriteAllBytes(filePath, ms.ToArray());
                    return true;
                }
                try
                {
                    System.IO.File.WriteAllBytes(filePath, ms.ToArray());
                    return true;
                }
                catch (Exception ex)
                {
                    string message = z0ZzZzzff.z0ysk + filePath + Environment.NewLine + ex.Message;
                    z0ZzZzbij.z0wdk().z0kdk(message);
                    int n;
                    // The first failure stores 1, and later failures increment the count, so the
                    // fifth failure stores 5.
                    if( ! _errorCounts.TryGetValue(fileName, out n ))
                    {
                        _errorCounts[fileName] = 1;
                    }
                    else
                    {
                        n ++;
                        _errorCounts[fileName] = n;
                        // Because the eleventh failure blocks all further attempts, this message
                        // is logged at most once per file name.
                        if( n > 10 )
                        {
                            z0ZzZzbij.z0wdk().z0kdk(z0ZzZzyzg.z0jsk+ filePath + z0ZzZzikf.z0sak);
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(mt);
            }
            // Reached only after a caught write failure.
            return false;
        }
        /// <summary>
        /// 从本地获取对象
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="fileName">名称</param>
        /// <param name="maxDays">保存时间长度，默认是0，表示永久保存</param>
        /// <param name="throwOnError">出错时是否抛出异常，默认值是false，调试用选项</param>
        /// <returns>读取出来的对象</returns>
        /// <exception cref="System.ArgumentNullException">参数null值异常</exception>
        public static T Load<T>(string fileName, float maxDays = 0f, bool throwOnError = false)
        {
            if( ! EnableDataCache )
            {
                return default( T);
            }
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException("FileName", z0ZzZzfhf.z0bdk);
            }
            // Resolved outside the try, so an invalid path or directory failure propagates even
            // when throwOnError is false.
            string filepath = GetFullPath(fileName);
            try
            {
                Type mt = z0ZzZzsxg.z0zfk(typeof(zzz.LocalDataStorage));
                z0ZzZzpvg.z0zfk(mt);
                try
                {
                    if (System.IO.File.Exists(filepath))
                    {
                        // Zero or negative maxDays means no expiry. With maxDays 0.5 and a file
                        // last written 13 hours ago, TotalDays is about 0.54, so the file is
                        // deleted and default(T) is returned.
                        if (maxDays > 0)
                        {
                            TimeSpan ts = DateTime.Now - new System.IO.FileInfo(filepath).LastWriteTime;
                            if (ts.TotalDays >= maxDays)
                            {
                                System.IO.File.Delete(filepath);
                                return default( T );
                            }
                        }
                        BinaryFormatter f = new BinaryFormatter();
                        f.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Full;
                        try
                        {
                            using (FileStream fs = new System.IO.FileStream(filepath, FileMode.Open, FileAccess.Read))
                            {
                                // The cast is inside the try, so a stored object of another type
                                // is treated like a corrupt file and deleted.
                                return (T)f.Deserialize(fs);
                            }
                        }
                        catch (Exception)
                        {
                            // The unreadable file is removed silently, without logging, and the
                            // call falls through to return default(T). If Delete itself throws,
                            // the outer catch logs it.
                            System.IO.File.Delete(filepath);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(mt);
                }
            }
            catch (Exception ex)
            {
                // Logs the path and message. With throwOnError, the exception thrown carries only
                // this text, with no inner exception.
                string text = z0ZzZzdzg.z0tdk + filepath + Environment.NewLine + ex.Message;
                z0ZzZzbij.z0wdk().z0kdk(text);
                if( throwOnError)
                {
                    throw new Exception( text );
                }
            }
            // Also the result when the file does not exist.
            return default( T);
        }

        /// <summary>
        /// 清除存储的文件
        /// </summary>
        /// <returns>被删除的文件数量</returns>
        public static int Clear()
        {
            int count = 0;
            // Acts only on an already set or resolved directory; it never triggers default
            // resolution.
            if (string.IsNullOrEmpty(_storageDirectory) == false)
            {
                if (System.IO.Directory.Exists(_storageDirectory))
                {
                    // Locks the directory against SetStorageDirectory only when it actually
                    // exists.
                    _directoryUsed = true;
                    // Only files directly in the directory are removed; subdirectories and their
                    // contents stay.
                    string[] files = System.IO.Directory.GetFiles(_storageDirectory);
                    for (int i = 0; i < files.Length; i++)
                    {
                        string filename = files[i];
                        try
                        {
                            // Resets attributes so read-only files can be deleted. Files that
                            // still fail are skipped and not counted in the result.
                            System.IO.File.SetAttributes(filename, System.IO.FileAttributes.Normal);
                            System.IO.File.Delete(filename);
                            count++;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            return count;
        }
    }
}

/*
 * Keeps byte arrays as files under one cache directory, with each key used as the file name. The
 * static constructor picks the default directory once per process, and every instance built with
 * the parameterless constructor takes that value through its field initializer. Save, Load and
 * Contains all resolve paths through GetFileName. GetFileName yields null when no directory is
 * set, so a disabled instance saves nothing and finds nothing.
 */
namespace zzz
{
    /// <summary>
    /// 文档缓存磁盘存储系统</summary>
    internal class DocumentCacheDiskStorage
    {
        /// <summary>
        /// 缓存文件目录</summary>
        private static string _defaultCachePath = null;

        /// <summary>
        /// 缓存文件目录</summary>
        private string _cachePath = _defaultCachePath;

        /// <summary>
        /// 静态构造函数</summary>
        static DocumentCacheDiskStorage()
        {
            // 获得缓存目录
            DocumentCacheDiskStorage._defaultCachePath = null;
            // Candidate roots in priority order: shared application data, per-user application
            // data, program files, then the assembly's folder.
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            list.Add(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData));
            list.Add(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData));
            list.Add(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles));
            // 访问部署目录或者开发目录
            string assemblyFile = z0ZzZzwbj.z0kdk(z0ZzZzsxg.z0zfk(typeof(global::zzz.DocumentCacheDiskStorage)).Assembly);
            // The assembly folder is added last, and only when the returned path is non-null and
            // names an existing file.
            bool assemblyFileExists = assemblyFile != null && System.IO.File.Exists(assemblyFile);
            if (assemblyFileExists)
            {
                list.Add(System.IO.Path.GetDirectoryName(assemblyFile));
            }
            foreach (string path in list)
            {
                // GetFolderPath returns an empty string for folders unavailable on the platform,
                // so empty entries are skipped.
                if (path != null && path.Length > 0 && System.IO.Directory.Exists(path))
                {
                    string testPath = System.IO.Path.Combine(path, z0ZzZzeff.z0bsk);
                    if (!System.IO.Directory.Exists(testPath))
                    {
                        // An exception here escapes the static constructor, which makes the whole
                        // type unusable with a TypeInitializationException.
                        System.IO.Directory.CreateDirectory(testPath);
                    }
                    DocumentCacheDiskStorage._defaultCachePath = testPath;
                    // Only the first existing root is used; if none qualifies, the default stays
                    // null and parameterless instances are disabled.
                    break;
                }
            }
        }

        /// <summary>
        /// 创建对象，使用默认的缓存目录</summary>
        public DocumentCacheDiskStorage()
        {
        }

        /// <summary>
        /// 创建对象</summary>
        /// <param name="path">数据在物理磁盘上的保存路径</param>
        public DocumentCacheDiskStorage(string path)
        {
            // The path is neither checked nor created; a null path gives a disabled instance.
            _cachePath = path;
        }

        /// <summary>
        /// 是否指定了缓存目录</summary>
        public bool Enabled
        {
            get
            {
                // This checks only that a path is set, not that the directory exists.
                return _cachePath != null;
            }
        }

        /// <summary>
        /// 将数据保存到缓存系统</summary>
        /// <param name="key">用于保存数据的键名</param>
        /// <param name="data">数据内容</param>
        /// <returns>是否保存成功</returns>
        public bool Save(string key, byte[] data)
        {
            string filepath = GetFileName(key);
            if (filepath != null)
            {
                // An existing file with the same key is overwritten, and IO errors propagate
                // instead of returning false.
                System.IO.File.WriteAllBytes(filepath, data);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获得指定缓存项的数据</summary>
        /// <param name="key">用于保存数据的键名</param>
        /// <returns>获得的数据，没有保存指定名称数据的时候返回null</returns>
        public byte[] Load(string key)
        {
            string filePath = GetFileName(key);
            if (filePath != null && System.IO.File.Exists(filePath))
            {
                return System.IO.File.ReadAllBytes(filePath);
            }
            else
            {
                // Null covers both a disabled instance and a missing entry.
                return null;
            }
        }

        /// <summary>
        /// 检验指定的数据是否已经缓存了</summary>
        /// <param name="key">用于保存数据的键名</param>
        /// <returns>指定的数据是否已经缓存</returns>
        public bool Contains(string key)
        {
            string filepath = GetFileName(key);
            if (filepath != null && System.IO.File.Exists(filepath))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 计算指定数据的缓存文件名</summary>
        /// <param name="key">数据的键值</param>
        /// <returns>得到的文件名</returns>
        public string GetFileName(string key)
        {
            if (Enabled)
            {
                // For example, cache "C:\cache" and key "a.bin" give "C:\cache\a.bin", but a
                // rooted key makes Combine return the key unchanged.
                return System.IO.Path.Combine(_cachePath, key);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得缓存数据的目录路径</summary>
        public string Path
        {
            get
            {
                return _cachePath;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text.RegularExpressions;

namespace zzz
{
    /// <summary>
    /// Extracts the files of a zip archive into a folder. It hands on to
    /// System.IO.Compression.ZipArchive.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzetj
    {
        /// <summary>
        /// What to do with a file that already stands in the target folder.
        /// </summary>
        public enum z0nzk
        {
            /// <summary>Always overwrite it.</summary>
            z0kdk
        }

        /// <summary>
        /// Asked before an existing file is overwritten; false keeps the file.
        /// </summary>
        public delegate bool z0bzk(string fileName);

        public z0ZzZzetj()
        {
        }

        /// <summary>
        /// Extracts the zip file zipFileName into targetDirectory, only the files whose names
        /// pass fileFilter.
        /// </summary>
        public void z0zfk(string zipFileName, string targetDirectory, string fileFilter)
        {
            using (FileStream stream = File.OpenRead(zipFileName))
            {
                this.z0zfk(stream, targetDirectory, z0nzk.z0kdk, null, fileFilter, null, false, false);
            }
        }

        /// <summary>
        /// Extracts the archive read from inputStream into targetDirectory.
        /// </summary>
        /// <param name="inputStream">the zip data</param>
        /// <param name="targetDirectory">folder the files go to; made when missing</param>
        /// <param name="overwrite">what to do with files that already stand there</param>
        /// <param name="confirmDelegate">asked before overwriting, when not null</param>
        /// <param name="fileFilter">';'-separated regular expressions a file name must match one
        /// of; one starting with '-' excludes; null or empty takes every file</param>
        /// <param name="directoryFilter">the same for the folder part of an entry's name</param>
        /// <param name="restoreDateTime">give each file the entry's last-write time</param>
        /// <param name="isStreamOwner">close inputStream at the end</param>
        public void z0zfk(
            Stream inputStream,
            string targetDirectory,
            z0nzk overwrite,
            z0bzk confirmDelegate,
            string fileFilter,
            string directoryFilter,
            bool restoreDateTime,
            bool isStreamOwner)
        {
            if (inputStream == null)
            {
                throw new ArgumentNullException("inputStream");
            }
            string root = Path.GetFullPath(string.IsNullOrEmpty(targetDirectory) ? "." : targetDirectory);
            Directory.CreateDirectory(root);
            try
            {
                using (ZipArchive archive = new ZipArchive(inputStream, ZipArchiveMode.Read, true))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        string name = entry.FullName.Replace('\\', '/');
                        string fullPath = Path.GetFullPath(Path.Combine(root, name.Replace('/', Path.DirectorySeparatorChar)));
                        if (!fullPath.StartsWith(root.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.Ordinal))
                        {
                            // A name such as "../x" would land outside the target folder.
                            throw new InvalidDataException(name);
                        }
                        int slash = name.LastIndexOf('/');
                        string dirPart = slash < 0 ? string.Empty : name.Substring(0, slash);
                        if (name.EndsWith("/"))
                        {
                            if (IsMatch(directoryFilter, dirPart))
                            {
                                Directory.CreateDirectory(fullPath);
                            }
                            continue;
                        }
                        if (!IsMatch(fileFilter, name.Substring(slash + 1)) || !IsMatch(directoryFilter, dirPart))
                        {
                            continue;
                        }
                        if (File.Exists(fullPath) && confirmDelegate != null && !confirmDelegate(fullPath))
                        {
                            continue;
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(fullPath));
                        using (Stream source = entry.Open())
                        using (FileStream target = new FileStream(fullPath, FileMode.Create, FileAccess.Write))
                        {
                            source.CopyTo(target);
                        }
                        if (restoreDateTime)
                        {
                            File.SetLastWriteTime(fullPath, entry.LastWriteTime.DateTime);
                        }
                    }
                }
            }
            finally
            {
                if (isStreamOwner)
                {
                    inputStream.Close();
                }
            }
        }

        /// <summary>
        /// True when name passes filter: null or empty passes all; otherwise it must match one
        /// of the ';'-separated expressions not starting with '-' (when there are any) and none
        /// of those starting with '-'.
        /// </summary>
        private static bool IsMatch(string filter, string name)
        {
            if (string.IsNullOrEmpty(filter))
            {
                return true;
            }
            bool hasInclude = false;
            bool included = false;
            foreach (string item in filter.Split(';'))
            {
                string pattern = item.Trim();
                if (pattern.Length == 0)
                {
                    continue;
                }
                if (pattern[0] == '-')
                {
                    if (Regex.IsMatch(name, pattern.Substring(1), RegexOptions.IgnoreCase))
                    {
                        return false;
                    }
                    continue;
                }
                if (pattern[0] == '+')
                {
                    pattern = pattern.Substring(1);
                }
                hasInclude = true;
                if (!included && Regex.IsMatch(name, pattern, RegexOptions.IgnoreCase))
                {
                    included = true;
                }
            }
            return !hasInclude || included;
        }
    }
}

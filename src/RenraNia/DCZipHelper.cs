/*
 * Reads ZIP archives into memory or extracts them to disk through SharpZipLib. Both LoadEntries
 * overloads return a dictionary from entry name to that entry's bytes, skipping directory entries.
 * The assembly overload opens a resource stream through z0ZzZzpvg.z0zfk, hands it to the stream
 * overload and closes it afterward. The ExtractZip overloads pass the work to FastZip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using ICSharpCode.SharpZipLib.Zip;
using RenraNia.Common;
using zzz;

namespace RenraNia
{
    /// <summary>ZIP 压缩包辅助类</summary>
    [Obsolete("DorriTra内部使用。")]
    [DCPublishAPI]
    [ComVisible(false)]
    public static class DCZipHelper
    {
        /// <summary>读取压缩包中所有文件的内容</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Dictionary<string, byte[]> LoadEntries(Stream stream)
        {
            Dictionary<string, byte[]> result = new Dictionary<string, byte[]>();
            ZipFile zipFile = new ZipFile(stream);
            foreach (ZipEntry entry in zipFile)
            {
                if (entry.IsFile)
                {
                    using (Stream entryStream = zipFile.GetInputStream(entry))
                    {
                        byte[] bs = null;
                        // A positive header size gets an exact buffer, filled in a loop because
                        // Read may return fewer bytes than asked. A 0 return stops early and
                        // leaves the tail zeroed. Sizes of zero or below are read through
                        // z0ZzZzwbj.z0ldk instead.
                        if (entry.Size > 0L)
                        {
                            bs = new byte[entry.Size];
                            int count = 0;
                            while (count < bs.Length)
                            {
                                int len = entryStream.Read(bs, count, bs.Length - count);
                                if (len <= 0)
                                {
                                    break;
                                }
                                count += len;
                            }
                        }
                        else
                        {
                            bs = z0ZzZzwbj.z0ldk(entryStream);
                        }
                        // Indexer assignment means a repeated entry name keeps the bytes of the
                        // last such entry instead of throwing.
                        result[entry.Name] = bs;
                    }
                }
            }
            return result;
        }

        /// <summary>读取程序集资源中压缩包的所有文件内容</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Dictionary<string, byte[]> LoadEntries(Assembly assembly, string resourceName)
        {
            Stream stream = z0ZzZzpvg.z0zfk(assembly, resourceName);
            Dictionary<string, byte[]> result = LoadEntries(stream);
            stream.Close();
            return result;
        }

        public static void ExtractZip(Stream inputStream, string targetDirectory, string fileFilter)
        {
            FastZip zip = new FastZip();
            // Overwrite.Always replaces existing files and fileFilter picks entries. The two false
            // values leave file times unrestored and the input stream open for the caller.
            zip.ExtractZip(inputStream, targetDirectory, FastZip.Overwrite.Always, null, fileFilter, null, false, false);
        }

        public static void ExtractZip(string zipFileName, string targetDirectory, string fileFilter)
        {
            FastZip zip = new FastZip();
            zip.ExtractZip(zipFileName, targetDirectory, fileFilter);
        }
    }
}

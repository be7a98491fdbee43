/*
 * Provides static byte, file and assembly helpers: GZip and Deflate compression with an optional
 * 4-byte length prefix, DES encryption and decryption, BinaryFormatter serialization of
 * GZip-wrapped objects through a binder that limits which types can load, reading of files and
 * embedded resources, directory search, copy and cleanup, and size formatting. Most overloads
 * share the name z0ldk and are told apart only by their parameter types. The static constructor
 * sets up the shared state: one formatter, a per-file Base64 cache, and the assembly whose
 * location, version and write time EnsureAssemblyInfo loads lazily the first time a getter asks.
 * Passing a new assembly to the setter overload makes the next getter reload from that assembly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Timers;
using System.Web;
using System.Web.Configuration;
using System.Windows.Forms;
using System.Xml.Serialization;
using DataTable = System.Data.DataTable;
using static System.Net.Mime.MediaTypeNames;
using System.Web.UI;


namespace zzz
{
    /// <summary>
    /// Every member is static, so all callers share one formatter, one file cache and one
    /// assembly-info record held in the fields near the end.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class z0ZzZzwbj
    {
        // 
        // 从字节数组还原一个对象
        // 
        // 字节数组
        // 对象
        public static System.Object z0ldk(byte[] data)
        {
            // Null and empty input both give null rather than an exception; the bytes are expected
            // in the layout z0ldk(object) writes, a GZip stream wrapping BinaryFormatter output.
            if (data == null || data.Length == 0)
            {
                return null;
            }
            MemoryStream source = new MemoryStream(data);
            GZipStream stream = new GZipStream(source, CompressionMode.Decompress);
            try
            {
                // The formatter reads straight from the GZip stream, and every type named in the
                // payload goes through RestrictedBinder, so a payload naming a disallowed type
                // throws here.
                System.Object result = _formatter.Deserialize(stream);
                stream.Close();
                return result;
            }
            finally
            {
                if (stream != null)
                    z0ZzZzpvg.z0zfk(stream);
            }
        }

        //
        // 从流读取内容
        //
        // 读取的流
        // 得到的字节数组
        public static byte[] z0ldk(System.IO.Stream stream)
        {
            // A null stream is the only input rejected; an empty stream gives an empty array.
            if (stream == null)
                throw new System.ArgumentNullException(z0ZzZzrhf.z0rak);
            // 采用内存流的方式直接读取
            MemoryStream memoryStream = stream as MemoryStream;
            // A MemoryStream is copied whole with ToArray, which ignores its current Position.
            if (memoryStream != null)
                return memoryStream.ToArray();
            byte[] buffer = null;
            int length = 0;
            // If Length throws, the buffer stays null and a 1024-byte one is used below; a first
            // read that falls short is completed by the loop.
            try
            {
                // 首先按流的长度读取
                if (stream.CanSeek && (stream.Length > 0))
                {
                    buffer = new byte[stream.Length];
                    length = stream.Read(buffer, 0, buffer.Length);
                }
            }
            catch (Exception)
            {
            }
            if (buffer == null)
            {
                buffer = new byte[1024];
            }
            byte[] tempBuffer = new byte[1024];
            // 循环读取
            while (true)
            {
                //读取
                int readCount = stream.Read(tempBuffer, 0, 1024);
                // A zero return marks end of stream, and reading continues even after a presized
                // buffer is full, so a stream longer than its reported length still arrives whole.
                if (readCount <= 0)
                    break;
                // 保证缓冲区的容量
                if (buffer.Length < length + readCount)
                {
                    byte[] newBuffer = new byte[(int)(1.5 * buffer.Length + 1024)];
                    Array.Copy(buffer, newBuffer, length);
                    buffer = newBuffer;
                }
                // 存储读取的字节
                Array.Copy(tempBuffer, 0, buffer, length, readCount);
                // 累加已经读取的字节数
                length += readCount;
            }
            // The result is trimmed to the bytes actually read, and a buffer the stream filled
            // exactly is returned as is.
            if (buffer.Length > length)
            {
                //结果对象的长度大于实际读取的字节数，需要调整缓冲区
                byte[] result = new byte[length];
                Array.Copy(buffer, result, length);
                return result;
            }
            else
                return buffer;
        }

        // <summary>
        // 递归查找文件的内部方法
        // </summary>
        // <param name="directory">目录</param>
        // <param name="fileName">文件名称</param>
        // <param name="searchSubDirectories">是否查找子目录</param>
        // <param name="result">收集的结果</param>
        private static void FindFiles(System.String directory, System.String fileName, System.Boolean searchSubDirectories,
            System.Collections.Generic.List<System.String> result)
        {
            // 遍历文件列表
            string[] files = System.IO.Directory.GetFiles(directory, fileName);
            // 收集查找的结果
            if (files != null && files.Length > 0)
                result.AddRange(files);
            // The current directory's files are added before any subdirectory is visited, so
            // results come out depth first in the order GetDirectories lists them.
            if (searchSubDirectories)
            {
                // 遍历子目录
                foreach (string subDirectory in System.IO.Directory.GetDirectories(directory))
                {
                    // The same list is passed down so every level appends to one collection; an
                    // unreadable subdirectory throws out of the whole search.
                    FindFiles(subDirectory, fileName, searchSubDirectories, result);
                }
            }
        }

        // 静态构造函数
        static z0ZzZzwbj()
        {
            // 初始化程序集
            _assembly = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0frk).Assembly;
            // EnsureAssemblyInfo fills these on first request; if that fails, the getters return
            // these defaults: null, a 0.0 Version and DateTime.MinValue.
            _assemblyLocation = null;
            _version = new System.Version();
            _buildTime = DateTime.MinValue;
            // Used only by z0kdk(string), keyed by the exact file name string passed in.
            _fileCodeCache = new Dictionary<string, string>();
            //序列化器
            _formatter = new BinaryFormatter();
            // The binder is consulted during deserialization, so z0ldk(byte[]) only materializes
            // types RestrictedBinder accepts.
            _formatter.Binder = new RestrictedBinder();
        }

        // 
        // 使用Deflate算法解压字节数组
        // 
        // 压缩后的字节数组
        // 是否记录长度
        // 解压后的字节数组
        public static byte[] z0ldk(byte[] data, bool withLength = false)
        {
            if (data == null || data.Length == 0)
                return null;
            MemoryStream source = new MemoryStream(data);
            DeflateStream stream = new DeflateStream(source, CompressionMode.Decompress);
            try
            {
                // withLength expects the layout z0kdk(byte[], true) writes: a raw 4-byte length in
                // BitConverter byte order, then the deflate data.
                if (withLength)
                {
                    int length = BitConverter.ToInt32(data, 0);
                    // The prefix must be skipped before the first Read on the deflate stream,
                    // because that stream pulls from source at source's current position.
                    source.Position += 4L;
                    // The declared length sizes the result; if the compressed data holds fewer
                    // bytes, the tail stays zero.
                    byte[] result = new byte[length];
                    int position = 0;
                    // When position reaches length, Read is asked for zero bytes and returns 0,
                    // which ends the loop; for example length 10 read in full gives position 10,
                    // then a zero-count read and a break.
                    while (position <= length)
                    {
                        int readCount = stream.Read(result, position, length - position);
                        if (readCount <= 0)
                            break;
                        position += readCount;
                    }
                    stream.Close();
                    return result;
                }
                else
                {
                    // Without a prefix the output size is unknown, so data is pulled 512 bytes at
                    // a time into a growing MemoryStream.
                    MemoryStream output = new MemoryStream();
                    byte[] buffer = new byte[512];
                    while (true)
                    {
                        int readCount = stream.Read(buffer, 0, buffer.Length);
                        if (readCount <= 0)
                            break;
                        output.Write(buffer, 0, readCount);
                    }
                    byte[] result = output.ToArray();
                    return result;
                }
            }
            finally
            {
                if (stream != null)
                    z0ZzZzpvg.z0zfk(stream);
            }
        }

        // 
        // 使用Deflate算法从流解压数据
        // 
        // 压缩后的数据流
        // 是否记录长度
        // 解压后的字节数组
        public static byte[] z0ldk(System.IO.Stream source, bool withLength = false)
        {
            if (source == null)
                return null;
            DeflateStream stream = new DeflateStream(source, CompressionMode.Decompress);
            try
            {
                if (withLength)
                {
                    byte[] lengthBytes = new byte[4];
                    // The 4 prefix bytes are read directly from source before the deflate stream
                    // has read anything, which matches the uncompressed prefix z0kdk writes.
                    source.Read(lengthBytes, 0, lengthBytes.Length);
                    int length = BitConverter.ToInt32(lengthBytes, 0);
                    byte[] result = new byte[length];
                    int position = 0;
                    while (position <= length)
                    {
                        int readCount = stream.Read(result, position, length - position);
                        if (readCount <= 0)
                            break;
                        position += readCount;
                    }
                    // Closing the deflate stream also closes source, because it was created
                    // without leaveOpen.
                    stream.Close();
                    return result;
                }
                else
                {
                    MemoryStream output = new MemoryStream();
                    byte[] buffer = new byte[512];
                    while (true)
                    {
                        int readCount = stream.Read(buffer, 0, buffer.Length);
                        if (readCount <= 0)
                            break;
                        output.Write(buffer, 0, readCount);
                    }
                    byte[] result = output.ToArray();
                    return result;
                }
            }
            finally
            {
                if (stream != null)
                    z0ZzZzpvg.z0zfk(stream);
            }
        }

        // 
        // 使用Deflate算法压缩数据
        // 
        // 数据
        // 是否记录原始字节数组的长度
        // 压缩后的字节数组
        public static byte[] z0kdk(byte[] data, bool withLength = false)
        {
            if (data == null || data.Length == 0)
            {
                return null;
            }
            // z0ZzZzvmj collects the output, and its z0zfk call after compression supplies the
            // returned bytes.
            z0ZzZzvmj output = new z0ZzZzvmj();
            // The length prefix is written uncompressed ahead of the deflate data, so a reader
            // must strip 4 bytes before inflating; for example 1000 input bytes put the Int32 1000
            // first.
            if (withLength)
            {
                byte[] lengthBytes = BitConverter.GetBytes(data.Length);
                output.Write(lengthBytes, 0, lengthBytes.Length);
            }
            DeflateStream stream = new DeflateStream(output, CompressionMode.Compress);
            try
            {
                stream.Write(data, 0, data.Length);
                // Close flushes the final deflate block, and output is read only after it, so the
                // returned bytes are complete.
                stream.Close();
                byte[] result = output.z0zfk();
                return result;
            }
            finally
            {
                if (stream != null)
                    z0ZzZzpvg.z0zfk(stream);
            }
        }

        // 
        // 加密字节数组
        // 
        // 数据
        // 密钥
        // 向量
        // 加密后的字节数组
        public static byte[] z0ldk(byte[] data, byte[] key, byte[] iv)
        {
            // Unlike the compression helpers, empty data throws here instead of returning null.
            if (data == null || data.Length == 0)
            {
                throw new System.ArgumentNullException(z0ZzZzngf.z0mdk);
            }
            if (key == null || key.Length == 0)
            {
                throw new System.ArgumentNullException(z0ZzZzkff.z0bak);
            }
            if (iv == null || iv.Length == 0)
            {
                throw new System.ArgumentNullException(z0ZzZzgzg.z0odk);
            }
            // DES with the SymmetricAlgorithm defaults of CBC mode and PKCS7 padding; key and IV
            // must each be 8 bytes or CreateEncryptor throws.
            SymmetricAlgorithm algorithm = new DESCryptoServiceProvider();
            var transform = algorithm.CreateEncryptor(key, iv);
            var output = new MemoryStream();
            var cryptoStream = new CryptoStream(output, transform, CryptoStreamMode.Write);
            cryptoStream.Write(data, 0, data.Length);
            // FlushFinalBlock writes the padded last block, so the output is the next multiple of
            // 8: 10 input bytes become 16, and 16 become 24.
            cryptoStream.FlushFinalBlock();
            z0ZzZzpvg.z0zfk(transform);
            var result = output.ToArray();
            return result;
        }

        // <summary>
        // 从文件读取全部字节
        // </summary>
        // <param name="fileName">文件路径</param>
        // <param name="throwException">指示出现异常时是否传递异常</param>
        // <returns>返回从文件读取的字节数组</returns>
        public static byte[] z0ldk(System.String fileName, System.Boolean throwException)
        {
            byte[] result;
            // Both branches run the same logic; throwException only decides whether IO errors
            // escape or become null.
            if (throwException)
            {
                if (fileName != null && System.IO.File.Exists(fileName))
                {
                    var info = new System.IO.FileInfo(fileName);
                    // A zero-length file gives null rather than an empty array, the same as a
                    // missing file.
                    if (info.Length == 0)
                    {
                        result = null;
                    }
                    else
                    {
                        using (var stream = info.Open(System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        {
                            var buffer = new byte[stream.Length];
                            stream.Read(buffer, 0, buffer.Length);
                            stream.Close();
                            result = buffer;
                        }
                    }
                }
                else
                {
                    result = null;
                }
            }
            else
            {
                try
                {
                    if (fileName != null && System.IO.File.Exists(fileName))
                    {
                        var info = new System.IO.FileInfo(fileName);
                        if (info.Length == 0)
                        {
                            result = null;
                        }
                        else
                        {
                            using (var stream = info.Open(System.IO.FileMode.Open, System.IO.FileAccess.Read))
                            {
                                var buffer = new byte[stream.Length];
                                stream.Read(buffer, 0, buffer.Length);
                                stream.Close();
                                result = buffer;
                            }
                        }
                    }
                    else
                    {
                        result = null;
                    }
                }
                catch
                {
                    // Any failure, such as denied access or a file locked by another process, maps
                    // to null.
                    result = null;
                }
            }
            return result;
        }

        // 使用GZip压缩字节数组
        public static byte[] z0kdk(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return null;
            }
            MemoryStream output = new MemoryStream();
            GZipStream stream = new GZipStream(output, CompressionMode.Compress);
            try
            {
                stream.Write(data, 0, data.Length);
                // Close writes the GZip trailer, and MemoryStream.ToArray still works after the
                // stream is closed, so the full compressed bytes are returned.
                stream.Close();
                byte[] result = output.ToArray();
                return result;
            }
            finally
            {
                if (stream != null)
                    z0ZzZzpvg.z0zfk(stream);
            }
        }

        // 
        // 解压字节数组
        // 
        // 压缩后的字节数组
        // 解压后的字节数组
        public static byte[] z0jdk(byte[] data)
        {
            // Counterpart of z0kdk(byte[]): null or empty input gives null, and data that is not
            // GZip makes Read throw.
            if (data == null || data.Length == 0)
            {
                return null;
            }
            MemoryStream source = new MemoryStream(data);
            GZipStream stream = new GZipStream(source, CompressionMode.Decompress);
            try
            {
                MemoryStream output = new MemoryStream();
                byte[] buffer = new byte[512];
                while (true)
                {
                    int readCount = stream.Read(buffer, 0, buffer.Length);
                    if (readCount <= 0)
                    {
                        break;
                    }
                    else
                    {
                        output.Write(buffer, 0, readCount);
                    }
                }
                var result = output.ToArray();
                return result;
            }
            finally
            {
                if (stream != null)
                    z0ZzZzpvg.z0zfk(stream);
            }
        }

        // 从文件读取内容
        public static byte[] z0ldk(System.String fileName, System.Int32 maxLength)
        {
            if (fileName == null || fileName.Length == 0)
            {
                throw new System.ArgumentNullException(z0ZzZzfhf.z0bdk);
            }
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.FileNotFoundException(fileName);
            }
            // maxLength must be positive, and the exception message is a fixed text followed by
            // the rejected value.
            if (maxLength <= 0)
            {
                throw new System.ArgumentOutOfRangeException(z0ZzZzcjf.z0msk + maxLength.ToString());
            }
            // Only the start of the file is read, with one Read call; for example maxLength 4096
            // on a 100-byte file returns a 100-byte array, and a larger file returns at most 4096
            // bytes.
            byte[] buffer = new byte[maxLength];
            using (System.IO.FileStream stream = new System.IO.FileStream(fileName,
                System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                int readCount = stream.Read(buffer, 0, buffer.Length);
                // A short read, including end of file, trims the array to readCount, so callers
                // never see unread zero bytes.
                if (readCount < buffer.Length)
                {
                    byte[] result = new byte[readCount];
                    Array.Copy(buffer, result, readCount);
                    buffer = result;
                }
            }
            return buffer;
        }

        // <summary>
        // 从嵌入资源查找数据
        // </summary>
        // <param name="type">所在程序集中的类型</param>
        // <param name="resourceName">嵌入资源名称</param>
        // <returns>返回查找到的字节数组</returns>
        public static byte[] z0ldk(System.Type type, System.String resourceName)
        {
            //参数检查
            if (type == null)
            {
                throw new System.ArgumentNullException(z0ZzZzehf.z0sdk);
            }
            if (resourceName == null || resourceName.Length == 0)
            {
                throw new System.ArgumentNullException(z0ZzZzogf.z0jdk);
            }
            //查找嵌入资源
            System.IO.Stream stream = z0ZzZzpvg.z0zfk(type.Assembly, resourceName);
            // z0ZzZzpvg.z0zfk is given the type's assembly and the resource name; when it yields
            // null, the method returns null instead of throwing.
            if (stream != null)//查找到了资源
            {
                // Reads through the z0ldk(Stream) overload, which copies a MemoryStream directly
                // and otherwise loops to end of stream.
                byte[] result = z0ldk(stream);//读取流
                stream.Close();//关闭流
                return result;
            }
            else
            {
                return null;
            }
        }

        // 判断字节数组和文件内容是否一致
        public static bool z0ldk(System.String fileName, byte[] data)
        {
            // Reads the whole file and leaves the comparison to z0ZzZzgoj.z0zfk; a missing file
            // returns false without calling it.
            if (System.IO.File.Exists(fileName))
            {
                byte[] fileData = System.IO.File.ReadAllBytes(fileName);
                return z0ZzZzgoj.z0zfk(fileData, data);
            }
            // 文件不存在时 肯定不相等啊
            return false;
        }

        //
        // 从嵌入资源读取文本
        // 
        // 所在程序集中的类型
        // 嵌入资源名称
        // 编码格式
        public static string z0ldk(System.Type type, System.String resourceName, System.Text.Encoding encoding)
        {
            if (type == null)
            {
                throw new System.ArgumentNullException(z0ZzZzehf.z0sdk);
            }
            if (resourceName == null || resourceName.Length == 0)
            {
                throw new System.ArgumentNullException(z0ZzZzogf.z0jdk);
            }
            System.IO.Stream stream = z0ZzZzpvg.z0zfk(type.Assembly, resourceName);
            if (stream == null)
            {
                return null;
            }
            // With no encoding given, the reader detects a byte order mark and falls back to UTF-8
            // when there is none.
            if (encoding == null)
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(stream, true))
                {
                    System.String text = reader.ReadToEnd();
                    stream.Close();
                    return text;
                }
            }
            else
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(stream, encoding))
                {
                    System.String text = reader.ReadToEnd();
                    stream.Close();
                    return text;
                }
            }
        }

        //
        // 查找指定目录下的文件
        // 
        // 目录
        // 文件
        // 是否查找子目录
        // 查找成功的文件列表
        public static string[] z0ldk(string directory, string fileName, bool searchSubDirectories)
        {
            // A null or empty directory means the process's current directory at the time of the
            // call.
            if (directory == null || directory.Length == 0)
            {
                directory = System.Environment.CurrentDirectory;
            }
            List<string> list = new List<string>();
            FindFiles(directory, fileName, searchSubDirectories, list);
            string[] result;
            // When nothing matches, the result is null rather than an empty array, so callers must
            // check for null.
            if (list.Count > 0)
            {
                result = list.ToArray();
            }
            else
            {
                result = null;
            }
            return result;
        }

        // <summary>
        // 从一个目录中查找文件
        // </summary>
        // <param name="directory">根目录</param>
        // <param name="fileName">文件路径，可以包含相对路径信息 </param>
        // <param name="searchSubDirectories">是否查找子目录</param>
        // <returns>返回找到的第一个文件的路径</returns>
        public static System.String z0kdk(System.String directory, System.String fileName, System.Boolean searchSubDirectories)
        {
            if (directory == null || directory.Length == 0)
            {
                directory = System.Environment.CurrentDirectory;
            }
            // fileName is tried against the root first and may include a relative subfolder; an
            // absolute fileName makes Path.Combine ignore directory.
            var fullPath = System.IO.Path.Combine(directory, fileName);
            if (System.IO.File.Exists(fullPath))
            {
                return fullPath;
            }
            else if (searchSubDirectories)
            {
                // Depth first: the first subtree that contains the path wins, in GetDirectories
                // order, and the search stops there.
                foreach (System.String subDirectory in System.IO.Directory.GetDirectories(directory))
                {
                    System.String result = z0kdk(subDirectory, fileName, searchSubDirectories);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            return null;
        }

        // <summary>
        // 将数据流的内容复制到另一个数据流
        // </summary>
        // <param name="source">源数据流</param>
        // <param name="target">目标数据流</param>
        // <returns>返回复制的字节数</returns>
        private static System.Int32 CopyStream(System.IO.Stream source, System.IO.Stream target)
        {
            // A MemoryStream is copied whole via ToArray whatever its Position; other streams are
            // copied from their current position.
            if (source is System.IO.MemoryStream)
            {
                System.IO.MemoryStream memoryStream = (System.IO.MemoryStream)source;
                byte[] data = memoryStream.ToArray();
                target.Write(data, 0, data.Length);
                return data.Length;
            }
            else
            {
                //创建缓冲区
                var buffer = new byte[1024 * 8];
                int total = 0;
                int readCount = 0;//长度
                //读取数据
                while ((readCount = source.Read(buffer, 0, buffer.Length)) > 0)
                {
                    target.Write(buffer, 0, readCount);
                    total += readCount;
                }
                return total;
            }
        }

        // <summary>
        // 得到程序集的文件路径
        // </summary>
        // <param name="assembly">程序集</param>
        // <param name="localPath">程序集的本地路径</param>
        // <param name="codeBasePath">URL文件路径</param>
        // <returns>操作是否成功</returns>
        public static bool z0ldk(System.Reflection.Assembly assembly, out System.String localPath, out System.String codeBasePath)
        {
            // Both outs are reset first, so every return path leaves them defined.
            localPath = null;
            codeBasePath = null;
            if (assembly == null)
            {
                return false;
            }
            // CodeBase is a URI; Uri.LocalPath turns a file URI into a file system path, which is
            // kept only if that file exists.
            string codeBase = assembly.CodeBase;
            if (codeBase != null && codeBase.Length > 0)
            {
                try
                {
                    var uri = new System.Uri(codeBase);
                    var path = uri.LocalPath;
                    if (path != null && path.Length > 0 && System.IO.File.Exists(path))
                    {
                        codeBasePath = path;
                    }
                }
                catch (System.Exception)
                {
                }
            }
            var location = assembly.Location;
            if (location != null && location.Length > 0 && System.IO.File.Exists(location))
            {
                localPath = location;
            }
            // Success means at least one of the two paths names an existing file; the two may be
            // the same path.
            return localPath != null || codeBasePath != null;
        }

        //
        // 写到字节数组
        // 
        // 序列化的对象
        // 字节数组
        public static byte[] z0ldk(System.Object instance)
        {
            // Null is rejected up front; the output is BinaryFormatter data inside GZip, which
            // z0ldk(byte[]) reverses.
            if (instance == null)
            {
                throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            System.IO.MemoryStream output = new System.IO.MemoryStream();
            System.IO.Compression.GZipStream stream = new System.IO.Compression.GZipStream(output,
                System.IO.Compression.CompressionMode.Compress);
            try
            {
                _formatter.Serialize(stream, instance);
                // Closing the GZip stream writes its trailer before the bytes are read back.
                stream.Close();
                byte[] result = output.ToArray();
                return result;
            }
            finally
            {
                if (stream != null)
                    z0ZzZzpvg.z0zfk(stream);
            }
        }

        //
        // 设置程序集
        // 
        // 程序集
        public static void z0ldk(System.Reflection.Assembly assembly)
        {
            // A new assembly re-arms EnsureAssemblyInfo, so the next location, version or
            // build-time request reads from it; null stops further refreshes and keeps the last
            // values.
            _assembly = assembly;
        }

        // <summary>
        // 判断目录是否可写
        // </summary>
        // <param name="directory">目录</param>
        // <returns>能够在目录中创建并删除文件时返回true</returns>
        public static bool z0ldk(string directory)
        {
            // Only an existing directory is probed; a null, empty or missing path gives false.
            if (directory != null && directory.Length > 0 && System.IO.Directory.Exists(directory))
            {
                try
                {
                    // The probe file name joins the current ticks and the tick count as two digit
                    // strings.
                    string fileName = System.IO.Path.Combine(directory,
                        System.DateTime.Now.Ticks.ToString() + System.Environment.TickCount.ToString());
                    System.IO.FileStream stream = new System.IO.FileStream(fileName,
                        System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                    try
                    {
                        stream.Write(new byte[] { 0, 1 }, 0, 2);
                    }
                    finally
                    {
                        if (stream != null)
                            z0ZzZzpvg.z0zfk(stream);
                    }
                    // Returns true only after both the write and the delete succeed; any exception
                    // along the way gives false.
                    System.IO.File.Delete(fileName);
                    return true;
                }
                catch (System.Exception)
                {
                }
            }
            return false;
        }

        // 获取文件内容的编码字符串，结果会被缓存
        public static string z0kdk(string fileName)
        {
            string result;
            // Entries are never removed or refreshed, so later edits to a file go unseen, and a
            // name that was missing keeps returning null.
            if (_fileCodeCache.ContainsKey(fileName))
            {
                result = _fileCodeCache[fileName];
            }
            else
            {
                result = null;
                if (System.IO.File.Exists(fileName))
                {
                    byte[] data = System.IO.File.ReadAllBytes(fileName);
                    // The Base64 text encodes whatever z0ZzZzgoj.z0zfk returns for the file's full
                    // contents.
                    byte[] code = z0ZzZzgoj.z0zfk(data);
                    result = Convert.ToBase64String(code);
                }
                _fileCodeCache[fileName] = result;
            }
            return result;
        }

        // <summary>
        // 合并多个子路径
        // </summary>
        // <param name="paths">路径数组</param>
        // <returns>返回组合后的路径</returns>
        public static System.String z0ldk(System.String[] paths)
        {
            // Starts as null, so an empty array yields null.
            string result = null;
            foreach (string item in paths)
            {
                // The first item is taken unchanged, even if it equals the value skipped below.
                if (result == null)
                {
                    result = item;
                }
                else if (item == z0ZzZzxhf.z0qdk)
                {
                    // Later items equal to z0ZzZzxhf.z0qdk add nothing; for example {a, that
                    // value, b} gives the same result as {a, b}.
                    continue;
                }
                else
                {
                    // Path.Combine discards everything gathered so far when item is rooted.
                    result = System.IO.Path.Combine(result, item);
                }
            }
            return result;
        }
        
        // <summary>
        // 从程序集得到文件路径
        // </summary> 
        // <param name="assembly">程序集</param>
        // <returns>返回文件路径</returns> 
        public static System.String z0kdk(System.Reflection.Assembly assembly)
        {
            // Unlike the out-parameter overload, the CodeBase path is returned without checking
            // that the file exists, and Location is never consulted.
            if (assembly == null)
            {
                return null;
            }
            string codeBase = assembly.CodeBase;
            if (codeBase == null || codeBase.Length == 0)
            {
                return null;
            }
            try
            {
                var uri = new System.Uri(codeBase);
                return uri.LocalPath;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        // <summary>
        // 将二进制数据输出到文件
        // </summary>
        // <param name="source">二进制数据流</param>
        // <param name="fileName">输出文件</param>
        // <returns>返回写入的字节数</returns>
        public static System.Int32 z0ldk(System.IO.Stream source, System.String fileName)
        {
            // Null arguments return 0 without touching the file system; otherwise FileMode.Create
            // creates the file or truncates it.
            if (source == null || fileName == null)
            {
                return 0;
            }
            using (System.IO.FileStream stream = new System.IO.FileStream(fileName, System.IO.FileMode.Create,
                System.IO.FileAccess.Write))
            {
                // CopyStream writes a MemoryStream source in full and other sources from their
                // current position.
                var result = CopyStream(source, stream);
                stream.Close();
                return result;
            }
        }

        // <summary>
        // 格式化长度
        // </summary>
        // <param name="length">长度</param>
        // <returns>返回格式化得到的字符串</returns>
        public static string z0ldk(long length)
        {
            // Each threshold is a power of 1024, and value is multiplied by 100 first so two
            // decimal places survive the integer division.
            long value = length;
            string unit = null;
            // Only strictly greater lengths take a larger unit, so exactly 1024 falls to the last
            // branch and prints as 1024 followed by z0ZzZzzxg.z0eqk.
            if (length > 1099511627776L)
            {
                value = value * 100 / 1099511627776L;
                unit = z0ZzZztgf.z0lsk;
            }
            else if (length > 1073741824L)
            {
                value = value * 100 / 1073741824L;
                unit = z0ZzZzyzg.z0ksk;
            }
            else if (length > 1048576L)
            {
                value = value * 100 / 1048576L;
                unit = z0ZzZzqhf.z0tdk;
            }
            else if (length > 1024L)
            {
                value = value * 100 / 1024L;
                unit = z0ZzZznxg.z0dsk;
            }
            else
            {
                return length.ToString() + z0ZzZzzxg.z0eqk;
            }
            // Example: 1536 scales to 150, giving fraction 50 and value 1, so the output is 1, the
            // separator, 50 and the unit.
            int fraction = (int)(value % 100);
            value = value / 100;
            // Whole parts above 10 keep one decimal: 20992 scales to 2050, giving value 20 and
            // fraction 50/10 = 5, so the output is 20, the separator and 5.
            bool oneDigit = value > 10;
            if (oneDigit)
            {
                fraction = fraction / 10;
            }
            // A zero fraction drops the separator: 2048 scales to 200, fraction 0, so the output
            // is 2 followed by the unit.
            if (fraction == 0)
            {
                return value.ToString() + unit;
            }
            // At 10 or below, the fraction is padded to two digits, so 5 hundredths print as 05.
            return value.ToString() + z0ZzZzxhf.z0qdk + (oneDigit ? fraction.ToString() : fraction.ToString("00")) + unit;
        }

        //
        // 复制目录下的所有文件
        // 
        // 原目录
        // 目标目录
        // 是否重置属性
        public static void z0jdk(System.String sourceDirectory, System.String targetDirectory, System.Boolean resetAttributes)
        {
            // The target tree is created as needed, and files with the same names already there
            // are overwritten.
            if (!System.IO.Directory.Exists(targetDirectory))
            {
                System.IO.Directory.CreateDirectory(targetDirectory);
            }
            var directoryInfo = new System.IO.DirectoryInfo(sourceDirectory);
            var files = directoryInfo.GetFiles();
            foreach (var file in files)
            {
                var targetFile = System.IO.Path.Combine(targetDirectory, file.Name);
                file.CopyTo(targetFile, true);
                if (resetAttributes)
                {
                    // Normal clears read-only and any other attributes that were copied with the
                    // file.
                    System.IO.File.SetAttributes(targetFile, System.IO.FileAttributes.Normal);
                }
            }
            var subDirectories = directoryInfo.GetDirectories();
            foreach (var subDirectory in subDirectories)
            {
                // The recursion rebuilds each subdirectory under the target with the same name.
                z0jdk(System.IO.Path.Combine(sourceDirectory, subDirectory.Name),
                    System.IO.Path.Combine(targetDirectory, subDirectory.Name), resetAttributes);
            }
        }

        // <summary>
        // 转换字符串中不支持文件系统的字符
        // </summary>
        // <param name="text">原始字符串</param>
        // <param name="replaceChar">用于替换的字符</param>
        // <returns>返回被转换的字符串</returns>
        public static string z0ldk(string text, char replaceChar)
        {
            if (text == null || text.Length == 0)
            {
                return text;
            }
            // z0ZzZznlf.z0nsk holds the characters treated as invalid, and a replacement taken
            // from that set is rejected before any work is done.
            bool invalidReplaceChar = z0ZzZznlf.z0nsk.IndexOf(replaceChar) >= 0;
            if (invalidReplaceChar)
            {
                throw new ArgumentNullException(z0ZzZztkf.z0qdk);
            }
            StringBuilder builder = new StringBuilder();
            foreach (char c in text)
            {
                bool invalid = z0ZzZznlf.z0nsk.IndexOf(c) >= 0;
                if (invalid)
                {
                    // A replaceChar of '\0' means drop, so invalid characters are skipped; with
                    // '_', each invalid character becomes one '_' and the length is kept.
                    if (replaceChar > 0)
                    {
                        builder.Append(replaceChar);
                    }
                }
                else
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }

        // <summary>
        // 删除指定目录下所有文件
        // </summary>
        // <param name="directory">目录</param>
        public static void z0jdk(System.String directory)
        {
            // A missing, null or empty path is ignored without error.
            if (!(directory != null && directory.Length > 0) || !System.IO.Directory.Exists(directory))
            {
                return;
            }
            System.String[] files = System.IO.Directory.GetFiles(directory);
            if (files != null && files.Length > 0)
            {
                foreach (System.String file in files)
                {
                    // Clearing attributes first lets read-only files be deleted.
                    System.IO.File.SetAttributes(file, System.IO.FileAttributes.Normal);
                    System.IO.File.Delete(file);
                }
            }
            // Subdirectories are emptied recursively but never removed, so the directory tree
            // itself remains.
            System.String[] subDirectories = System.IO.Directory.GetDirectories(directory);
            if (subDirectories != null && subDirectories.Length > 0)
            {
                foreach (System.String subDirectory in subDirectories)
                {
                    z0jdk(subDirectory);
                }
            }
        }

        // <summary>
        // 得到程序集的路径
        // </summary>
        public static string z0ldk()
        {
            // 初始化信息
            EnsureAssemblyInfo();
            // Returns whatever Location held when EnsureAssemblyInfo last ran; an assembly loaded
            // in memory leaves it empty.
            return _assemblyLocation;
        }

        // <summary>
        // 得到构建时间
        // </summary>
        public static DateTime z0kdk()
        {
            // 初始化信息
            EnsureAssemblyInfo();
            // The build time is the assembly file's last write time, not a value stored in the
            // assembly, and stays DateTime.MinValue when no file was found.
            return _buildTime;
        }
        
        // 读取文件内容为字符串
        public static System.String z0ldk(System.String fileName, System.Int32 maxLength, System.Text.Encoding encoding)
        {
            // Errors from the byte reader propagate: an empty name, a missing file or a
            // non-positive maxLength all throw, while an empty file returns null.
            var data = z0ldk(fileName, maxLength);
            if (data != null && data.Length > 0)
            {
                // A null encoding decodes as UTF-8, and a maxLength cut can split a multi-byte
                // character at the end.
                if (encoding == null)
                {
                    return System.Text.Encoding.UTF8.GetString(data, 0, data.Length);
                }
                else
                {
                    return encoding.GetString(data, 0, data.Length);
                }
            }
            return null;
        }

        // 
        // 解密字节数组
        // 
        // 加密后的字节数组
        // 密钥
        // 向量
        // 是否传递异常
        public static byte[] z0ldk(byte[] data, byte[] key, byte[] iv, bool throwException = true)
        {
            // A call with only three arguments binds to the encrypting overload, because it needs
            // no default, so decryption is reached only when throwException is passed explicitly;
            // these checks sit outside the try and throw even when it is false.
            if (data == null || data.Length == 0)
            {
                throw new System.ArgumentNullException(z0ZzZzngf.z0mdk);
            }
            if (key == null || key.Length == 0)
            {
                throw new System.ArgumentNullException(z0ZzZzkff.z0bak);
            }
            if (iv == null || iv.Length == 0)
            {
                throw new System.ArgumentNullException(z0ZzZzgzg.z0odk);
            }
            try
            {
                // Needs the same 8-byte key and IV used for encryption; a wrong key usually shows
                // up as a padding error while reading.
                SymmetricAlgorithm algorithm = new DESCryptoServiceProvider();
                var transform = algorithm.CreateDecryptor(key, iv);
                MemoryStream stream = new MemoryStream(data);
                var cryptoStream = new CryptoStream(stream, transform, CryptoStreamMode.Read);
                var buffer = new byte[2048];
                int readCount;
                var output = new MemoryStream();
                // Reading to the end strips the PKCS7 padding, so 16 cipher bytes made from a
                // 10-byte input come back as 10.
                while ((readCount = cryptoStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    output.Write(buffer, 0, readCount);
                }
                return output.ToArray();
            }
            catch (System.Exception e)
            {
                if (throwException)
                {
                    // The rethrow keeps the original as InnerException but changes the type to
                    // plain Exception.
                    throw new System.Exception(e.Message, e);
                }
                return null;
            }
        }

        // <summary>
        // 初始化程序集信息
        // </summary>
        private static void EnsureAssemblyInfo()
        {
            // Runs only while _assembly is set; success or any failure clears it, so the work
            // happens once per assembly assigned.
            if (_assembly != null)
            {
                try
                {
                    // The lock object comes from the same z0ZzZzsxg.z0zfk call the static
                    // constructor used, and the finally below releases its monitor with
                    // Monitor.Exit.
                    var lockObject = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0frk);
                    z0ZzZzpvg.z0zfk(lockObject);
                    try
                    {
                        var location = _assembly.Location;
                        _assemblyLocation = location;
                        _version = _assembly.GetName().Version;
                        try
                        {
                            // An empty location, as for an assembly loaded from bytes, leaves
                            // _assembly set, so later calls repeat the lookup and the build time
                            // stays MinValue.
                            if (location != null && location.Length > 0)
                            {
                                var info = new System.IO.FileInfo(location);
                                _buildTime = info.LastWriteTime;
                                _assembly = null;
                            }
                        }
                        catch (System.Exception)
                        {
                            // A failure while reading file info still keeps the location and
                            // version read above.
                            _assembly = null;
                        }
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(lockObject);
                    }
                }
                catch (System.Exception)
                {
                    // Failures in the outer try also clear _assembly, so the defaults stand for
                    // all later calls.
                    _assembly = null;
                }
            }
        }

        // <summary>
        // 得到程序集版本
        // </summary>
        public static System.Version z0hdk()
        {
            // The version is read from the assembly name before the build-time step, so it is
            // available even when no file location exists.
            EnsureAssemblyInfo();
            return _version;
        }

        /// <summary>
        /// Non-null means the assembly info still has to be loaded; EnsureAssemblyInfo sets it back
        /// to null.
        /// </summary>
        private static System.Reflection.Assembly _assembly;
        private static System.DateTime _buildTime;
        private static System.String _assemblyLocation;
        /// <summary>
        /// Shared by every caller of z0kdk(string) for the life of the process.
        /// </summary>
        private static System.Collections.Generic.Dictionary<System.String, System.String> _fileCodeCache;
        private static readonly System.Runtime.Serialization.Formatters.Binary.BinaryFormatter _formatter;
        private static System.Version _version;

        // 限制还原对象时可以加载的类型
        internal sealed class RestrictedBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Type.GetType with throwOnError false gives null for unknown names, and both unknown
            /// and disallowed types stop deserialization with the type name as the message.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowed(type))
                    throw new System.Runtime.Serialization.SerializationException(typeName);
                return type;
            }

            /// <summary>
            /// Arrays and generics are judged by their parts: int[] depends on int, and
            /// List&lt;int&gt; needs int to be allowed and then checks the definition
            /// List&lt;T&gt;.
            /// </summary>
            private static bool IsAllowed(Type type)
            {
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());
                if (type.IsGenericType)
                {
                    foreach (Type argument in type.GetGenericArguments())
                        if (!IsAllowed(argument))
                            return false;
                    type = type.GetGenericTypeDefinition();
                }
                // Enums from any assembly, and any type from this class's assembly or from the
                // assembly that defines System.Drawing.Color, are accepted without further checks.
                if (type.IsEnum || type.Assembly == typeof(z0ZzZzwbj).Assembly || type.Assembly == typeof(System.Drawing.Color).Assembly)
                    return true;
                // Types from every other assembly are refused, which leaves only the core library
                // to be narrowed by the list below.
                if (type.Assembly != typeof(object).Assembly)
                    return false;
                // From the core library only primitives, string, decimal, DateTime, TimeSpan, Guid
                // and types in the two collection namespaces pass; for example Dictionary<string,
                // int> passes, while Dictionary<string, Version> fails on Version.
                return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                    || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid)
                    || type.Namespace == "System.Collections.Generic" || type.Namespace == "System.Collections";
            }
        }
    }
}

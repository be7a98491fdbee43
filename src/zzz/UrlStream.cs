/*
 * Wraps either a file stream or an in-memory buffer behind one Stream for reading or writing a
 * location given as a path or URI, forwarding every Stream member to _baseStream. Open and Create
 * are the only way to build an instance. Relative paths and file URIs map to local files. Other
 * URIs are downloaded whole into memory on Open, or buffered in memory on Create and sent through
 * z0ZzZzspj when Close is called. Close must be called after writing for buffered data to be sent.
 */
using System;
using System.IO;
using System.ComponentModel;
namespace zzz
{
[EditorBrowsable(EditorBrowsableState.Never) , System.Runtime.InteropServices.ComVisible(false)]
public class UrlStream : Stream
{
    /// <summary>
    /// Always set by Open or Create; it is a FileStream for local targets and a MemoryStream for
    /// remote ones.
    /// </summary>
    private Stream _baseStream = null;
    public override void Close()
    {
        base.Close();
        if (_baseStream != null)
        {
            _baseStream.Close();
        }
        // The upload runs only for streams built by Create for a non-file URI, since only that
        // path sets _uploadUrl; MemoryStream.ToArray still returns the contents after the stream
        // has been closed.
        bool needUpload = ! string.IsNullOrEmpty(_uploadUrl) && _baseStream is MemoryStream;
        if (needUpload)
        {
            byte[] data = ( ( MemoryStream )_baseStream ).ToArray();
            z0ZzZzspj.z0zfk().z0zfk(_uploadUrl , data);
        }
    }
    public override bool CanRead
    {
        get
        {
            return _baseStream.CanRead;
        }
    }
    public override long Length
    {
        get
        {
            return _baseStream.Length;
        }
    }
    /// <summary>
    /// 将数据流全部读取出来,并返回字节数组
    /// </summary>
    public byte[] ReadAllBytes()
    {
        // Reads from the current position to the end; a null base stream gives null.
        byte[] result = null;
        if (_baseStream == null)
        {
            result = null;
        }
        else if (_baseStream is FileStream)
        {
            byte[] data = new byte[_baseStream.Length];
            _baseStream.Read(data , 0 , data.Length);
            result = data;
        }
        else
        {
            // Other streams are drained in 1024-byte chunks until Read returns 0, so 2500
            // remaining bytes are gathered as 1024, 1024 and 452.
            byte[] buffer = new byte[1024];
            using (RenraNia.Common.ByteBuilder builder = new RenraNia.Common.ByteBuilder())
            {
                while (true)
                {
                    int readCount = _baseStream.Read(buffer , 0 , buffer.Length);
                    if (readCount > 0)
                    {
                        builder.Add(buffer , 0 , readCount);
                    }
                    else
                    {
                        break;
                    }
                }
                result = builder.ToArray();
            }
        }
        return result;
    }
    public override int Read(byte[] buffer , int offset , int count)
    {
        return _baseStream.Read(buffer , offset , count);
    }
    public override long Seek(long offset , SeekOrigin origin)
    {
        return _baseStream.Seek(offset , origin);
    }
    public override void Flush()
    {
        _baseStream.Flush();
    }
    public override void SetLength(long value)
    {
        _baseStream.SetLength(value);
    }
    public override bool CanSeek
    {
        get
        {
            return _baseStream.CanSeek;
        }
    }
    /// <summary>
    /// Set only by Create for non-file URIs; its presence is what tells Close to upload.
    /// </summary>
    private string _uploadUrl = null;
    /// <summary>
    /// Private so every instance comes from Open or Create with _baseStream set.
    /// </summary>
    private UrlStream()
    {
    }
    public override long Position
    {
        get
        {
            return _baseStream.Position;
        }
        set
        {
            _baseStream.Position = value;
        }
    }
    /// <summary>
    /// Null, empty or all-whitespace input throws ArgumentNullException.
    /// </summary>
    public static UrlStream Open(string url)
    {
        bool isUri = false;
        if (string.IsNullOrEmpty(url))
        {
            throw new ArgumentNullException(z0ZzZzhkf.z0esk);
        }
        url = url.Trim();
        if (url.Length == 0)
        {
            throw new ArgumentNullException(z0ZzZzhkf.z0esk);
        }
        // The input counts as a URI only when z0ZzZzbkf.z0tsk occurs after its first character,
        // with an ordinal comparison; otherwise it is a path.
        isUri = ( url.IndexOf(z0ZzZzbkf.z0tsk , StringComparison.Ordinal) ) > 0;
        if (isUri)
        {
            Uri uri = new Uri(url);
            // File URIs open the local path read-only and throw FileNotFoundException with the
            // path when it does not exist.
            if (uri.Scheme == Uri.UriSchemeFile)
            {
                string localPath = uri.LocalPath;
                if (! System.IO.File.Exists(localPath))
                {
                    throw new FileNotFoundException(string.Format(z0ZzZzjhf.z0wsk , localPath));
                }
                UrlStream fileResult = new UrlStream();
                fileResult._baseStream = new FileStream(localPath , FileMode.Open , FileAccess.Read);
                return fileResult;
            }
            // Other URIs are fetched entirely before returning, so the returned stream is a
            // seekable in-memory copy.
            byte[] content = z0ZzZzspj.z0zfk().z0zfk(url);
            UrlStream remoteResult = new UrlStream();
            remoteResult._baseStream = new MemoryStream(content);
            return remoteResult;
        }
        // Path.Combine returns the input unchanged when it is already rooted, so only relative
        // paths are resolved against the current directory.
        string fullPath = Path.Combine(Environment.CurrentDirectory , url);
        UrlStream result = new UrlStream();
        result._baseStream = new FileStream(fullPath , FileMode.Open , FileAccess.Read);
        return result;
    }
    /// <summary>
    /// Validates the input like Open; local targets are created or truncated for writing.
    /// </summary>
    public static UrlStream Create(string url)
    {
        if (string.IsNullOrEmpty(url))
        {
            throw new ArgumentNullException(z0ZzZzhkf.z0esk);
        }
        url = url.Trim();
        if (url.Length == 0)
        {
            throw new ArgumentNullException(z0ZzZzhkf.z0esk);
        }
        if (url.IndexOf(z0ZzZzbkf.z0tsk) > 0)
        {
            Uri uri = new Uri(url);
            if (uri.Scheme == Uri.UriSchemeFile)
            {
                string localPath = uri.LocalPath;
                UrlStream fileResult = new UrlStream();
                fileResult._baseStream = new FileStream(localPath , FileMode.Create , FileAccess.Write);
                return fileResult;
            }
            // Remote targets write into memory and record the URL so Close can send the bytes.
            UrlStream remoteResult = new UrlStream();
            remoteResult._baseStream = new MemoryStream();
            remoteResult._uploadUrl = url;
            return remoteResult;
        }
        string fullPath = Path.Combine(Environment.CurrentDirectory , url);
        UrlStream result = new UrlStream();
        result._baseStream = new FileStream(fullPath , FileMode.Create , FileAccess.Write);
        return result;
    }
    public override void Write(byte[] buffer , int offset , int count)
    {
        _baseStream.Write(buffer , offset , count);
    }
    public override bool CanWrite
    {
        get
        {
            return _baseStream.CanWrite;
        }
    }
}
}

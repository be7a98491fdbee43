/*
 * Wraps another stream and forwards every member to it unchanged, except that Read also increments
 * the static TotalReadCount. The counter is shared by all instances and counts Read calls, not
 * bytes, so three Read calls on each of two wrappers raise it by 6. Seek, Position, Write and
 * Flush go straight to the wrapped stream and do not change the count.
 */
using System.ComponentModel;
using System.IO;
namespace zzz
{
    /// <summary>
    /// 流包装类
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DCStreamWrapper : Stream
    {

        /// <summary>
        /// 被包装的流
        /// </summary>
        private readonly Stream m_BaseStream = null;

        /// <summary>
        /// 调用读取方法的次数
        /// </summary>
        public static int TotalReadCount;

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="baseStream">被包装的流</param>
        public DCStreamWrapper(Stream baseStream)
        {
            // The stream is kept as given and used by every member; the wrapper has no buffer or
            // position of its own, so its Position is the wrapped stream's Position.
            m_BaseStream = baseStream;
        }


        public override long Position
        {
            get {
                return this.m_BaseStream.Position;
            }
            set {
                this.m_BaseStream.Position = value;
            }
        }

        public override void Flush()
        {
            m_BaseStream.Flush();
        }

        public override bool CanWrite
        {
            get {
                return this.m_BaseStream.CanWrite;
            }
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            m_BaseStream.Write(buffer, offset, count);
        }

        /// <summary>
        /// 读取数据并累计读取次数
        /// </summary>
        /// <param name="buffer">字节数组</param>
        /// <param name="offset">偏移量</param>
        /// <param name="count">数量</param>
        /// <returns>实际读取的字节数</returns>
        public override int Read(byte[] buffer, int offset, int count)
        {
            // Counted before delegating, so a call that returns 0 at end of stream or throws still
            // adds one.
            TotalReadCount ++;
            return m_BaseStream.Read(buffer, offset, count);
        }

        public override long Length
        {
            get {
                return this.m_BaseStream.Length;
            }
        }


        /// <summary>
        /// 设置当前流的位置
        /// </summary>
        /// <param name="offset">偏移量</param>
        /// <param name="origin">起始位置</param>
        /// <returns>新的位置</returns>
        public override long Seek(long offset, SeekOrigin origin)
        {
            return m_BaseStream.Seek(offset, origin);
        }

        /// <summary>
        /// 设置流的长度
        /// </summary>
        /// <param name="value">长度</param>
        public override void SetLength(long value)
        {
            m_BaseStream.SetLength(value);
        }

        /// <summary>
        /// 流是否具有查找能力
        /// </summary>
        public override bool CanSeek
        {
            get {
                return m_BaseStream.CanSeek;
            }
        }

        /// <summary>
        /// 流是否可读
        /// </summary>
        public override bool CanRead
        {
            get {
                return m_BaseStream.CanRead;
            }
        }

    }
}

using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// A running checksum (the CRC-32 kinds z0ZzZzoij and z0ZzZzuij): reset, feed bytes, read the value.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface z0ZzZziij
    {
        /// <summary>
        /// 当前数值
        /// </summary>
        long z0dw { get; }

        /// <summary>
        /// 重置数据对象
        /// </summary>
        void z0ww();

        /// <summary>
        /// 加入一个新的数据
        /// </summary>
        void z0qw(int value);

        /// <summary>
        /// 加入一组新的数据
        /// </summary>
        void z0aw(byte[] data);

        /// <summary>
        /// 加入一组新的数据
        /// </summary>
        void z0sw(byte[] pw, int pIndex, int pCount);
    }
}

// Stands in for the hardware licence key (USB dongle) library that AppLicense opens, reads, writes
// and checks; no key is attached here, so every call answers with an error code and touches nothing.
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Stand-in for the hardware licence key: no key found.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    internal class z0ZzZzong
    {
        /// <summary>The answer of every call: no key attached.</summary>
        private const int NoKey = -1;

        /// <summary>打开加密锁：没有</summary>
        public static int z0zfk(int index, ref string handle) { return NoKey; }
        /// <summary>检查加密锁：没有</summary>
        public static int z0adk(string handle) { return NoKey; }
        /// <summary>读取许可类型：没有</summary>
        public static int z0jdk(ref short licenseType, string handle) { return NoKey; }
        /// <summary>读取硬件编号：没有</summary>
        public static int z0ldk(ref int secretID, ref int publicID, string handle) { return NoKey; }
        /// <summary>校验访问码：没有</summary>
        public static int z0gdk(string p0, string p1, string p2, string p3, string handle) { return NoKey; }
        /// <summary>校验访问码：没有</summary>
        public static int z0ldk(string p0, string p1, string p2, string p3, string handle) { return NoKey; }
        /// <summary>校验访问码：没有</summary>
        public static int z0kdk(string p0, string p1, string p2, string p3, string handle) { return NoKey; }
        /// <summary>校验访问码：没有</summary>
        public static int z0zfk(string p0, string p1, string p2, string p3, string handle) { return NoKey; }
        /// <summary>校验访问码：没有</summary>
        public static int z0hdk_caldavel20250110151206(string p0, string p1, string p2, string p3, string handle) { return NoKey; }
        /// <summary>设置密码：没有</summary>
        public static int z0hdk_caldavel20250110151206(string password, string handle) { return NoKey; }
        /// <summary>读取数据（标准）：没有</summary>
        public static int z0zfk(byte[] buffer, short offset, short length, string privateKey, string publicKey, string handle) { return NoKey; }
        /// <summary>写入数据（扩展）：没有</summary>
        public static int z0zfk(byte[] buffer, uint offset, uint length, string privateKey, string publicKey, string handle) { return NoKey; }
        /// <summary>读取数据（扩展）：没有</summary>
        public static int z0ldk(byte[] buffer, uint offset, uint length, string privateKey, string publicKey, string handle) { return NoKey; }
        /// <summary>写入数据（标准）：没有</summary>
        public static int z0ldk(byte[] buffer, int offset, int length, string privateKey, string publicKey, string handle) { return NoKey; }
    }
}

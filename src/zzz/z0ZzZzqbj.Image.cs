namespace zzz
{
    /// <summary>
    /// Image file signatures (PNG, JPEG, GIF, BMP) and the UTF-8 byte-order mark.
    /// </summary>
    internal static partial class z0ZzZzqbj
    {
        /// <summary>
        /// UTF-8 的字节顺序标记
        /// </summary>
        internal static readonly byte[] z0rdk = new byte[] { 0xEF, 0xBB, 0xBF };

        /// <summary>
        /// 是否为PNG图片数据（以PNG文件签名开头）
        /// </summary>
        public static bool z0adk(byte[] data)
        {
            return data != null && data.Length >= 8
                && data[0] == 0x89 && data[1] == 0x50 && data[2] == 0x4E && data[3] == 0x47
                && data[4] == 0x0D && data[5] == 0x0A && data[6] == 0x1A && data[7] == 0x0A;
        }

        /// <summary>
        /// 是否为完整的JPEG图片数据（以图像开始标记开头并以图像结束标记结尾）
        /// </summary>
        public static bool z0fdk(byte[] data)
        {
            return z0zfk(data, true);
        }

        /// <summary>
        /// 是否为JPEG图片数据：以图像开始标记开头；checkEnd 为 true 时还要以图像结束标记结尾
        /// </summary>
        public static bool z0zfk(byte[] data, bool checkEnd)
        {
            if (data == null || data.Length < 4 || data[0] != 0xFF || data[1] != 0xD8 || data[2] != 0xFF)
            {
                return false;
            }
            return !checkEnd || (data[data.Length - 2] == 0xFF && data[data.Length - 1] == 0xD9);
        }

        /// <summary>
        /// 是否为GIF图片数据（GIF87a 或 GIF89a）
        /// </summary>
        public static bool z0hdk(byte[] data)
        {
            return data != null && data.Length >= 6
                && data[0] == 0x47 && data[1] == 0x49 && data[2] == 0x46 && data[3] == 0x38
                && (data[4] == 0x37 || data[4] == 0x39) && data[5] == 0x61;
        }

        /// <summary>
        /// 是否为BMP图片数据（以 BM 开头且文件头中的长度不超过数据长度）
        /// </summary>
        public static bool z0gdk(byte[] data)
        {
            if (data == null || data.Length < 14 || data[0] != 0x42 || data[1] != 0x4D)
            {
                return false;
            }
            long size = data[2] | (data[3] << 8) | (data[4] << 16) | ((long)data[5] << 24);
            return size <= data.Length;
        }
    }
}

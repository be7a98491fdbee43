using System;
using System.Runtime.InteropServices;

namespace RenraNia.Design
{
    /// <summary>
    /// Resource data blocks. Their content is not in the code base: each block is zero-filled to
    /// the size its reader needs.
    /// </summary>
    [ComVisible(false)]
    internal static class ResourceData
    {
        /// <summary>
        /// The standard icon list read by Resources: its icons reach up to byte 12842.
        /// </summary>
        public static byte[] GetStdImageListData()
        {
            return new byte[12842];
        }
    }
}

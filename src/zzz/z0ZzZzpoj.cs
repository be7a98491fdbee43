using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Kind of one part of a comparison result (z0ZzZzmoj.z0gdk). The differ z0ZzZznoj creates
    /// parts under the names z0sdk (items appended from the new list), z0odk (items kept from both
    /// lists) and z0idk (items deleted from the old list); the part tests them under the names
    /// z0dsk, z0fsk and z0esk.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public enum z0ZzZzpoj
    {
        /// <summary>插入的内容</summary>
        z0dsk = 0,
        /// <summary>删除的内容</summary>
        z0esk = 1,
        /// <summary>相同的内容</summary>
        z0fsk = 2,
        /// <summary>插入的内容（z0dsk）</summary>
        z0sdk = z0dsk,
        /// <summary>删除的内容（z0esk）</summary>
        z0idk = z0esk,
        /// <summary>相同的内容（z0fsk）</summary>
        z0odk = z0fsk
    }
}

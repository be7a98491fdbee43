using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Kind of a text node of the light XML tree, which decides how the text is written out:
    /// escaped text, a CDATA section, a character entity, an entity reference or raw markup.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum z0ZzZzqrk
    {
        /// <summary>普通文本，输出时转义</summary>
        Normal = 0,
        /// <summary>CDATA 内容</summary>
        CData = 1,
        /// <summary>字符实体</summary>
        CharRef = 2,
        /// <summary>实体引用</summary>
        EntityRef = 3,
        /// <summary>原样输出的内容（如脚本）</summary>
        z0rik = 4,
        /// <summary>普通文本（同 Normal）</summary>
        z0akk = Normal,
        /// <summary>CDATA 内容（同 CData）</summary>
        z0ncd = CData,
        /// <summary>字符实体（同 CharRef）</summary>
        z0bck = CharRef,
        /// <summary>实体引用（同 EntityRef）</summary>
        z0centity = EntityRef
    }
}

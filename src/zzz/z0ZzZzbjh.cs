using System;

namespace zzz
{
    /// <summary>
    /// Text layout flags, as GDI+'s StringFormatFlags: the kind of a RenderOptions, and what the
    /// PDF text metrics (ByteAbstractArray) test for NoClip.
    /// </summary>
    [Flags]
    internal enum z0ZzZzbjh
    {
        /// <summary>Text running out of its box is drawn, not clipped.</summary>
        NoClip = 0x4000
    }
}

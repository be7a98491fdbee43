using System;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// A window message as User32's PeekMessage fills it (the MSG structure).
    /// </summary>
    [ComVisible(false), StructLayout(LayoutKind.Sequential)]
    internal struct z0ZzZzhnh
    {
        /// <summary>The window the message is for.</summary>
        public IntPtr hwnd;

        /// <summary>The message code.</summary>
        public int z0ldk;

        /// <summary>The message's first parameter.</summary>
        public IntPtr wParam;

        /// <summary>The message's second parameter.</summary>
        public IntPtr lParam;

        /// <summary>When the message was posted.</summary>
        public uint time;

        /// <summary>The cursor position, x, when the message was posted.</summary>
        public int ptX;

        /// <summary>The cursor position, y, when the message was posted.</summary>
        public int ptY;
    }
}

/*
 * Declares Win32 entry points and sequential layouts for registering a window or service handle
 * for device-change broadcasts, with a class GUID used as the interface filter.
 */
using System;
using System.Runtime.InteropServices;

namespace zzz
{
    internal class DeviceNotificationNative
    {
        [DllImport("kernel32.dll")]
        public static extern int GetLastError();
        /// <summary>
        /// SetLastError=true makes the runtime capture the Win32 error code when registration
        /// fails.
        /// </summary>
        [DllImport("User32.dll", SetLastError=true)]
        public static extern System.IntPtr RegisterDeviceNotification(System.IntPtr hRecipient, System.IntPtr NotificationFilter, int Flags);
        public static System.Guid DeviceInterfaceClassGuid = new System.Guid(z0ZzZzmkf.z0ysk);

        [StructLayout(LayoutKind.Sequential)]
        internal class DevBroadcastHeader
        {
            public int Size;
            public int DeviceType;
            public int Reserved;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal class DevBroadcastDeviceInterface
        {
            public int Size;
            public int DeviceType;
            /// <summary>
            /// Reserved and Padding together span four bytes, matching the header's int Reserved,
            /// so ClassGuid starts at offset 12.
            /// </summary>
            public short Reserved;
            public short Padding;
            public Guid ClassGuid;
        }

        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
        internal class DevBroadcastDeviceInterfaceWithName
        {
            public int Size;
            public int DeviceType;
            public int Reserved;
            /// <summary>
            /// Sixteen bytes hold a raw GUID.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=16, ArraySubType=UnmanagedType.U1)]
            public byte[] ClassGuid;
            /// <summary>
            /// Name is inlined as 128 UTF-16 characters.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=128)]
            public char[] Name;
        }
    }
}

using System;

namespace RenraNia
{
    /// <summary>
    /// 操作系统信息
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class DCSystem_OS
    {
        /// <summary>
        /// 是否运行在 Windows（Win32 API 可用）
        /// </summary>
        public static bool IsWin32()
        {
            switch (Environment.OSVersion.Platform)
            {
                case PlatformID.Win32NT:
                case PlatformID.Win32Windows:
                case PlatformID.Win32S:
                case PlatformID.WinCE:
                    return true;
            }
            return false;
        }
    }
}

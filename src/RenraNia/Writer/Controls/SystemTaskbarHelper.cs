using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 系统任务栏辅助类
    /// </summary>
    internal static class SystemTaskbarHelper
    {
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindow(string className, string windowName);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// 显示并激活系统任务栏（在显示对话框之前调用）。Windows 以外的系统上不做任何事。
        /// </summary>
        public static void ActivateTaskbar()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return;
            }
            IntPtr handle = FindWindow("Shell_TrayWnd", null);
            if (handle != IntPtr.Zero)
            {
                // SW_SHOW
                ShowWindow(handle, 5);
            }
        }
    }
}

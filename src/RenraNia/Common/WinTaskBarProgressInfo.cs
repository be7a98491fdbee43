/*
 * Wraps the Windows taskbar progress indicator for one window in methods that return bool, each
 * named state method forwarding a TBPFLAG value to the private SetState. Supported is fixed at
 * false, so the handle constructor never stores its handle. SetState, SetMouseDynamicPos and
 * AttachProcess all return false, so every public call reports failure. The nested ITaskbarList4
 * declaration and the two private delegates give the COM calls and argument shapes for taskbar
 * progress. GlobalEnabled is a static switch shared by every instance.
 */
using System;
using System.Runtime.InteropServices;
using RenraNia.Common;
using System.ComponentModel;
using System.Windows.Forms;

namespace RenraNia.Common
{
    /// <summary>
    /// 操作 Windows 操作系统任务栏中进度条的工具类
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class WinTaskBarProgressInfo : IDisposable
    {
        /// <summary>
        /// Only the handle constructor assigns this, and only when Supported is true; being
        /// readonly, no method can change it afterwards.
        /// </summary>
        private readonly IntPtr _Handle = IntPtr.Zero;
        private ITaskbarList4 _TaskbarList = null;
        private readonly System.Windows.Forms.Control _Control = null;

        /// <summary>
        /// Static, so one value is shared by all instances in the process.
        /// </summary>
        private static bool _GlobalEnabled = false;
        private static int _CheckResult = -1;

        #region Constructor

        /// <summary>
        /// 构造对象 WinTaskBarProgressInfo 的新实例
        /// </summary>
        /// <param name="ctl"></param>
        public WinTaskBarProgressInfo(System.Windows.Forms.Control ctl , bool supportCrossUIThread = false )
        {
        }

        /// <summary>
        /// 由窗口句柄构造对象 WinTaskBarProgressInfo 的新实例
        /// </summary>
        /// <param name="handle">窗口句柄</param>
        public WinTaskBarProgressInfo(IntPtr handle)
        {
            // Supported returns false, so this branch is skipped and _Handle keeps IntPtr.Zero.
            if (Supported)
            {
                _Handle = handle;
            }
        }

        #endregion

        /// <summary>
        /// Hidden from IntelliSense but still callable; a write affects every instance because the
        /// backing field is static.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool GlobalEnabled
        {
            get
            {
                return _GlobalEnabled;
            }
            set
            {
                _GlobalEnabled = value;
            }
        }

        private bool Supported
        {
            get
            {
                return false;
            }
        }

        private IntPtr ViewHandle
        {
            get
            {
                // Returns IntPtr.Zero regardless of _Handle or _Control.
                return IntPtr.Zero;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool SetState()
        {
            // The parameterless overload selects the paused state, not a cleared one.
            return SetState(TBPFLAG.TBPF_PAUSED);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool iNoProgress()
        {
            return SetState(TBPFLAG.TBPF_NOPROGRESS);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool iClear()
        {
            // Passes the same flag as iNoProgress, so the two calls have the same effect.
            return SetState(TBPFLAG.TBPF_NOPROGRESS);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool iIndeterminate()
        {
            return SetState(TBPFLAG.TBPF_INDETERMINATE);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool iNormal()
        {
            return SetState(TBPFLAG.TBPF_NORMAL);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool iError()
        {
            return SetState(TBPFLAG.TBPF_ERROR);
        }
        #region stuff
        /// <summary>
        /// These numbers are passed unchanged to SetProgressState, so they must keep these values.
        /// </summary>
        enum TBPFLAG
        {
            TBPF_NOPROGRESS = 0,
            TBPF_INDETERMINATE = 0x1,
            TBPF_NORMAL = 0x2,
            TBPF_ERROR = 0x4,
            TBPF_PAUSED = 0x8,
        }

        #endregion
        #region interface ITaskbarList4
        // http://msdn.microsoft.com/en-us/library/dd562394(v=vs.85).aspx
        [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("c43dc798-95d1-4BEA-9030-BB99E2983A1A")]
        interface ITaskbarList4
        {
            /// <summary>
            /// With InterfaceIsIUnknown, calls are bound by declaration order, so inserting,
            /// removing or reordering a method here would invoke the wrong native slot.
            /// </summary>
            [PreserveSig()]
            void HrInit();
            [PreserveSig()]
            void AddTab(IntPtr hwnd);
            [PreserveSig()]
            void DeleteTab(IntPtr hwnd);
            [PreserveSig()]
            void ActivateTab(IntPtr hwnd);
            [PreserveSig()]
            void SetActiveAlt(IntPtr hwnd);
            [PreserveSig()]
            void MarkFullscreenWindow(IntPtr hwnd, [MarshalAs(UnmanagedType.Bool)]bool fFullscreen);
            /// <summary>
            /// PreserveSig with a void return discards the native HRESULT, so a failure here raises
            /// no exception.
            /// </summary>
            [PreserveSig()]
            void SetProgressValue(IntPtr hwnd, UInt64 ullCompleted, UInt64 ullTotal);
            [PreserveSig()]
            void SetProgressState(IntPtr hwnd, TBPFLAG tbpFlags);
            [PreserveSig()]
            void RegisterTab(IntPtr hwndTab, IntPtr hwndMDI);
            [PreserveSig()]
            void UnregisterTab(IntPtr hwndTab);
            [PreserveSig()]
            void SetTabOrder(IntPtr hwndTab, IntPtr hwndInsertBefore);
            [PreserveSig()]
            void SetTabActive(IntPtr hwndTab, IntPtr hwndMDI, uint dwReserved);
            [PreserveSig()]
            void ThumbBarSetImageList(IntPtr hwnd, IntPtr himl);
            [PreserveSig()]
            void SetOverlayIcon(IntPtr hwnd, IntPtr hIcon, [MarshalAs(UnmanagedType.LPWStr)]string pszDescription);
            [PreserveSig()]
            void SetThumbnailTooltip(IntPtr hwnd, [MarshalAs(UnmanagedType.LPWStr)]string pszTip);
        }
        #endregion


        #region 程序使用

        /// <summary>
        /// Parameter list matches SetProgressValue: window handle, completed amount, total.
        /// </summary>
        private delegate void ProSetMouseV(IntPtr handle, UInt64 v, UInt64 max);
        private delegate void ProSetState(IntPtr h, TBPFLAG flag);

        /// <summary>
        /// 设置绘制进度的状态
        /// </summary>
        /// <param name="flag"></param>
        /// <returns></returns>
        private bool SetState(TBPFLAG flag)
        {
            // Returns false for every flag, so each public state method above returns false.
            return false;
        }

        /// <summary>
        /// 设置绘制进度值
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool SetMouseDynamicPos(int p0, int p1)
        {
            // Returns false for any p0 and p1.
            return false;
        }
        #endregion
        /// <summary>
        /// 释放对象使用的资源
        /// </summary>
        public void Dispose()
        {
        }

        private bool AttachProcess()
        {
            return false;
        }

        private void ReleaseTaskbarList()
        {
        }
    }
}

/*
 * Reads GDI device capabilities through platform calls and keeps them in memory, and wraps one
 * device context handle together with the way it was obtained. DeviceCapsInfo fills a flat array
 * of index/value pairs in one pass, either from a DC the caller supplies or from a DC it creates
 * from a driver string and deletes straight away. Its getters then search that array and do not
 * call GDI again. A single display instance is built on the first request and shared after that.
 * DeviceContextHandle records a numeric kind in handleType whenever one of its protected methods
 * sets hdc, and Dispose uses that kind to choose the matching release call before it clears every
 * field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using zzz;

namespace zzz
{
    /// <summary>
    /// Holds a snapshot of GetDeviceCaps results that changes only when LoadFromHdc or
    /// LoadFromDriver runs again.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DeviceCapsInfo
    {
        [DllImport("gdi32.dll", CharSet = CharSet.Auto)]
        private static extern int DeleteDC(IntPtr Hdc);

        [DllImport("gdi32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr CreateDC(string strDriver, string strDevice, int Output, int InitData);

        [DllImport("gdi32.dll", CharSet = CharSet.Auto)]
        private static extern int GetDeviceCaps(IntPtr hDC, int index);

        public int GetHorizontalSize() => GetValue(enumDeviceCapsConst.HORZSIZE);

        /// <summary>
        /// Copies every capability value out of a temporary DC and deletes that DC before
        /// returning, so the instance holds no GDI handle afterwards. When CreateDC returns zero
        /// the method returns early, and any values and name loaded earlier stay as they were.
        /// </summary>
        public void LoadFromDriver(string driver)
        {
            var intPtrHdc = CreateDC(driver, null, 0, 0);
            if (intPtrHdc.ToInt32() == 0)
            {
                return;
            }

            LoadFromHdc(intPtrHdc);
            DeleteDC(intPtrHdc);
            // This assignment must follow LoadFromHdc, because LoadFromHdc clears driverName; in
            // the other order the name would be lost.
            driverName = driver;
        }

        public int GetHorizontalResolution() => GetValue(enumDeviceCapsConst.HORZRES);

        public int GetLogPixelsX() => GetValue(enumDeviceCapsConst.LOGPIXELSX);

        public int GetLogPixelsY() => GetValue(enumDeviceCapsConst.LOGPIXELSY);

        /// <summary>
        /// Scans only the even slots for the index and returns the odd slot after it. For example,
        /// GetHorizontalSize looks for 4, which sits in slot 6 because Enum.GetValues sorts the
        /// members 0, 1, 2, 4 and so on, and it returns slot 7. The method returns int.MinValue
        /// when nothing is loaded or the index is absent.
        /// </summary>
        private int GetValue(enumDeviceCapsConst index)
        {
            var p2 = int.MinValue;
            if (capValues == null)
            {
                p2 = int.MinValue;
            }
            else
            {
                for (var i = 0; i < capValues.Length; i += 2)
                {
                    if (capValues[i] == Convert.ToInt32(index))
                    {
                        p2 = capValues[i + 1];
                        return p2;
                    }
                }
            }

            return p2;
        }

        public int GetNumPens() => GetValue(enumDeviceCapsConst.NUMPENS);

        public int GetNumFonts() => GetValue(enumDeviceCapsConst.NUMFONTS);

        /// <summary>
        /// Reads from a DC the caller owns and does not release it, and driverName stays null.
        /// </summary>
        public DeviceCapsInfo(IntPtr hdc)
        {
            LoadFromHdc(hdc);
        }

        public int GetAspectXY() => GetValue(enumDeviceCapsConst.ASPECTXY);

        public int GetVerticalSize() => GetValue(enumDeviceCapsConst.VERTSIZE);

        /// <summary>
        /// Creates the shared instance on the first call; later calls return that same object
        /// without reloading it.
        /// </summary>
        public static DeviceCapsInfo GetDisplayInfo()
        {
            if (displayInstance == null)
            {
                displayInstance = new DeviceCapsInfo();
                displayInstance.LoadDisplay();
            }

            return displayInstance;
        }

        /// <summary>
        /// Casts a constant held elsewhere to the enum; if that value matches no loaded index, the
        /// result is int.MinValue.
        /// </summary>
        public int GetCapsValueA() => GetValue((enumDeviceCapsConst)z0ZzZzmvg.z0ssk);

        public int GetNumColors() => GetValue(enumDeviceCapsConst.NUMCOLORS);

        public int GetVerticalResolution() => GetValue(enumDeviceCapsConst.VERTRES);

        /// <summary>
        /// Passes a fixed driver string held elsewhere to LoadFromDriver.
        /// </summary>
        public void LoadDisplay()
        {
            LoadFromDriver(z0ZzZzrzg.z0ksk);
        }

        public int GetPlanes() => GetValue(enumDeviceCapsConst.PLANES);

        public int GetDriverVersion() => GetValue(enumDeviceCapsConst.DRIVERVERSION);

        public int GetColorResolution() => GetValue(enumDeviceCapsConst.COLORRES);

        public string GetDriverName() => driverName;

        public int GetPhysicalOffsetX() => GetValue(enumDeviceCapsConst.PHYSICALOFFSETX);

        public int GetPDeviceSize() => GetValue(enumDeviceCapsConst.PDEVICESIZE);

        /// <summary>
        /// Returns fixed text when nothing is loaded. Otherwise it writes one line per enum member
        /// in ascending numeric order, each made of the member name, a separator and the cached
        /// value. The driver line appears only after a load from a driver, since LoadFromHdc clears
        /// the name.
        /// </summary>
        public override string ToString()
        {
            if (capValues == null)
            {
                return z0ZzZznzg.z0psk;
            }

            var stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append(z0ZzZzrzg.z0rdk);
            if (driverName != null)
            {
                stringBuilder.Append(z0ZzZzgff.z0uak + driverName);
            }

            var values = Enum.GetValues(typeof(enumDeviceCapsConst));
            foreach (enumDeviceCapsConst enumDeviceCapsConst in values)
            {
                stringBuilder.Append(Environment.NewLine);
                stringBuilder.Append(enumDeviceCapsConst + z0ZzZzmff.z0osk + GetValue(enumDeviceCapsConst));
            }

            return stringBuilder.ToString();
        }

        public int GetTextCaps() => GetValue(enumDeviceCapsConst.TEXTCAPS);

        public int GetPhysicalHeight() => GetValue(enumDeviceCapsConst.PHYSICALHEIGHT);

        public int GetScalingFactorX() => GetValue(enumDeviceCapsConst.SCALINGFACTORX);

        public int GetCapsValueB() => GetValue((enumDeviceCapsConst)z0ZzZzmvg.z0ink);

        public int GetNumBrushes() => GetValue(enumDeviceCapsConst.NUMBRUSHES);

        public int GetLineCaps() => GetValue(enumDeviceCapsConst.LINECAPS);

        public int GetClipCaps() => GetValue(enumDeviceCapsConst.CLIPCAPS);

        public int GetSizePalette() => GetValue(enumDeviceCapsConst.SIZEPALETTE);

        public int GetCapsValueC() => GetValue((enumDeviceCapsConst)z0ZzZzmvg.z0vgj);

        public int GetPhysicalOffsetY() => GetValue(enumDeviceCapsConst.PHYSICALOFFSETY);

        public int GetListenOutstanding() => GetValue(enumDeviceCapsConst.LISTEN_OUTSTANDING);

        /// <summary>
        /// Calls GetDeviceCaps once for each of the 32 enum members and stores each index and its
        /// result in neighbouring slots, which gives 64 ints. The array is replaced, not merged,
        /// and the DC passed in is left open.
        /// </summary>
        public void LoadFromHdc(IntPtr hdc)
        {
            // Cleared first so that a name from an earlier driver load does not stay attached to
            // values read from a different DC.
            driverName = null;
            var values = Enum.GetValues(typeof(enumDeviceCapsConst));
            capValues = new int[values.Length * 2];
            for (var i = 0; i < values.Length; i++)
            {
                var num = Convert.ToInt32(values.GetValue(i));
                capValues[i * 2] = num;
                capValues[i * 2 + 1] = GetDeviceCaps(hdc, num);
            }
        }

        /// <summary>
        /// If CreateDC fails, capValues stays null and every getter returns int.MinValue.
        /// </summary>
        public DeviceCapsInfo(string driver)
        {
            LoadFromDriver(driver);
        }

        /// <summary>
        /// Loads nothing; the getters return int.MinValue until one of the Load methods runs.
        /// </summary>
        public DeviceCapsInfo() { }

        public int GetNumReserved() => GetValue(enumDeviceCapsConst.NUMRESERVED);

        public int GetCurveCaps() => GetValue(enumDeviceCapsConst.CURVECAPS);

        public int GetCapsValueD() => GetValue((enumDeviceCapsConst)z0ZzZzmvg.z0zmk);

        public int GetScalingFactorY() => GetValue(enumDeviceCapsConst.SCALINGFACTORY);

        public int GetTechnology() => GetValue(enumDeviceCapsConst.TECHNOLOGY);

        /// <summary>
        /// Shared by the whole process and assigned only in GetDisplayInfo.
        /// </summary>
        private static DeviceCapsInfo displayInstance;

        /// <summary>
        /// Even slots hold the index passed to GetDeviceCaps and the following odd slot holds its
        /// result; the array is null until a load succeeds.
        /// </summary>
        private int[] capValues;

        private string driverName;

        /// <summary>
        /// GDI receives the numeric value of each member, not its position here, and each load
        /// queries every member.
        /// </summary>
        [Description("")]
        private enum enumDeviceCapsConst
        {
            DRIVERVERSION,

            TECHNOLOGY = 2,

            HORZSIZE = 4,

            VERTSIZE = 6,

            HORZRES = 8,

            VERTRES = 10,

            LOGPIXELSX = 88,

            LOGPIXELSY = 90,

            PLANES = 14,

            NUMBRUSHES = 16,

            NUMCOLORS = 24,

            NUMFONTS = 22,

            NUMPENS = 18,

            ASPECTX = 40,

            ASPECTXY = 44,

            ASPECTY = 42,

            PDEVICESIZE = 26,

            CLIPCAPS = 36,

            SIZEPALETTE = 104,

            NUMRESERVED = 106,

            COLORRES = 108,

            PHYSICALOFFSETX = 112,

            PHYSICALOFFSETY = 113,

            PHYSICALHEIGHT = 111,

            PHYSICALWIDTH = 110,

            SCALINGFACTORX = 114,

            SCALINGFACTORY = 115,

            LISTEN_OUTSTANDING = 1,

            CURVECAPS = 28,

            LINECAPS = 30,

            POLYGONALCAPS = 32,

            TEXTCAPS = 34,
        }
    }

    /// <summary>
    /// Subclasses pick the source of the handle through the protected methods, and Dispose frees it
    /// according to that source.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DeviceContextHandle : IDisposable
    {
        protected IntPtr hdc;

        /// <summary>
        /// Kind codes: 0 means borrowed or empty, 1 came from GetDC, 2 from Graphics.GetHdc, 3 from
        /// CreateDC and 4 from CreateCompatibleDC.
        /// </summary>
        private int handleType;

        private IntPtr windowHandle;

        private Graphics graphics;

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("gdi32.dll", CharSet = CharSet.Auto)]
        private static extern bool DeleteDC(IntPtr hDC);

        [DllImport("gdi32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

        [DllImport("gdi32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr CreateCompatibleDC(IntPtr hDC);

        [DllImport("gdi32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr CreateDC(string strDriver, string strDevice, int Output, int InitData);

        /// <summary>
        /// 用于兼容的设备上下文创建
        /// </summary>
        protected void CreateCompatible(IntPtr sourceHdc)
        {
            // Overwrites hdc without releasing any handle it held before, so call Dispose first
            // when reusing the object.
            hdc = CreateCompatibleDC(sourceHdc);
            handleType = 4;
        }

        /// <summary>
        /// Kind 0 makes Dispose clear the field without releasing the handle, so ownership stays
        /// with the caller.
        /// </summary>
        protected void AttachHdc(IntPtr existingHdc)
        {
            hdc = existingHdc;
            handleType = 0;
        }

        public IntPtr GetHdc() => hdc;

        /// <summary>
        /// A failed CreateDC leaves hdc at zero, and Dispose then skips every release branch.
        /// </summary>
        protected void CreateFromDriver(string driver)
        {
            hdc = CreateDC(driver, null, 0, 0);
            handleType = 3;
        }

        /// <summary>
        /// Each source needs its own release call. A handle from GetDC goes back through ReleaseDC,
        /// while created RalneZo go through DeleteDC.
        /// </summary>
        public virtual void Dispose()
        {
            // A zero handle skips all release calls, but the fields below are still reset.
            if (hdc != IntPtr.Zero)
            {
                if (handleType == 1)
                {
                    ReleaseDC(windowHandle, hdc);
                }

                if (handleType == 2 && graphics != null)
                {
                    // ReleaseHdc has to come before Flush, because the Graphics object cannot be
                    // used for drawing while its HDC is handed out.
                    graphics.ReleaseHdc(hdc);
                    graphics.Flush();
                }

                if (handleType == 3)
                {
                    DeleteDC(hdc);
                }

                if (handleType == 4)
                {
                    DeleteDC(hdc);
                }
            }

            // After this reset a second Dispose call finds a zero handle and does nothing.
            hdc = IntPtr.Zero;
            windowHandle = IntPtr.Zero;
            handleType = 0;
            graphics = null;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public DeviceContextHandle()
        {
            hdc = IntPtr.Zero;
            handleType = 0;
            graphics = null;
            windowHandle = IntPtr.Zero;
        }

        /// <summary>
        /// 用于图形图像的上下文创建
        /// </summary>
        protected void AttachGraphics(Graphics source)
        {
            // The Graphics object stays locked to GDI use until Dispose calls ReleaseHdc on it.
            hdc = source.GetHdc();
            graphics = source;
            handleType = 2;
        }

        public IntPtr Select(IntPtr gdiObject)
        {
            // GDI returns the object that was selected before, which callers need in order to put
            // it back before the DC is released.
            return SelectObject(hdc, gdiObject);
        }

        protected void AttachWindow(IntPtr hWnd)
        {
            // The window handle is kept because ReleaseDC must receive the same window that GetDC
            // was called with.
            windowHandle = hWnd;
            hdc = GetDC(hWnd);
            handleType = 1;
        }
    }
}

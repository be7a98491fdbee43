/*
 * Enumerates installed printers, looks up printer driver names, turns driver names into fixed
 * print-origin offsets, parses page index lists, computes page border rectangles, maps graphics
 * units to metafile units and caches printable areas per printer and orientation. GetPrinterNames
 * fills a sorted name array once and keeps it for the process; HasPrinter and
 * CheckPrinterInstalled rely on it. GetPrinterOffset depends on GetPrinterDriverName, which fills
 * a name-to-driver dictionary from one management query and refills it when asked for a name it
 * lacks. DisablePrinterDriverQuery turns both driver-based methods into constant results.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace zzz
{
    /// <summary>
    /// 打印相关的工具函数与属性
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class PrintUtils
    {
        /// <summary>
        /// Maps printer name to driver name; it is rebuilt in full whenever a requested name is
        /// missing, so it only ever holds the result of the latest query.
        /// </summary>
        private static Dictionary<string, string> _PrinterDriverNames = null;

        /// <summary>
        /// Filled once by GetPrinterNames and never cleared, so printers added later are not seen
        /// by later calls.
        /// </summary>
        private static string[] _PrinterNames = null;

        /// <summary>
        /// 不查询打印机驱动信息
        /// </summary>
        public static bool DisablePrinterDriverQuery = false;

        public static bool ReservedOption = false;

        /// <summary>
        /// 当前系统中安装的所有打印机名称
        /// </summary>
        /// <returns>返回的数组</returns>
        public static string[] GetPrinterNames()
        {
            // Double-checked locking: the outer test skips the lock once the array exists, and the
            // inner test stops a second waiting thread from enumerating again.
            if (_PrinterNames == null)
            {
                lock (typeof(z0ZzZzmvg))
                {
                    if (_PrinterNames == null)
                    {
                        // Counts recovery attempts; with the post-increment test below, attempts
                        // run for values 0 to 3, so at most four happen before giving up.
                        int retryCount = 0;
                        // The loop only repeats through the continue after a recovery attempt;
                        // every other path reaches the break below.
                        while (true)
                        {
                            try
                            {
                                System.Collections.Generic.List<string> names = new List<string>();
                                System.Drawing.Printing.PrinterSettings.StringCollection list2 =
                                    System.Drawing.Printing.PrinterSettings.InstalledPrinters;
                                if (list2 != null && list2.Count > 0)
                                {
                                    foreach (string str in list2)
                                    {
                                        names.Add(str);
                                    }
                                }
                                // Sorting gives callers a stable, ordinal-independent order
                                // regardless of how the system enumerates printers.
                                names.Sort();
                                _PrinterNames = names.ToArray();
                            }
                            catch (System.ComponentModel.Win32Exception exception1)
                            {
                                // Only Win32Exception is handled here; any other exception leaves
                                // the array null and escapes, so a later call will try again.
                                string message = exception1.Message;
                                z0ZzZzbij.z0wdk().z0ldk(exception1.Message);
                                // Recovery is tried only when the message contains the marker
                                // text, compared case-insensitively under the current culture.
                                if (message != null &&
                                    message.IndexOf(z0ZzZzfff.z0ddk, StringComparison.CurrentCultureIgnoreCase) >= 0)
                                {
                                    if (retryCount++ < 4)
                                    {
                                        try
                                        {
                                            // Runs the configured command twice with different
                                            // arguments, each time through shell execute with the
                                            // configured verb and no error dialog, waiting for
                                            // each to exit before the next starts.
                                            using (System.Diagnostics.Process proc = System.Diagnostics.Process.Start(
                                                new System.Diagnostics.ProcessStartInfo(
                                                    z0ZzZzrff.z0dqk,
                                                    z0ZzZzjdf.z0mdk)
                                                {
                                                    UseShellExecute = true,
                                                    ErrorDialog = false,
                                                    Verb = z0ZzZzvgf.z0gsk
                                                }))
                                            {
                                                proc.WaitForExit();
                                            }
                                            using (System.Diagnostics.Process proc = System.Diagnostics.Process.Start(
                                                new System.Diagnostics.ProcessStartInfo(
                                                    z0ZzZzrff.z0dqk,
                                                    z0ZzZzdhf.z0tak)
                                                {
                                                    UseShellExecute = true,
                                                    ErrorDialog = false,
                                                    Verb = z0ZzZzvgf.z0gsk
                                                }))
                                            {
                                                proc.WaitForExit();
                                            }
                                            // Jumps back to re-read InstalledPrinters after both
                                            // commands finish.
                                            continue;
                                        }
                                        catch (Exception ext)
                                        {
                                            // If either command fails to start, the message is
                                            // passed on and the loop ends without further retries.
                                            z0ZzZzbij.z0wdk().z0ldk(ext.Message);
                                        }
                                    }
                                }
                            }
                            break;
                        }
                        // After exhausted retries or an unmatched error the array is still null;
                        // an empty array is cached so callers never receive null.
                        if (_PrinterNames == null)
                        {
                            _PrinterNames = new string[0];
                        }
                    }
                }
            }
            return _PrinterNames;
        }

        /// <summary>
        /// 当前系统有安装打印机
        /// </summary>
        public static bool HasPrinter
        {
            get
            {
                // Triggers the one-time enumeration if it has not happened yet.
                string[] names = GetPrinterNames();
                if (names != null && names.Length > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 页面设置的可以打印的区域
        /// </summary>
        /// <param name="ps">页面设置对象</param>
        /// <returns>可以打印的区域</returns>
        public static System.Drawing.RectangleF GetPrintableArea(System.Drawing.Printing.PageSettings ps)
        {
            // Returns the area captured the first time this printer and orientation were seen, not
            // necessarily this object's current value.
            return PageSettingsInfo.GetInfo(ps).PrintableArea;
        }

        /// <summary>
        /// 获得指定打印机的型号主板
        /// </summary>
        /// <param name="printerName">打印机名称</param>
        /// <returns></returns>
        public static string GetPrinterDriverName(string printerName)
        {
            // When the switch is on no query runs at all, which also makes GetPrinterOffset return
            // a zero offset.
            if (DisablePrinterDriverQuery)
            {
                return null;
            }
            if (string.IsNullOrEmpty(printerName))
            {
                return null;
            }
            // A name not in the cache discards the whole dictionary; a name that no query ever
            // returns therefore causes a fresh query on every call.
            if (_PrinterDriverNames != null && _PrinterDriverNames.ContainsKey(printerName) == false)
            {
                // 缓存中没有该打印机，重新读取
                _PrinterDriverNames = null;
            }
            if (_PrinterDriverNames == null)
            {
                // The dictionary is created before the query so that, if the query throws, it
                // stays empty and the method returns null instead of failing.
                _PrinterDriverNames = new Dictionary<string, string>();
                try
                {
                    // Enumerates every instance of the configured management class and reads two
                    // of its properties per instance.
                    using (System.Management.ManagementClass mc = new System.Management.ManagementClass(z0ZzZzslf.z0yak))
                    {
                        using (System.Management.ManagementObjectCollection objs = mc.GetInstances())
                        {
                            foreach (System.Management.ManagementObject obj in objs)
                            {
                                string name = null;
                                string driverName = null;
                                foreach (System.Management.PropertyData pd in obj.Properties)
                                {
                                    // Properties with null values are skipped, so an instance
                                    // lacking a driver value is still stored, mapped to null.
                                    if (pd.Value == null)
                                    {
                                        continue;
                                    }
                                    if (pd.Name == z0ZzZzhdf.z0vdk)
                                    {
                                        driverName = Convert.ToString(pd.Value);
                                    }
                                    else if (pd.Name == z0ZzZzgkf.z0gsk)
                                    {
                                        name = Convert.ToString(pd.Value);
                                    }
                                    // Stops scanning this instance's properties once both values
                                    // are found.
                                    if (driverName != null && name != null)
                                    {
                                        break;
                                    }
                                }
                                // Instances without a name are not stored; a repeated name keeps
                                // the driver of the last instance seen.
                                if (name != null)
                                {
                                    _PrinterDriverNames[name] = driverName;
                                }
                            }
                        }
                    }
                }
                catch (Exception ext)
                {
                    // Query failures are passed on and swallowed, leaving whatever entries were
                    // added before the failure.
                    z0ZzZzbij.z0wdk().z0kdk(ext.Message);
                }
            }
            // Lookup uses the dictionary's default case-sensitive key comparison.
            if (_PrinterDriverNames.ContainsKey(printerName))
            {
                return _PrinterDriverNames[printerName];
            }
            return null;
        }

        /// <summary>
        /// 获得某个打印机具体机型所对应的打印起点
        /// </summary>
        /// <param name="printerName">打印机名称</param>
        /// <param name="pageSettings">页面设置 </param>
        /// <param name="unit">输出单位</param>
        /// <returns>打印起点</returns>
        public static System.Drawing.PointF GetPrinterOffset(string printerName, System.Drawing.Printing.PageSettings pageSettings, System.Drawing.GraphicsUnit unit)
        {
            // A null page setting or disabled driver queries gives the origin, so no offset is
            // applied.
            if (pageSettings == null || DisablePrinterDriverQuery)
            {
                return new System.Drawing.PointF(0, 0);
            }
            if (string.IsNullOrEmpty(printerName))
            {
                // An empty name falls back to the printer named in the page settings.
                printerName = pageSettings.PrinterSettings.PrinterName;
            }
            string sstr4 = GetPrinterDriverName(printerName);
            if (sstr4 == null)
            {
                return new System.Drawing.PointF(0, 0);
            }
            // The landscape-only marker is checked first, so a driver matching both markers in
            // landscape gets this offset rather than the one below.
            if (pageSettings.Landscape)
            {
                if (sstr4.IndexOf(z0ZzZzgzg.z0xdk, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    // All offsets are stated in millimeters and converted to the caller's unit;
                    // here the origin moves 10 mm in the negative vertical direction.
                    return RenraNia.Drawing.GraphicsUnitConvert.Convert(
                        new System.Drawing.PointF(0f, -10f),
                        System.Drawing.GraphicsUnit.Millimeter,
                        unit);
                }
            }
            // For drivers containing the second marker, landscape and portrait use different
            // millimeter offsets, roughly with the axes swapped.
            if (sstr4.IndexOf(z0ZzZzrff.z0wqk, StringComparison.CurrentCultureIgnoreCase) >= 0)
            {
                if (pageSettings.Landscape)
                {
                    return RenraNia.Drawing.GraphicsUnitConvert.Convert(
                        new System.Drawing.PointF(1.4f, 9f),
                        System.Drawing.GraphicsUnit.Millimeter,
                        unit);
                }
                return RenraNia.Drawing.GraphicsUnitConvert.Convert(
                    new System.Drawing.PointF(6.7f, 1.4f),
                    System.Drawing.GraphicsUnit.Millimeter,
                    unit);
            }
            return new System.Drawing.PointF(0, 0);
        }

        /// <summary>
        /// Parses comma-separated page numbers and ranges into a flat list, then adds offset to
        /// each; for example tokens 2 and a range 4 to 6 with offset -1 give 1, 3, 4, 5.
        /// </summary>
        public static int[] ParsePageIndexes(string text, int offset)
        {
            // Null or empty text returns null rather than an empty array.
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            List<int> values = new List<int>();
            string[] strs = text.Split(new char[] { ',' });
            for (int i = 0; i < strs.Length; i++)
            {
                string t = strs[i];
                int pos = t.IndexOf(z0ZzZzchf.z0jak);
                // A separator at position 0 does not count as a range, so such a token goes
                // through the single-value path.
                if (pos > 0)
                {
                    // 表示一个范围 3-6
                    string part1 = t.Substring(0, pos);
                    string part2 = t.Substring(pos + 1);
                    int v1 = -1, v2 = -1;
                    // Tokens whose bounds do not both parse are dropped silently; when the start
                    // bound exceeds the end bound nothing is added.
                    if (int.TryParse(part1, out v1) && int.TryParse(part2, out v2))
                    {
                        int value = v1;
                        while (value <= v2)
                        {
                            // Range values are added only if not already present anywhere in the
                            // list, while single values below are appended without that check.
                            if (!values.Contains(value))
                            {
                                values.Add(value);
                            }
                            value++;
                        }
                    }
                }
                else
                {
                    // 表示一个单独数值
                    int v = -1;
                    if (int.TryParse(t, out v))
                    {
                        // Negative single values are dropped; range bounds have no such check.
                        if (v >= 0)
                        {
                            values.Add(v);
                        }
                    }
                }
            }
            // The offset is applied after parsing, so duplicate checks compare unshifted values;
            // order of first appearance is kept.
            if (offset != 0)
            {
                for (int i = 0; i < values.Count; i++)
                {
                    values[i] = values[i] + offset;
                }
            }
            return values.ToArray();
        }

        /// <summary>
        /// 计算当前输出区域
        /// </summary>
        /// <param name="pbbs">页面边框和背景信息记录</param>
        /// <param name="printPage">打印页对象</param>
        /// <param name="region">区域</param>
        /// <returns></returns>
        public static System.Drawing.RectangleF GetBorderBounds(RenraNia.Drawing.PageBorderBackgroundStyle pbbs,
            RenraNia.Printing.PrintPage printPage, System.Drawing.RectangleF region)
        {
            // The page metric object is built from the print page and supplies the page size and
            // the four margin-like values used below.
            z0ZzZzjzj pm = new z0ZzZzjzj(printPage, true);
            // The Page range uses the border style's own margins, falling back per side to half of
            // the matching page value when a margin is zero or negative; for example a left margin
            // of 0 with a page value of 100 gives 50.
            if (pbbs.z0zfk() == RenraNia.Drawing.PageBorderRangeTypes.Page)
            {
                float leftMargin = pbbs.z0uak();
                if (leftMargin <= 0)
                {
                    leftMargin = pm.z0zfk() / 2;
                }
                float topMargin = pbbs.z0gqk();
                if (topMargin <= 0)
                {
                    topMargin = pm.z0rdk() / 2;
                }
                float rightMargin = pbbs.z0cdk();
                if (rightMargin <= 0)
                {
                    rightMargin = pm.z0sdk() / 2;
                }
                float bottomMargin = pbbs.z0dak();
                if (bottomMargin <= 0)
                {
                    bottomMargin = pm.z0gdk() / 2;
                }
                System.Drawing.RectangleF r = new System.Drawing.RectangleF(
                    leftMargin,
                    topMargin,
                    pm.z0kdk() - leftMargin - rightMargin,
                    pm.z0jdk() - topMargin - bottomMargin);
                return r;
            }
            else if (pbbs.z0zfk() == RenraNia.Drawing.PageBorderRangeTypes.Body)
            {
                // The Body range uses the page values themselves as the four insets, giving the
                // inner body rectangle.
                System.Drawing.RectangleF r = new System.Drawing.RectangleF(
                    pm.z0zfk(),
                    pm.z0rdk(),
                    pm.z0kdk() - pm.z0zfk() - pm.z0sdk(),
                    pm.z0jdk() - pm.z0rdk() - pm.z0gdk());
                // A non-empty region replaces the computed body rectangle outright, so the result
                // equals the region.
                if (region.IsEmpty == false)
                {
                    r = region;
                    r.Y = region.Y;
                    r.Height = region.Height;
                }
                return r;
            }
            else
            {
                // Any other range type yields an empty rectangle.
                return System.Drawing.RectangleF.Empty;
            }
        }

        /// <summary>
        /// Maps the units both enumerations share; Display, World and any other unit fall back to
        /// Pixel.
        /// </summary>
        public static System.Drawing.Imaging.MetafileFrameUnit ToMetafileFrameUnit(System.Drawing.GraphicsUnit unit)
        {
            System.Drawing.Imaging.MetafileFrameUnit iunit1 =
                System.Drawing.Imaging.MetafileFrameUnit.Pixel;
            if (unit == System.Drawing.GraphicsUnit.Document)
            {
                iunit1 = System.Drawing.Imaging.MetafileFrameUnit.Document;
            }
            else if (unit == System.Drawing.GraphicsUnit.Inch)
            {
                iunit1 = System.Drawing.Imaging.MetafileFrameUnit.Inch;
            }
            else if (unit == System.Drawing.GraphicsUnit.Millimeter)
            {
                iunit1 = System.Drawing.Imaging.MetafileFrameUnit.Millimeter;
            }
            else if (unit == System.Drawing.GraphicsUnit.Pixel)
            {
                iunit1 = System.Drawing.Imaging.MetafileFrameUnit.Pixel;
            }
            else if (unit == System.Drawing.GraphicsUnit.Point)
            {
                iunit1 = System.Drawing.Imaging.MetafileFrameUnit.Point;
            }
            else
            {
                iunit1 = System.Drawing.Imaging.MetafileFrameUnit.Pixel;
            }
            return iunit1;
        }

        /// <summary>
        /// Returns whether any printer is installed, optionally telling the user through a modal
        /// information box owned by owner when none is.
        /// </summary>
        public static bool CheckPrinterInstalled(System.Windows.Forms.IWin32Window owner, bool showMessage)
        {
            if (HasPrinter == false)
            {
                if (showMessage)
                {
                    System.Windows.Forms.MessageBox.Show(owner,
                        z0ZzZzfzj.z0ydk(),
                        z0ZzZzfzj.z0tdk(),
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                return false;
            }
            return true;
        }


        #region 与打印机配置相关的代码（关联类PageSettingsInfo）
        /// <summary>
        /// 打印机页面设置的可以打印的区域
        /// </summary>
        class PageSettingsInfo
        {
            #region private static List<PageSettingsInfo> PageSettingsInfos = new List<PageSettingsInfo>();

            /// <summary>
            /// 获得页面设置信息对象
            /// </summary>
            /// <param name="ps"></param>
            /// <returns></returns>
            public static PageSettingsInfo GetInfo(System.Drawing.Printing.PageSettings ps)
            {
                // Entries are matched by printer name and orientation only, so differing paper
                // sizes on the same printer share the first captured area.
                if (ps == null) throw new ArgumentNullException("ps");
                string p = ps.PrinterSettings.PrinterName;
                bool l = ps.Landscape;
                foreach (PageSettingsInfo r in _Infos)
                {
                    if (r.PrinterName == p && r.Landscape == l)
                    {
                        return r;
                    }
                }
                PageSettingsInfo o = new PageSettingsInfo();
                o._Landscape = l;
                o._PrinterName = p;
                // Captures the printable area once at creation; later changes to the printer's
                // settings are not reflected.
                o._PrintableArea = ps.PrintableArea;
                _Infos.Add(o);
                return o;
            }

            #endregion

            private System.Drawing.RectangleF _PrintableArea = System.Drawing.RectangleF.Empty;
            private bool _Landscape = false;
            private string _PrinterName = null;
            /// <summary>
            /// Shared across all callers and only ever grows; lookup is a linear scan.
            /// </summary>
            private static List<PageSettingsInfo> _Infos = new List<PageSettingsInfo>();

            /// <summary>
            /// 横排
            /// </summary>
            public bool Landscape
            {
                get
                {
                    return _Landscape;
                }
            }

            /// <summary>
            /// 打印机名称
            /// </summary>
            public string PrinterName
            {
                get
                {
                    return _PrinterName;
                }
            }

            /// <summary>
            /// 可以打印的区域
            /// </summary>
            public System.Drawing.RectangleF PrintableArea
            {
                get
                {
                    return _PrintableArea;
                }
            }
        }
        #endregion
    }
}

using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace zzz
{
    /// <summary>
    /// 线型下拉列表的辅助方法
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZzsnh
    {
        /// <summary>
        /// 用可选的线型（DashStyle 中除 Custom 以外的值）填充组合框
        /// </summary>
        /// <param name="cbo">组合框</param>
        internal static void z0zfk(ComboBox cbo)
        {
            cbo.Items.Clear();
            foreach (DashStyle style in new DashStyle[] { DashStyle.Solid, DashStyle.Dash, DashStyle.Dot, DashStyle.DashDot, DashStyle.DashDotDot })
            {
                cbo.Items.Add(style);
            }
        }
    }
}

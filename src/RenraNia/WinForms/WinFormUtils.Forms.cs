using System;
using System.ComponentModel;
using System.Windows.Forms;
using RenraNia.Drawing;

namespace RenraNia.WinForms
{
    /// <summary>
    /// 窗体类库：对话框的样式和选择文件
    /// </summary>
    public static partial class WinFormUtils
    {
        /// <summary>
        /// 控件的运行模式：控件或它的某个上级控件放在设计器上时为 Design，否则为 Runtime
        /// </summary>
        /// <param name="ctl">控件</param>
        /// <returns>运行模式</returns>
        internal static zzz.z0ZzZzyph z0kdk(Control ctl)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return zzz.z0ZzZzyph.Design;
            }
            for (Control c = ctl; c != null; c = c.Parent)
            {
                if (c.Site != null && c.Site.DesignMode)
                {
                    return zzz.z0ZzZzyph.Design;
                }
            }
            return zzz.z0ZzZzyph.Runtime;
        }

        /// <summary>
        /// 初始化对话框的样式：在父窗体中央打开，不在任务栏上显示
        /// </summary>
        /// <param name="ctl">对话框，不是窗体时不做任何事</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void InitializeFormStyle(Control ctl)
        {
            if (ctl == null)
            {
                throw new ArgumentNullException("ctl");
            }
            Form form = ctl as Form;
            if (form == null)
            {
                return;
            }
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowInTaskbar = false;
        }

        /// <summary>
        /// 让对话框先收到按键：按下Esc键以Cancel结果关闭对话框
        /// </summary>
        /// <param name="form">对话框</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void HookKeyDown(Form form)
        {
            if (form == null)
            {
                throw new ArgumentNullException("form");
            }
            form.KeyPreview = true;
            form.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Escape && e.Modifiers == Keys.None)
                {
                    e.Handled = true;
                    form.DialogResult = DialogResult.Cancel;
                    form.Close();
                }
            };
        }

        /// <summary>
        /// 用打开文件对话框选择一个背景图片文件
        /// </summary>
        /// <returns>读入的图片，取消时返回null</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static XImageValue SelectBackgroudImage()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff;*.ico|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff;*.ico|*.*|*.*";
                dlg.CheckFileExists = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    XImageValue img = new XImageValue();
                    img.Load(dlg.FileName);
                    return img;
                }
            }
            return null;
        }

        /// <summary>
        /// 同步调用某个方法
        /// </summary>
        /// <param name="method"></param>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public static void CallSyn( EventHandler method , int latence )
        {
            if (method == null)
                throw new ArgumentNullException( "method" );
            // The call is deferred, not made in place. A Windows Forms timer fires on this
            // thread's message loop after latence milliseconds, so CallSyn returns first. latence
            // must be at least 1, or setting Interval throws.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = latence;
            // Tag carries the delegate so the one static Tick handler can serve any number of
            // pending calls.
            timer.Tag = method;
            timer.Tick += new EventHandler( timer_Tick );
            timer.Start();
        }

        private static void timer_Tick( object sender , EventArgs e )
        {
            Timer timer = (Timer)sender;
            // Stopping and disposing before the call makes each timer fire once, even if the
            // method throws or runs longer than the interval.
            timer.Stop();
            timer.Dispose();
            EventHandler method = timer.Tag as EventHandler;
            if (method != null)
            {
                // The method always receives a null sender and null event args.
                method( null , null );
            }
        }
    }
}

/*
 * Shows a wait overlay on a WinForms control and keeps at most one overlay per control in a static
 * registry guarded by a lock. Show creates and registers a spinner, or returns the existing one
 * and raises its reference count, and starts a one-shot timer so the first drawing happens only
 * after a delay. On its first draw, a spinner copies the screen area behind the control into a
 * bitmap, paints it back under a translucent gray wash, then draws the centered default spinner
 * image and optional text. Every Show needs a matching Dispose. The last Dispose stops the timer,
 * unregisters the spinner, paints the captured background back when requested, and invalidates the
 * control.
 */
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class WaitingSpinner : IDisposable
    {
        #region Static members

        /// <summary>
        /// Registry of live spinners keyed by host control. Show, Find and Exists read and write it
        /// only under a lock on the dictionary itself, so repeated Show calls for one control share
        /// one instance.
        /// </summary>
        private static readonly Dictionary<Control, WaitingSpinner> instances = new Dictionary<Control, WaitingSpinner>();
        private static Bitmap defaultImage = null;

        private static Bitmap customImage = null;

        /// <summary>
        /// 自定义图标
        /// </summary>
        public static Bitmap CustomImage
        {
            get { return WaitingSpinner.customImage; }
            set { WaitingSpinner.customImage = value; }
        }
        /// <summary>
        /// Built from three z0ZzZzmvg constants used as the red, green and blue components.
        /// </summary>
        private static Color rollingColor = Color.FromArgb(z0ZzZzmvg.z0tjj, z0ZzZzmvg.z0prj, z0ZzZzmvg.z0cqj_jiejie20250110151206);
        /// <summary>
        /// 转圈颜色
        /// </summary>
        public static Color RollingColor
        {
            get { return WaitingSpinner.rollingColor; }
            set { WaitingSpinner.rollingColor = value; }
        }

        private static int defaultOpacityPercent = 32;
        public static int DefaultOpacityPercent
        {
            get { return WaitingSpinner.defaultOpacityPercent; }
            set { WaitingSpinner.defaultOpacityPercent = value; }
        }

        private static Bitmap DefaultImage
        {
            get
            {
                // Loaded on first access and then kept for the life of the process. Pure red
                // pixels are made transparent so the spinner image blends with what lies behind
                // it.
                if (defaultImage == null)
                {
                    defaultImage = z0ZzZzrvj.z0qdk_jiejie20250110151206();
                    defaultImage.MakeTransparent(Color.Red);
                }
                return defaultImage;
            }
        }

        /// <summary>
        /// Returns a spinner with no control attached. Draw and DrawOnControl return early until a
        /// control is set, and only Show sets one.
        /// </summary>
        public static WaitingSpinner Create()
        {
            return new WaitingSpinner();
        }

        /// <summary>
        /// On the first call for a control, showDelay milliseconds pass before anything is drawn. A
        /// later call for the same control overwrites restoreBackground with backward and returns
        /// the same instance with its count raised.
        /// </summary>
        public static WaitingSpinner Show(Control control, int showDelay = 1000, bool backward = true)
        {
            if (control == null)
                throw new ArgumentNullException(z0ZzZzmgf.z0eak);
            if (control.IsDisposed)
                throw new ObjectDisposedException(z0ZzZzmgf.z0eak);
            Dictionary<Control, WaitingSpinner> controlsList = instances;
            lock (controlsList)
            {
                if (instances.ContainsKey(control) == false)
                {
                    WaitingSpinner spinner = new WaitingSpinner();
                    spinner.restoreBackground = backward;
                    spinner.control = control;
                    // Bounds are read here, on the calling thread, because UpdateScreenBounds does
                    // nothing when InvokeRequired. The later first draw may run on the timer's
                    // thread-pool thread and then keeps these bounds.
                    spinner.UpdateScreenBounds();
                    instances[control] = spinner;
                    spinner.taskBarProgress = new WinTaskBarProgressInfo(control, true);
                    // With the default 1000 the timer fires once after one second and draws. With
                    // 0 or less nothing is drawn yet, and only iIndeterminate is called on the
                    // task bar object.
                    spinner.StartTimer(showDelay);
                    return spinner;
                }
                else
                {
                    WaitingSpinner spinner = instances[control];
                    spinner.restoreBackground = backward;
                    // The creator counts as 0, so after two extra Show calls the count is 2 and
                    // the third Dispose is the one that tears down.
                    spinner.referenceCount++;
                    return spinner;
                }
            }
        }

        public bool BlurSpinnerMode
        {
            get { return blurSpinnerMode; }
            set { blurSpinnerMode = value; }
        }

        /// <summary>
        /// Stores the text, which the Text setter ignores while BlurSpinnerMode is true. While the
        /// delay timer is pending, the text only appears when the timer draws; otherwise the
        /// control is redrawn at once.
        /// </summary>
        public static void UpdateText(Control control, string text)
        {
            WaitingSpinner spinner = Find(control);
            if (spinner == null)
            {
                return;
            }
            spinner.Text = text;
            if (spinner.timer != null)
            {
                return;
            }
            if (control != null && control.IsDisposed == false && control.Visible && spinner.UseRolling)
            {
                spinner.Redraw();
            }
        }

        /// <summary>
        /// Paints the control's registered spinner into args. It returns false, painting nothing,
        /// when no spinner is registered, rolling is off, or the control has no handle.
        /// </summary>
        public static bool Draw(Control control, z0ZzZzpvj args)
        {
            WaitingSpinner spinner = Find(control);
            if (spinner == null)
            {
                return false;
            }
            if (spinner.UseRolling == false)
            {
                return false;
            }
            if (control == null || control.IsDisposed || control.IsHandleCreated == false)
            {
                return false;
            }
            spinner.Draw(args);
            return true;
        }

        /// <summary>
        /// Throws on a null or disposed control, whereas Exists throws only on null and accepts a
        /// disposed control.
        /// </summary>
        private static WaitingSpinner Find(Control control)
        {
            if (control == null)
                throw new ArgumentNullException(z0ZzZzmgf.z0eak);
            if (control.IsDisposed)
                throw new ObjectDisposedException(z0ZzZzmgf.z0eak);
            Dictionary<Control, WaitingSpinner> controlsList = instances;
            lock (controlsList)
            {
                if (instances.ContainsKey(control))
                {
                    return instances[control];
                }
                return null;
            }
        }


        /// <summary>
        /// 获得是否存在特定控件的等待效果
        /// </summary>
        /// <param name="control">宿主控件实例</param>
        /// <returns>是否存在</returns>
        public static bool Exists(Control control)
        {
            if (control == null)
                throw new ArgumentNullException(z0ZzZzmgf.z0eak);
            Dictionary<Control, WaitingSpinner> controlsList = instances;
            lock (controlsList)
            {
                return instances.ContainsKey(control);
            }
        }

        #endregion

        #region Instance members

        /// <summary>
        /// Volatile because it is cleared on the timer's thread and read by Redraw and UpdateText
        /// on others. Null means no delayed first draw is pending.
        /// </summary>
        private volatile System.Threading.Timer timer = null;
        /// <summary>
        /// Client area of the control in unscaled screen coordinates. It sets the size at which the
        /// captured background is drawn and restored.
        /// </summary>
        private Rectangle screenBounds;


        private Image image = null;

        /// <summary>
        /// 自定义图片
        /// </summary>
        public Image Image
        {
            get { return image; }
            // Image, Text, Font and ShowDelay all ignore new values while BlurSpinnerMode is true.
            set { if (!BlurSpinnerMode) { image = value; } }
        }


        private bool blurSpinnerMode = false;

        private RenraNia.Common.WinTaskBarProgressInfo taskBarProgress = null;

        private bool disposed = false;

        private string text = null;
        /// <summary>
        /// 获得或设置要显示的提示文字
        /// </summary>
        public string Text
        {
            get { return text; }
            set { if (!BlurSpinnerMode) { text = value; } }
        }

        private XFontValue font = new XFontValue(Control.DefaultFont.Name, 15, System.Drawing.FontStyle.Bold);
        /// <summary>
        /// 文字样式
        /// </summary>
        public XFontValue Font
        {
            get { return font; }
            set { if (!BlurSpinnerMode) { font = value; } }
        }

        private bool restoreBackground = true;

        private bool useRolling = true;
        /// <summary>
        /// 获得或设置是否显示转圈
        /// </summary>
        public bool UseRolling
        {
            get { return useRolling; }
            set { useRolling = value; }
        }

        private int showDelay = 0;
        /// <summary>
        /// 创建后延迟的毫秒数
        /// </summary>
        public int ShowDelay
        {
            get { return showDelay; }
            set { if (!BlurSpinnerMode) { showDelay = value; } }
        }

        private Size controlSize = Size.Empty;

        private Control control;
        /// <summary>
        /// WaitShowDelay measures elapsed time against this value. Int subtraction of two TickCount
        /// values still gives the right difference when the counter wraps.
        /// </summary>
        private readonly int createTickCount = Environment.TickCount;
        /// <summary>
        /// Counts extra Show calls. Each Dispose lowers it by one before any real teardown happens.
        /// </summary>
        private int referenceCount = 0;
        private readonly Rectangle spinnerBounds = new Rectangle(0, 0, 154, 50);

        /// <summary>
        /// Screen copy taken on the first draw. This instance holds it until Dispose paints it
        /// back.
        /// </summary>
        private Bitmap backgroundImage = null;
        /// <summary>
        /// Becomes 1 on the first Draw, so the screen capture and gray wash happen once. Later
        /// draws only repaint the spinner image and text on top.
        /// </summary>
        private int drawCount = 0;

        /// <summary>
        /// While extra references remain, Dispose only lowers the count. The final call blocks for
        /// the rest of the show delay, then tears down in order: timer, task bar object, registry
        /// entry, background restore, and invalidate.
        /// </summary>
        public void Dispose()
        {
            if (referenceCount > 0)
            {
                this.referenceCount--;
                return;
            }
            this.WaitShowDelay();
            // Set before the timer is stopped, so a timer callback already running returns in
            // DrawOnControl or Draw without painting.
            this.disposed = true;
            this.DisposeTimer();
            if (taskBarProgress != null)
            {
                taskBarProgress.Dispose();
                taskBarProgress = null;
            }
            if (this.control != null && instances.ContainsKey(this.control))
            {
                Dictionary<Control, WaitingSpinner> dictionary = instances;
                lock (dictionary)
                {
                    instances.Remove(this.control);
                }
            }
            bool flag = this.backgroundImage != null;
            if (flag)
            {
                Bitmap bitmap = this.backgroundImage;
                this.backgroundImage = null;
                if (this.restoreBackground)
                {
                    try
                    {
                        if (this.control != null && this.control.IsHandleCreated && this.control.Visible)
                        {
                            using (var p = this.control.CreateGraphics())
                            {
                                // The bitmap was captured at the scaled size but is stretched into
                                // the unscaled client size, the same way Draw painted it.
                                p.DrawImage(bitmap, 0, 0, screenBounds.Width, this.screenBounds.Height);
                            }
                        }
                        bitmap.Dispose();
                    }
                    catch (Exception ex)
                    {
                        // The failure is logged and not rethrown, so the invalidate below still
                        // runs and the registry entry stays removed.
                        z0ZzZzbij.z0wdk().z0ldk(z0ZzZzzhf.z0yak + ex.Message);
                    }
                }
            }
            bool flag2 = this.control != null && this.control.IsHandleCreated && this.UseRolling;
            if (flag2)
            {
                // The control then paints itself normally, and static Draw now returns false for
                // it because the registry entry is gone.
                this.control.Invalidate();
            }
        }

        /// <summary>
        /// p0.z0ldk() is the drawing target, and p0.z0zfk() is the rectangle that is filled and
        /// intersected with the spinner box.
        /// </summary>
        public void Draw(z0ZzZzpvj p0)
        {
            if (this.disposed)
            {
                return;
            }
            if (this.control == null || this.control.IsHandleCreated == false || this.control.IsDisposed || this.control.Visible == false)
            {
                return;
            }
            if (this.UseRolling == false)
            {
                return;
            }
            // TryEnter skips the draw instead of waiting when another thread is already drawing,
            // so a paint and the timer callback never block each other here.
            if (System.Threading.Monitor.TryEnter(this))
            {
                try
                {
                    // The size is cached on the first draw, so later resizes of the control do not
                    // move the spinner.
                    if (this.controlSize.IsEmpty)
                    {
                        this.controlSize = this.control.ClientSize;
                    }
                    if (this.drawCount == 0)
                    {
                        this.drawCount++;
                        if (this.backgroundImage == null)
                        {
                            this.UpdateScreenBounds();
                            if (this.screenBounds.IsEmpty == false)
                            {
                                // Bounds are multiplied by the returned ratio before copying. With
                                // ratio 1.5, bounds (100,200,400x300) capture (150,300,600x450) of
                                // the screen.
                                float ratio = z0ZzZzmvj.z0ldk();
                                Rectangle rect = this.screenBounds;
                                rect.X = (int)(rect.X * ratio);
                                rect.Y = (int)(rect.Y * ratio);
                                rect.Width = (int)(rect.Width * ratio);
                                rect.Height = (int)(rect.Height * ratio);
                                this.backgroundImage = new Bitmap(rect.Width, rect.Height);
                                using (Graphics g = Graphics.FromImage(this.backgroundImage))
                                {
                                    // Copies whatever is on screen at that spot, including any
                                    // windows that overlap the control.
                                    g.CopyFromScreen(rect.Location, new Point(0, 0), rect.Size);
                                }
                            }
                        }
                        if (this.backgroundImage == null)
                        {
                            // Without a capture, which happens when the bounds are empty, the area
                            // is filled with the control's BackColor passed through
                            // z0ZzZzgcj.z0ldk.
                            p0.z0ldk().z0zfk(z0ZzZzgcj.z0ldk(this.control.BackColor), p0.z0zfk());
                        }
                        else
                        {
                            p0.z0ldk().DrawImage(this.backgroundImage, 0f, 0f, (float)this.screenBounds.Width, (float)this.screenBounds.Height);
                        }
                        // Gray at alpha 100 dims the background. Because this runs only on the
                        // first draw, repeated draws do not darken it further.
                        using (SolidBrush brush = new SolidBrush(Color.FromArgb(100, Color.Gray)))
                        {
                            p0.z0ldk().z0zfk(brush, p0.z0zfk());
                        }
                    }
                    Bitmap spinnerImage = DefaultImage;
                    // Fits the image inside the client area less 10 px in each dimension, then
                    // centers it. A 100x40 image in a 300x200 client gets X=(300-100)/2=100 and
                    // Y=(200-40)/2=80.
                    Rectangle rectangle2 = new Rectangle(0, 0, Math.Min(spinnerImage.Width, this.controlSize.Width - 10), Math.Min(spinnerImage.Height, this.controlSize.Height - 10));
                    rectangle2.X = (this.controlSize.Width - rectangle2.Width) / 2;
                    rectangle2.Y = (this.controlSize.Height - rectangle2.Height) / 2;
                    if (rectangle2.X < 0)
                    {
                        rectangle2.X = 0;
                    }
                    if (rectangle2.Y < 0)
                    {
                        rectangle2.Height = 0;
                    }
                    // Nothing is drawn when the spinner box lies outside p0's rectangle. Otherwise
                    // the image is drawn at the intersection's top-left corner.
                    Rectangle rectangle4 = Rectangle.Intersect(p0.z0zfk(), rectangle2);
                    if (rectangle4.IsEmpty == false)
                    {
                        p0.z0ldk().DrawImage(spinnerImage, (float)rectangle4.Left, (float)rectangle4.Top, (byte[])null);
                        // The text box starts 130 px right of and 10 px below the spinner box's
                        // corner, is 300x60, and may extend past the control.
                        RectangleF displayRectangle = new RectangleF(rectangle2.Left + 130, rectangle2.Top + 10, 300, 60);
                        if (String.IsNullOrEmpty(this.Text) == false)
                        {
                            using (z0ZzZzqvj format = new z0ZzZzqvj())
                            {
                                format.z0zfk_jiejie20250110151206(StringAlignment.Near);
                                format.z0ldk(StringAlignment.Center);
                                format.z0zfk_jiejie20250110151206(StringTrimming.None);
                                // Right-to-left controls get reversed text direction.
                                if (this.control.RightToLeft == RightToLeft.Yes)
                                {
                                    format.z0zfk_jiejie20250110151206(StringFormatFlags.DirectionRightToLeft);
                                }
                                XFontValue textFont = new XFontValue(Control.DefaultFont.Name, 15f, FontStyle.Bold);
                                using (SolidBrush brush = new SolidBrush(Color.FromArgb(25, 152, 139)))
                                {
                                    p0.z0ldk().DrawString(this.Text, textFont.Value, brush, displayRectangle, format.z0jdk());
                                }
                            }
                        }
                    }
                }
                catch (Exception ext)
                {
                    // Errors are logged, and the finally block releases the monitor so later draws
                    // can still enter.
                    z0ZzZzbij.z0wdk().z0kdk(ext.Message);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Runs once on a thread-pool thread. Clearing the timer first lets Redraw and UpdateText
        /// draw directly from then on.
        /// </summary>
        private void OnTimer(object state)
        {
            this.DisposeTimer();
            try
            {
                if (taskBarProgress != null)
                {
                    taskBarProgress.iIndeterminate();
                }
                this.DrawOnControl();
            }
            catch (Exception ex)
            {
                z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
            }
        }

        private void DisposeTimer()
        {
            if (timer != null)
            {
                // The field is cleared before Dispose so that other threads reading the volatile
                // field see null as soon as teardown begins.
                System.Threading.Timer oldTimer = timer;
                timer = null;
                oldTimer.Dispose();
            }
        }

        private void DrawOnControl()
        {
            if (disposed)
            {
                return;
            }
            if (control == null || control.IsDisposed || !control.IsHandleCreated)
            {
                return;
            }
            if (!UseRolling)
            {
                return;
            }
            // Draws through CreateGraphics on whatever thread calls this, outside the control's
            // normal paint cycle.
            using (Graphics p0 = control.CreateGraphics())
            {
                z0ZzZzpvj p = new z0ZzZzpvj(p0, control.ClientRectangle);
                this.Draw(p);
                p0.Flush();
            }
        }

        private void UpdateScreenBounds()
        {
            // Without a handle, or when called off the owning thread, this leaves the previous
            // bounds unchanged.
            if (control != null && control.IsHandleCreated && !control.InvokeRequired)
            {
                screenBounds.Size = control.ClientSize;
                screenBounds.Location = control.PointToScreen(new Point(0, 0));
            }
        }

        private WaitingSpinner()
        {

        }


        private void StartTimer(int p0)
        {
            // Replaces any pending timer under the instance lock. A period of -1 makes it fire
            // only once.
            if (p0 > 0)
            {
                lock (this)
                {
                    this.DisposeTimer();
                    timer = new System.Threading.Timer(new TimerCallback(this.OnTimer), null, p0, -1);
                }
            }
            else if (taskBarProgress != null)
            {
                taskBarProgress.iIndeterminate();
            }
        }

        /// <summary>
        /// Does nothing while the delay timer is pending; the first drawing is left to OnTimer.
        /// </summary>
        public void Redraw()
        {
            if (timer == null)
            {
                this.DrawOnControl();
            }
        }

        /// <summary>
        /// Blocks for what remains of the showDelay field since construction. With 1000 ms and 300
        /// ms elapsed it sleeps 700 ms, and it returns at once when the delay has already passed.
        /// </summary>
        public void WaitShowDelay()
        {
            if (this.showDelay > 0)
            {
                int remain = this.showDelay - (Environment.TickCount - this.createTickCount);
                if (remain > 0)
                {
                    Thread.Sleep(remain);
                }
            }
        }

        #endregion
    }
}

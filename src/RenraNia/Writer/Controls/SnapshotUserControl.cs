/*
 * A user control that can freeze its look into a bitmap and paint that bitmap instead of its
 * normal drawing, and that raises Scrolled for wheel and scroll-bar messages. CreateSnapshot
 * renders the control through OnPaint into a bitmap of the client size; while that bitmap exists,
 * OnPaint copies from it, until ClearSnapshot or Dispose releases it. WndProc filters scroll
 * messages, using a flag set when the handle is created to decide how thumb-drag messages are
 * handled. Text is routed through two virtual hooks for subclasses to override.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenraNia.Writer.Controls
{
#nullable disable
    /// <summary>
    /// 可将当前画面缓存为位图并在滚动时发出通知的用户控件
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    [ToolboxItem(false)]
    [Guid("00012345-6789-ABCD-EF01-234567890007")]
    public class SnapshotUserControl : UserControl
    {
        /// <summary>
        /// Standard Win32 message ids; SB_THUMBTRACK is the scroll code sent while the scroll thumb
        /// is being dragged.
        /// </summary>
        private const int WM_HSCROLL = 0x114;
        private const int WM_VSCROLL = 0x115;
        private const int WM_MOUSEWHEEL = 0x20A;
        private const int SB_THUMBTRACK = 5;

        public static bool GlobalEnabled = true;

        /// <summary>
        /// 缓存的画面位图
        /// </summary>
        private Bitmap _Snapshot;

        protected bool em;

        /// <summary>
        /// Set each time a handle is created; while false, every thumb-drag message is also passed
        /// on in rewritten form.
        /// </summary>
        private bool _EnvironmentFlag;

        /// <summary>
        /// 滚动事件
        /// </summary>
        public event EventHandler Scrolled;

        protected override void OnPaint(PaintEventArgs e)
        {
            // While a snapshot exists, the base OnPaint, and with it the Paint event, is skipped.
            if (UseSnapshot())
            {
                DrawSnapshot(new zzz.z0ZzZzpvj(e.Graphics, e.ClipRectangle));
            }
            else
            {
                base.OnPaint(e);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override string Text
        {
            get
            {
                return GetControlText();
            }
            set
            {
                SetControlText(value);
            }
        }

        internal bool UseSnapshot()
        {
            return _Snapshot != null;
        }

        /// <summary>
        /// 使用缓存的位图绘制画面
        /// </summary>
        protected void DrawSnapshot(zzz.z0ZzZzpvj args)
        {
            // Copies only the part of the bitmap under the clip rectangle, to the same position,
            // so a partial invalidation redraws just that area.
            if (_Snapshot != null)
            {
                Rectangle clip = args.z0zfk();
                args.z0ldk().z0ldk_caldavel20250110151206().DrawImage(
                    _Snapshot,
                    clip.Left,
                    clip.Top,
                    new RectangleF(clip.Left, clip.Top, clip.Width, clip.Height),
                    GraphicsUnit.Pixel);
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Checking this first keeps the comparison with this.Handle below from forcing the
            // handle to be created.
            if (!this.IsHandleCreated)
            {
                base.WndProc(ref m);
                return;
            }
            if (m.Msg == WM_MOUSEWHEEL)
            {
                // For the wheel, Scrolled is raised before default handling, so listeners run
                // before the position changes.
                OnScrolled();
                base.WndProc(ref m);
                return;
            }
            if (m.HWnd == this.Handle && (m.Msg == WM_HSCROLL || m.Msg == WM_VSCROLL))
            {
                int wparam = m.WParam.ToInt32();
                // The low four bits of wParam are compared with the thumb-track code.
                if ((wparam & 0xf) == SB_THUMBTRACK)
                {
                    base.WndProc(ref m);
                    if (!_EnvironmentFlag)
                    {
                        // 将拖动中的消息转换为滚动位置消息
                        wparam--;
                        m.WParam = new IntPtr(wparam);
                        base.WndProc(ref m);
                    }
                }
                else
                {
                    base.WndProc(ref m);
                }
                // For other scroll-bar messages, Scrolled is raised after default handling.
                OnScrolled();
                return;
            }
            base.WndProc(ref m);
        }

        protected override bool CanEnableIme
        {
            get
            {
                return true;
            }
        }

        protected virtual void OnScrolled()
        {
            if (Scrolled != null)
            {
                // Handlers receive this control as sender and null event arguments.
                Scrolled(this, null);
            }
        }

        /// <summary>
        /// 清除缓存的位图
        /// </summary>
        public void ClearSnapshot()
        {
            // Invalidating makes normal painting replace the old image; nothing happens when there
            // is no snapshot.
            if (_Snapshot != null)
            {
                _Snapshot.Dispose();
                _Snapshot = null;
                this.Invalidate();
            }
        }

        public void RaiseScrolled()
        {
            OnScrolled();
        }

        protected virtual string GetControlText()
        {
            return null;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            _EnvironmentFlag = zzz.z0ZzZzxmh.z0zfk();
            base.OnHandleCreated(e);
        }

        public void SetHScroll(bool value)
        {
            this.HScroll = value;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                if (!em)
                {
                    return base.CreateParams;
                }
                else
                {
                    CreateParams cp = base.CreateParams;
                    cp.Caption = zzz.z0ZzZzalf.z0qsk;
                    return cp;
                }
            }
        }

        /// <summary>
        /// 将当前画面绘制到缓存位图中
        /// </summary>
        public void CreateSnapshot()
        {
            // An existing snapshot is kept, so ClearSnapshot must come first to capture a fresh
            // one.
            if (_Snapshot == null)
            {
                try
                {
                    // Nothing is captured when either client dimension is 10 pixels or less, e.g.
                    // 10 by 200.
                    if (this.ClientSize.Width > 10 && this.ClientSize.Height > 10)
                    {
                        Bitmap bmp = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
                        using (Graphics g = Graphics.FromImage(bmp))
                        {
                            g.Clear(this.BackColor);
                            PaintEventArgs args = new PaintEventArgs(
                                g,
                                new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height));
                            // _Snapshot is still null here, so OnPaint takes the normal drawing
                            // path; it is assigned only after drawing finishes.
                            OnPaint(args);
                        }
                        _Snapshot = bmp;
                    }
                }
                catch (Exception ext)
                {
                    zzz.z0ZzZzbij.z0wdk().z0kdk(ext.Message);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The bitmap is released and Scrolled subscribers are dropped whether or not disposing
            // is true.
            if (_Snapshot != null)
            {
                _Snapshot.Dispose();
                _Snapshot = null;
            }
            Scrolled = null;
            base.Dispose(disposing);
        }

        protected virtual void SetControlText(string value)
        {
        }

        public void SetVScroll(bool value)
        {
            this.VScroll = value;
        }

        public bool HasSnapshot
        {
            get
            {
                return _Snapshot != null;
            }
        }
    }
#nullable restore
}

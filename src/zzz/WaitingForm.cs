/*
 * Shows a fixed-size wait dialog with a marquee bar and a status label, and also declares a
 * dictionary keyed by two strings. When the dialog loads, it starts WorkHandler on a background
 * thread and sets the taskbar progress to indeterminate. When the work returns, it closes the
 * dialog on the UI thread. The dictionary supplies the hash and equality rules for a key pair to
 * its base type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using RenraNia.Common;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// this class represents the status window of document indicator
    /// This class is internal used only!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class WaitingForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblText;
        /// <summary>
        /// Created in OnFormLoad and never joined; the dialog closes itself when this thread's work
        /// ends.
        /// </summary>
        private Thread _workThread = null;
        public EventHandler WorkHandler = null;
        private EventArgs _additiveArgs = null;
        private System.ComponentModel.IContainer components = null;
        private object _owner = null;
        private WinTaskBarProgressInfo _taskBarProgress = null;

        public WaitingForm()
        {
            InitializeComponent();

            // The dialog is its own default Owner, so WorkHandler receives the form as sender
            // unless a caller replaces it.
            _owner = this;
        }
        private delegate void CloseHandler();
        private void ThreadProc()
        {
            if (WorkHandler != null)
            {
                WorkHandler(Owner, AdditiveArgs);
            }
            // Control.Invoke throws when no window handle exists, so the close is skipped if the
            // handle was never created or is already gone.
            if (!this.IsHandleCreated)
            {
                return;
            }
            // Close must run on the UI thread; Invoke marshals it there and blocks this worker
            // until it finishes.
            this.Invoke(new CloseHandler(this.Close), null);
        }
        /// <summary>
        /// Clean resource used by the object
        /// </summary>
        /// <param name="disposing">Whether free managed resource</param>
        protected override void Dispose(bool disposing)
        {
            // Runs for both disposing values, unlike the components cleanup below, which runs only
            // when disposing is true.
            if (_taskBarProgress != null)
            {
                _taskBarProgress.Dispose();
                _taskBarProgress = null;
            }
            if (disposing && components != null)
            {
                z0ZzZzpvg.z0zfk(components);
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Status text shown in the label
        /// </summary>
        public string StatusText
        {
            get
            {
                return lblText.Text;
            }
            set
            {
                lblText.Text = value;
            }
        }
        /// <summary>
        /// Additive information(this information will be show on progress bar of task bar!)
        /// </summary>
        public EventArgs AdditiveArgs
        {
            get
            {
                return _additiveArgs;
            }
            set
            {
                _additiveArgs = value;
            }
        }
        /// <summary>
        /// The owner of this window!
        /// </summary>
        public new object Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                _owner = value;
            }
        }

        /// <summary>
        /// Send cancel command to owner
        /// </summary>
        public void Cancel()
        {
            // Only clears the taskbar indicator; the worker thread is not signalled and keeps
            // running.
            if (_taskBarProgress != null)
            {
                _taskBarProgress.iClear();
            }
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // Without a handler no thread starts, so the dialog stays open until a caller closes
            // it.
            if (WorkHandler == null)
            {
                return;
            }
            _workThread = new Thread(ThreadProc);
            _workThread.Priority = ThreadPriority.BelowNormal;
            // As a background thread it does not keep the process alive if the application exits
            // mid-work.
            _workThread.IsBackground = true;
            _workThread.Start();
            _taskBarProgress = new WinTaskBarProgressInfo(this, true);
            _taskBarProgress.iIndeterminate();
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblText = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Font = new System.Drawing.Font(z0ZzZzhff.z0xdk, 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblText.Location = new System.Drawing.Point(12, 22);
            this.lblText.Size = new System.Drawing.Size(443, 84);
            this.lblText.TabIndex = 0;
            this.lblText.Text = z0ZzZzljf.z0lsk;
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(16, 123);
            this.progressBar.Size = new System.Drawing.Size(439, 23);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 1;
            // 
            // WaitingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 167);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblText);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }
        #endregion
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class DoubleStringKeyDictionary<TValue>
        : z0ZzZzomj<string, string, TValue>
    {
        public DoubleStringKeyDictionary()
            : base()
        {
        }
        protected override int z0bq(string key1, string key2)
        {
            int e = 0;
            // A null key adds 0, so (null, null) hashes to 0; the hashes are summed, so ("a","b")
            // and ("b","a") get the same hash and only z0dy tells them apart.
            if (key1 != null)
            {
                e = key1.GetHashCode();
            }
            if (key2 != null)
            {
                e += key2.GetHashCode();
            }
            return e;
        }
        protected override bool z0dy(string key1, string key2, string o1, string o2)
        {
            // String == compares by value and is order-sensitive, and two nulls compare equal.
            return o1 == key1 && o2 == key2;
        }
    }
}

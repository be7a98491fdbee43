/*
 * Modal window showing a LogDocument's text in a read-only, scrollable text box. The text is
 * copied in once when the form loads. The clear button empties both the document and the box and
 * records that this happened in Cleared. Document has to be assigned before the form is shown, as
 * LogDocument.ShowLogDialog does.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public partial class LogForm : Form
    {
        public LogForm()
        {
            RenraNia.WinForms.WinFormUtils.InitializeFormStyle(this);
            InitializeComponent();
        }

        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private LogDocument _document = null ;
        /// <summary>
        /// Get or set LogDocument instance
        /// Get or set LogDocument实例
        /// </summary>
        public LogDocument Document
        {
            get
            {
                return _document;
            }
            set
            {
                _document = value ;
            }
        }

        private bool _cleared = false;
        /// <summary>
        /// 用户是否清空了日志
        /// </summary>
        public bool Cleared
        {
            get
            {
                return _cleared;
            }
        }

        private void LogForm_Load(object sender, EventArgs e)
        {
            if (_document != null)
            {
                // Takes a one-time snapshot. Text appended to the document while the dialog is
                // open does not appear until the form is opened again.
                logTextBox.Text = _document.ToString();
            }
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            // Set before the null check, so Cleared reports true after a click even when no
            // document is attached.
            _cleared = true;
            if (_document != null)
            {
                _document.Clear();
                // Blanks the box directly instead of reloading from the now-empty document.
                logTextBox.Text = string.Empty;
            }
        }
    }
}

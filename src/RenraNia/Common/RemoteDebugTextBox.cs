/*
 * Sends trace output to a Windows Forms TextBox and switches to the control's UI thread when the
 * caller is on another thread. Write and WriteLine do nothing unless the control exists and has a
 * window handle. Both go through AddNewPrefix before appending. WriteLine then sets NewPrefixFlag,
 * so the next text starts on a fresh line, optionally led by the current time in TimeFormat.
 * AppendMessage either appends directly or queues InnerAppendText through BeginInvoke. IsEnable
 * reads and writes its state through zzz.z0ZzZzbij.z0wdk(), passing this listener.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace RenraNia.Common
{
    [System.Runtime.InteropServices.ComVisible(false)]
    /// <summary>
    /// 跨线程显示调试信息文本框
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class RemoteDebugTextBox : TraceListener
    {
        private readonly TextBox m_Control = null;
        
        /// <summary>
        /// Format string for DateTime.ToString; when it is empty no time is written, even if
        /// HasPrefix is true.
        /// </summary>
        private string M_TimeFormat = string.Empty;
        private bool m_HasPrefix = false;
        public bool HasPrefix
        {
            get { return this.m_HasPrefix; }
            set { this.m_HasPrefix = value; }
        }
        /// <summary>
        /// The prefix is deferred so it goes before the first text after a finished line, not at
        /// the end of the line just written.
        /// </summary>
        private bool NewPrefixFlag = false;
        public bool BreakFlag
        {
            get { return this.m_BreakFlag; }
            set { this.m_BreakFlag = value; }
        }

        /// <summary>
        /// Leaves NewPrefixFlag untouched, so consecutive Write calls continue the same line.
        /// </summary>
        public override void Write(string message)
        {
            if (this.m_Control != null &&
                this.m_Control.IsHandleCreated)
            {
                this.AddNewPrefix();

                AppendMessage(message);
            }
        }

        public override void WriteLine(string message)
        {
            if (this.m_Control == null ||
                this.m_Control.IsHandleCreated == false)
            {
                return ;
            }
           
             this.AddNewPrefix();
             
            AppendMessage(message + Environment.NewLine);
            
            this.NewPrefixFlag = true;
        }

        private void InnerAppendText(string txt)
        {
            this.m_Control.AppendText(txt);
        }

        private void AppendMessage(string txt)
        {
            // Null or empty text, a missing or disposed control, or a control without a handle all
            // make this a no-op.
            if ((string.IsNullOrEmpty(txt) == false) &&
         (this.m_Control != null) &&
         (this.m_Control.IsDisposed == false) &&
         this.m_Control.IsHandleCreated)
            {
                if (this.m_Control.InvokeRequired)
                {
                    // The delegate is created on the first cross-thread call and then reused; the
                    // field is volatile so other threads see the cached delegate.
                    if (this.m_AppendText == null)
                    {
                        this.m_AppendText =
                        new AppendEventHandler(InnerAppendText);
                    }
                    if (this.m_Control.IsHandleCreated)
                    {
                        // BeginInvoke queues the append on the UI thread and returns without
                        // waiting for it.
                        this.m_Control.BeginInvoke(this.m_AppendText, new object[] { txt });
                    }
                }
                else
                {
                    this.m_Control.AppendText(txt);
                }
            }
        }


        /// <summary>
        /// 首部补充时间
        /// </summary>
        private void AddNewPrefix()
        {
            // Example: with HasPrefix true and TimeFormat "HH:mm:ss", WriteLine("a") then
            // Write("b") gives "a", a line break, another line break followed by the time, then
            // "b" straight after the time.
            if (this.NewPrefixFlag)
            {
                if (this.HasPrefix && string.IsNullOrEmpty(this.TimeFormat) == false)
                {
                    this.AppendMessage(
                        Environment.NewLine +
                        System.DateTime.Now.ToString(this.TimeFormat));
                }
                else
                {
                    this.AppendMessage(Environment.NewLine);
                }
                this.NewPrefixFlag = false;
            }
        }

        public string TimeFormat
        {
            get { return M_TimeFormat; }
            set { M_TimeFormat = value; }
        }

        void MenuClick(object sender, EventArgs e)
        {
            // When BreakFlag is false the click changes nothing.
            if (this.BreakFlag)
            {
                this.IsEnable = false;
            }
        }

        public bool IsEnable
        {
            get
            {
                return zzz.z0ZzZzbij.z0wdk().z0zfk((TraceListener)this);
            }
            set
            {
                zzz.z0ZzZzbij.z0wdk().z0zfk((TraceListener)this, value);
            }
        }

        private delegate void AppendEventHandler(string txt);

        private volatile AppendEventHandler m_AppendText;
        private bool m_BreakFlag;
    }
}

/*
 * Collects log text in one StringBuilder and lets a LogForm display it. Both Log overloads prefix
 * a timestamp and route through AppendLine, while Append adds raw text. Clear, AppendLine and
 * Append keep an emptiness flag that mirrors the buffer. The partial method ShowStateOnTarget is
 * called only when that flag flips between empty and non-empty. ShowLogDialog binds this document
 * to a modal LogForm, whose clear button calls back into Clear.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class LogDocument : IDisposable
    {
        /// <summary>
        /// Only stores the control reference, as SetWriterControl does; nothing is read from it
        /// here.
        /// </summary>
        public LogDocument(RenraNia.Writer.Controls.WriterControl control)
        {
            _writerControl = control ;
        }



        public void Clear()
        {
            // An already empty buffer returns early, so the flag is not touched and
            // ShowStateOnTarget is not called.
            if (_text != null && _text.Length > 0)
            {
                _text.Remove(0, _text.Length);
                // Reports the buffer as empty; ShowStateOnTarget runs only if the flag was false
                // before this call.
                UpdateEmptyState(true);
            }
        }


        public void Log(System.Exception ex)
        {
            // A null exception writes nothing and leaves the empty state unchanged.
            if (ex == null)
            {  
                  return ; 
 }
            // Builds one entry from the current time formatted with z0ZzZzpzg.z0dsk, then
            // z0ZzZzbkf.z0tsk, then ex.ToString(), which includes the stack trace and any inner
            // exceptions.
            AppendLine(DateTime.Now.ToString(z0ZzZzpzg.z0dsk) + z0ZzZzbkf.z0tsk + ex.ToString());
        }



        /// <summary>
        /// Get or set target object
        /// Get or set要写入日志的目标对象
        /// </summary>
        public object Target
        {
            get
            {
                return _target;
            }
            set
            {
                _target = value ;
            }
        }


        /// <summary>
        /// 日志文本是否为空
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // Answers from the buffer itself rather than from _isEmptyState.
                return _text == null || _text.Length == 0 ; 
            }
        }


        public void Log(string message, string category = null)
        {
            // Uses the same timestamp as the exception overload but a different separator,
            // z0ZzZzpzg.z0nsk. A null message is concatenated as empty text, so a line holding
            // only the timestamp and separator is still written.
            AppendLine(DateTime.Now.ToString(z0ZzZzpzg.z0dsk) + z0ZzZzpzg.z0nsk + message);
        }

        private void UpdateEmptyState(bool isEmpty)
        {
            // Notifies only on a transition. For example, three AppendLine calls on an empty log
            // call ShowStateOnTarget once, on the first call.
            if (_isEmptyState != isEmpty)
            {
                _isEmptyState = isEmpty;
                ShowStateOnTarget();
            }
        }


        /// <summary>
        /// Pushes the state to the target drawn on the control (LogDocument.TargetState.cs, built with the
        /// editor view).
        /// </summary>
        partial void ShowStateOnTarget();


        public void AppendLine(string text)
        {
            // Null or empty text is ignored. Otherwise StringBuilder.AppendLine adds a line
            // terminator after the text.
            if (text != null && text.Length > 0)
            {
                _text.AppendLine(text);
                UpdateEmptyState(false);
            }
        }


        public override string ToString()
        {
            if (_text != null && _text.Length > 0)
            {
                return _text.ToString();
            }
            else
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// 显示日志对话框
        /// </summary>
        /// <param name="owner">父窗口对象</param>
        public void ShowLogDialog(IWin32Window owner)
        {
            // ShowDialog blocks until the user closes the form, and the using block then disposes
            // the form. The document itself stays alive.
            using (LogForm f = new LogForm())
            {
                f.Document = this ;
                f.ShowDialog(owner) ; 
            }
        }


        public void Append(string text)
        {
            if (text != null && text.Length > 0)
            {
                // Adds no line terminator, so consecutive Append calls continue on the same line.
                _text.Append(text);
                UpdateEmptyState(false);
            }
        }


        /// <summary>
        /// Starts as true to match the empty buffer it is created with.
        /// </summary>
        private bool _isEmptyState = true;
        private StringBuilder _text = new StringBuilder();
        private object _target = null;
        /// <summary>
        /// 相关的WriterControl控件
        /// </summary>
        private RenraNia.Writer.Controls.WriterControl _writerControl = null;
        /// <summary>
        /// 设置相关的WriterControl控件
        /// </summary>
        /// <param name="control"></param>
        public void SetWriterControl(RenraNia.Writer.Controls.WriterControl control)
        {
            _writerControl = control ;
        }


        /// <summary>
        /// Drops the references without disposing anything they point to.
        /// </summary>
        public void Dispose()
        {
            _text = null ; 
            _target = null ; 
            _writerControl = null ;
        }
    }
}

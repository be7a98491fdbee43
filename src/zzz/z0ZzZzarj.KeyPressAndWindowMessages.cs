/*
 * Handles typed characters and raw window messages for an editor view control. OnKeyPress runs a
 * chain of guards and offers the key to an embedded input-field editor and to the base handlers
 * first. Only then does it insert the character into the document inside a bracketed edit state,
 * and afterwards it adjusts the current text style. The private message handler tracks IME
 * composition state in z0ztk and buffers IME characters in z0otk until a later message flushes
 * them. It also handles focus, activation, copy-data and paste messages, and defers some work with
 * BeginInvoke so it runs after the message returns. The other members attach a command controller,
 * parse a comma-separated command string, set the zoom rate, create a helper object lazily and
 * show dialogs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls;

namespace zzz
{
    public sealed partial class z0ZzZzarj : z0ZzZzvrj
    {
		/// <summary>
		/// 处理KeyPress事件
		/// </summary>
		/// <param name="e"></param>
		protected override void OnKeyPress(KeyPressEventArgs e)
        {
            Control ctl = null;
            bool ignored = false;
            // Cleared on every key press, before any of the early returns below.
            this.z0qok = false;
            if (this.z0rsk())
            {
                return;
            }
            // Set only after the z0rsk check, so keys rejected there leave the timestamp
            // unchanged.
            this.z0uok = DateTime.Now;
            // z0yik acts as a tick-count deadline: while it is positive and not yet reached, key
            // presses are dropped without being marked handled.
            if (this.z0yik > 0 && Environment.TickCount < this.z0yik)
            {
                return;
            }
            // When z0wak reports true, the key is spent on calling z0adk(false) and nothing is
            // inserted.
            if (this.z0wak())
            {
                this.z0adk(false);
                return;
            }
            if (!(this.IsHandleCreated && this.IsDisposed == false))
            {
                return;
            }
            // An input-field editor control, if one is active, sees the key before the view does;
            // if it handles the key or z0irk reports true, processing stops here.
            ctl = this.z0qwk().z0sdk();
            if (ctl != null && ctl is IInputFieldElementEditorControl2021)
            {
                ((IInputFieldElementEditorControl2021)ctl).OnWriterControlKeyPress(e);
                if (e.Handled || this.z0irk())
                {
                    return;
                }
            }
            base.OnKeyPress(e);
            // The base KeyPress event and the z0kdk notification fire when base.OnKeyPress left
            // the key unhandled, and also whenever z0irk is true.
            if ((e.Handled == false) 
                || this.z0irk())
            {
                this.z0mak().RaiseBaseKeyPress(e);
                this.z0mak().z0kdk(z0ZzZzllf.z0osk, (int)e.KeyChar, null, null, null);
            }
            if (e.Handled || this.z0irk())
            {
                return;
            }
            // Shift+Enter, backspace and line feed return without inserting and without setting
            // Handled.
            if (e.KeyChar == '\r' && Control.ModifierKeys == Keys.Shift)
            {
                return;
            }
            if (e.KeyChar == '\b')
            {
                return;
            }
            if (e.KeyChar == '\n')
            {
                return;
            }
            // Among the remaining characters below space, only tab and carriage return go on to
            // insertion; for example Ctrl+A arrives as 0x01 and is dropped here.
            if (e.KeyChar < ' ')
            {
                ignored = e.KeyChar != '\t' && e.KeyChar != '\r';
                if (ignored)
                {
                    return;
                }
            }
            // With no document object the key is consumed, so no other handler acts on it.
            if (z0ttk == null)
            {
                e.Handled = true;
                return;
            }
            // The document gets its own event first; either its z0ddk result or a Handled flag set
            // on e stops insertion.
            DocumentEventArgs dpe = DocumentEventArgs.z0zfk(z0ttk, e);
            z0ttk.z0st(dpe);
            if (dpe.z0ddk())
            {
                return;
            }
            if (e.Handled)
            {
                return;
            }
            // Tab without Ctrl may become a first-line indent when that edit option is on and
            // z0ldk() is 0. If the indent change returns false, execution falls through and the
            // tab is inserted as text.
            if (e.KeyChar == '\t' && Control.ModifierKeys != Keys.Control)
            {
                if (z0ysk().GetEditOptions().TabKeyToFirstLineIndent
                    && this.z0frk_caldavel20250110151206().z0ldk() == 0)
                {
                    // A refused edit start drops the key without marking it handled.
                    if (this.z0mak().UIStartEditContent() == false)
                    {
                        return;
                    }
                    if (this.z0uqk().SpecificChangeParagraphIndent(true))
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }
            // When z0bsk is true or no element may be inserted at the caret, the key is consumed
            // without inserting anything.
            if (this.z0bsk()
                || this.z0uqk().CanInsertElementAtCurrentPosition(
                    z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0izj),
                    (DomAccessFlags)z0ZzZzmvg.z0czk) == false)
            {
                e.Handled = true;
                return;
            }
            if (this.z0mak().UIStartEditContent() == false)
            {
                return;
            }

            // The style is cloned before insertion so its font can be restored afterwards if
            // insertion changes the current style.
            DocumentContentStyle pre_text_style = (DocumentContentStyle)z0ttk.CurrentStyleInfo.z0zfk().Clone();

            // One-shot flag that lasts only for this insertion; it is cleared again at the end of
            // the method.
            z0uqk().AutoUppercaseFirstCharInFirstLineOnce = this.z0ysk().z0gdk().AutoUppercaseFirstCharInFirstLine;

            // z0sdk maps the typed character to the string actually inserted, which may differ
            // from the key itself.
            string str = this.z0sdk(e.KeyChar.ToString());
            XTextElementList results = null;
            try
            {
                // z0puk stays true only for strings without CR, LF, tab or space; the finally
                // block resets it and calls z0ptk even if InsertString throws.
                z0puk = true;
                z0ttk.z0odk(true);
                if (str != null
                    && (str.IndexOf('\r') >= 0
                        || str.IndexOf('\n') >= 0
                        || str.IndexOf('\t') >= 0
                        || str.IndexOf(' ') >= 0))
                {
                    z0puk = false;
                }
                this.z0ttk.z0wak();
                // Times the insertion under the z0esk key; a throw skips End.
                RenraNia.Common.TickSpanTable.Instance.Start(z0ZzZzgjf.z0esk);
                results = this.z0uqk().InsertString(str
                    , true
                    , RenraNia.Writer.InputValueSource.UI
                    ,null
                    ,null);
                RenraNia.Common.TickSpanTable.Instance.End(z0ZzZzgjf.z0esk);
            }
            finally
            {
                z0puk = false;
                z0ttk.z0ptk();
            }
            // Style handling runs only when something was inserted, the inserted string is not
            // z0bdk, and z0ttk.z0bsk() holds.
            if (results != null && results.z0isk() > 0)
            {
                if (str != z0ZzZzvgf.z0bdk
                    && z0ttk.z0bsk())
                {
                    if (this.z0vrk().Options.z0gdk().ResetTextFormatWhenCreateNewLine)
                    {
                        // The default style is cloned, and the same clone is used both as the
                        // current content style and as the style for new strings.
                        DocumentContentStyle current_text_style = (DocumentContentStyle)this.z0vrk().DefaultStyle.Clone();
                        this.z0ttk.CurrentStyleInfo.Content = current_text_style;
                        this.z0ttk.CurrentStyleInfo.ContentStyleForNewString = current_text_style;
                    }
                    else
                    {
                        // Otherwise only the font saved before insertion is restored, in both
                        // style slots, leaving other attributes as insertion set them.
                        this.z0ttk.CurrentStyleInfo.z0zfk().Font = pre_text_style.Font;
                        this.z0ttk.CurrentStyleInfo.z0kdk().Font = pre_text_style.Font;
                    }
                }
                // z0iwk runs only for strings without leading or trailing whitespace, e.g. "a" but
                // not " " or "\r".
                if (str.Trim().Length == str.Length)
                {
                    this.z0iwk();
                }
            }
            this.z0uqk().AutoUppercaseFirstCharInFirstLineOnce = false;
        }

        /// <summary>
        /// 添加或删除命令关联
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public void z0zfk(RenraNia.Writer.Commands.WriterCommandControler p0)
        {
            // Replacing one non-null controller with a different one adds both the old and the new
            // controller to z0ouk. Re-attaching can therefore add the same controller more than
            // once, and List.Remove drops only the first occurrence.
            if (z0ntk != p0 && z0ntk != null && p0 != null)
            {
                if (z0ouk == null)
                {
                    z0ouk = new List<RenraNia.Writer.Commands.WriterCommandControler>();
                }
                z0ouk.Add(z0ntk);
                z0ouk.Add(p0);
            }
            else if (z0ntk != null && p0 == null)
            {
                if (z0ouk != null && z0ouk.Contains(z0ntk))
                {
                    z0ouk.Remove(z0ntk);
                }
            }

            z0ntk = p0;
            if (z0ntk != null)
            {
                // The new controller is unhooked from the control it was previously bound to, so
                // it is not referenced as current by two controls. It is then bound to this
                // control's command container and to z0mak().
                if (z0ntk.EditControl != null && z0ntk.EditControl.z0dak() != null)
                {
                    z0ntk.EditControl.z0dak().z0ntk = null;
                }
                z0ntk.CommandContainer = this.z0wek().CommandContainer;
                z0ntk.EditControl = z0mak();
            }
        }

        public bool z0zek()
        {
            // Returns false when z0rsk is true, when z0ZzZzzaj.z0zfk(220) is false, or when z0bsk
            // is true after z0ldk runs; otherwise the answer comes from the object z0ZzZzzdj
            // supplies for z0mak(), and false if there is none.
            if (this.z0rsk() || z0ZzZzzaj.z0zfk(220) == false)
            {
                return false;
            }
            this.z0ldk();
            if (z0bsk())
            {
                return false;
            }
            z0ZzZzurj f = z0ZzZzzdj.z0kdk().z0hdk(z0mak());
            if( f == null )
            {
                return false;
            }
            return f.z0zfk() ;
        }
        
        /// <summary>
        /// Parses text of the form "name, flag, expression". Example: " Cmd , X , 'abc' " yields
        /// name "Cmd" and expression "abc". The flag b stays true unless the second part equals
        /// z0ZzZzsgf.z0sdk exactly or z0ZzZzpzg.z0sak ignoring case, and a missing second part also
        /// keeps it true.
        /// </summary>
        public object z0zdk(string p0)
        {
            if (this.IsHandleCreated == false )
            {
                return null;
            }
            if (string.IsNullOrEmpty(p0))
            {
                return null;
            }
            this.z0rwk();
            p0 = p0.Trim();
            StringTokenizer f = new StringTokenizer(p0);
            string str2 = f.z0zfk(',');
            if (str2 != null)
            {
                str2 = str2.Trim();
            }
            // An empty or missing first part returns null, as do an empty input string and a
            // control without a window handle.
            if (string.IsNullOrEmpty(str2))
            {
                return null;
            }
            f.z0ldk();
            string str3 = f.z0zfk(',');
            bool b = true;
            bool e = str3 != null;
            if (e)
            {
                str3 = str3.Trim();
                if (str3 == z0ZzZzsgf.z0sdk 
					|| string.Compare( str3, z0ZzZzpzg.z0sak , StringComparison.OrdinalIgnoreCase ) == 0 )
                {
                    b = false;
                }
            }
            f.z0ldk();
            string expression = f.z0zfk();
            if (expression != null)
            {
                expression = expression.Trim();
                // Surrounding quotes are stripped only when both ends carry the same kind of quote
                // and the text is longer than one character; a lone "'" or a mixed pair like 'abc"
                // is kept as is.
                if (expression.Length > 1)
                {
                    bool b2 = expression[0] == '\'' && expression[expression.Length - 1] == '\'';
                    if (b2)
                    {
                        expression = expression.Substring(1, expression.Length - 2);
                    }
                    else
                    {
                        bool b3 = expression[0] == '"' && expression[expression.Length - 1] == '"';
                        if (b3)
                        {
                            expression = expression.Substring(1, expression.Length - 2);
                        }
                    }
                }
            }
            return this.z0zfk(str2, b, expression);
        }

        private void z0zfk(ref System.Windows.Forms.Message p0)
        {
            if (!this.IsHandleCreated)
            {
                base.WndProc(ref p0);
                return;
            }
            // Answering WM_GETDLGCODE with 0xffff asks dialog handling to deliver every key to the
            // control, including Tab and the arrow keys.
            if (p0.Msg == 0x87) // WM_GETDLGCODE
            {
                p0.Result = new System.IntPtr(0xffff);
                return;
            }
            // Without z0mak() the message is swallowed and never reaches the base procedure.
            if (this.z0mak() == null)
            {
                return;
            }
            if (this.z0mak().z0mek != null)
            {
                // The z0mak().z0mek filter may consume a message entirely.
                if (this.z0mak().z0mek.PreFilterMessage(ref p0))
                {
                    return;
                }
            }
            if (this.z0mak().IsInsideHostContainer())
            {
                if (p0.Msg == 7) // WM_SETFOCUS
                {
                    this.OnEnter(EventArgs.Empty);
                }
                else
                {
                    // 528 is WM_PARENTNOTIFY; a wParam of 513 or 516 is a left or right button
                    // press, which raises Enter when focus is not already inside this control.
                    bool parentMouseDown = p0.Msg == 528
                        && (p0.WParam.ToInt32() == 513 || p0.WParam.ToInt32() == 516);
                    if (parentMouseDown && this.ContainsFocus == false)
                    {
                        this.OnEnter(EventArgs.Empty);
                    }
                }
            }
            if (p0.Msg == 74) // WM_COPYDATA
            {
                z0ZzZzlnh copyData = new z0ZzZzlnh();
                copyData.z0zfk(this.Handle);
                // Copy data is dispatched only when z0kdk accepts the message; otherwise it falls
                // through to normal handling.
                if (copyData.z0kdk(p0))
                {
                    z0ZzZzddf.z0xsk(this.z0mak(), (z0ZzZztrj)copyData.z0ldk(), copyData.z0zfk());
                    return;
                }
            }
            // WM_SETFOCUS, WM_ACTIVATE and WM_ACTIVATEAPP clear the active child and focus this
            // control. With child controls present, OnGotFocus is raised directly instead of
            // calling the base procedure.
            if (p0.Msg == 7 || p0.Msg == 6 || p0.Msg == 28)
            {
                this.ActiveControl = null;
                this.Focus();
                if (this.Controls.Count > 0)
                {
                    this.OnGotFocus(EventArgs.Empty);
                }
                else
                {
                    base.WndProc(ref p0);
                }
                return;
            }
            // Mouse activation runs z0tqk and z0jsk, focuses the control, activates its form and
            // returns without calling the base procedure.
            if (p0.Msg == 33) // WM_MOUSEACTIVATE
            {
                this.z0tqk();
                this.z0jsk();
                this.Focus();
                System.Windows.Forms.Form form = this.FindForm();
                if (form != null)
                {
                    form.Activate();
                }
                return;
            }
            if (p0.Msg == 269) // WM_IME_STARTCOMPOSITION
            {
                this.z0ztk = true;
            }
            else if (p0.Msg == 270) // WM_IME_ENDCOMPOSITION
            {
                this.z0ztk = false;
            }
            else if (p0.Msg == 642) // WM_IME_NOTIFY
            {
                // wParam 3 marks composition as active and wParam 1 marks it inactive.
                if (p0.WParam.ToInt32() == 3)
                {
                    z0ztk = true;
                }
                else if (p0.WParam.ToInt32() == 1)
                {
                    z0ztk = false;
                }
            }
            else if (p0.Msg == 256) // WM_KEYDOWN
            {
                Keys keyData = (Keys)p0.WParam.ToInt32();
                if (keyData == Keys.Escape)
                {
                    this.z0ztk = false;
                }
                else if (keyData == Keys.Insert && p0.LParam.ToInt32() == 0x1000001)
                {
                    this.z0qdk();
                }
            }
            if (p0.Msg == 161 || p0.Msg == 164) // WM_NCLBUTTONDOWN, WM_NCRBUTTONDOWN
            {
                if (this.Focused == false && this.IsHandleCreated)
                {
                    // z0oqk is queued so it runs after this non-client click has been processed.
                    this.BeginInvoke(new z0bxk(this.z0oqk));
                }
            }
            int msg = p0.Msg;
            // IME characters are buffered and the message is not passed on, so the default
            // procedure does not also turn it into WM_CHAR.
            if (msg == 646) // WM_IME_CHAR
            {
                if (this.z0otk == null)
                {
                    this.z0otk = new StringBuilder();
                }
                this.z0otk.Append((char)(int)p0.WParam);
                return;
            }
            if (msg == 642) // WM_IME_NOTIFY
            {
                // wParam 13 fetches the current text from the IME object and hands it to
                // z0ZzZzbij.
                if (p0.WParam.ToInt32() == 13)
                {
                    z0ZzZzqdj ime = this.z0pe();
                    if (ime != null)
                    {
                        string imeText = ime.z0hdk();
                        z0ZzZzbij.z0wdk().z0ldk(imeText);
                    }
                }
            }
            else if (msg == 81) // WM_INPUTLANGCHANGE
            {
                // z0zrk runs between base.z0ldk(false) and base.z0ldk(true), so that switch is off
                // only while it executes.
                base.z0ldk(false);
                this.z0zrk();
                base.z0ldk(true);
            }
            else if (msg == 770) // WM_PASTE
            {
                // Paste inserts the clipboard text as UI input; empty text is ignored, and the
                // message never reaches the base procedure.
                string str3 = System.Windows.Forms.Clipboard.GetText();
                if (string.IsNullOrEmpty(str3) == false)
                {
                    this.z0uqk().InsertString(str3, true, RenraNia.Writer.InputValueSource.UI ,null,null);
                }
                return;
            }
            else
            {
                // Any other message flushes the buffered IME characters as one string; e.g. two
                // WM_IME_CHAR messages for 'a' and 'b' lead to a single z0odk("ab") here.
                if (this.z0otk != null && this.z0otk.Length > 0)
                {
                    string text = this.z0otk.ToString();
                    this.z0otk = null;
                    this.z0odk(text);
                }
            }
            if (msg == 513) // WM_LBUTTONDOWN
            {
                if (XTextDocument.z0uwk())
                {
                    if (this.IsHandleCreated)
                    {
                        // z0adk is queued with a null sender and null arguments.
                        this.BeginInvoke(new EventHandler(this.z0adk), new object[2]);
                    }
                }
            }
            // Only a WM_IME_NOTIFY with wParam 8 continues past this point; every other message
            // goes to the base procedure here.
            if (this.z0zfk(p0) == false)
            {
                base.WndProc(ref p0);
                return;
            }
            if (this.z0vwk() != null && this.z0vwk().HasValidateInfo && this.z0vwk().z0ldk() >= 0)
            {
                base.WndProc(ref p0);
                return;
            }
            // z0qak is queued only when the content is editable, z0wek() and an IME object exist,
            // and no validation entry with index z0ldk() >= 0 is present.
            bool flag6 = this.z0mak().Readonly == false && this.z0wek() != null;
            if (flag6 && this.z0pe() != null)
            {
                if (this.z0vwk() == null || this.z0vwk().HasValidateInfo == false || this.z0vwk().z0ldk() < 0)
                {
                    if (this.IsHandleCreated)
                    {
                        this.BeginInvoke(new VoidEventHandler(this.z0qak));
                    }
                }
            }
            base.WndProc(ref p0);
        }

        private bool z0zfk(System.Windows.Forms.Message p0)
        {
            // True only for WM_IME_NOTIFY with wParam 8.
            return p0.Msg == 642 && p0.WParam.ToInt32() == 8;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public z0ZzZzerj z0lrk()
        {
            // While this flag is set, the field is returned as it is, even if null, without
            // creating anything.
            if (z0vtk_jiejie20250110151206)
            {
                return z0gik;
            }
            if (this.z0gik == null)
            {
                // Created once and bound to this view; a null result leaves the field empty, so
                // creation is tried again on the next call.
                this.z0gik = z0ZzZzzdj.z0kdk().z0sdk();
                if (this.z0gik != null)
                {
                    this.z0gik.ViewControl = this;
                }
            }
            return z0gik;
        }

        /// <summary>
        /// 设置控件缩放比例
        /// </summary>
        public override void z0we(float p0)
        {
            // Does nothing unless z0ZzZzzaj.z0zfk(121) is true.
            if (z0ZzZzzaj.z0zfk(121) == false)
            {
                return;
            }
            if (p0 <= 0)
            {
                // Zero or negative rates, e.g. 0 or -2, become 1 before FixZoomRate adjusts the
                // value; both dx and ee then get the same final rate.
                p0 = 1f;
            }
            p0 = this.z0mak().FixZoomRate(p0);
            this.dx = p0;
            this.ee = p0;
            // Auto-line page mode also calls z0uwk before z0sdk runs and the control repaints.
            if (((z0ZzZzgzj)this).z0rdk() == RenraNia.Printing.PageViewMode.AutoLine)
            {
                this.z0uwk();
            }
            ((z0ZzZzvph)this).z0sdk();
            this.Invalidate();
        }

        private void z0wdk(object p0, EventArgs p1)
        {
            // The sender is cast to z0ZzZzlcj, so any other sender type throws here.
            z0ZzZzlcj args = (z0ZzZzlcj)p0;
            if (args.z0hdk != null)
            {
                z0ZzZzpej f1 = new z0ZzZzpej();
                // Each dialog is modal, owned by this control and disposed when it closes; when
                // neither condition matches, nothing is shown.
                using (f1)
                {
                    f1.z0zfk(args.z0hdk());
                    f1.ShowDialog(this);
                }
            }
            else if (args.z0rdk == z0ZzZzxdj.z0cwk())
            {
                z0ZzZznej f2 = new z0ZzZznej();
                using (f2)
                {
                    f2.z0zfk(this.z0mak().z0jqk_jiejie20250110151206());
                    f2.ShowDialog(this);
                }
            }
        }

        public void z0krk()
        {
            // Resets z0eok to null.
            this.z0eok = null;
        }
    }
}

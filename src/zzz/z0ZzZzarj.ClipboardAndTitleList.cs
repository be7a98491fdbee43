/*
 * Partial of a writer control that exposes document-level operations. These cover a status/info
 * text builder, hover highlight updates, header/body/footer content switching, command execution,
 * saving to a file or string, clipboard routing, a lazily built title list, and a refresh timer
 * with its teardown. Most members reach the document through z0vrk() and the option set through
 * z0ysk().z0gdk(). Several of them repaint only after the window handle exists. Two layers of
 * caching run through the members: z0zuk holds the title list, while z0pyk and z0wok hold the
 * timer-related objects that z0usk() releases when the control is disposed or has no handle.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Common;
using System.Runtime.CompilerServices;
using System.Windows.Forms.VisualStyles;
namespace zzz
{
    public sealed partial class z0ZzZzarj : z0ZzZzvrj
    {
        private string z0gsk()
        {
            // Builds a multi-line text starting from an empty string, so the first appended part
            // begins with a newline. On any exception, the message is appended to whatever was
            // built so far, and that partial text is returned instead of throwing.
            string result = string.Empty;
            try
            {
                // The static z0tsk() result is cast to z0ZzZzbmg, and its z0nsk flag chooses
                // between the formatted z0cdk line and a fixed z0gak() line. A null result also
                // takes the second branch.
                z0ZzZzbmg registerInfo = (z0ZzZzbmg)RenraNia.Writer.Dom.XTextDocument.z0tsk();
                if (((registerInfo != null)
                            && registerInfo.z0nsk))
                {
                    string registerText = string.Format(z0ZzZzxdj.z0cqk(), registerInfo.z0cdk);
                    result = (((result + System.Environment.NewLine)
                                + registerText));
                }
                else
                {
                    result = result + System.Environment.NewLine + z0ZzZzxdj.z0gak();
                }
                // z0tsk() is read a second time for the version line, and the version part is
                // appended only when it is non-null. The ?. on z0hsk appends nothing extra when
                // that member is null.
                z0ZzZzbmg versionInfo = (z0ZzZzbmg)RenraNia.Writer.Dom.XTextDocument.z0tsk();
                if ((versionInfo != null))
                {
                    result = (((((result + System.Environment.NewLine)
                                    + z0ZzZzxdj.z0uak()) + z0ZzZzbkf.z0tsk)
                                + versionInfo.z0hsk?.z0hdk()));
                }
                // Each of two Base64 constants has its first 13 bytes XORed with a rising key (246
                // + i for the first, 221 + i for the second) before UTF-8 decoding. Every
                // occurrence of the decoded text in the result is then replaced with "0". An array
                // shorter than 13 bytes throws inside the try and ends in the catch.
                byte[] firstBytes = System.Convert.FromBase64String(z0ZzZzjff.z0ask);
                for (int i = 0; (i < 13); i += 1)
                {
                    firstBytes[i] = ((byte)((firstBytes[i] ^ (246 + i))));
                }
                string firstText = System.Text.Encoding.UTF8.GetString(firstBytes);
                result = result.Replace(firstText, System.Convert.ToString(0));
                string secondText = z0ZzZzqff.z0tdk;
                byte[] secondBytes = System.Convert.FromBase64String(secondText);
                for (int i = 0; (i < 13); i += 1)
                {
                    secondBytes[i] = ((byte)((secondBytes[i] ^ (221 + i))));
                }
                secondText = System.Text.Encoding.UTF8.GetString(secondBytes);
                result = result.Replace(secondText, System.Convert.ToString(0));
            }
            catch (System.Exception ex)
            {
                result = (((result + System.Environment.NewLine)
                            + ex.Message));
            }
            return result;
        }
        /// <summary>
        /// 获得给定元素的缺省事件处理组件
        /// </summary>
        /// <param name="element"></param>
        [ComVisible(false)]
        [System.ComponentModel.Browsable(false)]
        public void z0jdk(XTextElement element)
        {
            // A null element clears z0aik directly instead of passing null on to z0qdk.
            if (element == null)
            {
                z0aik = null;
            }
            else
            {
                z0aik = z0qdk(element);
            }
        }
        /// <summary>
        /// 鼠标悬停的元素发生改变
        /// </summary>
        /// <param name="oldElement"></param>
        /// <param name="newElement"></param>
        public void z0zfk(XTextElement oldElement, XTextElement newElement)
        {
            // Only highlights whose ActiveStyle is Hover are refreshed, first for the element
            // being left and then for the one being entered. Each is handed to the single-argument
            // z0zfk overload.
            XTextDocument document = this.z0vrk();
            if ((document.z0qrk() != null))
            {
                HighlightInfo info = document.z0qrk().z0ldk(oldElement);
                if (((info != null) && (info.ActiveStyle == HighlightActiveStyle.Hover)))
                {
                    this.z0zfk(info.z0zfk());
                }
                info = document.z0qrk().z0ldk(newElement);
                if (((info != null) && (info.ActiveStyle == HighlightActiveStyle.Hover)))
                {
                    this.z0zfk(info.z0zfk());
                }
            }
            // The event is raised through z0mak() whether or not the document has a highlight
            // manager.
            this.z0mak().z0kdk(z0ZzZzqff.z0fsk, new WriterEventArgs(this.z0mak(), document, null), null, null, null);
        }
        [SpecialName()]
        public bool z0fsk()
        {
            return this.z0tok;
        }
        internal void z0adk(string value)
        {
            // The value is stored through a static member of XTextDocument, so it is not tied to
            // this control's document. The repaint is skipped until the handle exists.
            RenraNia.Writer.Dom.XTextDocument.z0adk(value);
            if (this.IsHandleCreated)
            {
                this.Invalidate();
            }
        }
        [SpecialName()]
        public bool z0dsk()
        {
            return this.z0duk;
        }
        internal void z0ssk()
        {
            // The pending content style in z0jok is taken and the field cleared first, so it is
            // applied at most once, even when the early return below leaves it unused.
            RenraNia.Writer.Dom.CurrentContentStyleInfo info1 = this.z0jok;
            this.z0jok = null;
            RenraNia.Writer.Dom.XTextDocument document1 = this.z0vrk();
            // The element list is fetched with three true flags. A null or empty list ends the
            // method without touching undo or raising events.
            RenraNia.Writer.Dom.XTextElementList list1 = z0ZzZzddf.z0nqk(document1, true, true, true, document1.DocumentControler);
            if (((list1 == null) || (list1.z0isk() == 0)))
            {
                return;
            }
            // BeginLogUndo/EndLogUndo wrap the style application so it is recorded as one undo
            // step. The selection and content change notifications, plus the z0zfk() call, run
            // only when the apply call reports a change.
            document1.BeginLogUndo();
            bool changed = RenraNia.Writer.Dom.XTextSelection.z0ldk(info1.z0zfk(), info1.Paragraph, info1.Cell, document1, list1, true, z0ZzZzixg.z0bak, true);
            document1.EndLogUndo();
            if (changed)
            {
                document1.OnSelectionChanged();
                document1.OnDocumentContentChanged();
                this.z0zfk();
            }
        }
        /// <summary>
        /// 文档是否已经修改
        /// </summary>
        [SpecialName()]
        public void z0sdk(bool value)
        {
            this.z0vrk().Modified = value;
        }
        /// <summary>
        /// 模拟键盘按键
        /// </summary>
        /// <param name="c"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public void z0zfk(char c)
        {
            // A character press is simulated by running the control's own OnKeyPress with a new
            // KeyPressEventArgs, so any overrides of OnKeyPress see it like a real key.
            KeyPressEventArgs args1 = new KeyPressEventArgs(c);
            this.OnKeyPress(args1);
        }
        [SpecialName()]
        internal string z0ask()
        {
            // UpdateUserInfoSaveTimeExt(false) runs before the text is produced, so z0bak() sees
            // the updated user info.
            this.UpdateUserInfoSaveTimeExt(false);
            return this.z0bak();
        }
        /// <summary>
        /// 获得元素实例
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [ComVisible(true)]
        public RenraNia.Writer.Dom.XTextElement z0qdk(string id)
        {
            // Returns null when z0ttk has not been set, rather than throwing.
            if ((this.z0ttk != null))
            {
                return this.z0ttk.GetElementById(id);
            }
            return null;
        }
        /// <summary>
        /// 鼠标进入控件区域
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(EventArgs e)
        {
            // Both the base MouseEnter handling and the forwarding through z0mak() are skipped
            // entirely unless z0oyk is false and z0swk() returns true.
            if ((!this.z0rsk() && this.z0swk()))
            {
                base.OnMouseEnter(e);
                this.z0mak().InvokeBaseMouseEnter(e);
            }
        }
        private void z0jdk(object sender, EventArgs e)
        {
            // This has an event-handler signature. It refreshes z0cik from z0ZzZzzdj and calls the
            // static z0tsk(), discarding its result.
            this.z0cik = z0ZzZzzdj.z0kdk().z0cc();
            RenraNia.Writer.Dom.XTextDocument.z0tsk();
        }
        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="commandName">命令名称</param>
        /// <param name="e">处理这个命令所需要的数据</param>
        /// <returns>命令执行后返回的数值</returns>
        public object z0zfk(string commandName, RenraNia.Writer.Commands.WriterCommandEventArgs e)
        {
            // z0ldk() and z0rwk() run before the command. ShowUI, Parameter and RaiseFromUI are
            // taken from the event args, and any snapshot held by z0uqk() is cleared afterward.
            // The command's return value is passed back unchanged.
            this.z0ldk();
            this.z0rwk();
            object obj1 = this.z0lak().z0zfk(commandName, e.ShowUI, e.Parameter, e.RaiseFromUI);
            if ((this.z0uqk() != null))
            {
                this.z0uqk().ClearSnapshot();
            }
            return obj1;
        }
        /// <summary>
        /// 切换当前文档内容元素
        /// </summary>
        /// <param name="element"></param>
        internal void z0zfk(RenraNia.Writer.Dom.XTextDocumentContentElement element)
        {
            // The current page info is reset to null first, and it is set again only if a matching
            // page info is found below. The page falls back to one obtained from the document when
            // the control reports none.
            base.z0zfk((z0ZzZzocj)null);
            RenraNia.Printing.PrintPage page = ((z0ZzZzgzj)this).z0zfk();
            if ((page == null))
            {
                page = this.z0vrk().z0rrk_jiejie20250110151206().z0fdk();
            }
            if ((page != null))
            {
                // Walks the page infos and acts on the first whose page equals the chosen page and
                // whose style code matches element.PagePartyStyle. Entries with style code 3 are
                // skipped. When z0xsk() is true, entries flagged by the z0ZzZzmvj helper are
                // skipped too.
                System.Collections.IEnumerator enumerator1 = base.z0vdk().GetEnumerator();
                try
                {
                    while (enumerator1.MoveNext())
                    {
                        z0ZzZzocj pageInfo = (z0ZzZzocj)enumerator1.Current;
                        RenraNia.Writer.Dom.XTextDocument document1 = (RenraNia.Writer.Dom.XTextDocument)pageInfo.z0fdk();
                        if ((pageInfo.z0zfk() != page))
                        {
                            continue;
                        }
                        if ((pageInfo.z0jdk() == 3))
                        {
                            continue;
                        }
                        if ((pageInfo.z0jdk() != ((int)(element.PagePartyStyle))))
                        {
                            continue;
                        }
                        if (this.z0xsk())
                        {
                            bool skip = z0ZzZzmvj.z0zfk_caldavel20250110151206((RenraNia.Drawing.PageContentPartyStyle)(pageInfo.z0jdk()));
                            if (skip)
                            {
                                continue;
                            }
                        }
                        // If the element is already current, the loop stops without changing
                        // anything else.
                        if ((document1.CurrentContentElement == element))
                        {
                            break;
                        }
                        // Any current comment is cleared before the switch. The page info becomes
                        // current unless the element equals the document's z0vqk() element.
                        if ((this.z0odk() != null) && (this.z0odk().CurrentComment != null))
                        {
                            this.z0odk().CurrentComment = null;
                        }
                        if ((element != document1.z0vqk()))
                        {
                            base.z0zfk(pageInfo);
                        }
                        // The old content element is kept so its current element can be passed to
                        // the new one along with the new element's own. FixElements, a full layout
                        // refresh and a repaint then follow, and the loop ends after this first
                        // match.
                        RenraNia.Writer.Dom.XTextDocumentContentElement oldElement = document1.CurrentContentElement;
                        document1.CurrentContentElement = element;
                        document1.CurrentContentElement.z0kdk(oldElement.CurrentElement, element.CurrentElement);
                        document1.CurrentContentElement.FixElements();
                        this.RefreshLayout(0);
                        this.Invalidate();
                        this.z0zrk();
                        break;
                    }
                }
                finally
                {
                    // The enumerator is passed to z0ZzZzpvg.z0zfk only when it implements
                    // IDisposable, and this happens in finally so it runs even if the loop throws.
                    System.IDisposable disposable1 = (enumerator1 as System.IDisposable);
                    if ((disposable1 != null))
                    {
                        z0ZzZzpvg.z0zfk(disposable1);
                    }
                }
            }
        }
        /// <summary>
        /// 判断命令是否处于选中状态
        /// </summary>
        /// <param name="commandName"></param>
        public bool z0wdk(string commandName)
        {
            // Returns false before the window handle exists, without asking the command manager.
            if (this.IsHandleCreated)
            {
                return this.z0lak().IsCommandChecked(commandName);
            }
            return false;
        }
        /// <summary>
        /// Event generation
        /// </summary>
        public void z0hdk(RenraNia.Writer.Dom.XTextElement element)
        {
            if ((element == null))
            {
                // A null element falls back to z0cwk(). One DocumentEventArgs instance is reused,
                // with its Element updated at each level, while the event bubbles from the element
                // up through Parent until z0ddk() reports it handled.
                element = this.z0cwk();
            }
            RenraNia.Writer.Dom.DocumentEventArgs args1 = new RenraNia.Writer.Dom.DocumentEventArgs(this.z0vrk(), element, ((RenraNia.Writer.Dom.DocumentEventStyles)(z0ZzZzmvg.z0xik)));
            while ((element != null))
            {
                args1.Element = element;
                element.z0st(args1);
                if (args1.z0ddk())
                {
                    break;
                }
                element = element.Parent;
            }
            // z0zek() runs as the fallback only when no element in the chain handled the event.
            if (!args1.z0ddk())
            {
                this.z0zek();
            }
        }
        /// <summary>
        /// 保存文档到磁盘
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="format"></param>
        /// <returns></returns>
        public bool z0hdk(string fileName, string format)
        {
            // A wait state is started with a 500 argument around the save. The method returns true
            // or propagates the exception from Save, so it never returns false. In finally, the
            // wait state is handed to z0ZzZzpvg.z0zfk.
            z0ZzZzncj waitState = this.z0zfk(false, null, 500);
            try
            {
                this.z0vrk().Save(fileName, format);
                return true;
            }
            finally
            {
                if ((waitState != null))
                {
                    z0ZzZzpvg.z0zfk(waitState);
                }
            }
        }
        /// <summary>
        /// 文本内容
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public override string Text
        {
            get
            {
                // z0iuk is a one-shot flag. When it is set, the next read returns null and clears
                // it, so the read after that returns the document text again.
                if (this.z0iuk)
                {
                    this.z0iuk = false;
                    return null;
                }
                if (this.z0vrk() != null)
                {
                    return this.z0vrk().Text;
                }
                return string.Empty;
            }
            set
            {
                // z0ldk() and z0crk() run before the text is replaced. z0ndk, z0ywk, z0aek and
                // Invalidate run afterward even when there is no document.
                this.z0ldk();
                this.z0crk();
                if ((this.z0vrk() != null))
                {
                    this.z0vrk().Text = value;
                }
                this.z0ndk();
                this.z0ywk();
                this.z0aek();
                this.Invalidate();
            }
        }
        #region 剪贴板管理
        public static void z0qsk()
        {
        }
        internal void z0zfk(IDataObject data)
        {
            // The data object range option chooses where copied data goes. For Application, data
            // is kept in z0fik and the per-control z0lyk is cleared. For SingleWriterControl, only
            // z0lyk is set and z0fik is left as is. Both of these branches clear the system
            // clipboard.
            switch (((RenraNia.Writer.Controls.WriterDataObjectRange)(this.z0ysk().z0gdk().z0idk())))
            {
                case RenraNia.Writer.Controls.WriterDataObjectRange.Application:
                    this.z0lyk = null;
                    z0fik = data;
                    System.Windows.Forms.Clipboard.Clear();
                    break;
                case RenraNia.Writer.Controls.WriterDataObjectRange.SingleWriterControl:
                    this.z0lyk = data;
                    System.Windows.Forms.Clipboard.Clear();
                    break;
                default:
                    // For any other range, both in-memory slots are cleared and the data is
                    // written through z0cdk(). The PreserveClipbardDataWhenExit option is passed
                    // along with it.
                    z0fik = null;
                    this.z0lyk = null;
                    this.z0cdk().Clear();
                    this.z0cdk().SaveData(data, this.z0ysk().z0gdk().PreserveClipbardDataWhenExit);
                    break;
            }
        }
        #endregion
        #region 标题列表功能
        [SpecialName()]
        private RenraNia.WinForms.Controls.DCTitleListDocument z0wsk()
        {
            // The creation condition is checked only while z0zuk is null. The title list is built
            // only when ShowExtInfo is on and the view mode is Page. Until then the method returns
            // null, and once it is built it is returned even if those settings later change.
            bool flag1 = false;
            if ((this.z0zuk == null))
            {
                flag1 = ((this.z0mak() != null)
                            && this.z0mak().ShowExtInfo
                            && (((z0ZzZzgzj)this).z0rdk() == RenraNia.Printing.PageViewMode.Page));
            }
            if ((this.z0zuk != null))
            {
                return this.z0zuk;
            }
            if (flag1)
            {
                this.z0zuk = new RenraNia.WinForms.Controls.DCTitleListDocument();
                this.z0zuk.OwnerControl = this;
                this.z0zuk.z0zfk(((z0ZzZzgzj)this).z0fdk());
                // Fixed styling for the new list: a light grey-blue background, grey description
                // text, grouping on, and an 11 pt main font with a 9 pt description font.
                this.z0zuk.BackColor = System.Drawing.Color.FromArgb(239, 243, 247);
                this.z0zuk.DescriptionTextColor = System.Drawing.Color.FromArgb(110, 112, 114);
                this.z0zuk.ShowGroup = true;
                this.z0zuk.Font = new RenraNia.Drawing.XFontValue();
                this.z0zuk.Font.Size = 11f;
                this.z0zuk.DescriptionFontSize = 9f;
            }
            return this.z0zuk;
        }
        #endregion
        private object z0jdk(int index)
        {
            // Passes this control and the index to the static XTextDocument.z0ddk and returns its
            // result unchanged.
            object obj1 = RenraNia.Writer.Dom.XTextDocument.z0ddk(this, index);
            return obj1;
        }
        /// <summary>
        /// 批注显示模式
        /// </summary>
        [SpecialName()]
        public void z0zfk(RenraNia.Writer.Controls.FunctionControlVisibility value)
        {
            // Writes straight into the option set from z0ysk().z0gdk(), with no repaint here.
            this.z0ysk().z0gdk().CommentVisibility = value;
        }
        [SpecialName()]
        internal RenraNia.Drawing.PageTitlePosition z0esk()
        {
            return this.z0iik;
        }
        private bool z0rsk()
        {
            return this.z0oyk;
        }
        internal void z0adk(bool value)
        {
            this.z0sok = value;
        }
        /// <summary>
        /// 是否显示提示信息
        /// </summary>
        [SpecialName()]
        public void z0qdk(bool value)
        {
            // Turning tooltips off also clears this control's tooltip text, but only once the
            // handle exists. Turning them on sets only the option.
            this.z0ysk().z0gdk().ShowTooltip = value;
            if ((!value && this.IsHandleCreated))
            {
                this.z0prk().SetToolTip(this, null);
            }
        }
        /// <summary>
        /// 内容组件类别
        /// </summary>
        [SpecialName()]
        internal void z0zfk(RenraNia.Drawing.PageContentPartyStyle style)
        {
            RenraNia.Writer.Dom.XTextDocument document1 = this.z0vrk();
            // Nothing happens when the requested style is already current. Each document element
            // is cast to XTextDocumentContentElement, so an element of another type throws
            // InvalidCastException.
            if ((document1.CurrentContentPartyStyle != style))
            {
                using (DCList<RenraNia.Writer.Dom.XTextElement>.z0rkj enumerator1 = document1.Elements.z0vsk())
                {
                    while (enumerator1.MoveNext())
                    {
                        RenraNia.Writer.Dom.XTextDocumentContentElement element2 = (RenraNia.Writer.Dom.XTextDocumentContentElement)enumerator1.Current;
                        // The loop does not stop at the first match. Each matching element becomes
                        // current in turn, with its own layout refresh, and the last match stays
                        // current. z0zrk() runs only when the helper flags the style and z0xsk()
                        // is true.
                        if (element2.ContentPartyStyle == style)
                        {
                            RenraNia.Writer.Dom.XTextDocumentContentElement element3 = document1.CurrentContentElement;
                            document1.CurrentContentElement = element2;
                            document1.CurrentContentElement.z0kdk(element3.CurrentElement, element2.CurrentElement);
                            document1.CurrentContentElement.FixElements();
                            this.RefreshLayout(0);
                            this.Invalidate();
                            if ((z0ZzZzmvj.z0zfk_caldavel20250110151206(element2.ContentPartyStyle) && this.z0xsk()))
                            {
                                this.z0zrk();
                            }
                        }
                    }
                }
            }
        }
        [SpecialName()]
        public z0ZzZzjrj z0tsk()
        {
            // When the control is disposed or has no handle, the timer objects are released
            // through z0usk() and null is returned.
            if ((this.IsDisposed || (this.IsHandleCreated == false)))
            {
                this.z0usk();
                return null;
            }
            // Returns null when z0ZzZzzaj.z0zfk(153) is false. Otherwise z0pyk is created once,
            // unless the z0vtk flag is set, and is then reused.
            if ((!z0ZzZzzaj.z0zfk(153)))
            {
                return null;
            }
            if ((this.z0pyk == null && !this.z0vtk_jiejie20250110151206))
            {
                this.z0pyk = z0ZzZzzdj.z0kdk().z0kdk(this.z0mak());
            }
            return this.z0pyk;
        }
        /// <summary>
        /// 将文档保存为指定格式的字符串
        /// </summary>
        /// <param name="format"></param>
        /// <returns></returns>
        public string z0edk(string format)
        {
            // Uses the same wait-state pattern as saving to a file, returning the string from
            // SaveToString. The wait state is released in finally.
            z0ZzZzncj waitState = this.z0zfk(false, null, 500);
            try
            {
                return this.z0vrk().SaveToString(format);
            }
            finally
            {
                if ((waitState != null))
                {
                    z0ZzZzpvg.z0zfk(waitState);
                }
            }
        }
        /// <summary>
        /// 添加上下文菜单项
        /// </summary>
        /// <param name="typeName">类型名称</param>
        /// <param name="text"></param>
        /// <param name="commandName"></param>
        /// <param name="imageUrl"></param>
        public void z0zfk(string typeName, string text, string commandName, string imageUrl)
        {
            // Does nothing when z0sek() is null. With a menu target, an empty or null type name
            // throws ArgumentNullException, and a name that resolves to no type throws
            // NotSupportedException carrying that name.
            if ((this.z0sek() != null))
            {
                if (string.IsNullOrEmpty(typeName))
                {
                    throw new System.ArgumentNullException(z0ZzZztjf.z0ndk);
                }
                System.Type type1 = RenraNia.Writer.ControlHelper.GetControlType(typeName, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0izj));
                if (type1 != null)
                {
                    this.z0sek().AddContextMenuItem(type1, text, commandName, imageUrl, null, null);
                    return;
                }
                throw new System.NotSupportedException(typeName);
            }
        }
        public void z0usk()
        {
            // The timer is stopped before it is disposed. Both fields are set to null, so a second
            // call finds nothing to release.
            if ((this.z0wok != null))
            {
                this.z0wok.Stop();
                this.z0wok.Dispose();
                this.z0wok = null;
            }
            if ((this.z0pyk != null))
            {
                z0ZzZzpvg.z0zfk(this.z0pyk);
                this.z0pyk = null;
            }
        }
        /// <summary>
        /// 更新计时器
        /// </summary>
        public void z0isk()
        {
            // This is a tick step. A disposed or handle-less control tears down its timer objects
            // instead of updating. Otherwise z0tqk and z0fdk run, then z0ddk on the z0tsk()
            // object. That getter is called twice and may create the object on the first call.
            if ((this.IsDisposed || (this.IsHandleCreated == false)))
            {
                this.z0usk();
            }
            else
            {
                try
                {
                    this.z0tqk();
                    this.z0fdk();
                    if ((this.z0tsk() != null))
                    {
                        this.z0tsk().z0ddk();
                    }
                }
                catch (System.Exception ex)
                {
                    // Exceptions during the update are written as full text through z0ZzZzbij
                    // instead of propagating out of the tick.
                    z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
                }
            }
        }
        /// <summary>
        /// 打印或者输出选中的内容
        /// </summary>
        /// <param name="info"></param>
        internal void z0zfk(RenraNia.Printing.BoundsSelectionPrintInfo info)
        {
            if ((this.z0ttk != null))
            {
                // The print info is forwarded to z0ttk only when it is set. Otherwise the call
                // does nothing.
                this.z0ttk.z0ddk(info);
            }
        }
        [Browsable(false)]
        public string z0osk()
        {
            return this.z0bok;
        }
        [SpecialName()]
        internal void z0rdk(string value)
        {
            // Stores the code through the static SetRegisterCode, then repaints once the handle
            // exists.
            RenraNia.Writer.Dom.XTextDocument.SetRegisterCode(value);
            if (this.IsHandleCreated)
            {
                this.Invalidate();
            }
        }
        /// <summary>
        /// Generate Content text
        /// </summary>
        /// <returns></returns>
        protected override string GetControlText()
        {
            // Unlike the Text getter, this ignores the z0iuk one-shot flag and always returns the
            // document text, or an empty string when there is no document.
            if (this.z0vrk() != null)
            {
                return this.z0vrk().Text;
            }
            return string.Empty;
        }
    }
}

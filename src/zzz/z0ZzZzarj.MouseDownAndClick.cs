/*
 * Handles mouse-down and mouse-click input for a writer control and holds a set of small helpers.
 * OnMouseDown clears flags, records the time and checks guards before forwarding the event to
 * z0mak(). It then branches on the view mode from z0jrk(). In BoundsSelection it gathers page-part
 * rectangles under the pointer into z0xrk(). In JumpPrint and OffsetJumpPrint it rewrites the
 * JumpPrintInfo held by z0vwk() from the page under the pointer. Otherwise it selects an element
 * or passes on a hit or a MouseDown document event. OnMouseClick repeats the guards and ends early
 * in those three modes; the helpers read the current element, test clipboard insertion, load a
 * KBLibrary once, replace page markers and merge rectangles into z0fuk.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Web;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using RenraNia.Writer.Controls;
using RenraNia.Drawing;
using RenraNia.WinForms.Native;
using RenraNia.RTF;
using RenraNia.WinForms;
using RenraNia.WinForms.Design;
using RenraNia.Printing;
using RenraNia.Writer.Commands;
using RenraNia.Writer.AST;
using RenraNia.Writer.I18N;
using RenraNia.WinForms.Controls;
using RenraNia.Writer.Dom;
using RenraNia.CSharpWriter;
using RenraNia.CSharpWriter.Dom;
using RenraNia.CSharpWriter.Js;
using RenraNia.Writer.Data;
using RenraNia.Writer.Utility;
using RenraNia.Common;
using RenraNia.Data;

namespace zzz
{
    public sealed partial class z0ZzZzarj : z0ZzZzvrj
    {
        #region 基础操作

        #region 鼠标操作处理

        /// <summary>
        /// 处理鼠标按钮按下事件
        /// </summary>
        /// <param name="e">鼠标事件参数</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (z0kik)
            {
                z0kik = false;
            }
            // z0qok is cleared on every mouse-down, even when one of the early returns below stops
            // the handler.
            z0qok = false;
            // When z0rsk() is true nothing else runs, not even base.OnMouseDown, so subscribers
            // get no MouseDown event.
            if (z0rsk())
            {
                return;
            }
            // The timestamp is stored before the z0swk() check, so it changes even when that check
            // ends the handler.
            z0uok = DateTime.Now;
            if (z0swk() == false)
            {
                return;
            }

            // Nothing after this point runs until the control has a window handle, including the
            // focus calls at the end.
            if (!IsHandleCreated)
            {
                return;
            }

            z0kuk = Environment.TickCount;

            base.OnMouseDown(e);
            // z0mak() gets the event here and again near the end of the method when no branch
            // returns early.
            z0mak().OnMouseDown(e);

            // A true result from z0irk() stops the handler after forwarding, skipping the
            // view-mode branches and the focus handling.
            if (z0irk())
            {
                return;
            }

            z0fak();
            z0jsk();

            // Every mode-specific branch needs the document in z0ttk; without one, control goes
            // straight to the focus handling.
            if (z0ttk != null)
            {
                if (z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.BoundsSelection)
                {
                    // The check with code 45 and the mode name must pass for bounds selection to
                    // go on; otherwise the method returns before the cursor, the selection or the
                    // focus changes.
                    bool readOnly = !z0ZzZzzaj.z0zfk(this, 45, z0jrk().ToString());
                    if (readOnly)
                    {
                        return;
                    }
                    if (Cursor != Cursors.Cross)
                    {
                        Cursor = Cursors.Cross;
                    }

                    // An empty rectangle from z0ZzZzmmh.z0zfk means no area is selected, and
                    // nothing else happens in this mode.
                    Rectangle bounds = z0ZzZzmmh.z0zfk(this, e.X, e.Y);
                    if (!bounds.IsEmpty)
                    {
                        bool cleared = false;
                        foreach (z0ZzZzocj part in z0vdk())
                        {
                            // Parts whose style passes this test are skipped and never add a
                            // rectangle.
                            if (z0ZzZzmvj.z0zfk_caldavel20250110151206(
                                (RenraNia.Drawing.PageContentPartyStyle)part.z0jdk()))
                            {
                                continue;
                            }
                            // Only the overlap with the selected area is kept; a part at
                            // (0,0,100,100) and bounds at (50,50,100,100) give (50,50,50,50),
                            // which is then converted to a RectangleF by the part.
                            Rectangle focusRect = System.Drawing.Rectangle.Intersect(part.z0hdk(),
                                bounds);
                            if (focusRect.IsEmpty)
                            {
                                continue;
                            }
                            RectangleF rectf = ((z0ZzZzmcj)part).z0zfk(new RectangleF(
                                focusRect.Left, focusRect.Top, focusRect.Width, focusRect.Height));
                            // With Shift held, rectangles are added to the existing collection and
                            // only the selected area is repainted. Without Shift, the collection
                            // is cleared once, at the first overlapping part, so all parts hit by
                            // the same press stay together and the whole control is repainted.
                            if ((ModifierKeys & Keys.Shift) == Keys.Shift)
                            {
                                z0xrk().AddItem(part.z0idk(), rectf);
                                Invalidate(bounds);
                            }
                            else
                            {
                                if (!cleared)
                                {
                                    z0xrk().Clear();
                                    cleared = true;
                                }
                                z0xrk().AddItem(part.z0idk(), rectf);

                                Invalidate();
                            }
                        }
                    }
                }
                else if (z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.JumpPrint || z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.OffsetJumpPrint)
                {
                    if (z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.OffsetJumpPrint)
                    {
                        if (!z0ZzZzzaj.z0zfk(this, 43, z0jrk().ToString()))
                        {
                            return;
                        }
                    }

                    // The snapshot is used to restore the start values in the Control branch and
                    // to detect a change afterwards; z0vwk() is then reset with -1 and 0, and
                    // these reset values remain if no part matches.
                    RenraNia.Printing.JumpPrintInfo tempCaretInfo = z0vwk().Clone();
                    z0vwk().z0ldk(-1);
                    z0vwk().z0zfk(0f);
                    foreach (z0ZzZzocj part in z0vdk())
                    {
                        // Only parts whose z0jdk() is 2 are used, and parts lying wholly above the
                        // pointer are skipped, so the first part reaching the pointer row is
                        // chosen.
                        if (part.z0jdk() != 2)
                        {
                            continue;
                        }
                        RectangleF rectF = part.z0sdk();
                        if (rectF.Bottom < e.Y)
                        {
                            continue;
                        }
                        RenraNia.Printing.PrintPage page = (RenraNia.Printing.PrintPage)part.z0zfk();
                        RenraNia.Writer.Dom.XTextDocument pageDocument = (RenraNia.Writer.Dom.XTextDocument)(object)page.z0ndk();
                        float yOffset = part.z0gq(e.X, e.Y).Y;
                        // When the pointer is above the part's z0hdk() top, the offset comes from
                        // the top of z0udk(), cut to a whole number; a negative offset ends the
                        // search with the reset values kept.
                        if (e.Y < part.z0hdk().Top)
                        {
                            yOffset = (int)part.z0udk().Top;
                        }
                        if (yOffset < 0f)
                        {
                            break;
                        }

                        // This branch needs z0zfk() to be 1 and exactly Control held, so
                        // Ctrl+Shift does not match. The earlier start values are restored and
                        // NativeEndPosition is set to 0, so any info with a positive
                        // NativeEndPosition, such as 120, sets the end to the pointer offset.
                        if (z0vwk().z0zfk() == 1 && ModifierKeys == Keys.Control)
                        {
                            z0vwk().z0ldk(tempCaretInfo.z0ldk());
                            z0vwk().z0zfk(tempCaretInfo.z0gdk());
                            z0vwk().z0zfk(-1);
                            z0vwk().NativeEndPosition = 0f;
                            RenraNia.Printing.JumpPrintInfo jumpPrintInfo = pageDocument.GetJumpPrintInfo(yOffset);
                            if (jumpPrintInfo != null && jumpPrintInfo.NativeEndPosition > z0vwk().NativeEndPosition)
                            {
                                z0vwk().z0zfk(jumpPrintInfo.z0ldk());
                                z0vwk().NativeEndPosition = yOffset;
                                z0vwk().z0ldk(jumpPrintInfo.z0gdk());
                            }
                            break;
                        }

                        // Otherwise the position is set from the page's index in the z0ZzZzgzj
                        // list and the pointer offset, and the end values are cleared.
                        z0vwk().z0ldk(((z0ZzZzgzj)this).z0ldk().IndexOf(page));
                        z0vwk().z0kdk(yOffset);
                        z0vwk().z0zfk(-1);
                        z0vwk().NativeEndPosition = 0f;
                        RenraNia.Printing.JumpPrintInfo info = null;
                        // When z0zfk() is 2, the lookup skips position fixing, and only a result
                        // whose z0ldk() is 0 is kept; other modes use GetJumpPrintInfo as is.
                        if (z0vwk().z0zfk() == 2)
                        {
                            info = pageDocument.GetJumpPrintInfoWithouFixPosition(yOffset);
                            if (info != null && info.z0ldk() != 0)
                            {
                                info = null;
                            }
                        }
                        else
                        {
                            info = pageDocument.GetJumpPrintInfo(yOffset);
                        }
                        // Without jump-print info, the page index and raw offset are used as the
                        // position.
                        if (info == null)
                        {
                            z0vwk().z0ldk(((z0ZzZzgzj)this).z0ldk().IndexOf(page));
                            z0vwk().z0zfk(yOffset);
                        }
                        else
                        {
                            z0vwk().z0ldk(info.z0ldk());
                            z0vwk().z0zfk(info.z0gdk());
                        }
                        // When z0zfk() is 2, the document's z0ddk gets the info's AbsPosition, or
                        // 0 with the state zeroed when there is none. The z0ldk(false, true) and
                        // z0qak() calls then run, and the loop ends after this first matching
                        // part.
                        if (z0vwk().z0zfk() == 2)
                        {
                            if (info != null && info.z0ldk() == 0)
                            {
                                z0ttk.z0ddk(info.AbsPosition);
                            }
                            else
                            {
                                z0ttk.z0ddk(0f);
                                z0vwk().z0ldk(0);
                                z0vwk().z0zfk(0f);
                            }
                            this.z0ldk(false, true);
                            z0qak();
                        }
                        break;
                    }

                    // Four values are compared with the snapshot, and the control is repainted
                    // only when any of them differs.
                    bool changed = !(z0vwk().z0ldk() == tempCaretInfo.z0ldk()
                        && z0vwk().z0gdk() == tempCaretInfo.z0gdk()
                        && z0vwk().z0fdk() == tempCaretInfo.z0fdk())
                        || !(z0vwk().z0hdk() == tempCaretInfo.z0hdk());
                    if (changed)
                    {
                        Invalidate();
                    }
                }
                else
                {
                    Rectangle selectionBounds = z0pak();
                    // A press inside the non-empty z0pak() rectangle selects the z0qrk() element.
                    // Update repaints it at once, before z0psk, which runs only when the handle
                    // check passes.
                    if (!selectionBounds.IsEmpty && selectionBounds.Contains(e.X, e.Y))
                    {
                        RenraNia.Writer.Dom.XTextElement element = z0qrk();
                        element.Select();
                        z0ttk.InvalidateElement(element);
                        Update();
                        if (z0ZzZzmmh.z0zfk(Handle))
                        {
                            z0psk();
                        }
                    }
                    else
                    {
                        // A hit whose z0tdk is set is handled by the hit overload; anything else
                        // is sent to the document as a MouseDown event.
                        z0ZzZzlcj hitInfo = ((z0ZzZzzvj)z0mwk()).z0ldk(this, e.X, e.Y);
                        if (hitInfo != null && hitInfo.z0tdk)
                        {
                            this.z0zfk(hitInfo);
                        }
                        else
                        {
                            this.z0zfk(e, RenraNia.Writer.Dom.DocumentEventStyles.MouseDown);
                        }
                    }
                }
            }

            // Focus is taken when child controls exist, and again after the second forward if the
            // control still lacks focus.
            if (Controls.Count > 0)
            {
                Focus();
            }
            z0mak().OnMouseDown(e);
            if (!Focused)
            {
                Focus();
            }
        }

        /// <summary>
        /// 处理鼠标单击事件
        /// </summary>
        /// <param name="e">鼠标事件参数</param>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // Same guards as OnMouseDown, but there is no handle check, and base.OnMouseClick runs
            // only after they pass.
            z0qok = false;
            if (z0rsk())
            {
                return;
            }
            z0uok = DateTime.Now;
            if (z0swk() == false)
            {
                return;
            }
            base.OnMouseClick(e);

            z0mak().WhenMouseClickInvoke(e);

            if (z0irk())
            {
                return;
            }
            // Without a document the click ends after WhenMouseClickInvoke.
            if (z0ttk == null)
            {
                return;
            }
            // These three modes are fully handled on mouse-down, so the click is not passed to the
            // view or the document.
            if (z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.BoundsSelection
                || z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.JumpPrint
                || z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.OffsetJumpPrint)
            {
                return;
            }
            if (z0ttk != null)
            {
                // z0ttk cannot be null here; z0ddk is given a null z0ZzZzgwj before the view
                // handles the event.
                z0ttk.z0ddk((z0ZzZzgwj)null);
            }
            z0mak().HandleViewMouseEvent(e);

            RenraNia.WinForms.Controls.DCTitleListDocument titleList = z0wsk();
            // A title list that handles the click consumes it; otherwise the document gets a
            // MouseClick event.
            if (titleList != null && titleList.HandleMouseClick(e.X, e.Y, e.Button))
            {
                return;
            }
            this.z0zfk(e, RenraNia.Writer.Dom.DocumentEventStyles.MouseClick);
        }

        #endregion

        #endregion

        #region 常规方法

        /// <summary>
        /// 获取当前元素对象
        /// </summary>
        [ComVisible(true)]
        [System.ComponentModel.Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RenraNia.Writer.Dom.XTextElement z0cwk()
        {
            // The document is read once into a local, and a missing document gives null.
            RenraNia.Writer.Dom.XTextDocument doc = z0ttk;
            if (doc == null)
            {
                return null;
            }
            else
            {
                return doc.CurrentElement;
            }
        }

        /// <summary>
        /// 是否可以插入剪切板中的内容
        /// </summary>
        /// <returns></returns>
        private bool z0xwk()
        {
            // Without a data object the answer is false; otherwise handlers of
            // OnEventCanInsertObject set args.Result, which is returned as is.
            System.Windows.Forms.IDataObject data = z0cdk().GetDataObject(z0mak());
            if (data != null)
            {
                RenraNia.Writer.CanInsertObjectEventArgs args = new RenraNia.Writer.CanInsertObjectEventArgs(z0vrk());
                args.DataObject = data;
                z0mak().OnEventCanInsertObject(args);
                return args.Result;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获取当前定位文本的导航节点
        /// </summary>
        public RenraNia.Writer.NavigateNode z0zwk()
        {
            // Reads CurrentNode from z0ewk() on every call.
            return z0ewk().CurrentNode;
        }

        #region 词库操作
        /// <summary>
        /// 获取当前文档绑定的词汇库
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Writer.Data.KBLibrary z0lek()
        {
            // Without z0wek() there is no service container, so null is returned.
            if (this.z0wek() == null)
            {
                return null;
            }
            // z0zik is cleared before loading, so the load runs at most once per time the flag is
            // set, even when reading or loading throws.
            if (z0zik == true)
            {
                z0zik = false;
                KBLibrary tempLibrary = null;
                // With an empty z0gak() nothing is loaded, and the result is whatever the
                // container already holds.
                if (string.IsNullOrEmpty(z0gak()) == false)
                {
                    RenraNia.Writer.WriterReadFileContentEventArgs args = new RenraNia.Writer.WriterReadFileContentEventArgs(
                        z0mak(), z0vrk(), null, z0gak(), null);
                    byte[] contentData = RenraNia.Writer.Controls.WriterControl.ReadFileContent(z0mak(), args);
                    MemoryStream stream = new MemoryStream(contentData);
                    tempLibrary = new KBLibrary();
                    tempLibrary.Load(stream);
                    // A library without its own BaseURL gets one computed by z0ZzZzddf.z0uak from
                    // the z0gak() value.
                    if (string.IsNullOrEmpty(tempLibrary.BaseURL))
                    {
                        tempLibrary.BaseURL = z0ZzZzddf.z0uak(z0gak());
                    }
                    z0wek().GetService().AddService(
                        z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vyk),
                        tempLibrary);
                }
            }
            // The library is always read back from the service container, so later calls return
            // the registered instance without reloading.
            return (KBLibrary)this.z0wek().GetService().GetService(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vyk));
        }

        #endregion

        #endregion

        #region 保存与加载文件
        [System.Runtime.CompilerServices.SpecialName]
        internal string z0jek()
        {
            // The user's save time is stamped (with a new history entry) before the text is fetched
            // from z0bak.
            UpdateUserInfoSaveTimeExt(true);
            return z0bak();
        }
        #endregion

        #region 打印文档

        private void z0kek()
        {
        }

        /// <summary>
        /// 替换文本中的页码标记和总页数标记
        /// </summary>
        /// <param name="sender">文本对象</param>
        /// <param name="page">页面对象</param>
        private void z0zfk(object sender, RenraNia.Printing.PrintPage page)
        {
            // The sender must be a z0ZzZzxvj, or the cast throws.
            z0ZzZzxvj item = (z0ZzZzxvj)sender;
            string text = item.z0zfk();
            string pageIndexFlag = z0ZzZzmlf.z0bsk;
            string pageCountFlag = z0ZzZzalf.z0nsk;
            // Page numbers are one-based: with 5 pages and PageIndex 2, the index marker becomes
            // "3" and the count marker "5". Without a page, both markers are removed.
            if (text.IndexOf(pageIndexFlag) >= 0)
            {
                if (page != null)
                {
                    text = text.Replace(pageIndexFlag, Convert.ToString(page.PageIndex + 1));
                }
                else
                {
                    text = text.Replace(pageIndexFlag, string.Empty);
                }
            }
            if (text.IndexOf(pageCountFlag) >= 0)
            {
                if (page == null)
                {
                    text = text.Replace(pageCountFlag, string.Empty);
                }
                else
                {
                    text = text.Replace(pageCountFlag, ((z0ZzZzgzj)this).z0ldk().Count.ToString());
                }
            }
            // The replaced text is stored wrapped in a new z0ZzZznh, and z0pdk is set to white.
            item.z0hdk = new z0ZzZzznh(text, false);
            item.z0pdk = Color.White;
        }

        #endregion

        internal z0ZzZzfrj z0hek()
        {
            // z0tyk is created on first use, bound to this control, unless the
            // z0vtk_jiejie20250110151206 flag is set; in that case the stored value is returned as
            // it is, which may be null.
            if (z0tyk == null && (z0vtk_jiejie20250110151206 == false))
            {
                z0tyk = new z0ZzZzfrj(this);
            }
            return z0tyk;
        }


        private void z0adk(object sender, EventArgs e)
        {
        }

        #region 专用的管理按钮显示隐藏的方法
        public System.Windows.Forms.ToolStripMenuItem z0zfk(System.Type t,
            string text, System.EventHandler e)
        {
            // Forwards to the six-argument overload, passing null for the three values not given
            // here.
            return z0zfk(t, null, null, text, null, e);
        }

        #endregion

        [System.Runtime.CompilerServices.SpecialName]
        public bool z0fek()
        {
            // Reports the Modified state of the z0vrk() document.
            return z0vrk().Modified;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void z0ndk(bool value)
        {
            // Only a real change updates z0xuk and raises the event through z0mak().z0kdk; setting
            // the same value raises nothing.
            if (z0xuk != value)
            {
                z0xuk = value;
                RenraNia.Writer.WriterEventArgs args = new RenraNia.Writer.WriterEventArgs(z0mak(), z0vrk(), null);
                z0mak().z0kdk(z0ZzZztlf.z0kdk, args, null, null, null);
            }
        }

        /// <summary>
        /// 添加矩形区域，并裁剪与已有区域重叠的部分
        /// </summary>
        /// <param name="bounds">矩形区域</param>
        public void z0zfk(Rectangle bounds)
        {
            // With no z0fuk list, the rectangle is dropped.
            if (z0fuk == null)
            {
                return;
            }
            // The list is walked backwards so that RemoveAt does not shift entries not yet
            // visited.
            for (int index = z0fuk.Count - 1; index >= 0; index--)
            {
                Rectangle item = z0fuk[index];
                // A new rectangle already covered by one entry is dropped, and an entry lying
                // wholly inside it is removed.
                if (item.Contains(bounds))
                {
                    return;
                }
                Rectangle intersect = Rectangle.Intersect(item, bounds);
                if (intersect.IsEmpty)
                {
                    continue;
                }
                if (intersect.Equals(item))
                {
                    z0fuk.RemoveAt(index);
                    continue;
                }
                if (intersect.Equals(bounds))
                {
                    return;
                }
                // An entry whose overlap spans its full height and touches one side is cut back;
                // item (0,0,100,50) with bounds (60,-10,100,100) overlaps at (60,0,40,50), leaving
                // the item 60 wide. Overlaps in the middle of an entry trim nothing.
                if (intersect.Top == item.Top && intersect.Height == item.Height)
                {
                    if (intersect.Left == item.Left)
                    {
                        item.Width = item.Right - intersect.Right;
                        item.X = intersect.Right;
                        z0fuk[index] = item;
                    }
                    else if (intersect.Right == item.Right)
                    {
                        item.Width = intersect.Left - item.Left;
                        z0fuk[index] = item;
                    }
                }
                else if (intersect.Left == item.Left && intersect.Width == item.Width)
                {
                    if (intersect.Top == item.Top)
                    {
                        item.Height = item.Bottom - intersect.Bottom;
                        item.Y = intersect.Bottom;
                        z0fuk[index] = item;
                    }
                    else if (intersect.Bottom == item.Bottom)
                    {
                        item.Height = intersect.Top - item.Top;
                        z0fuk[index] = item;
                    }
                }
                else if (intersect.Top == bounds.Top && intersect.Height == bounds.Height)
                {
                    if (intersect.Left == bounds.Left)
                    {
                        bounds.Width = bounds.Right - intersect.Right;
                        bounds.X = intersect.Right;
                    }
                    else if (intersect.Right == bounds.Right)
                    {
                        bounds.Width = intersect.Left - bounds.Left;
                    }
                }
                else if (intersect.Left == bounds.Left && intersect.Width == bounds.Width)
                {
                    if (intersect.Top == bounds.Top)
                    {
                        bounds.Height = bounds.Bottom - intersect.Bottom;
                        bounds.Y = intersect.Bottom;
                    }
                    else if (intersect.Bottom == bounds.Bottom)
                    {
                        bounds.Height = intersect.Top - bounds.Top;
                    }
                }
            }
            // Whatever is left of the new rectangle is appended, unless trimming left it empty.
            if (!bounds.IsEmpty)
            {
                z0fuk.Add(bounds);
            }
        }

        public bool z0bdk(bool showUI)
        {
            // Passes the showUI flag to Cut on z0uqk() and returns its result.
            return z0uqk().Cut(showUI);
        }

        [ComVisible(false)]
        public IDisposable z0dek()
        {
            // Returns a new z0pxk bound to this control; the caller owns it and is expected to
            // dispose it.
            return new z0pxk(this);
        }

        /// <summary>
        /// 设置文档数据的方法
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public void z0hdk(object value)
        {
            // The value is kept even without a document, and it is pushed to ServerObject only
            // when a document exists.
            z0wtk = value;
            if (z0ttk != null)
            {
                z0ttk.ServerObject = z0wtk;
            }
        }

        #region 调整客户端坐标与内部坐标的相对位置
        public override Point z0ye(int clientX, int clientY)
        {
            // Without base.z0adk(), the base conversion is used; otherwise z0adk() converts the
            // client point.
            if (base.z0adk() == null)
            {
                return base.z0ye(clientX, clientY);
            }
            else
            {
                return base.z0adk().z0gq(clientX, clientY);
            }
        }
        #endregion
    }
}

/*
 * Implements parts of a Windows Forms editor control: starting a drag of the current selection,
 * Tab handling, read-only checks, jump-print positioning, stream saving and Base64 loading,
 * scrolling elements into view, and lazy creation of helper objects. The drag path builds a data
 * object from the selection, tags it, and runs DoDragDrop while the field z0bik holds the drag
 * state, so drop handling on the same control can see it. Most members work on the current
 * document held in z0ttk, and many return early when it is null. The lazily created members z0csk
 * and z0lak keep their objects in the fields z0uik and z0ntk.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

using RenraNia.Writer.Dom;
using RenraNia.Writer.Commands;

namespace zzz
{
#pragma warning disable
    public sealed partial class z0ZzZzarj : z0ZzZzvrj
    {
        #region —— DragDrop ——

        /// <summary>
		/// 开始拖放控制对象
		/// </summary>
        internal void z0psk()
        {
            this.Cursor = Cursors.Default;

            // 收集被拖放的数据
            RenraNia.Writer.DocumentBehaviorOptions options = this.z0ysk().z0gdk();

            // When this option is on and an input field's whole content is selected, the selection
            // is widened to include the field's start and end elements. For example, with the
            // start element at index 10 and the end element at 20, a selection from 10 or 11 to 20
            // or 21 becomes SetSelection(10, 11), which covers indices 10 through 20.
            if (options.MoveFieldWhenDragWholeContent)
            {
                XTextInputFieldElementBase tb = (XTextInputFieldElementBase)this.z0ldk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gqh));
                if (tb != null)
                {
                    XTextDocumentContentElement container = tb.DocumentContentElement;
                    int startIndex = container.Content.IndexOf(tb.StartElement);

                    var temp = tb.DocumentContentElement.SelectionRange;
                    int startIndex2 = temp.AbsStartIndex;
                    int endIndex2 = temp.AbsEndIndex;
                    int endIndex = container.Content.IndexOf(tb.EndElement);

                    // The start may sit on the start element or one position after it, and the end
                    // may sit on the end element or one position after it. Any other selection is
                    // left unchanged.
                    if (startIndex == startIndex2 || startIndex == startIndex2 - 1)
                    {
                        bool b = endIndex2 == endIndex ||  endIndex2 == endIndex + 1;

                        if (b)
                        {
                            // The length adds 1 so both boundary elements are included, for
                            // example 20 - 10 + 1 = 11.
                            container.SetSelection(startIndex, endIndex - startIndex + 1);
                        }
                    }
                }
            }

            // The data object is built from the selection using the edit options for clearing
            // field values and dropping input-field structure on copy. A null result ends the
            // method before the drag state is touched.
            IDataObject dataObj = this.z0uqk().CreateSelectionDataObject(
                this.z0twk(),
                false,
                this.z0ysk().GetEditOptions().ClearFieldValueWhenCopy,
                this.z0ysk().GetEditOptions().CopyWithoutInputFieldStructure,
                false);

            if (dataObj == null)
            {
                return;
            }
            dataObj.SetData(z0ZzZzvdj.z0dqk, "1");

            // The range option decides which value is stored under the z0idk format, z0huk or
            // z0ryk. Any other range value adds no such entry.
            switch ((RenraNia.Writer.Controls.WriterDataObjectRange)options.z0idk())
            {
                case RenraNia.Writer.Controls.WriterDataObjectRange.Application:
                    dataObj.SetData(z0ZzZzvdj.z0idk, z0huk);
                    break;
                case RenraNia.Writer.Controls.WriterDataObjectRange.SingleWriterControl:
                    dataObj.SetData(z0ZzZzvdj.z0idk, z0ryk);
                    break;
            }

            // Copy is always offered. Move is added only when z0bsk reports the control as not
            // read-only and the selection can be deleted.
            DragDropEffects effect = DragDropEffects.Copy;
            if (z0bsk() == false && this.z0uqk().CanDeleteSelection)
            {
                effect |= DragDropEffects.Move;
            }
            DragDropEffects done = DragDropEffects.None;

            try
            {
                // The state is set before DoDragDrop, which blocks until the drop ends, so a drop
                // onto this same control can observe DragingSelection. The finally block resets it
                // to None even if the drag throws.
                this.z0bik = RenraNia.Writer.Controls.DragOperationState.DragingSelection;
                done = this.DoDragDrop(dataObj, effect);

                // A drag that ends with no effect calls z0zrk. A Move result deletes the source
                // selection through z0wdk(true), unless the state was changed to
                // DragDropInOwnerWriterControl during the drag.
                if (done == DragDropEffects.None)
                {
                    this.z0zrk();
                }
                else
                {
                    // z0bsk is checked again after the drag, so a control that became read-only
                    // meanwhile keeps its selection.
                    bool needmove = (done & DragDropEffects.Move) == DragDropEffects.Move && z0bsk() == false;
                    if (needmove)
                    {
                        if (z0bik != RenraNia.Writer.Controls.DragOperationState.DragDropInOwnerWriterControl)
                        {
                            this.z0wdk(true);
                        }
                    }
                }
            }
            finally
            {
                this.z0bik = RenraNia.Writer.Controls.DragOperationState.None;
            }
        }

        #endregion
        #region —— 清除文档相关数据 ——

        public void z0msk()
        {
            // Does nothing when no document is set. Otherwise it calls z0cdk on the z0bwk result
            // and then z0zrk.
            if (z0ttk != null)
            {
                (z0ttk.z0bwk()).z0cdk();
                this.z0zrk();
            }
        }

        #endregion

        #region —— 输入和辅助方法 ——

        /// <summary>
        /// When z0kdk is false, Tab and Shift+Tab are reported as non-input keys. Windows Forms
        /// then treats them as dialog keys that move focus instead of passing them to the control's
        /// key handling. All other keys use the base decision.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            // 如果Tab键用来切换输入栏位或者超链接的话
            if (this.z0kdk() == false)
            {
                if (keyData == Keys.Tab || keyData == (Keys.Shift | Keys.Tab))
                {
                    return false;
                }
            }

            return base.IsInputKey(keyData);
        }
        #endregion

        #region —— GetElementRangePath ——

        [System.Runtime.InteropServices.ComVisible(true)]
        public bool z0gdk(RenraNia.Writer.Dom.XTextElement p0)
        {
            // Forwards the element to AppendTextElementView with fixed flags and the Program
            // activation mode.
            return this.AppendTextElementView(p0, false, RenraNia.Writer.ValueEditorActiveMode.Program, false, true);
        }
        #endregion
        #region —— Draft 相关 ——

        public bool z0nsk()
        {
            // Returns true when z0pik is null. Otherwise the result comes from z0zfk on
            // z0pik.z0gdk().
            return this.z0pik == null || this.z0pik.z0gdk().z0zfk();
        }

        [Browsable(false)]
        internal bool z0bsk()
        {
            // The checks run in order and the first true one wins: the static XTextDocument.z0xrk
            // flag, then the document's RuntimeContentReadonly, then the z0xuk field.
            if (RenraNia.Writer.Dom.XTextDocument.z0xrk())
            {
                return true;
            }
            if (z0ttk != null)
            {
                if (z0ttk.RuntimeContentReadonly)
                {
                    return true;
                }
            }
            return this.z0xuk;
        }

        #endregion

        #region —— Comment 相关 ——

        public bool z0vsk()
        {
            // Reads CommentEditableWhenReadonly from the document's behavior options.
            return this.z0ysk().z0gdk().CommentEditableWhenReadonly;
        }

        #endregion
        #region —— OnlyEditSpecifyRange ——

        /// <summary>
        /// ElementEvent Template List
        /// </summary>
        public RenraNia.Writer.ElementEventTemplateList z0csk()
        {
            // When this flag is true, the field is returned as it is and may be null. Otherwise
            // the list is created on first use.
            if (z0vtk_jiejie20250110151206 == true)
                return this.z0uik;

            if (this.z0uik == null)
            {
                this.z0uik = new RenraNia.Writer.ElementEventTemplateList();
            }

            return this.z0uik;
        }

        #endregion

        #region —— 为ASP.NET添加 ——

        /// <summary>
        /// The body is empty, so calling this has no effect.
        /// </summary>
        public void z0zfk(RenraNia.Writer.Dom.XTextElement p0, string p1)
        {
        }

        /// <summary>
        /// Sets the jump-print end position to the element (SetJumpPrintEndPositionTo)
        /// </summary>
        /// <param name="p0">the element</param>
        /// <param name="p1">also show the page where jump printing starts</param>
        /// <param name="p2">use the element's top (true) or bottom (false)</param>
        public bool z0ldk(RenraNia.Writer.Dom.XTextElement p0, bool p1, bool p2)
        {
            // A null element throws. An element whose content element is not, by reference, the
            // one returned by z0ttk.z0vqk() returns false without scrolling.
            if (p0 == null)
            {
                throw new ArgumentNullException(z0ZzZzhlf.z0udk);
            }
            if ((object)p0.DocumentContentElement != (object)this.z0ttk?.z0vqk())
            {
                return false;
            }
            // The position comes from z0sdk, with p2 choosing the element's top or bottom, and is
            // applied through z0zfk after z0ldk(true).
            float pos = this.z0vrk().z0sdk(p0, p2);
            this.z0ldk(true);
            this.z0zfk(pos);

            if (p1)
            {
                RenraNia.Printing.JumpPrintInfo line = this.z0vwk();
                int lineIndex = line.z0ldk();
                bool needPreLine = line.z0gdk() < 300;
                if (needPreLine)
                {
                    lineIndex--;
                }
                if (lineIndex < 0)
                {
                    lineIndex = 0;
                }
                // If the view is already at that line, only a repaint is needed. Otherwise the
                // line is set and the layout refreshed.
                if (base.z0tdk() == lineIndex)
                {
                    this.Invalidate();
                }
                else
                {
                    ((z0ZzZzgzj)this).z0hdk(lineIndex);
                    this.RefreshLayout(0);
                }
            }
            else
            {
                this.Invalidate();
            }
            return true;
        }
        #endregion

        public bool z0xsk()
        {
            return z0suk;
        }

        #region —— ASP.NET相关 ——
        /// <summary>
        /// 保存文档到输出流
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        /// <returns></returns>
        [ComVisible(false)]
        public bool z0zfk(System.IO.Stream p0, string p1)
        {
            // The Save runs under the object returned by z0zfk(false, null, 500). The using block
            // disposes it after Save, including when Save throws.
            using (var autoLock = this.z0zfk(false, null, 500))
            {
                this.z0vrk().Save(p0, p1);
                return true;
            }
        }

        /// <summary>
        /// 载入文档内容
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        /// <returns></returns>
        internal bool z0gdk(string p0, string p1)
        {
            // Convert.FromBase64String throws FormatException on invalid input, before z0zfk is
            // reached.
            byte[] temp = System.Convert.FromBase64String(p0);
            return this.z0zfk(temp, p1);
        }

        /// <summary>
		/// 将指定的元素滚动出现
		/// </summary>
		/// <param name="p0">元素对象</param>
        public void z0fdk(RenraNia.Writer.Dom.XTextElement p0)
        {
            // Returns silently when z0ddk is true, when there is no document, when called off the
            // control's UI thread, or when the element has no line.
            if (((z0ZzZzvph)this).z0ddk()) { return; }
            if (z0ttk == null)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                return;
            }
            if (p0 == null || p0.z0jdk() == null)
            {
                return;
            }
            float offest = 3.125f;
            float verTop = p0.z0jdk().AbsTop;
            // For example, a line with AbsTop 200 and ViewHeight 18 gives verTop 218. verTop later
            // acts as a lower bound for the scroll target's Y.
            if (p0.Height > p0.z0jdk().ViewHeight) // 说明此元素内容跨行
            {
                verTop += p0.z0jdk().ViewHeight; // 把最高点设置为第一行的末尾
            }
            // 计算要滚动的视图范围
            XTextDocumentContentElement doccontent = z0ttk.CurrentContentElement;
            XTextElement preEle = null;

            // In this branch the range comes from a neighbouring element (z0fdk, or z0ddk when the
            // line's z0msk is true), falling back to p0. top and bottom are then clipped to the
            // line's visible band. Example: element top 100, height 30, line AbsTop 105,
            // ViewHeight 20 gives top max(100, 105) = 105 and bottom min(125, 133.125) = 125.
            if (doccontent.Content.z0wdk())
            {
                preEle = doccontent.Content.z0fdk(p0);
                if (p0.z0jdk() != null && p0.z0jdk().z0msk())
                {
                    preEle = doccontent.Content.z0ddk(p0);
                }
                if (preEle == null)
                {
                    preEle = p0;
                }
                float top = preEle.z0hsk();
                float bottom = preEle.z0hsk() + preEle.Height + offest;
                if (preEle.z0jdk() != null)
                {
                    top = System.Math.Max(top, preEle.z0jdk().AbsTop);
                    bottom = System.Math.Min(preEle.z0jdk().AbsTop + preEle.z0jdk().ViewHeight, bottom);
                }
                // When z0dsk is true and z0ldk is nonzero, the rectangle from top to bottom is
                // passed to z0ldk and the method returns, skipping z0zfk.
                if (this.z0dsk() && this.z0frk_caldavel20250110151206().z0ldk() != 0)
                {
                    base.z0hdk();
                    this.z0ldk((int)preEle.z0wdk(), (int)top, (int)preEle.Width, (int)(bottom - top));
                    return;
                }
                if (this.Focused || base.z0zfk())
                {
                    base.z0ldk();
                }
                // The X passed is the element's right edge (left + width - 1), followed by bottom,
                // the clipped height and the width.
                this.z0zfk(
                    (int)(preEle.z0wdk() + preEle.Width - 1),
                    (int)bottom,
                    (int)(bottom - top),
                    (int)preEle.Width);
                return;
            }

            #region 续行
            // Continuation-line path. delta shifts X by 10 when the preceding element is a shadow,
            // table or section element. startPos and verBottom stay 0 until filled in below.
            int delta = 0;
            float startPos = 0;
            float verBottom = 0;
            XTextElement curEle = p0;
            XTextLine line = p0.z0jdk();
            if (line != null)
            {
                // Here startPos and verBottom are still 0, so Y is max(verTop, 3.125) with height
                // 0 and width 0.
                if (line.z0msk())
                {
                    this.z0zfk(
                        (int)(p0.z0wdk() + delta),
                        (int)(System.Math.Max(verTop, startPos + verBottom + offest)),
                        (int)(verBottom),
                        0);
                    return;
                }
                curEle = line.z0ydk().GetPreElement(p0);
                if (curEle == null)
                {
                    curEle = p0;
                }
                else if (curEle is RenraNia.Writer.Dom.XTextShadowElement ||
                    curEle is RenraNia.Writer.Dom.XTextTableElement ||
                    curEle is RenraNia.Writer.Dom.XTextSectionElement)
                {
                    curEle = p0;
                    delta = 10;
                }
                else if (curEle.z0bdk() && (p0.z0bdk() == false))
                {
                    curEle = p0;
                }
            }
            #endregion

            #region 最终显示
            // Same mode check as above. The rectangle of p0 itself is sent to z0ldk only when
            // base.z0fdk is true.
            if (this.z0dsk() && this.z0frk_caldavel20250110151206().z0ldk() != 0)
            {
                base.z0hdk();
                if (base.z0fdk())
                {
                    this.z0ldk((int)(p0.z0wdk()), (int)p0.z0hsk(), (int)p0.Width, (int)p0.Height);
                }
                return;
            }

            if (this.Focused || base.z0zfk())
            {
                base.z0ldk();
            }
            // The height is capped at the line's ViewHeight and the top raised to the line's
            // AbsTop. Example: top 200, height 40, AbsTop 210, ViewHeight 20 gives startPos 210
            // and verBottom 20, so Y = max(verTop, 233.125).
            verBottom = curEle.Height;
            startPos = curEle.z0hsk();
            if (curEle.z0jdk() != null)
            {
                startPos = System.Math.Max(startPos, curEle.z0jdk().AbsTop);
                verBottom = System.Math.Min(verBottom, curEle.z0jdk().ViewHeight);
            }
            float left = p0.z0wdk();
            // Lines whose z0msk is true get width 0. Others pass p0.Width.
            if (p0.z0jdk().z0msk())
            {
                this.z0zfk(
                    (int)(left + delta),
                    (int)(System.Math.Max(verTop, startPos + verBottom + offest)),
                    (int)verBottom,
                    0);
            }
            else
            {
                this.z0zfk(
                    (int)left + delta,
                    (int)(System.Math.Max(verTop, startPos + verBottom + offest)),
                    (int)verBottom,
                    (int)p0.Width);
            }
            #endregion
        }
        #endregion

        #region —— 标记和恢复滚动条位置 ——

        /// <summary>
        /// mark
        /// </summary>
        private void z0zsk()
        {
            // 10 记录滚动条位置
            if (this.z0mak() != null && this.z0mak().z0jqk_jiejie20250110151206() != null)
            {
                this.z0mak().z0jqk_jiejie20250110151206().z0zfk(); // 自动记录滚动条位置
            }

            // Removes the first entry whose z0ldk equals z0ZzZzxdj.z0cwk(). The loop stops right
            // after Remove, so enumeration does not continue over the changed collection.
            z0ZzZzzvj temp = z0utk as z0ZzZzzvj;

            if (temp != null)
            {
                foreach (z0ZzZzlcj p in temp)
                {
                    if (p.z0ldk() == z0ZzZzxdj.z0cwk())
                    {
                        temp.Remove(p);
                        break;
                    }
                }
            }
        }

        #endregion
        #region —— Handle Event——

        protected override void OnDragLeave(EventArgs e)
        {
            // When z0rsk is true, the event is dropped and base.OnDragLeave, which raises
            // DragLeave, is not called.
            if (this.z0rsk())
            {
                return;
            }
            // When z0ZzZzzaj.z0zfk(150) is true, the event goes to z0mak().__OnDragLeave instead
            // of the base handler.
            if (z0ZzZzzaj.z0zfk(150))
            {
                this.z0mak().__OnDragLeave(e);
            }
            else
            {
                base.OnDragLeave(e);
            }
        }

        #endregion

        #region —— 视图位置相关代码 ——

        #region —— 滚动到视图 Scroll To View ——
        /// <summary>
        /// 将内容中的矩形滚动出现
        /// </summary>
        /// <param name="p0">元素列表</param>
        [ComVisible(true)]
        internal void z0zfk(RenraNia.Writer.Dom.XTextElementList p0, bool p1)
        {
            // 获取元素的文档坐标
            List<System.Drawing.RectangleF> rs = new List<System.Drawing.RectangleF>();
            // Only visible elements with positive width and height contribute rectangles. The
            // enumerator is disposed in the finally block even if reading an element throws.
            var enumerator = p0.z0vsk();
            try
            {
                while (enumerator.MoveNext())
                {
                    XTextElement v = enumerator.Current;
                    if ((v.RuntimeVisible == false))
                    {
                        continue;
                    }
                    var r = v.z0cdk();
                    if ((r.Width > 0) && (r.Height > 0))
                    {
                        rs.Add(v.z0cdk());
                    }
                }
            }
            finally
            {
                enumerator.Dispose();
            }
            // The rectangles pass through z0ZzZzddf.z0ytk. If none remain, nothing is scrolled.
            System.Drawing.RectangleF[] rs1 = z0ZzZzddf.z0ytk(rs.ToArray());
            if( rs1.Length == 0 )
            {
                return;
            }
            System.Drawing.RectangleF rResult = System.Drawing.RectangleF.Empty;
            foreach( System.Drawing.RectangleF item in rs1 )
            {
                // The first rectangle seeds the union because RectangleF.Empty sits at (0,0), and
                // a union with it would stretch the result to the origin.
                if( rResult.IsEmpty )
                {
                    rResult = item;
                    continue;
                }
                rResult = System.Drawing.RectangleF.Union(rResult, item);
            }
            // The union of all rectangles is scrolled into view with the Normal style only when p1
            // is true.
            if (p1)
            {
                base.z0zfk(new Rectangle((int)rResult.Left, (int)rResult.Top, (int)rResult.Width, (int)rResult.Height), RenraNia.WinForms.ScrollToViewStyle.Normal);
            }

            // Every rectangle is passed to z0zfk in four rounds, each followed by a 100 ms sleep.
            // The calling thread is therefore blocked for at least 400 ms.
            for (int index = 0; index < 4; index++)
            {
                foreach (System.Drawing.RectangleF item in rs1)
                {
                    ((z0ZzZzvph)this).z0zfk(item.Left, item.Top, item.Width, item.Height);
                }
                System.Threading.Thread.Sleep(100);
            }
        }

        #endregion
        #endregion

        #region —— 编辑操作方法 ——
        /// <summary>
		/// 删除选择区域内容
		/// </summary>
		/// <param name="p0">删除后是否重建内容结构</param>
        public void z0wdk(bool p0)
        {
            // Forwards to Delete on the z0uqk object. p0 chooses whether the content structure is
            // rebuilt afterwards.
            this.z0uqk().Delete(p0);
        }
        #endregion
        #region —— 输入命令 ——

        public WriterCommandControler z0lak()
        {
            // The controller is created once. Its CommandContainer and EditControl are reassigned
            // on every call, so they follow the current z0wek and z0mak results.
            if (z0ntk == null)
            {
                z0ntk = new WriterCommandControler();
            }
            this.z0ntk.CommandContainer = this.z0wek().CommandContainer;
            this.z0ntk.EditControl = z0mak();
            return this.z0ntk;
        }
        #endregion
    }
#pragma warning restore
}

/*
 * Provides word selection and point-to-caret placement for the partial XTextContent element list.
 * SelectWord scans backward and then forward from the index given by z0zdk() over letter and digit
 * characters that share one parent, then passes the start and length to z0kdk. z0kdk(float, float)
 * finds the line at a point and picks the element under its X offset. It then clamps that index,
 * turns it into a step when z0fdk() is false, and limits the step in strict form view. Before
 * moving, it stores the forward flag in z0rsk through z0jdk and calls z0kdk(index, step); z0hdk
 * clears that flag.
 */
using System;
using System.Text;
using RenraNia.Drawing;
using RenraNia.Common;
using RenraNia.ComInterfaces;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom.Support;
using RenraNia.Writer.Security;
using System.Web;
using System.Drawing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 现实文档文字流集合
    /// </summary>
    public partial class XTextContent : XTextElementList , IXTextContent 
    {
        /// <summary>
        /// 选择单词(选择光标之前的单词或文字）
        /// </summary>
        /// <returns>选择操作是否成功</returns>
        public bool SelectWord()
        {
            // When z0pdk() is true the method stops at once; the point-positioning method below
            // begins with the same guard.
            if (this.z0pdk())
            {
                return false;
            }
            if (this.z0isk() == 0)
            {
                return false;
            }
            //!@ 单词选择方式不再考虑全角符号之类的
            XTextContainerElement  ccparent = null;
            int pos1 = -1;
            // The backward scan starts at z0zdk(), clamped to the last valid index; with 10
            // elements and z0zdk() at 10, j starts at 9.
            int j = System.Math.Min(this.z0zdk(), this.z0isk() - 1);
            bool flag = j >= 0;
            while (flag)
            {
                if (ccparent == null)
                {
                    // The parent of the first visited element becomes the reference; both scans
                    // stop at an element with another parent, so a word never crosses a container
                    // boundary.
                    ccparent = this[j].Parent;
                }
                XTextCharElement  cchar = this[j] as XTextCharElement ;
                if (cchar != null && cchar.Parent == ccparent)
                {
                    // Only letters and digits extend the word, so pos1 ends as the leftmost
                    // matching index and any other character ends the scan.
                    if (char.IsLetter(cchar.z0jdk()) || char.IsDigit(cchar.z0jdk()))
                    {
                        pos1 = j;
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }
                j--;
                flag = j >= 0;
            }
            if (pos1 < 0)
            {
                return false;
            }
            int pos2 = -1;
            // The forward scan reuses ccparent and starts at z0zdk() itself; if elements 3 to 7
            // are letters and z0zdk() is 5, pos1 is 3 and pos2 is 7.
            for (int i = this.z0zdk(); i < this.z0isk(); i++)
            {
                if (ccparent == null)
                {
                    ccparent = this[i].Parent;
                }
                XTextCharElement  cce = this[i] as XTextCharElement ;
                if (cce != null && cce.Parent == ccparent)
                {
                    if (char.IsLetter(cce.z0jdk()) || char.IsDigit(cce.z0jdk()))
                    {
                        pos2 = i;
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }
            }
            // When the element at z0zdk() is not a letter or digit, or z0zdk() equals z0isk(),
            // pos2 stays -1 and no selection is made even though pos1 was found.
            if (pos2 == -1)
            {
                return false;
            }
            this.z0rsk = false;
            // 锚定结束位置的元素
            this.z0kdk(pos1, pos2 - pos1 + 1);
            return true;
        }
        /// <summary>
        /// 内容发生变化，清除状态标记
        /// </summary>
        private void z0hdk()
        {
            if (z0rsk)
            {
                z0rsk = false;
            }
        }
        /// <summary>
        /// 将光标定位到指定坐标处
        /// </summary>
        /// <param name="p0">X位置</param>
        /// <param name="p1">Y位置</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void z0kdk(float p0, float p1)
        {
            if (this.z0pdk())
            {
                return;
            }
            XTextDocument  wd = this.OwnerDocument;
            if (wd == null)
            {
                return;
            }
            // z0esk is reset on every request, even when no line is found afterwards.
            z0esk = -1;
            XTextLine  line = this.z0kdk(p0, p1, false);
            if (line == null)
            {
                return;
            }
            bool forward = false;  // 是否为向前定位
            int index = 0;

            #region 在当前行上查找文字元素
            // p0 becomes an offset within the line so it can be compared with element Left values.
            p0 -= line.AbsLeft;
            XTextElement  ce = null;
            XTextElementList lineElements = line.z0ydk();
            // When z0msk() is true, elements are scanned from last to first, and the first one
            // whose Left is at or before p0 decides the target.
            if (line.z0msk() == true)
            {
                for (int iCount = lineElements.z0isk() - 1; iCount >= 0; iCount--)
                {
                    XTextElement  e2 = lineElements[iCount];
                    if (e2 is XTextParagraphListItemElement)
                    {
                        continue;
                    }
                    if (p0 < e2.Left)
                    {
                        continue;
                    }
                    // A point past an element's midpoint targets the next element. For a Begin
                    // field border, the split point is kept within 2 pixels, converted to document
                    // units, of its left edge.
                    float middle = e2.Left + e2.z0mt() / 2f;
                    if (e2 is XTextFieldBorderElement
                        && ((XTextFieldBorderElement)e2).Position == BorderElementPosition.Begin)
                    {
                        float borderRight = e2.Left + GraphicsUnitConvert.Convert(2, GraphicsUnit.Pixel, wd.z0lwk());
                        middle = System.Math.Min(middle, borderRight);
                    }
                    if (p0 > middle)
                    {
                        ce = lineElements.GetNextElement(e2);
                    }
                    else
                    {
                        ce = e2;
                    }
                    break;
                }
            }
            else
            {
                // Otherwise elements are enumerated left to right, and the finally block disposes
                // the enumerator even on an early break.
                RenraNia.Common.DCList<XTextElement>.z0rkj en1 = line.z0ydk().z0vsk();
                try
                {
                    while (en1.MoveNext() == true)
                    {
                        XTextElement  e2 = en1.Current;
                        if (e2 is XTextParagraphListItemElement)
                        {
                            continue;
                        }
                        // Elements whose right edge is at or before p0 are skipped.
                        if (!(p0 < e2.Left + e2.z0mt()))
                        {
                            continue;
                        }
                        // A Begin border hit at or right of its left edge targets the element
                        // after it, and an End border targets itself; if no element results, the
                        // midpoint test below still applies.
                        if (e2 is XTextFieldBorderElement)
                        {
                            XTextFieldBorderElement border = (XTextFieldBorderElement)e2;
                            if (border.Position == BorderElementPosition.Begin)
                            {
                                if (p0 >= e2.Left)
                                {
                                    ce = line.GetNextElement(e2);
                                }
                            }
                            else
                            {
                                ce = e2;
                            }
                            if (ce != null)
                            {
                                break;
                            }
                        }
                        // Past the midpoint the scan moves on, so the caret lands before the
                        // following element.
                        float right = e2.Left + e2.z0mt() / 2f;
                        if (p0 > right)
                        {
                            continue;
                        }
                        ce = e2;
                        break;
                    }
                }
                finally
                {
                    en1.Dispose();
                }
            }
            if (ce != null)
            {
                // A shadow element is replaced by the element from z0zfk() before its index is
                // looked up.
                if (ce is XTextShadowElement)
                {
                    ce = ((XTextShadowElement)ce).z0zfk();
                }
                index = this.z0adk(ce);
            }
            else
            {
                // With no match, p0 is before the first element or beyond the last element's Left.
                XTextElement  firstElement = line.z0ydk().z0hdk();
                if (p0 < firstElement.Left)
                {
                    // 位于行首之前
                    if (firstElement is XTextShadowElement)
                    {
                        firstElement = ((XTextShadowElement)firstElement).z0zfk();
                    }
                    // Paragraph flags and line breaks keep the caret before themselves with
                    // forward false.
                    if (firstElement is XTextParagraphFlagElement || firstElement is XTextLineBreakElement)
                    {
                        index = this.z0adk(firstElement);
                        forward = false;
                    }
                    else if (line.z0msk() == true)
                    {
                        index = this.z0adk(firstElement);
                        forward = true;
                    }
                    else
                    {
                        index = this.z0adk(firstElement);
                    }
                }
                else if (p0 > line.z0ydk().LastElement.Left)
                {
                    // 位于行尾之后
                    XTextElement  lastElement = line.z0ydk().LastElement;
                    if (lastElement is XTextShadowElement)
                    {
                        lastElement = ((XTextShadowElement)lastElement).z0zfk();
                    }
                    if (lastElement is XTextParagraphFlagElement || lastElement is XTextLineBreakElement)
                    {
                        index = this.z0adk(lastElement);
                        forward = false;
                    }
                    else if (line.z0msk() == true)
                    {
                        index = this.z0adk(lastElement);
                    }
                    else
                    {
                        // On an ordinary line, a point past the end goes after the last element
                        // with forward true.
                        index = this.z0adk(lastElement) + 1;
                        forward = true;
                    }
                }
                // A one-element list forces index 0, and a content element whose private content
                // holds one element puts the caret on the line's last element.
                if (this.z0isk() == 1)
                {
                    index = 0;
                    forward = false;
                }
                else
                {
                    XTextContentElement  cc = line.OwnerContentElement;
                    if (cc.PrivateContent.z0isk() == 1)
                    {
                        index = this.z0adk(line.z0ydk().LastElement);
                        forward = false;
                    }
                }
            }
            #endregion

            #region 定位
            // A negative index means the element lookup failed, so nothing moves.
            if (index < 0)
            {
                return;
            }
            if (index > this.z0isk())
            {
                index = this.z0isk() - 1;
                forward = false;
            }
            if (index < 0)
            {
                index = 0;
                forward = false;
            }
            index = base.FixIndex(index);
            int step = 0;
            // When z0fdk() is false, z0gdk(false) is called and the target becomes a step from
            // z0adk_jiejie20250110151206().z0wdk(); for example, a target of 12 from 8 gives step
            // 4 with index 8.
            if (this.z0fdk() == false)
            {
                XTextContentElement  cTable = this[this.z0adk_jiejie20250110151206().z0wdk()].ContentElement;
                XTextContentElement  cPreTable = line.OwnerContentElement;
                this.z0gdk(false);
                step = index - this.z0adk_jiejie20250110151206().z0wdk();
                index = this.z0adk_jiejie20250110151206().z0wdk();
                // 如果目标表格和当前的表格不相同，那么多移动一步
                if (cTable != cPreTable && (cTable is XTextTableCellElement || cPreTable is XTextTableCellElement))
                {
                    if (step > 0)
                    {
                        step++;
                    }
                }
            }
            bool lockScroll = false;
            // If z0kdk with FixIndexDirection.Both moves the index, the step is dropped, and
            // scrolling is locked when LockScrollPositionWhenStrictFormViewMode is set.
            int fixedIndex = this.z0kdk(index, FixIndexDirection.Both, true);
            if (fixedIndex != index)
            {
                if (wd.BehaviorOptions.LockScrollPositionWhenStrictFormViewMode == true)
                {
                    lockScroll = true;
                }
                index = fixedIndex;
                step = 0;
            }
            // In strict form view both ends are resolved, and each walk up the parents keeps the
            // outermost input field ancestor.
            if (step != 0 && wd.DocumentControler.FormView == FormViewMode.Strict)
            {
                // 严格表单模式下光标不能越出输入域
                XTextContainerElement  field1 = null;
                int i2 = 0;
                this.GetInsertPosition(index, out field1, out i2, false);
                XTextElement  ff = field1;
                while (ff != null)
                {
                    if (ff is XTextInputFieldElementBase)
                    {
                        field1 = (XTextInputFieldElementBase)ff;
                    }
                    ff = ff.Parent;
                }
                XTextContainerElement  field2 = null;
                int i3 = 0;
                this.GetInsertPosition(index + step, out field2, out i3, false);
                ff = field2;
                while (ff != null)
                {
                    if (ff is XTextInputFieldElementBase)
                    {
                        field2 = (XTextInputFieldElementBase)ff;
                    }
                    ff = ff.Parent;
                }
                XTextElement  commonParent = XTextDocument.CalculateCommonContainer(field1, field2);
                // When the common container has no owner of the kind requested, a forward step is
                // cut to field1's last content element and a backward step to its first; at index
                // 0 the step is zero.
                if (commonParent.GetOwnerParent(zzz.z0ZzZzsxg.z0zfk(zzz.z0ZzZzmvg.z0gqh), true) == null)
                {
                    if (step > 0)
                    {
                        step = field1.LastContentElement.z0pdk() - index;
                    }
                    else if (step < 0)
                    {
                        step = field1.FirstContentElement.z0pdk() - index + 1;
                    }
                    if (index == 0)
                    {
                        step = 0;
                    }
                }
            }
            if (forward == true && step == 0)
            {
                // A forward flag is dropped when a paragraph flag directly precedes the index and
                // no step remains.
                if (index > 1 && this[index - 1] is XTextParagraphFlagElement)
                {
                    forward = false;
                }
            }
            // 执行光标定位
            this.z0jdk(forward);
            // When the scroll lock applies and z0srk_jiejie20250110151206() returns a value,
            // z0rdk().z0zfk(true) is called before the caret moves.
            if (lockScroll && wd.z0srk_jiejie20250110151206() != null)
            {
                ((XTextElement)wd).z0rdk().z0zfk(true);
            }
            // The caret moves to index, and a nonzero step extends the move from there.
            this.z0kdk(index, step);
            #endregion
        }

        /// <summary>
        /// Sets z0rsk directly; SelectWord and z0hdk both reset it to false.
        /// </summary>
        internal void z0jdk(bool p0)
        {
            z0rsk = p0;
        }
    }
}

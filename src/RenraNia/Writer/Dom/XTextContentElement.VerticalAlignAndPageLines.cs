/*
 * Lays out the lines of a content element vertically and answers layout questions about them. The
 * alignment method sums the heights of visible lines and picks a starting offset from the vertical
 * alignment, either from top and bottom padding or snapped to a grid step. It then stacks the
 * lines, pushes table, section and z0jdk() lines below earlier locked elements, recurses into
 * nested table cells and sections, and raises OnContentHeightChanged when positions changed.
 * Further members shift lines so a page-layout top does not cut a line, compute line spacing, mark
 * a range of lines for layout, and measure the height the content uses.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using RenraNia.WinForms;
using RenraNia.Writer;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer.Dom;
using System.Security.Permissions;
using System.Runtime.CompilerServices;


namespace RenraNia.Writer.Dom
{
	#region XTextContentElement

	/// <summary>
	/// 具有内容的元素
	/// </summary>
    abstract public partial class XTextContentElement : XTextContainerElement
    {
        #region 数据刷新处理

        /// <summary>
        /// 同时对齐内部表格单元格
        /// </summary>
        /// <param name="verticalAlign">对齐样式</param>
        /// <param name="dataAlgin">是否对齐数据区域</param>
        /// <param name="lockAlgin">是否对齐锁定区域</param>
        /// <param name="growBottomOnly"></param>
        /// <returns>是否进行了更改</returns>
        internal virtual bool z0ldk(VerticalAlignStyle verticalAlign ,
             bool dataAlgin , bool lockAlgin , bool growBottomOnly = false )
        {
            // Returns false without touching anything when there are no lines or the element has
            // zero height, so OnContentHeightChanged is not raised in those cases.
            XTextLineList lines = this.cz;
            if (lines == null || lines.z0isk() == 0)
            {
                return false;
            }
            if (this.Height == 0)
            {
                return false;
            }
            this.z0psk = null;
            XTextDocument ownerDoc = this.OwnerDocument;
            float [] bkfhs = null;
            // When the document asks for it, each line's z0rdk() value and ViewHeight are saved as
            // a pair at indexes i*2 and i*2+1. For example, 3 lines give 6 floats. The pairs are
            // compared after layout to find lines that moved or resized.
            if (ownerDoc.z0cdk())
            {
                bkfhs = new float [ lines.z0isk() * 2 ];
                for ( int i = 0 ; i < lines.z0isk() ; i ++ )
                {
                    XTextLine line = lines[ i ];
                    bkfhs[ i * 2 ] = line.z0rdk();
                    bkfhs[ i * 2 + 1 ] = line.ViewHeight;
                }
            }
            float curheigh = 0;
            int lincount = lines.z0isk();
            // Only lines passing z0odk() add their ViewHeight to curheigh, the total that
            // alignment centres or bottom-aligns. In grow-bottom mode with lockAlgin, nested
            // tables and sections are laid out first so their line heights are current before they
            // are summed.
            for (int lineIndex = 0 ; lineIndex < lincount ; lineIndex ++ )
            {
                XTextLine line = lines.z0hsk(lineIndex);
                if (!line.z0odk())
                {
                    continue;
                }
                if (growBottomOnly && lockAlgin)
                {
                    if (line.IsTable)
                    {
                        XTextTableElement t =
                            line.TableElement;
                        t.z0fdk(
                            false,
                            true);
                        line.z0vdk_jiejie20250110151206();
                    }
                    else if (line.IsSection)
                    {
                        XTextSectionElement se = line.SectionElement;
                        se.z0ldk(VerticalAlignStyle.Top , dataAlgin , lockAlgin , growBottomOnly);
                        se.OnContentHeightChanged();
                        line.z0vdk_jiejie20250110151206();
                    }
                }
                curheigh += line.ViewHeight;
            }

            float tembottom6 = 0;
            float toppadding = 0;
            float bottompadding = 0;
            // Grid info is used only when z0hdk() is true and its step z0wdk() is positive.
            // Without usable grid info the offsets come from the z0ysk and z0dsk padding. With
            // grid info both paddings stay 0.
            DCGridLineInfo gd = this.z0li();
            if (gd != null && (!gd.z0hdk() || gd.z0wdk() <= 0))
            {
                gd = null;
            }
            if (gd == null)
            {
                toppadding = this.z0ysk;
                bottompadding = this.z0dsk;
            }
            switch ( verticalAlign )
            {
                // Bottom example: Height 100, paddings 5 and 5, curheigh 60 gives 30, then 35 as
                // the first line top. With a grid step of 8 and no padding, 30/8 rounds to 4,
                // giving 32. Max clamps content taller than the box to the top padding.
                case VerticalAlignStyle.Bottom:
                    tembottom6 = this.Height - toppadding - bottompadding - curheigh;
                    if (gd != null)
                    {
                        tembottom6 = (float)(System.Math.Round(tembottom6 / gd.z0wdk())) * gd.z0wdk();
                    }
                    tembottom6 = toppadding + System.Math.Max(0, tembottom6);
                    break;
                case VerticalAlignStyle.Top:
                    tembottom6 = toppadding;
                    break;
                // Middle example: (100 - 5 - 5 - 60) / 2 = 15, then 20 after adding the top
                // padding. Any alignment value not listed leaves the start at 0.
                case VerticalAlignStyle.Middle:
                    tembottom6 = (this.Height - toppadding - bottompadding - curheigh) / 2;
                    if (gd != null)
                    {
                        tembottom6 = (float)(System.Math.Round(tembottom6 / gd.z0wdk())) * gd.z0wdk();
                    }
                    tembottom6 = toppadding + System.Math.Max(0, tembottom6);
                    break;
            }

            XTextElement[] lockedElements = this.z0jak;
            bool hasHiddenLine = false;
            // Lines failing z0odk() are collapsed to position 0 and recorded, so grow-bottom mode
            // can report a change.
            for (int lineIndex = 0; lineIndex < lincount; lineIndex++)
            {
                XTextLine line = lines.z0hsk(lineIndex);
                if (!line.z0odk())
                {
                    hasHiddenLine = true;
                    line.z0jdk(0f);
                    line.z0hdk(0f);
                    line.z0kdk_jiejie20250110151206(0f);
                    continue;
                }
                // A table, section or z0jdk() line may not start above the bottom of a locked
                // element that sits on an earlier line. That bottom is the element line's z0tdk()
                // plus the element's Top and Height, so the running position jumps down to it.
                if (line.IsTable || line.IsSection || line.z0jdk())
                {
                    if (lockedElements != null)
                    {
                        foreach (XTextElement ele in lockedElements)
                        {
                            XTextLine eleLine = ele.z0jdk();
                            if (lines.IndexOf(eleLine) < lines.IndexOf(line))
                            {
                                float eleBottom = eleLine.z0tdk() + ele.Top + ele.Height;
                                if (tembottom6 < eleBottom)
                                {
                                    tembottom6 = eleBottom;
                                }
                            }
                        }
                    }
                }
                // Both position setters get the same running value. Then the position advances by
                // the line's ViewHeight, so the lines stack without gaps.
                line.z0jdk(tembottom6);
                line.z0kdk_jiejie20250110151206(tembottom6);
                tembottom6 += line.ViewHeight;
                line.RefreshOwnerLine();
            }

            // In grow-bottom mode the result reflects only hidden lines. Otherwise, with
            // lockAlgin, every visible cell in rows with z0rsk set is realigned using its own
            // style. Each section line is realigned to Top. Any nested change makes the result
            // true.
            bool bo = false;
            if (growBottomOnly)
            {
                bo = hasHiddenLine;
            }
            else if (lockAlgin)
            {
                foreach (XTextLine line in lines.ToArray())
                {
                    if (line.IsTable)
                    {
                        XTextTableElement tb = line.TableElement;
                        DCList<XTextElement>.z0rkj rows = tb.Rows.z0vsk();
                        // The row and cell enumerators are disposed in finally blocks, so an
                        // exception thrown during nested alignment still releases them.
                        try
                        {
                            while (rows.MoveNext())
                            {
                                XTextTableRowElement row = (XTextTableRowElement)rows.Current;
                                if (row.z0rsk)
                                {
                                    DCList<XTextElement>.z0rkj cells = row.Cells.z0vsk();
                                    try
                                    {
                                        while (cells.MoveNext())
                                        {
                                            XTextTableCellElement cell = (XTextTableCellElement)cells.Current;
                                            if (!cell.RuntimeVisible)
                                            {
                                                continue;
                                            }
                                            if (cell.z0ldk(cell.RuntimeStyle.VerticalAlign, dataAlgin, lockAlgin, false))
                                            {
                                                bo = true;
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        cells.Dispose();
                                    }
                                }
                            }
                        }
                        finally
                        {
                            rows.Dispose();
                        }
                    }
                    else if (line.IsSection)
                    {
                        XTextSectionElement sec = line.SectionElement;
                        if (sec.z0ldk(VerticalAlignStyle.Top, dataAlgin,
                            lockAlgin, false))
                        {
                            bo = true;
                        }
                    }
                }
            }
            // If nothing was reported yet, each line is compared with its saved pair. A line whose
            // z0rdk() or ViewHeight differs passes all its elements to the document's z0rdk and
            // counts as a change.
            if (!bo && bkfhs != null)
            {
                for (int i = 0; i < lines.z0isk(); i++)
                {
                    XTextLine line = lines[i];
                    if (line.z0rdk() != bkfhs[i * 2]
                       || line.ViewHeight != bkfhs[i * 2 + 1])
                    {
                        foreach (XTextElement ele in line.ToArray())
                        {
                            ownerDoc.z0rdk(ele);
                        }
                        bo = true;
                    }
                }
            }
            // OnContentHeightChanged also runs when the z0ksk flag is set, even if no line moved.
            if (bo || this.z0edk())
            {
                this.OnContentHeightChanged();
            }
            return bo;
        }

        internal bool z0edk()
        {
            return this.z0ksk;
        }
        #endregion

        #region 分页线处理

        /// <summary>
        /// 调整文本行的位置，避免分页线穿过文本行
        /// </summary>
        /// <param name="p0">分页线位置，小于0则自动查找</param>
        /// <returns>是否移动了文本行</returns>
        internal bool z0ldk( float p0 )
        {
            // The z0vsk flag is cleared on entry and set only when a cut line is moved, so it
            // reports whether the last call shifted anything.
            this.z0vsk = false;
            XTextLineList Lines = this.z0sdk();
            if (Lines == null || Lines.z0isk() == 0)
            {
                return false;
            }
            float contentabstop = this.AbsTop;
            float contentabsbottom = contentabstop + this.Height;
            // With a negative p0, pages are scanned from the second-to-last backward. The first
            // layout top strictly inside the content's absolute span becomes p0. Reaching a top
            // above the content first means no page starts inside it, so the method returns false.
            // With fewer than two pages p0 stays negative.
            if (p0 < 0)
            {
                PrintPageCollection pageArray = OwnerDocument.z0rrk_jiejie20250110151206();
                for (
                    int i = pageArray.Count - 2 ;
                    i >= 0 ;
                    i --
                    )
                {
                    float layouttop = pageArray[i].z0xdk();
                    if (layouttop > contentabstop && layouttop < contentabsbottom )
                    {
                        p0 = layouttop;
                        break;
                    }
                    if (layouttop < contentabstop)
                    {
                        return false;
                    }
                }
                // In search mode each line's shifted position is first reset to its z0rdk() value,
                // so earlier shifts do not add up.
                foreach (XTextLine line in Lines.ToArray())
                {
                    line.z0kdk_jiejie20250110151206(line.z0rdk());
                }
            }
            bool zBshift = false;
            // preheight is the free space above the first line and rbottom the free space below
            // the last. When neither is positive, there is no room to move lines either way.
            float preheight = Lines[0].z0tdk();
            float rbottom = this.Height - Lines.LastLine.Bottom;
            bool sfgrzbottom = ( preheight <= 0 && rbottom <= 0 ) ;
            if (sfgrzbottom)
            {
                return false;
            }
            float ZNtopValue = this.AbsTop;
            int count = Lines.z0isk();
            for (int i = 0; i < count; i++)
            {
                XTextLine line = Lines[i];
                float top = ZNtopValue + line.z0tdk();
                // A line counts as cut only when the break lies at least 5 below its top and at
                // least 3 above its bottom. For example, with top 200 and ViewHeight 20, only p0
                // from 205 to 217 matches.
                if (p0 >= top + 5
                    && p0 <= top + line.ViewHeight - 3)
                {
                    // The code picks the direction needing less movement relative to the free
                    // space. Example: top 200, height 20, p0 210, rbottom 15, preheight 4 gives -5
                    // < 6, so this line and all below move down by min(10, 15) = 10. The line then
                    // starts at the break.
                    bool first = p0 - top - rbottom < ((top + line.ViewHeight) - p0 - preheight);
                    float t3;
                    if (first)
                    {
                        t3 =
                            Math.Min(
                                p0 - top,
                                rbottom);
                        for (int j = i; j < count; j++)
                        {
                            XTextLine refline = Lines[j];
                            refline.z0kdk_jiejie20250110151206(
                                refline.z0tdk() + t3);
                            refline.RefreshOwnerLine();
                            zBshift = true;
                        }
                    }
                    else
                    {
                        // Otherwise the lines from the first through this one move up by the
                        // overlap below the break, capped by the free space above. Only the first
                        // cut line is handled before returning.
                        t3 =
                            Math.Min(
                                (top + line.ViewHeight)
                                - p0,
                                preheight);
                        for (int j = 0; j <= i; j++)
                        {
                            XTextLine refline = Lines[j];
                            refline.z0kdk_jiejie20250110151206(
                                refline.z0tdk() - t3);
                            refline.RefreshOwnerLine();
                            zBshift = true;
                        }
                    }
                    this.z0vsk = true;
                    return zBshift;
                }
            }
            return zBshift;
        }
        #endregion

        #region 行间距
        /// <summary>
        /// 获得文本行的行间距
        /// </summary>
        /// <param name="p0">文本行</param>
        /// <returns>行间距</returns>
        internal float z0ldk(XTextLine p0)
        {
            // Exact spacing always yields 0. A positive z0idk() value overrides the computed
            // spacing. Otherwise the style computes spacing from the line's content height, its
            // max font height scaled by z0ask, and a document value. A line with z0gdk() true
            // always gets 0.
            RuntimeDocumentContentStyle docStyle = p0.z0ndk().RuntimeStyle;
            float zBHData = 0;
            if (docStyle.LineSpacingStyle == LineSpacingStyle.SpaceExactly)
            {
                return zBHData;
            }
            if (z0idk() > 0)
            {
                zBHData = z0idk();
            }
            else
            {
                zBHData = docStyle.z0zfk(
                    p0.ContentHeight,
                    p0.MaxFontHeight * z0ask,
                    this.OwnerDocument.z0lwk() );
            }
            if (p0.z0gdk())
            {
                zBHData = 0;
            }
            return zBHData;
        }

        internal void z0kdk(float p0)
        {
            this.z0esk = p0;
        }

        /// <summary>
        /// Mark the lines from p0 through p1 for layout again. A null start begins at the first
        /// line, a null end runs to the last; a line not in this content marks nothing.
        /// </summary>
        internal void z0kdk(XTextLine p0, XTextLine p1)
        {
            XTextLineList lines = this.cz;
            if (lines == null || lines.Count == 0)
            {
                return;
            }
            int start = p0 == null ? 0 : lines.FastIndexOf(p0);
            int end = p1 == null ? lines.Count - 1 : lines.FastIndexOf(p1);
            if (start < 0 || end < 0)
            {
                return;
            }
            if (start > end)
            {
                int temp = start;
                start = end;
                end = temp;
            }
            for (int i = start; i <= end; i++)
            {
                lines[i].z0ldk(true);
            }
        }

        #endregion

        #region 获得内容实际占用的大小
        /// <summary>
        /// 内容实际占用的大小
        /// </summary>
        /// <returns></returns>
        protected internal float z0rdk()
        {
            // The height runs from the first line's top to the last line's bottom. Zero lines give
            // 0 before padding.
            float r = 0;
            XTextLineList ls = this.z0sdk();
            if (ls.z0isk() > 0 )
            {
                r = ls.LastLine.Bottom - ls[0].z0tdk();
            }
            // When locked elements exist, each one whose rectangle bottom plus 1 lies beyond r
            // raises r to that value.
            if (this.z0tdk())
            {
                XTextElement[] eles = this.z0mdk();
                for ( int i = 0 ;i < eles.Length ;i ++ )
                {
                    XTextElement ele = eles[i];
                    RectangleF rt = ele.z0ndk();
                    bool po2 = (r < rt.Bottom + 1);
                    if( po2 )
                        r = rt.Bottom + 1;
                }
            }
            // Padding is added whenever the document has no grid info, and also when there is no
            // owner document. Unlike the alignment method, grid info is not checked for a usable
            // step here.
            XTextDocument doc = this.OwnerDocument;
            DCGridLineInfo g = doc == null ? null : doc.z0snk;
            if (g == null)
            {
                r += z0ysk + z0dsk;
            }
            return r;
        }
        #endregion
        #region 锁定

        /// <summary>
        /// 是否为锁定元素，或者包含的子元素是锁定元素
        /// </summary>
        /// <returns>是否为锁定</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DCPublishAPI]
        public bool z0tdk()
        {
            // This is the same z0jak array that the alignment pass treats as locked elements.
            return this.z0jak != null;
        }
        #endregion 锁定

        #region 设计时支持功能
        /// <summary>
        /// 清空文字圈缓存
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ydk()
        {
            // The cache is cleared and then released. A second call finds null and does nothing.
            if (this.z0isk != null)
            {
                this.z0isk.Clear();
                this.z0isk = null;
            }
        }
        #endregion

        /// <summary>
        /// Each call creates a new z0mck helper bound to this element.
        /// </summary>
        internal override zzz.z0ZzZzraj z0lt()
        {
            return new z0mck(this);
        }

        /// <summary>
        /// Layout helper of a content element: the element it was made for.
        /// </summary>
        internal class z0mck : zzz.z0ZzZzraj
        {
            internal readonly XTextContentElement z0kdk;

            public z0mck(XTextContentElement element)
            {
                this.z0kdk = element;
            }
        }
    }

    #endregion 具有内容的元素类型
}

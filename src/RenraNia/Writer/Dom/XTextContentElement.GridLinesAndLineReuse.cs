using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Common;


namespace RenraNia.Writer.Dom
{
    #region internal class XTextContentElement 文档容器元素

    #region public abstract class XTextContentElement 文本内容元素和多容器元素的基类

    /// <summary>
    /// 文本内容元素和多容器元素的基类  Base class of text content element and multi container element
    /// </summary>
    public abstract partial class XTextContentElement : XTextContainerElement 
    {
        /// <summary>
        /// 移除子元素
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        [DCPublishAPI()]
        public override bool RemoveChild( XTextElement element )
        {
            // The collection's last element is never removed: the call returns false before z0idk
            // runs or the base class is asked.
            if(element == Elements.LastElement)
                return false;
            ( ( XTextElement )this ).z0idk();
            return base.RemoveChild( element );
        }

        /// <summary>
        /// 绘制内容区域的网格线  Draw the grid lines of the content area
        /// </summary>
        /// <param name="args">绘图事件参数</param>
        protected internal virtual void z0lu( zzz.z0ZzZzbaj args )
        {
            // Nothing is drawn unless args.z0zdk() is true, and the document body element never
            // draws here.
            if( !args.z0zdk() )
            {
                return;
            }
            if( this is XTextDocumentBodyElement )
            {
                return;
            }
            DCGridLineInfo gridLine = this.z0li();

            bool hasGridLine = ( gridLine != null && !( this is XTextDocumentBodyElement ) );
            // This is a reference comparison: grid-line info that is the very object held by the
            // document's z0snk is left to be drawn elsewhere.
            if( hasGridLine && gridLine == OwnerDocument.z0snk)
            {
                return;
            }
            // The spacing from z0wdk must be positive, because every stepping loop below moves by
            // it and would never advance with zero.
            if( !( gridLine != null && gridLine.z0hdk() ) || gridLine.z0wdk() <= 0f )
            {
                return;
            }
            // When printing, grid lines are drawn only if the grid-line info's z0ldk allows it.
            if( args.z0tsk == zzz.z0ZzZznaj.Print && !gridLine.z0ldk() )
            {
                return;
            }
            // With no text lines there is nothing to align the grid to.
            if( this.z0sdk().z0isk() == 0 )
            {
                return;
            }
            // z0kak is read by the drawing helper, which then also writes each line's y value in
            // blue.
            this.z0kak = this.z0ai().z0ydk();
            RectangleF clipBounds = args.z0gdk_caldavel20250110151206();
            RectangleF bounds = this.ClientBounds;
            RuntimeDocumentContentStyle style = this.RuntimeStyle;
            // The span is widened by both paddings so lines reach across the padding. For example,
            // X 50, width 400 and paddings 10 and 10 give X 40 and width 420.
            bounds.X -= style.PaddingLeft;
            bounds.Width += style.PaddingLeft + style.PaddingRight;
            // A clip that starts above the element is cut down to start at the element's top while
            // keeping its bottom. For example, clip Y 0 with height 500 and element top 120 gives
            // Y 120 with height 380.
            if( clipBounds.Top < bounds.Top )
            {
                clipBounds.Height = clipBounds.Bottom - bounds.Top;
                clipBounds.Y = bounds.Top;
            }
            // The clip's horizontal extent is replaced outright, so lines always span the
            // element's padded width.
            clipBounds.X = bounds.X;
            clipBounds.Width = bounds.Width;
            float innerY = this.z0hsk();
            // top stays at least 2 units below the clip top, so a line lying exactly on the clip
            // edge is not drawn in the upward pass.
            float bottom = Math.Max( bounds.Bottom, clipBounds.Bottom );
            float top = Math.Max( bounds.Top, clipBounds.Top + 2f );
            RectangleF pageClipBounds = args.z0cdk();
            // A non-empty page clip narrows the vertical range further.
            if( !pageClipBounds.IsEmpty )
            {
                bottom = Math.Min( bottom, pageClipBounds.Bottom );
                top = Math.Max( top, pageClipBounds.Top );
            }
            float step = gridLine.z0wdk();
            if( !( this is XTextDocumentBodyElement )
                && style.HasVisibleBorder
                && style.BorderBottom
                && style.BorderBottomColor.A > 0
                && args.z0sdk() != null )
            {
                bottom = Math.Min( bottom, args.z0vsk );
            }
            // Any text line whose z0tdk plus z0hdk reaches maxBottom ends the per-line pass.
            // Without args.z0sdk() there is no limit.
            float maxBottom = float.MaxValue;
            if( args.z0sdk() != null )
            {
                maxBottom = args.z0vsk;
                if( this is XTextDocumentBodyElement )
                {
                    maxBottom = Math.Max( maxBottom, bottom );
                }
            }
            Pen pen = gridLine.z0adk();
            // When z0eqk is set, the pen is forced to black whatever the grid-line colour is.
            if( args.z0eqk )
            {
                pen.Color = Color.Black;
            }
            // 向上绘制第一行之前的网格线
            float lineY = innerY + this.z0sdk().z0zfk().z0tdk();
            while( lineY >= top && lineY > bounds.Top + 10f )
            {
                if( lineY >= top && lineY <= clipBounds.Bottom + 5f )
                {
                    this.z0ldk( args.z0yqk, pen, clipBounds, lineY, step );
                }
                lineY -= step;
            }
            // lastY starts at the last line's bottom in case the loop below never assigns it.
            float lastY = innerY + this.z0sdk().LastLine.Bottom;
            bool generateLongBmp = this.OwnerDocument.z0qwk().GenerateLongBmp;
            // The faint lines inside tall lines are drawn only on screen paint, and only when the
            // view option's z0pdk is on.
            bool drawInnerLines = args.z0tsk == zzz.z0ZzZznaj.Paint && this.GetDocumentViewOptions().z0pdk();
            Color lineColor = gridLine.z0kdk_caldavel20250110151206();
            // The inner colour keeps one fifth of the grid alpha, so alpha 255 becomes 51.
            Color innerColor = Color.FromArgb( lineColor.A / 5, gridLine.z0kdk_caldavel20250110151206() );
            DCList<XTextLine>.z0rkj enumerator = this.z0sdk().z0vsk();
            // The finally block disposes the enumerator even if drawing throws.
            try
            {
                while( enumerator.MoveNext() )
                {
                    XTextLine line = enumerator.Current;
                    // In page view without long-bitmap output, the pass stops at the first line
                    // whose associated object has a z0kdk value greater than that of args.z0sdk().
                    if( !generateLongBmp && args.z0pdk() == PageViewMode.Page )
                    {
                        if( line.z0kdk_caldavel20250110151206() != null
                            && line.z0kdk_caldavel20250110151206().z0kdk() > args.z0sdk().z0kdk() )
                        {
                            break;
                        }
                    }
                    float lineTop = innerY + line.z0tdk();
                    float lineBottom = innerY + line.Bottom;
                    // Only bottoms between top and 5 units below the clip bottom are drawn. Lines
                    // outside that range still move lastY further down.
                    if( lineBottom >= top && lineBottom <= clipBounds.Bottom + 5f )
                    {
                        if( innerY + line.z0tdk() + line.z0hdk() >= maxBottom )
                        {
                            break;
                        }
                        // A bottom that runs past args.z0sdk().z0xdk() is clamped to it. It is
                        // then passed through gridLine.z0zfk as an offset from z0kdk, and z0kdk is
                        // added back.
                        if( args.z0sdk() != null && lineBottom > args.z0sdk().z0xdk() + 0.1f )
                        {
                            lineBottom = args.z0sdk().z0xdk();
                            lineBottom = gridLine.z0zfk( lineBottom - args.z0sdk().z0kdk() ) + args.z0sdk().z0kdk();
                        }
                        lastY = lineBottom;
                        // The pass stops when less than a fifth of a step is left. For example,
                        // step 20, bottom 500 and a line bottom of 497 leave 3, which is under 4.
                        if( args.z0sdk() != null && bottom - lineBottom < step * 0.2 )
                        {
                            break;
                        }
                        this.z0ldk( args.z0yqk, pen, clipBounds, lineBottom, step );
                        // For example, with lineTop 200, lineBottom 260 and step 20, the inner
                        // loop draws at 240 and 220, then stops at 200 because that is not more
                        // than 5 below lineTop.
                        if( drawInnerLines
                            && line.ViewHeight > step + 5f
                            && !line.IsTable
                            && !line.IsSection )
                        {
                            // A separate pen is created for each qualifying line and disposed
                            // right after its inner lines are drawn.
                            Pen innerPen = new Pen( innerColor );
                            for( float innerLineY = lineBottom - step ; innerLineY > lineTop + 5f ; innerLineY -= step )
                            {
                                if( innerLineY >= clipBounds.Top && innerLineY <= clipBounds.Bottom )
                                {
                                    args.z0yqk.z0bo( innerPen, clipBounds.Left, innerLineY, clipBounds.Right, innerLineY );
                                }
                            }
                            innerPen.Dispose();
                        }
                    }
                    // The first line whose bottom is past the clip ends the pass. It sets lastY
                    // only if it starts above the clip bottom or ends above bottom; otherwise the
                    // previous value stays.
                    if( lineBottom >= clipBounds.Bottom + 5f )
                    {
                        if( clipBounds.Bottom > innerY + line.z0tdk() )
                        {
                            if( this is XTextDocumentBodyElement
                                && args.z0pdk() == PageViewMode.Page
                                && args.z0sdk() != null
                                && lineBottom > args.z0sdk().z0xdk() )
                            {
                                lineBottom = args.z0sdk().z0kdk() + gridLine.z0zfk( args.z0sdk().z0ddk() );
                            }
                            lastY = lineBottom;
                        }
                        else if( lineBottom < bottom )
                        {
                            lastY = lineBottom;
                        }
                        break;
                    }
                    lastY = lineBottom;
                }
            }
            finally
            {
                enumerator.Dispose();
            }
            // 绘制最后一行之后的网格线
            for( float restY = lastY ; restY < clipBounds.Bottom ; restY += step )
            {
                bool nearBottom = bottom - restY < step * 0.8;
                if( !nearBottom
                    || ( this is XTextDocumentBodyElement && args.z0pdk() == PageViewMode.Page ) )
                {
                    this.z0ldk( args.z0yqk, pen, clipBounds, restY, step );
                }
            }
            // The pen taken from gridLine.z0adk is disposed once all three passes are done.
            pen.Dispose();
        }

        #region private void z0ldk( XTextLine line, bool forceInvalidate )
        /// <summary>
        /// 使文本行及其所属的表格或分栏节元素失效
        /// </summary>
        /// <param name="line">文本行</param>
        /// <param name="forceInvalidate">是否强制处理</param>
        private void z0ldk( XTextLine line, bool forceInvalidate )
        {
            // z0vdk_caldavel20250110151206 runs in every branch. For tables and sections it runs a
            // second time after z0by, when forced or when the element's flag is set.
            line.z0ldk( false );
            // These two calls come before the kind-specific branch, so plain, table and section
            // lines all get them.
            line.z0dsk();
            if( line.IsTable )
            {
                line.z0vdk_caldavel20250110151206();
                XTextTableElement table = line.TableElement;
                // A table is reprocessed through z0by only when forced or when its z0nsk flag is
                // set; a section uses its z0osk flag the same way.
                if( forceInvalidate || table.z0nsk )
                {
                    table.z0by();
                    line.z0vdk_caldavel20250110151206();
                }
            }
            else if( line.IsSection )
            {
                line.z0vdk_caldavel20250110151206();
                XTextSectionElement section = line.SectionElement;
                if( forceInvalidate || section.z0osk )
                {
                    section.z0by();
                    line.z0vdk_caldavel20250110151206();
                }
            }
            else
            {
                line.z0vdk_caldavel20250110151206();
            }
        }
        #endregion

        /// <summary>
        /// Sets z0ksk on this element and on every XTextContentElement among its ancestors.
        /// Ancestors of other types are passed over, and the walk continues to the root.
        /// </summary>
        internal void z0pdk()
        {
            for( XTextElement element = this ; element != null ; element = element.Parent )
            {
                if( element is XTextContentElement )
                {
                    ( ( XTextContentElement )element ).z0ksk = true;
                }
            }
        }

        #region private void z0ldk( DCGraphics graphics, Pen pen, RectangleF bounds, float y, float step )
        /// <summary>
        /// 绘制基于行对齐标尺上的网格线
        /// </summary>
        /// <param name="graphics">绘图对象</param>
        /// <param name="pen">线笔</param>
        /// <param name="bounds">边界矩形</param>
        /// <param name="y">线位置</param>
        /// <param name="step">网格线间距</param>
        private void z0ldk( DCGraphics graphics, Pen pen, RectangleF bounds, float y, float step )
        {
            // Both bounds checks are inclusive, and the document's z0ddk(y, step) has the final
            // say on whether the line is drawn.
            if( y >= bounds.Top && y <= bounds.Bottom && this.OwnerDocument.z0ddk( y, step ) )
            {
                graphics.z0bo( pen, bounds.Left, y, bounds.Right, y );
                if( this.z0kak )
                {
                    // The y label is placed 100 units left of the bounds.
                    graphics.DrawString( y.ToString(), new XFontValue(), Color.Blue, bounds.Left - 100f, y );
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the z0jak field itself rather than a copy. It is null on an object produced by
        /// Clone until it is set again.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public XTextElement[] z0mdk()
        {
            return this.z0jak;
        }

        /// <summary>
        /// 克隆对象  Clone object
        /// </summary>
        /// <param name="Deeply">是否是深层次的克隆</param>
        /// <returns>克隆出的新对象</returns>
        public override XTextElement Clone( bool Deeply )
        {
            // The copy's cached layout fields are cleared or reset so they are rebuilt for it.
            // z0lsk is the only one given a value from this element, through its own Clone.
            XTextContentElement item = ( XTextContentElement )base.Clone( Deeply );
            item.z0isk = null; // 段落标记表必须要重新建立
            item.m_rawElements = null;
            item.cz = null;
            item.z0fsk = null;
            item.isEmpty = false;
            item.z0nsk = null;
            item.z0jak = null;
            item.z0psk = null;
            item.z0osk = true;
            item.z0msk = null;
            if( this.z0lsk != null )
            {
                item.z0lsk = this.z0lsk.Clone();
            }
            return item;
        }


        #region private XTextLine z0zfk( zzz.z0ZzZzkwj context, XTextLine lastLine, List<XTextLine> cachedLines )
        /// <summary>
        /// 寻找或创建可用的文本行元素对象 Find out or create the text line object
        /// </summary>
        /// <param name="context"></param>
        /// <param name="lastLine">上一个文本行</param>
        /// <param name="cachedLines">可重用的文本行列表</param>
        /// <returns></returns>
        private XTextLine z0zfk( zzz.z0ZzZzkwj context, XTextLine lastLine, List<XTextLine> cachedLines )
        {
            // Without raw elements no line can be built, and null is returned.
            if( this.m_rawElements == null || this.m_rawElements.z0isk() == 0 )
            {
                return null;
            }
            XTextDocument document = this.OwnerDocument;
            RuntimeDocumentContentStyle rds = this.RuntimeStyle;
            XTextLine line = null;
            // Takes the first non-null cached line, nulls its slot and assigns this element as its
            // owner. Taking the final slot clears the list, so [null, null, L] yields L and leaves
            // an empty list.
            if( cachedLines != null )
            {
                int count = cachedLines.Count;
                for( int index = 0 ; index < count ; index++ )
                {
                    if( cachedLines[ index ] != null )
                    {
                        line = cachedLines[ index ];
                        line.z0wak = this;
                        line.z0lwk = true;
                        cachedLines[ index ] = null;
                        if( index == count - 1 )
                        {
                            cachedLines.Clear();
                        }
                        break;
                    }
                }
            }
            if( line == null )
            {
                // A new line gets index 0 for the first line, otherwise the value from
                // lastLine.z0isk().
                line = new XTextLine( this, ( lastLine == null ) ? 0 : lastLine.z0isk() );
            }
            XTextElement element = this.m_rawElements[ 0 ];
            int position = 0;
            // Layout resumes after lastLine's last element. context.z0ddk is the search start
            // hint: if the element is found at 7, the hint becomes 6 and the element at position 8
            // is used.
            if( lastLine != null )
            {
                element = lastLine.LastElement;
                if( element != null )
                {
                    position = this.m_rawElements.z0qsk( element, context.z0ddk );
                    if( position >= 0 )
                    {
                        context.z0ddk = position - 1;
                        if( context.z0ddk < 0 )
                        {
                            context.z0ddk = 0;
                        }
                        position++;
                        element = this.m_rawElements.SafeGet( position );
                    }
                }
            }
            // If nothing follows, the element from PrivateContent.z0hdk() is used, and both
            // position and the hint are reset.
            if( element == null )
            {
                element = this.PrivateContent.z0hdk();
                position = 0;
                context.z0ddk = 0;
            }
            // A negative position means lastLine's last element was not found, so layout starts
            // from the beginning.
            if( position < 0 )
            {
                position = 0;
                context.z0ddk = 0;
            }
            // The paragraph flag cached in context.z0adk is reused only if it still sits at its
            // recorded index and that index lies after position.
            if( context.z0adk != null
                && this.m_rawElements.SafeGet(context.z0adk.z0vsk) == context.z0adk
                && context.z0adk.z0vsk > position )
            {
                line.ParagraphFlagElement = context.z0adk;
            }
            else
            {
                // Scans the ascending flag-index table for the first index at or after position.
                // If that entry is not a paragraph flag, the table is discarded. When the scan
                // finds nothing, GetParagraphFlagElement looks the flag up directly.
                int[] flagIndexes = this.m_rawElements.z0pdk;
                if( flagIndexes != null && flagIndexes.Length != 0 )
                {
                    for( int index = 0 ; index < flagIndexes.Length ; index++ )
                    {
                        if( flagIndexes[ index ] >= position )
                        {
                            int flagIndex = flagIndexes[ index ];
                            if( this.m_rawElements.SafeGet( flagIndex ) is XTextParagraphFlagElement )
                            {
                                line.ParagraphFlagElement = ( XTextParagraphFlagElement )this.m_rawElements[ flagIndex ];
                            }
                            else
                            {
                                this.m_rawElements.z0pdk = null;
                            }
                            break;
                        }
                    }
                }
                if( line.z0ndk() == null )
                {
                    line.ParagraphFlagElement = this.m_rawElements.GetParagraphFlagElement( position );
                }
                // The chosen flag is kept in the context for the next line.
                context.z0adk = line.z0ndk();
            }
            float fixedLineHeight = this.z0idk();
            RuntimeDocumentContentStyle paragraphStyle = line.z0ndk().RuntimeStyle;
            // Spacing before a paragraph is applied only to its first line and scaled by z0ask.
            // For example, 10 scaled by 1.5 gives 15.
            if( fixedLineHeight <= 0f )
            {
                if( lastLine != null && lastLine.z0ndk() == line.z0ndk())
                {
                    line.SpacingBeforeForParagraph = 0f;
                }
                else
                {
                    line.SpacingBeforeForParagraph = paragraphStyle.SpacingBeforeParagraph * this.z0ask;
                }
            }
            line.Align = paragraphStyle.Align;
            line.Left = rds.PaddingLeft;
            // The first line starts at 0 when grid-line info exists, and at z0ysk otherwise.
            if( lastLine == null )
            {
                if( this.z0li() != null )
                {
                    line.z0kdk_caldavel20250110151206( 0f );
                }
                else
                {
                    line.z0kdk_caldavel20250110151206( this.z0ysk );
                }
            }
            else
            {
                // lastLine's spacing is set before the new line is placed. A fixed line height
                // wins, and exact line spacing passes 0. Otherwise the value comes from the
                // paragraph style's z0zfk, using content height and scaled font height.
                float spacing = 0f;
                if( fixedLineHeight > 0f )
                {
                    spacing = fixedLineHeight;
                    lastLine.z0ldk( spacing );
                }
                else
                {
                    float fontHeight = lastLine.MaxFontHeight * this.z0ask;
                    spacing = lastLine.z0ndk().RuntimeStyle.z0zfk( lastLine.ContentHeight, fontHeight, document.z0lwk() );
                    if( lastLine.IsTable )
                    {
                        spacing = ( float )( lastLine.TableElement.Height + fontHeight * 0.1 );
                    }
                    else if( lastLine.IsSection )
                    {
                        spacing = ( float )( lastLine.SectionElement.Height + fontHeight * 0.1 );
                    }
                    else if( paragraphStyle.LineSpacingStyle == LineSpacingStyle.SpaceExactly )
                    {
                        lastLine.z0ldk( 0f );
                    }
                    else
                    {
                        lastLine.z0ldk( spacing );
                    }
                }
                // Spacing after a paragraph is added only when the new line starts a different
                // paragraph.
                if(lastLine.z0ndk() != line.z0ndk())
                {
                    lastLine.SpacingAfterForParagraph = lastLine.z0ndk().RuntimeStyle.SpacingAfterParagraph * this.z0ask;
                }
                // Clearing LayoutInvalidate here also skips the z0vdk_caldavel20250110151206 call
                // below.
                if( lastLine.z0jdk() )
                {
                    lastLine.z0ldk( 0f );
                    lastLine.SpacingBeforeForParagraph = 0f;
                    lastLine.SpacingAfterForParagraph = 0f;
                    lastLine.LayoutInvalidate = false;
                }
                // When lastLine.z0tsk() is true, lastLine's spacing is zeroed the same way as for
                // z0jdk.
                if( lastLine.z0tsk() )
                {
                    lastLine.z0ldk( 0f );
                    lastLine.SpacingBeforeForParagraph = 0f;
                    lastLine.SpacingAfterForParagraph = 0f;
                    lastLine.LayoutInvalidate = false;
                }
                if( lastLine.LayoutInvalidate )
                {
                    lastLine.z0vdk_caldavel20250110151206();
                }
                lastLine.z0fsk();
                // The new line's offset is computed only after all of lastLine's spacing values
                // are set above.
                line.z0kdk_caldavel20250110151206( lastLine.z0tdk() + lastLine.ViewHeight );
            }
            line.z0jdk( line.z0tdk() );
            line.DesignWidth = this.z0wsk;
            // Line height is at least the document's grid step. For example, step 20 and element
            // height 14 give 20, and a fixed line height replaces this.
            line.z0hdk( Math.Max( document.DefaultStyle.SpecifyGridLineStep, element.Height ) );
            if( fixedLineHeight > 0f )
            {
                line.z0hdk( fixedLineHeight );
            }
            // Owner and document are set last, which also covers lines taken from the cache.
            line.z0wak = this;
            line.z0hqk = document;
            return line;
        }
        #endregion

        /// <summary>
        /// 添加阴影元素
        /// </summary>
        /// <param name="value"></param>
        internal void z0ldk( XTextShadowElement value )
        {
            // The shadow list is created on first add, so it stays null until then.
            if( this.z0fsk == null )
            {
                this.z0fsk = new List<XTextShadowElement>();
            }
            this.z0fsk.Add( value );
        }
        internal bool z0ndk()
        {
            // Returns true only when the list exists and holds at least one entry.
            return this.z0fsk != null && this.z0fsk.Count > 0;
        }
    }
    #endregion

    #endregion
}

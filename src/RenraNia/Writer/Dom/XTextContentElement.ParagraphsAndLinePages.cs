/*
 * Part of the content element that groups content into paragraphs, assigns laid-out lines to pages
 * and hit-tests points against lines. It also counts and trims trailing content and numbers lines
 * for global indexing. Render, FindElementInPoint, ResetLines, GetTitleElements and SetGlobalIndex
 * all walk the line list reached through z0sdk() or cz. OnLoadCompleted clears several cached
 * fields and then calls FixElements, so the cached data must be rebuilt before line-based members
 * return anything.
 */
namespace RenraNia.Writer.Dom
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Collections.Generic;
	
	using RenraNia.Common;
	using RenraNia.Printing;
	
	/// <summary>
	/// 文档元素基类，是一种含有多个元素的复合元素
	/// </summary>
	public abstract partial class XTextContentElement
         : XTextContainerElement
	{
        /// <summary>
        /// 转换为一个段落列表，列表中不是普通的文档元素，而是XTextParagraphElement
        /// </summary>
        /// <param name="srcElements">原始元素列表</param>
        /// <returns>转换后的段落列表</returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public XTextElementList ToParagraphList( 
			XTextElementList srcElements )
		{
			if( srcElements == null )
				throw new ArgumentNullException( "srcElements" );
			
			// The first paragraph exists before the loop, so input with no paragraph flag still
			// yields one paragraph holding every element, and empty input yields one empty
			// paragraph.
			XTextElementList results = new XTextElementList();
			XTextParagraphElement item = new XTextParagraphElement();
            item.OwnerDocument = this.OwnerDocument;
            item.Parent = this;
			results.Add( item );
			// The loop runs over a ToArray copy, so adding elements to the paragraphs does not
			// change the sequence being read.
			foreach( XTextElement ele in srcElements.ToArray() )
			{
				if( ele is XTextParagraphFlagElement )
				{
					XTextParagraphFlagElement flag = (XTextParagraphFlagElement)ele;
					// Each paragraph flag closes the current paragraph and gives it the flag's
					// StyleIndex. For example, [x, ¶1, y] becomes P1{x, ¶1} with ¶1's style and
					// P2{y}; when the input ends with a flag, the last paragraph is left empty.
					item.StyleIndex = flag.StyleIndex;
					item.Elements.Add( ele );
					item = new XTextParagraphElement();
                    item.OwnerDocument = this.OwnerDocument;
                    item.Parent = this;
					results.Add( item );
				}
				else
				{
					item.Elements.Add( ele );
				}
			}
			foreach( XTextParagraphElement p2 in results.ToArray() )
			{
				// Each paragraph's children are passed through FixElements and written back in
				// place, so the returned paragraphs hold the fixed lists and not the raw input.
				XTextElementList fixedList = XTextElement.FixElements( p2.Elements , false , null );
				p2.Elements.Clear();
				p2.Elements.AddRange( fixedList );
            }
			return results;
		}
		
        /// <summary>
        /// 重置所有行的信息
        /// </summary>
		[Browsable( false )]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ResetLines(
            XTextLine firstLine ,
            XTextLine lastLine )
		{
			// When both bounds are the same non-null line, only that line is reset and no index
			// lookup is done.
			if( firstLine == lastLine && firstLine != null )
			{
				firstLine.ResetLineRuntimeVisible( true );
				return;
			}
			// A first line that is null or not in the list resets from index 0. A last line that
			// is missing resets through index z0isk() - 1, the end of the list. If the first index
			// ends up after the last, nothing is reset.
			int firstIndex = this.z0sdk().IndexOf( firstLine );
			if( firstIndex < 0 )
			{
				firstIndex = 0;
			}
			int lastIndex = this.z0sdk().IndexOf( lastLine );
			if( lastIndex < 0 )
			{
				lastIndex = this.z0sdk().z0isk() - 1;
			}
			for( int i = firstIndex ; i <= lastIndex ; i ++ )
			{
				this.z0sdk()[ i ].ResetLineRuntimeVisible( true );
			}
		}

        /// <summary>
        /// 文档结束以前是否有一定数量的字符
        /// </summary>
        /// <param name="count">需要的字符数量</param>
        /// <returns>检查结果</returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
		public bool AheadHasCharacters( int count )
		{
			// Counts from the start of the content and counts whitespace as well.
			return AheadHasCharacters( count , -1 , false );
		}

		/// <summary>
		/// 内容结束以前是否有一定数量的字符
		/// </summary>
		/// <param name="count">需要的字符数量</param>
		/// <param name="startIndex">开始计数的元素在内容 (PrivateContent) 中的序号，小于0则从头开始</param>
		/// <param name="ignoreWhitespace">是否不计空白字符</param>
		/// <returns>检查结果</returns>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public bool AheadHasCharacters( int count , int startIndex , bool ignoreWhitespace )
		{
			// Asking for zero or fewer characters is always satisfied, even for empty content.
			if( count <= 0 )
			{
				return true;
			}
			XTextElementList content = this.PrivateContent;
			int found = 0;
			// A negative startIndex is clamped to 0. Only XTextCharElement items are counted. With
			// count 2, ignoreWhitespace true and content [a, ' ', image, b], the count goes a=1,
			// then the space and image are skipped, then b=2, so the method returns true.
			for( int index = Math.Max( startIndex , 0 ) ; index < content.Count ; index ++ )
			{
				XTextCharElement c = content[ index ] as XTextCharElement;
				if( c == null )
				{
					continue;
				}
				if( ignoreWhitespace && char.IsWhiteSpace( c.CharValue ) )
				{
					continue;
				}
				found ++;
				if( found >= count )
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 加载完毕后清空内部缓存数据
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OnLoadCompleted( ElementLoadEventArgs args )
		{
			// These cached fields are dropped before the base handler and FixElements run.
			this.cz = null;
			m_rawElements = null;
			z0fsk = null;
			z0jak = null;
			z0nsk = null;
			// z0lsk is cleared only when its own z0gdk() check returns true; otherwise it survives
			// the load.
			if( z0lsk != null && z0lsk.z0gdk() )
			{
				z0lsk = null;
			}
			base.OnLoadCompleted( args );
			// FixElements runs after the base load handler, so it works on the completely loaded
			// children.
			FixElements();
		}

        #region 渲染内容元素
        /// <summary>
        /// 为各行设置所在的页面
        /// </summary>
        internal void Render()
		{
			// Without lines or render pages there is nothing to assign, and the lines keep their
			// previous page references.
			XTextLineList lines = this.cz;
			if( lines == null || lines.z0isk() == 0 )
				return;
			RenraNia.Printing.PrintPageCollection pages 
				= bx.GetRenderPageList();
			if( pages == null || pages.Count == 0 )
				return;
			float topOffset = this.z0hsk();
			int pageCount = pages.Count;
			// Pages are searched once from the content's top offset, and startIndex then only
			// moves forward as lines go down. This relies on the lines being in top-to-bottom
			// order.
			int startIndex = pages.z0zfk( topOffset , 0 );
			int count = lines.z0isk();
			for( int iCount = 0 ; iCount < count ; iCount ++ )
			{
				RenraNia.Writer.Dom.XTextLine line = lines.z0hsk( iCount );
				// Both page references are cleared first, so a line that lies past every page ends
				// with none.
				line.z0zfk(null);
				line.z0ldk(null);
				float lineTop = topOffset + line.z0tdk();
				float lineBottom = lineTop + line.ViewHeight;
				RenraNia.Printing.PrintPage page = pages[ startIndex ];
				// Fast path: a line lying inside the current page's z0kdk() to z0xdk() band, with
				// 1 unit of tolerance on each side, gets that page as both its first and last
				// page.
				bool b1 = ( lineTop > page.z0kdk() - 1f
					&& lineBottom < page.z0xdk() + 1f );
				if( b1 )
				{
					line.z0zfk( page );
					line.z0ldk( page );
					continue;
				}
				// When the line starts below the current page, the search begins one page later,
				// capped at the last page.
				if( lineTop > page.z0xdk() - 1f )
				{
					startIndex = Math.Min( startIndex + 1 , 
						pages.Count - 1 );
				}
				// Trace with pages 0:[0,110], 1:[110,220], 2:[220,330] and a line from 100 to 120.
				// Page 0 has endY 111, and 100 < 111, so page 0 is the first page. 120 is not
				// below 111, so the next pages are scanned. Page 2 starts at 220 > 120, so the
				// last page is page 1 and startIndex becomes 1.
				for( int currentPageIndex = startIndex ; 
					currentPageIndex < pageCount ; 
					currentPageIndex ++ )
				{
					RenraNia.Printing.PrintPage page2 
						= pages[ currentPageIndex ];
					float endY = page2.z0xdk() + 1f;
					if( lineTop < endY )
					{
						line.z0zfk( page2 );
						startIndex = currentPageIndex;
						bool b3 = lineBottom < endY;
						if( b3 )
						{
							line.z0ldk( page2 );
							break;
						}
						for( int nextPageIndex = currentPageIndex + 1 ;
							nextPageIndex < pageCount ;
							nextPageIndex ++ )
						{
							RenraNia.Printing.PrintPage page3 = pages[ nextPageIndex ];
							if( page3.z0kdk() > lineBottom )
							{
								line.z0ldk( pages[ nextPageIndex - 1 ] );
								startIndex = nextPageIndex - 1;
								break;
							}
						}
						// If no later page starts below the line's bottom and LastOwnerPage is
						// still null, the line is given the final page as its last page and the
						// search continues from there.
						if( line.LastOwnerPage == null )
						{
							line.z0ldk( pages[ pageCount - 1 ] );
							startIndex = pageCount - 1;
						}
						break;
					}
				}
			}
		}
		#endregion

        /// <summary>
        /// 判断一个元素是否在内部记录的元素数组中
        /// </summary>
        /// <param name="element">元素对象</param>
        /// <returns>判断结果</returns>
        internal bool IsFormElement(XTextElement element)
        {
            // This is false while z0jak is null, which includes right after OnLoadCompleted.
            // Otherwise it is true when Array.IndexOf finds the element in the array.
            return this.z0jak != null 
                && Array.IndexOf( z0jak , element) >= 0;
        }

        /// <summary>
        /// Builds a result keyed by paragraph flag, each entry holding the element list or lines
        /// that end with that flag, stored through z0zfk. Content after the last flag is never
        /// returned. When excludeStyles is set, items whose StyleIndex is in the runtime style list
        /// are dropped; an empty list means no filtering.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public zzz.z0ZzZzebj<XTextParagraphFlagElement, List<XTextElementList>> GetTitleElements(
            bool checkLine, bool excludeStyles, Rectangle clipRect, bool useElements)
        {
            Dictionary<int, int> styles = null;
            if (excludeStyles)
            {
                styles = OwnerDocument.ContentStyles.GetRuntimeStyleExsitsList();
                if (styles.Count == 0)
                {
                    styles = null;
                }
            }
            int startLineIndex = 0;
            zzz.z0ZzZzebj<XTextParagraphFlagElement, List<XTextElementList>> result
                = new zzz.z0ZzZzebj<XTextParagraphFlagElement, List<XTextElementList>>();
            // Element mode calls FixElements first and then splits the children at each paragraph
            // flag. It ignores checkLine and clipRect, and excluded-style elements, including
            // flags, are left out of the grouping.
            if (useElements)
            {
                FixElements();
                XTextElementList elements = new XTextElementList();
                using (DCList<XTextElement>.z0rkj enumerator = Elements.z0vsk())
                {
                    while (enumerator.MoveNext())
                    {
                        XTextElement item = enumerator.Current;
                        if (styles != null && styles.ContainsKey(item.StyleIndex))
                        {
                            continue;
                        }
                        elements.z0lsk(item);
                        if (item is XTextParagraphFlagElement)
                        {
                            List<XTextElementList> list = new List<XTextElementList>();
                            list.Add(elements);
                            result.z0zfk((XTextParagraphFlagElement)item, list);
                            elements = new XTextElementList();
                        }
                    }
                }
                return result;
            }
            // Line mode treats a line whose LastElement is a paragraph flag as the end of a
            // paragraph, and every line from startLineIndex up to it belongs to that paragraph.
            for (int i = 0; i < z0sdk().z0isk(); i++)
            {
                XTextLine xtextline = z0sdk()[i];
                if (!(xtextline.LastElement is XTextParagraphFlagElement))
                {
                    continue;
                }
                List<XTextElementList> lines = new List<XTextElementList>();
                for (int j = startLineIndex; j <= i; j++)
                {
                    XTextLine xtextline1 = z0sdk()[j];
                    // An empty clipRect disables clipping. Otherwise a line is kept only if its
                    // z0lsk() bounds, rounded outward by Rectangle.Ceiling, intersect the
                    // rectangle.
                    if (!clipRect.IsEmpty && !clipRect.IntersectsWith(Rectangle.Ceiling(xtextline1.z0lsk())))
                    {
                        continue;
                    }
                    if (checkLine || styles != null)
                    {
                        bool match = true;
                        if (checkLine)
                        {
                            match = xtextline1.z0ssk();
                        }
                        // With style exclusion, a line is kept only if at least one of its
                        // elements has a style outside the excluded set. A line made only of
                        // excluded styles is dropped.
                        if (match && styles != null)
                        {
                            match = false;
                            using (DCList<XTextElement>.z0rkj enumerator1 = xtextline1.z0vsk())
                            {
                                while (enumerator1.MoveNext())
                                {
                                    XTextElement xtextelement = enumerator1.Current;
                                    if (!styles.ContainsKey(xtextelement.StyleIndex))
                                    {
                                        match = true;
                                        break;
                                    }
                                }
                            }
                        }
                        if (!match)
                        {
                            continue;
                        }
                    }
                    lines.Add(xtextline1);
                }
                // A paragraph whose lines were all filtered out gets no entry. startLineIndex
                // still advances, so those lines are not carried into the next paragraph.
                if (lines.Count > 0)
                {
                    result.z0zfk((XTextParagraphFlagElement)xtextline.LastElement, lines);
                }
                startLineIndex = i + 1;
            }
            return result;
        }

        /// <summary>
        /// 获取参数对应的行
        /// </summary>
        /// <param name="imageX">图像X坐标</param>
        /// <param name="imageY">图像Y坐标</param>
        /// <param name="needFind">是否精确查找</param>
        /// <param name="recurse">未找到时是否返回最后一行</param>
        /// <returns>找到的行对象</returns>
        internal XTextLine FindElementInPoint(
            float imageX , 
            float imageY , 
            bool needFind , 
            bool recurse )
        {
            XTextLineList lineList = this.z0sdk();
            if ( lineList == null || lineList.z0isk() == 0 )
            {
                return null;
            }
            XTextLine retLine = null;
            // The point is converted into the content's own coordinates by subtracting its left
            // (z0wdk) and top (z0hsk).
            float locX = imageX - ((XTextElement)this).z0wdk();
            float locY = imageY - this.z0hsk();
            XTextLine[] lines = lineList.ToArray();
            int lineCount = lineList.z0isk();
            // Exact mode needs the point inside a line's rectangle, and only lines passing z0odk()
            // are tested.
            if (needFind)
            {
                for (int i = 0; i < lineCount; i++)
                {
                    XTextLine line = lines[i];
                    if (line.z0odk())
                    {
                        System.Drawing.RectangleF rect = new System.Drawing.RectangleF(line.z0xdk(), line.z0tdk(), line.z0cdk(), line.ViewHeight);
                        if (rect.Contains(locX, locY))
                        {
                            retLine = line;
                            break;
                        }
                    }
                }
            }
            else
            {
                // Nearest mode takes the first z0odk() line whose bottom is below the point. A
                // point in a gap goes to whichever neighbour is closer to the gap's midpoint. With
                // the previous line spanning 0–20 and this line starting at 30, the midpoint is
                // (0+20+30)/2 = 25, so y=27 selects this line and y=22 the previous one.
                for (int i1 = 0; i1 < lineCount; i1++)
                {
                    XTextLine xtextline2 = lines[i1];
                    if (xtextline2.z0odk() && xtextline2.z0tdk() + xtextline2.ViewHeight > locY)
                    {
                        if (i1 > 0)
                        {
                            XTextLine xtextline3 = lineList[i1 - 1];
                            float num9 = (xtextline3.z0tdk() + xtextline3.ViewHeight + xtextline2.z0tdk()) / 2f;
                            if (locY > num9)
                            {
                                retLine = xtextline2;
                            }
                            else
                            {
                                retLine = xtextline3;
                            }
                        }
                        else
                        {
                            retLine = xtextline2;
                        }
                        break;
                    }
                }
            }
            // Fallback for points that hit no line: each object element the content keeps apart
            // (z0mdk(), null when it has none) is tried with its box offset by its own line's
            // position.
            if ( retLine == null && this.z0mdk() != null)
            {
                XTextElement[] subElements = this.z0mdk();
                for ( int iCount = 0 ; iCount < subElements.Length ; iCount ++ )
                {
                    XTextElement element = subElements[iCount];
                    XTextLine tempLine = element.z0jdk();
                    System.Drawing.RectangleF rect = new System.Drawing.RectangleF(
                        tempLine.z0xdk() + element.Left ,
                        tempLine.z0tdk() + element.Top ,
                        element.Width ,
                        element.Height);
                    if (rect.Contains(locX, locY))
                    {
                        retLine = tempLine;
                        break;
                    }
                }
            }
            // Only nearest mode with recurse set falls back to the last line when the point
            // matched nothing.
            if ( needFind == false && retLine == null && recurse )
            {
                retLine = lineList.LastLine;
            }
            return retLine;
        }

		/// <summary>
		/// 段落数量
		/// </summary>
		[Browsable( false )]
		[DCPublishAPI]
		public int ParagraphCount
		{
			get
			{
				// Counts paragraph flags in PrivateContent, so content without any flag reports 0.
				int pCount = 0;
				foreach( XTextElement ele in this.PrivateContent )
				{
					if( ele is XTextParagraphFlagElement )
					{
						pCount ++;
					}
				}
				return pCount;
			}
		} 

        /// <summary>
        /// 删除末尾多余的元素
        /// </summary>
        /// <param name="whiteSpace">删除多余空格</param>
        /// <param name="tabSpace">删除制表位元素</param>
        /// <param name="paragraphFlag">删除多余段落标记</param>
        /// <param name="chineseWhitespace">删除中文空格</param>
        /// <param name="pageBreak">删除多余分页符</param>
        /// <param name="lineBreak">删除多余换行符</param>
        /// <param name="fastMode">只统计数量，不删除</param>
        /// <returns>删除元素数量</returns>
        [DCPublishAPI]
        public int DeleteRedundant(
            bool whiteSpace , bool tabSpace , bool paragraphFlag ,
            bool chineseWhitespace , bool pageBreak , bool lineBreak ,
            bool fastMode )
        {
            int totalCount = 0;
            // The scan runs from the end and stops at the first element that the enabled options
            // do not cover. Code point 12288 is U+3000, the ideographic space, and 0x20 is the
            // ordinary space.
            for( int iCount = this.Elements.z0isk() - 1 ; iCount >= 0 ; iCount -- )
            {
                XTextElement ele = this.Elements[ iCount ];
                bool flag2 = false;
                if( ele is XTextParagraphFlagElement )
                {
                    flag2 = paragraphFlag;
                }
                else if( ele is XTextLineBreakElement )
                {
                    flag2 = lineBreak;
                }
                else if( ele is XTextPageBreakElement )
                {
                    flag2 = pageBreak;
                }
                else if( ele is XTextCharElement )
                {
                    char ch = ( (XTextCharElement)ele ).CharValue;
                    if( chineseWhitespace && ch == 12288 )
                    {
                        flag2 = true;
                    }
                    else if( whiteSpace && ch == 0x20 )
                    {
                        flag2 = true;
                    }
                    else if( tabSpace && ch == '\t' )
                    {
                        flag2 = true;
                    }
                }
                if( flag2 == false )
                {
                    break;
                }
                totalCount ++;
            }
            if( totalCount > 0 )
            {
                // If every element qualifies, one element is kept so the content is never emptied.
                if( totalCount >= this.Elements.z0isk() )
                {
                    totalCount -- ;
                }
                // When the trailing run starts with a paragraph flag that follows a non-flag
                // element, that flag is kept so the last paragraph stays closed. For [a, b, ¶, '
                // ', ¶] with paragraph flags and spaces enabled, the count is 3, is cut to 2, and
                // ' ' and the last ¶ are removed, leaving [a, b, ¶].
                if( totalCount > 0
                    && ( this.Elements[ this.Elements.z0isk() - totalCount - 1 ] is XTextParagraphFlagElement ) == false
                    && this.Elements[ this.Elements.z0isk() - totalCount ] is XTextParagraphFlagElement )
                {
                    totalCount -- ;
                }
            }
            if( totalCount <= 0 )
            {
                return 0;
            }
            // fastMode returns the adjusted count that would be removed, without touching the
            // content or the caret.
            if( fastMode )
            {
                return totalCount;
            }
            XTextDocumentContentElement dce = this.DocumentContentElement;
            XTextElement currentElement = dce.CurrentElement;
            // The caret target is captured before removal, using the element GetPreElement returns
            // for the last element that stays. The caret moves there only if the current element
            // was among those removed.
            XTextElement element 
                = dce.Content.GetPreElement(
                Elements.SafeGet( Elements.z0isk() - totalCount - 1 ) );
            this.Elements.RemoveRange(
                this.Elements.z0isk() - totalCount , totalCount );
            this.EditorRefreshView();
            if( dce.Content.Contains( currentElement ) == false
                && dce.Content.Contains( element ) )
            {
                dce.Content.MoveToElement( element );
            }
            return totalCount;
        }

        /// <summary>
        /// Assigns consecutive GlobalIndex values to the lines starting at index and returns the
        /// next free value. With no lines, index comes back unchanged.
        /// </summary>
        protected internal int SetGlobalIndex(int index)
        {
            if (this.cz == null || this.cz.z0isk() == 0)
            {
                return index;
            }
            XTextLineList lines = this.cz;
            int count = lines.z0isk();
            for (int i = 0; i < count; i++)
            {
                XTextLine line = lines.z0hsk(i);
                // Every line, including table and section lines, first takes the current index.
                // Only ordinary lines then increment it.
                line.GlobalIndex = index;
                if (line.IsTable)
                {
                    XTextTableElement tableEle = line.TableElement;
                    foreach (RenraNia.Writer.Dom.XTextTableRowElement row 
                        in tableEle.Rows.ToArray() )
                    {
                        // For each row whose z0rsk is set, every visible cell numbers from the
                        // same starting index, and index then jumps to the largest value a cell
                        // returns. Starting at 5 with cells returning 7 and 9, the row leaves
                        // index at 9.
                        if (row.z0rsk)
                        {
                            int tempIndex = index;
                            foreach (XTextTableCellElement cell in row.Cells.ToArray() )
                            {
                                if (cell.RuntimeVisible == false)
                                {
                                    continue;
                                }
                                int index3 = cell.SetGlobalIndex(index);
                                if (tempIndex < index3)
                                {
                                    tempIndex = index3;
                                }
                            }
                            index = tempIndex;
                        }
                    }
                    continue;
                }
                if (!line.IsSection)
                {
                    index++;
                    continue;
                }
                XTextSectionElement section = line.SectionElement;
                // A section line shares its index with the section's first numbering, and the
                // section returns the value to continue from.
                index = section.SetGlobalIndex(index);
            }
            return index;
        }
	}
} 

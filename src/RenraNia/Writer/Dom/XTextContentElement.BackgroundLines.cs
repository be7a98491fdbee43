/*
 * Holds part of a content element's behaviour: releasing its cached lists on disposal, repairing
 * its DOM state, computing and drawing horizontal background rule lines, mapping characters to
 * paragraph flags, and measuring content height. The rule-line routine works in two stages. It
 * first collects vertical positions, either at a fixed step or by following laid-out line bottoms,
 * optionally extended above and below. It then filters those positions against page limits and
 * print margins and draws each survivor across the padded content area. The whitespace-owner map
 * is built on first request and kept in a field until Dispose clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
namespace RenraNia.Writer.Dom
{
	public abstract partial class XTextContentElement : XTextContainerElement
	{
		/// <summary>
		/// Runs the base disposal first, then releases cached collections; lists get Capacity 0 so
		/// their backing arrays are dropped, and each field is nulled so a second call skips these
		/// steps.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
			if (this.z0isk != null)
			{
				this.z0isk.Clear();
				this.z0isk = null;
			}
			if (this.z0nsk != null)
			{
				this.z0nsk.Clear();
				this.z0nsk = null;
			}
			this.z0jak = null;
			this.z0lsk = null;
			if (this.z0rsk != null)
			{
				this.z0rsk.z0kak();
				this.z0rsk = null;
			}
			if (this.m_rawElements != null)
			{
				this.m_rawElements.z0kak();
				this.m_rawElements = null;
			}
			if (this.cz != null)
			{
				this.cz.z0jdk();
				this.cz.Capacity = 0;
				this.cz = null;
			}
			if (this.z0psk != null)
			{
				this.z0psk.Clear();
				this.z0psk.Capacity = 0;
				this.z0psk = null;
			}
			if (this.z0fsk != null)
			{
				this.z0fsk.Clear();
				this.z0fsk.Capacity = 0;
				this.z0fsk = null;
			}
		}

		/// <summary>
		/// Sets the owner document and parent of every child (the container does it), then makes
		/// sure the content ends with a paragraph flag.
		/// </summary>
		public override void FixDomState()
		{
			base.FixDomState();
			this.FixElements();
		}

		internal virtual void PrivateInitColumn()
		{
			this.m_rawElements = new XTextElementList(1);
			this.m_rawElements.z0lsk(this.z0vak[0]);
		}

		/// <summary>
		/// 绘制背景线
		/// </summary>
		/// <param name="g">绘图上下文</param>
		/// <param name="lineColor">线条颜色</param>
		/// <param name="extendAbove">是否在第一行上方补充线条</param>
		/// <param name="extendBelow">是否在最后一行下方补充线条</param>
		/// <param name="limitByContentArea">是否按内容区域限制线条底部</param>
		/// <param name="lineSpan">线间隔</param>
		/// <param name="fixedLineSpan">固定线间隔</param>
		/// <param name="lineOffset">线条的垂直偏移量</param>
		/// <param name="LineType">线条样式</param>
		/// <param name="measureOnly">只计算不绘制</param>
		internal void z0ldk(zzz.z0ZzZzbaj g, System.Drawing.Color lineColor, bool extendAbove, bool extendBelow, bool limitByContentArea, float lineSpan, float fixedLineSpan, float lineOffset, System.Drawing.Drawing2D.DashStyle LineType, bool measureOnly)
		{
			// When z0udk() reports true nothing is measured or drawn, and z0bsk keeps its previous
			// value.
			if (this.z0udk())
			{
				return;
			}
			// A positive value here overrides every other line step chosen below.
			float lineHeight = this.z0idk();
			RectangleF area = g.z0edk();
			RectangleF bounds = g.z0cdk();
			// With a clip, the body element stretches to cover both rectangles; e.g. area 100..600
			// and bounds 120..700 give Y 120 and height 700-120+3 = 583. Other elements with a
			// page are clamped to that page's z0kdk..z0xdk instead.
			if (!bounds.IsEmpty)
			{
				if (this is XTextDocumentBodyElement)
				{
					float bottom = Math.Max(area.Bottom, bounds.Bottom);
					area.Y = Math.Max(area.Y, bounds.Top);
					area.Height = bottom - area.Top;
					area.Height += 3f;
				}
				else if (g.z0sdk() != null)
				{
					float bottom = Math.Min(area.Bottom, g.z0sdk().z0xdk());
					if (g.z0tsk == zzz.z0ZzZznaj.Print)
					{
						bottom = Math.Min(bottom, g.z0sdk().z0xdk());
					}
					area.Y = Math.Max(area.Y, g.z0sdk().z0kdk());
					area.Height = bottom - area.Top;
					area.Height += 3f;
				}
			}
			RuntimeDocumentContentStyle style = this.RuntimeStyle;
			// Widens the area so rules also run through the left and right padding.
			area.X = area.X - style.PaddingLeft;
			area.Width = area.Width + style.PaddingLeft + style.PaddingRight;
			List<float> positions = new List<float>();
			List<int> skipIndexes = new List<int>();
			// Fixed-step mode starts one step below the area top. Without extendAbove it starts at
			// the first line's bottom, and without extendBelow it ends at the last line's bottom.
			if (fixedLineSpan > 0f)
			{
				float top = area.Top + fixedLineSpan;
				float bottom = area.Bottom;
				if (!extendAbove && this.z0sdk().z0isk() > 0)
				{
					XTextLine firstLine = this.z0sdk()[0];
					top = this.z0hsk() + firstLine.z0tdk() + firstLine.ViewHeight;
				}
				if (!extendBelow && this.z0sdk().z0isk() > 0)
				{
					XTextLine lastLine = this.z0sdk().LastLine;
					bottom = this.z0hsk() + lastLine.z0tdk() + lastLine.ViewHeight;
				}
				bounds = g.z0cdk();
				if (!bounds.IsEmpty)
				{
					top = Math.Max(top, bounds.Top);
					bottom = Math.Min(bottom, bounds.Bottom);
				}
				bottom = Math.Min(bottom, area.Bottom);
				// Keeps a rule off the very edge; with step 20, area bottom 500 and bottom 498,
				// the gap 2 is under 4, so bottom becomes 488.
				if (area.Bottom - bottom < 0.2 * fixedLineSpan)
				{
					bottom -= fixedLineSpan * 0.5f;
				}
				for (float y = top; y <= bottom; y += fixedLineSpan)
				{
					positions.Add(y);
				}
			}
			else
			{
				// -1 marks that no recorded line or gap is known yet.
				float lastBottom = -1f;
				float lastSpan = -1f;
				// Walks upward from the first line's top, adding a rule per step while it stays at
				// least half a step below the area top. Positions from this walk are added
				// top-down from that line.
				if (extendAbove && this.z0sdk().z0isk() > 0)
				{
					XTextLine firstLine = this.z0sdk()[0];
					float span = lineSpan;
					if (span <= 0f)
					{
						span = firstLine.ViewHeight;
					}
					if (lineHeight > 0f)
					{
						span = lineHeight;
					}
					float y = firstLine.AbsTop;
					while (y >= g.z0edk().Top + span * 0.5f)
					{
						positions.Add(y);
						y -= span;
					}
				}
				DCList<XTextLine>.z0rkj enumerator = this.z0sdk().z0vsk();
				try
				{
					while (enumerator.MoveNext())
					{
						XTextLine line = enumerator.Current;
						// A line holding only a page break or a horizontal line gets no rule and
						// resets the gap tracking, so no step is measured across it.
						if (line.z0isk() == 1)
						{
							if (((XTextElementList)line).z0hdk() is XTextPageBreakElement || ((XTextElementList)line).z0hdk() is XTextHorizontalLineElement)
							{
								lastBottom = -1f;
								lastSpan = -1f;
								continue;
							}
						}
						// Line bottoms beyond this limit end the scan. A page, when present,
						// overrides both the default limit and the content-area limit.
						float limit = Math.Min(g.z0swk.Bottom - 30f, g.z0gdk_caldavel20250110151206().Bottom);
						if (limitByContentArea)
						{
							limit = g.z0edk().Bottom + 5f;
						}
						if (g.z0sdk() != null)
						{
							limit = g.z0sdk().z0kdk() + g.z0sdk().z0ddk() + 1f;
						}
						float lineBottom = line.AbsTop + line.ViewHeight;
						if (lineBottom > limit)
						{
							break;
						}
						lastBottom = lineBottom;
						if (lineBottom >= g.z0gdk_caldavel20250110151206().Top && lineBottom <= limit)
						{
							if (positions.Count > 0)
							{
								lastSpan = lineBottom - positions[positions.Count - 1];
							}
							// Table and section rows still count for spacing, but their index is
							// remembered so no rule is drawn there.
							if (line.IsTable || line.IsSection)
							{
								skipIndexes.Add(positions.Count);
							}
							positions.Add(lineBottom);
						}
					}
				}
				finally
				{
					enumerator.Dispose();
				}
				// Chooses the fill step for extending below: document step or default grid step,
				// then the last measured gap, else the last plain line's height. Explicit
				// lineSpan, then lineHeight, override these. Steps under 10 fall back to a
				// font-based value. The result is stored in z0bsk and handed to the document even
				// when measuring only.
				if (extendBelow)
				{
					this.z0bsk = 0f;
					XTextLine lastLine = this.z0sdk().LastLine;
					XTextDocument document = this.OwnerDocument;
					RenraNia.Printing.PrintPageCollection pages = document.z0rrk_caldavel20250110151206();
					for (int index = this.z0sdk().z0isk() - 1; index >= 0; index--)
					{
						XTextLine line = this.z0sdk()[index];
						if (!(pages.IndexOf(line.z0kdk_caldavel20250110151206()) > pages.IndexOf(g.z0sdk())))
						{
							lastLine = line;
							break;
						}
					}
					float y = lastBottom;
					float span = document.z0wtk();
					if (span == 0f)
					{
						span = ((DocumentContentStyle)document.ContentStyles.Default).SpecifyGridLineStep;
					}
					if (lastSpan > 0f)
					{
						span = lastSpan;
					}
					else if (lastLine != null && !lastLine.IsTable && !lastLine.IsSection)
					{
						y = lastLine.AbsTop + lastLine.ViewHeight;
						span = lastLine.ViewHeight;
					}
					if (lineSpan > 0f)
					{
						span = lineSpan;
					}
					if (lineHeight > 0f)
					{
						span = lineHeight;
					}
					if (span < 10f)
					{
						span = g.z0zfk(document.ContentStyles.Default.Font);
					}
					this.z0bsk = span;
					document.z0qdk(this.z0bsk);
					// Fill stops 0.8 step above the area bottom, except for the body; e.g. bottom
					// 400 and step 24 give 380.8.
					float maxY = (float)(area.Bottom - span * 0.8);
					if (this is XTextDocumentBodyElement)
					{
						maxY = area.Bottom;
					}
					y += span;
					if (positions.Count > 0)
					{
						y = positions[positions.Count - 1] + span;
					}
					while (y < maxY)
					{
						positions.Add(y);
						y += span;
					}
				}
			}
			// Returns after the measuring side effects on z0bsk and the document.
			if (measureOnly)
			{
				return;
			}
			if (!(positions.Count > 0))
			{
				return;
			}
			if (lineOffset != 0f)
			{
				for (int i = 0; i < positions.Count; i++)
				{
					positions[i] = positions[i] + lineOffset;
				}
			}
			// For non-body elements the last rule is dropped when it sits within 80% of a line gap
			// above a visible bottom border. The gap is never taken below 20; e.g. with bottom 500
			// and last rule at 490, 10 < 16 removes it.
			if (positions.Count >= 1 && !(this is XTextDocumentBodyElement))
			{
				float defaultHeight = this.RuntimeStyle.DefaultLineHeight;
				if (positions.Count > 1)
				{
					defaultHeight = positions[positions.Count - 1] - positions[positions.Count - 2];
				}
				if (defaultHeight < 20f)
				{
					defaultHeight = 20f;
				}
				float space = area.Bottom - positions[positions.Count - 1];
				if (space < defaultHeight * 0.8)
				{
					RuntimeDocumentContentStyle runtimeStyle = this.RuntimeStyle;
					if (runtimeStyle.HasVisibleBorder && runtimeStyle.BorderBottom)
					{
						positions.RemoveAt(positions.Count - 1);
					}
				}
			}
			if (positions.Count == 0)
			{
				return;
			}
			using (Pen pen = new Pen(lineColor, 1f))
			{
				pen.DashStyle = LineType;
				// Rules within 1 unit of the page top or bottom are skipped; without a page there
				// is no limit.
				float topLimit = g.z0sdk() != null ? g.z0sdk().z0kdk() : float.MinValue;
				float bottomLimit = g.z0sdk() != null ? g.z0sdk().z0xdk() : float.MaxValue;
				for (int i = 0; i < positions.Count; i++)
				{
					float y = positions[i];
					if (y < topLimit + 1f)
					{
						continue;
					}
					if (y > bottomLimit - 1f)
					{
						continue;
					}
					if (skipIndexes.Contains(i))
					{
						continue;
					}
					// When printing, rows within 10 of the top or bottom of
					// g.z0gdk_caldavel20250110151206() are left out.
					if (g.z0tsk == zzz.z0ZzZznaj.Print)
					{
						if (Math.Abs(y - g.z0gdk_caldavel20250110151206().Top) < 10f)
						{
							continue;
						}
						if (Math.Abs(y - g.z0gdk_caldavel20250110151206().Bottom) < 10f)
						{
							continue;
						}
					}
					// Draws a horizontal rule at y spanning the full padded width.
					g.z0yqk.z0bo(pen, area.Left, y, area.Right, y);
				}
			}
		}

		/// <summary>
		/// Built lazily and cached in z0isk until Dispose. Scanning backward links each character
		/// to the nearest following paragraph flag. For [a, P1, b, P2, c], a maps to P1, b to P2
		/// and c to null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Dictionary<XTextCharElement, XTextParagraphFlagElement> GetWhiteSpaceOwners()
		{
			if (this.z0isk == null)
			{
				Dictionary<XTextCharElement, XTextParagraphFlagElement> owners = new Dictionary<XTextCharElement, XTextParagraphFlagElement>();
				XTextParagraphFlagElement prevFlag = null;
				int i = this.PrivateContent.z0isk() - 1;
				while (i >= 0)
				{
					XTextElement ele = this.m_rawElements[i];
					if (ele is XTextParagraphFlagElement)
					{
						prevFlag = (XTextParagraphFlagElement)ele;
					}
					else if (ele is XTextCharElement)
					{
						owners[(XTextCharElement)ele] = prevFlag;
					}
					i--;
				}
				this.z0isk = owners;
			}
			return this.z0isk;
		}

		/// <summary>
		/// 当前内容的排版区域的高度
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public float ContentHeight
		{
			// Without a document the height is 0. Several lines measure from the first line's
			// z0tdk() to the last line's Bottom. When z0tdk() holds, any element in z0jak can
			// raise the height to its z0ndk() bottom plus 1.
			get
			{
				XTextDocument doc = this.bx;
				if (doc == null)
				{
					return 0f;
				}
				float height = 0f;
				XTextLineList lines = this.cz;
				if (lines == null || lines.z0isk() == 0)
				{
					height = 0f;
				}
				else if (lines.z0isk() == 1)
				{
					height = lines[0].ViewHeight;
				}
				else
				{
					height = lines.LastLine.Bottom - lines[0].z0tdk();
				}
				if (this.z0tdk())
				{
					XTextElement[] e = this.z0jak;
					for (int i = 0; i < e.Length; i++)
					{
						XTextElement ele = e[i];
						RectangleF r = ele.z0ndk();
						if (height < r.Bottom + 1f)
						{
							height = r.Bottom + 1f;
						}
					}
				}
				// Cells and sections return the bare height when the grid info's z0zfk() holds.
				// Otherwise z0ysk and z0dsk are added only when the document has no grid info.
				if (this is XTextTableCellElement || this is XTextSectionElement)
				{
					RenraNia.Printing.DCGridLineInfo info = doc.z0snk;
					if (info != null && info.z0zfk())
					{
						return height;
					}
				}
				if (doc == null || doc.z0snk == null)
				{
					height = height + this.z0ysk + this.z0dsk;
				}
				return height;
			}
		}

		/// <summary>
		/// 删除文档元素元素中的多余内容。
		/// </summary>
		/// <param name="whiteSpace">删除多余的空格。</param>
		/// <param name="tabSpace">删除多余的制表符。</param>
		/// <param name="paragraphFlag">删除多余的段落标记。</param>
		/// <param name="chineseWhitespace">删除多余的汉字空白符。</param>
		/// <param name="pageBreak">删除多余的换页符。</param>
		/// <param name="lineBreak">删除多余的换行标记。</param>
		[DCPublishAPI]
		public int DeleteRedundant(bool whiteSpace, bool tabSpace, bool paragraphFlag, bool chineseWhitespace, bool pageBreak, bool lineBreak)
		{
			// Forwards to the full overload with false as its last argument.
			return this.DeleteRedundant(whiteSpace, tabSpace, paragraphFlag, chineseWhitespace, pageBreak, lineBreak, false);
		}

		/// <summary>
		/// 判断一个元素是否可见
		/// </summary>
		/// <param name="element">文档元素</param>
		/// <returns>是否可见</returns>
		public virtual bool IsVisible(XTextElement element)
		{
			return this.OwnerDocument.z0edk(element);
		}

		/// <summary>
		/// 垂直对齐方式
		/// </summary>
		[DCPublishAPI]
		[Browsable(false)]
		public virtual RenraNia.Drawing.VerticalAlignStyle ContentVertialAlign
		{
			// The base value is always Top; derived elements may override it.
			get
			{
				return RenraNia.Drawing.VerticalAlignStyle.Top;
			}
		}
	}
}

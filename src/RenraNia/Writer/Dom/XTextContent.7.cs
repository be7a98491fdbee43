/*
 * Holds the editing and caret routines of a content list: copying paragraph-flag styles, finding
 * the next view element, deleting one element, backspace deletion, searching back for a word
 * start, clamping a selection range, selecting a paragraph, and moving the caret to a line's start
 * or end. Backspace (z0sdk) picks the element left of the caret and checks delete permission. It
 * then calls the single-element delete, copies paragraph style, refreshes layout and restores the
 * selection. Caret moves reset z0esk to -1 and pass positions through the index-fixing z0kdk
 * before MoveToPosition. Most public entry points return early while the document UI is updating.
 */
using RenraNia.ComInterfaces;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.WinForms;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.WinFormDesign;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RenraNia.Writer;
using RenraNia.Writer.Security;
using RenraNia.Writer.Verifier;


namespace RenraNia.Writer.Dom
{
	public partial class XTextContent : XTextElementList, RenraNia.ComInterfaces.IXTextContent
	{
		/// <summary>
		/// 将源段落符号的样式复制到目标段落符号
		/// </summary>
		/// <param name="source">源段落符号</param>
		/// <param name="target">目标段落符号</param>
		/// <param name="checkRevision">源段落符号处于修订状态时是否跳过</param>
		private void z0kdk(XTextParagraphFlagElement source, XTextParagraphFlagElement target, bool checkRevision = true)
		{
			// Copying onto itself or with a missing side would do nothing, so it returns at once.
			if (source == target || source == null || target == null)
			{
				return;
			}
			if (checkRevision)
			{
				// With checkRevision set, a source flag carrying a creator or deleter revision
				// index (>= 0) is skipped, so revision marks are not spread to the target.
				if (source.RuntimeStyle.CreatorIndex >= 0 || source.RuntimeStyle.DeleterIndex >= 0)
				{
					return;
				}
			}
			if (OwnerDocument.CanLogUndo)
			{
				// The old and new style indexes are logged before assignment so undo can restore
				// the target's previous StyleIndex.
				OwnerDocument.z0kek().z0zfk((XTextElement)target, target.StyleIndex, source.StyleIndex);
			}
			target.StyleIndex = source.StyleIndex;
		}

		/// <summary>
		/// Resolves the container that holds element and returns its nearest enclosing input field,
		/// or null when no container or no such ancestor exists.
		/// </summary>
		private XTextInputFieldElementBase z0kdk(XTextElement element, bool flag)
		{
			XTextContainerElement container = null;
			int index = 0;
			this.z0kdk(element, out container, out index, flag);
			XTextInputFieldElementBase field = container == null ? null : container.GetParentByType<XTextInputFieldElementBase>(true);
			return field;
		}

		internal XTextElement z0ddk(XTextElement element)
		{
			// The fast path asks the element's own line for its successor; when there is no
			// successor, it falls back to the view list.
			if (!z0wsk && element.z0jdk() != null && z0gsk == null)
			{
				XTextElementList lineElements = element.z0jdk().z0ydk();
				XTextElement next = lineElements.GetNextElement(element);
				if (next != null)
				{
					return next;
				}
			}
			XTextElementList list = GetViewElementList();
			int index = this.z0kdk(element);
			// Requiring index below count - 1 keeps index + 1 in range, so the last element and a
			// missing element (-1) both yield null.
			if (index >= 0 && index < list.z0isk() - 1)
			{
				return list[index + 1];
			}
			return null;
		}


        /// <summary>
        /// 在文档中删除指定的文档元素
        /// </summary>
        /// <param name="container">容器元素</param>
        /// <param name="element">要删除的文档元素</param>
        /// <param name="raiseEvent">是否触发内容正在改变事件</param>
        /// <param name="args">内容改动参数</param>
        /// <param name="logicDeleted">是否为修订模式下的逻辑删除</param>
        /// <returns>是否删除了元素</returns>
        private bool z0kdk(XTextContainerElement container, XTextElement element, bool raiseEvent, ref ContentChangedEventArgs args, ref bool logicDeleted)
		{
			XTextDocument document = OwnerDocument;
			// The index is taken before anything changes; the changing event, the undo record and
			// the changed arguments all reuse it.
			int index = container.Elements.FastIndexOf(element);
			if (raiseEvent)
			{
				ContentChangingEventArgs changingArgs = new ContentChangingEventArgs();
				changingArgs.z0zfk(document);
				changingArgs.Element = container;
				changingArgs.ElementIndex = index;
				changingArgs.DeletingElements = new XTextElementList();
				changingArgs.DeletingElements.Add(element);
				container.RaiseBubbleOnContentChanging(changingArgs);
				// A handler that cancels the change stops the delete before any modification,
				// returning false.
				if (changingArgs.z0zfk())
				{
					return false;
				}
			}
			zzz.z0ZzZziwj undo = null;
			bool deleted = false;
			// Logical deletion keeps the element in the tree. Its style is cloned with a deleter
			// index, stored through the style collection, and the element is hidden unless the
			// security option z0adk keeps it shown.
			if (z0jdk(element))
			{
				DocumentContentStyle style = element.RuntimeStyle.CloneAsDocumentContentStyle();
				style.z0zfk_jiejie20250110151206(true);
				style.DeleterIndex = document.z0nek().z0zfk();
				int styleIndex = document.ContentStyles.GetStyleIndex(style);
				if (document.CanLogUndo)
				{
					document.z0kek().z0zfk(element, element.StyleIndex, styleIndex);
				}
				element.StyleIndex = styleIndex;
				if (!document.SecurityOptions.z0adk())
				{
					element.RuntimeVisible = false;
				}
				deleted = true;
				logicDeleted = true;
			}
			else
			{
				// The undo record for a physical removal must be built before RemoveChild, while
				// the element and its index are still valid; it is marked as part of a group.
				if (document.CanLogUndo)
				{
					XTextElementList undoElements = new XTextElementList();
					undoElements.Add(element);
					undo = new zzz.z0ZzZziwj(container, index, undoElements, null);
					((zzz.z0ZzZzmwj)undo).z0zfk(document);
					undo.InGroup = true;
				}
				deleted = container.RemoveChild(element);
				if (deleted)
				{
					logicDeleted = false;
				}
			}
			// If nothing was removed, none of the layout, list, undo or event updates run.
			if (!deleted)
			{
				return false;
			}
			container.DocumentContentElement.z0wdk();
			// Removing a list-numbered paragraph flag changes numbering, so list state is
			// recomputed and a RefreshParagraphTree step is logged for undo.
			if (element is XTextParagraphFlagElement && element.RuntimeStyle.IsListNumberStyle)
			{
				container.DocumentContentElement.UpdateParagraphListState(true);
				if (document.CanLogUndo)
				{
					document.z0kek().AddMethod(RenraNia.Writer.Dom.Undo.UndoMethodTypes.RefreshParagraphTree);
				}
			}
			zzz.z0ZzZzbqj handler = document.z0qrk();
			if (handler != null)
			{
				handler.z0zfk(element);
			}
			RenraNia.Writer.Controls.WriterControl control = document.z0srk_jiejie20250110151206();
			if (control != null)
			{
				zzz.z0ZzZzerj host = control.z0tsk();
				if (host != null)
				{
					host.RemoveDeletedHostControl();
				}
			}
			container.UpdateContentVersion();
			// The undo record is added only after a successful physical removal.
			if (undo != null && document.CanLogUndo)
			{
				document.z0ddk((RenraNia.Writer.Undo.IUndoable)undo);
			}
			// The caller receives the container, index and deleted element in args and raises the
			// changed event itself.
			if (args != null)
			{
				args.z0zfk(document);
				args.z0zfk((XTextElement)container);
				args.ElementIndex = index;
				args.DeletedElements = new XTextElementList();
				args.DeletedElements.Add(element);
			}
			return true;
		}

		/// <summary>
		/// 将光标移动到当前行的第一个非空白字符处，若已在该处则移动到行首,内部使用
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void z0odk()
		{
			if (z0pdk())
			{
				return;
			}
			XTextLine line = CurrentLine;
			z0hdk();
			if (line == null)
			{
				return;
			}
			z0esk = -1f;
			// lineStart is the absolute index of the line's first element.
			int lineStart = z0adk(line.z0ydk().z0hdk());
			int offset = 0;
			// Finds the first element that is not a whitespace character; non-character elements
			// count as content. If all are whitespace, offset stays 0.
			RenraNia.Common.DCList<XTextElement>.z0rkj enumerator = line.z0ydk().z0vsk();
			try
			{
				while (enumerator.MoveNext())
				{
					XTextElement element = enumerator.Current;
					XTextCharElement charElement = element as XTextCharElement;
					if (charElement == null || !char.IsWhiteSpace(charElement.z0jdk()))
					{
						offset = line.z0ydk().IndexOf(element);
						break;
					}
				}
			}
			finally
			{
				enumerator.Dispose();
			}
			int position;
			// Toggles between indentation and line start. For a line at 40 with two leading spaces
			// (offset 2), a caret at 45 goes to 42, and a caret already at 42 goes to 40.
			if (offset == 0 || z0adk_jiejie20250110151206().z0hdk() == lineStart + offset)
			{
				position = lineStart;
			}
			else
			{
				position = lineStart + offset;
			}
			position = this.z0kdk(position, FixIndexDirection.Back, true);
			MoveToPosition(position);
		}


		private bool z0pdk()
		{
			XTextDocument document = OwnerDocument;
			return document != null && document.UIIsUpdating;
		}


		/// <summary>
		/// 删除当前光标左侧的文档元素
		/// </summary>
		/// <param name="raiseEvent">是否触发内容正在改变事件</param>
		/// <returns>删除后光标所处的元素索引</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int z0sdk(bool raiseEvent)
		{
			if (z0pdk())
			{
				return -1;
			}
			// An empty list has nothing to delete, so it returns -1.
			if (z0isk() == 0)
			{
				return -1;
			}
			XTextElement element = CurrentElement;
			XTextElement firstElement = element.ContentElement.PrivateContent.z0hdk();
			// At the first element of its content, backspace continues only if z0wdk allows it.
			if (firstElement == element)
			{
				if (!z0wdk())
				{
					return -1;
				}
			}
			// Chooses the element to delete by one of several lookups, falling back to z0ddk()
			// when the line has no previous element.
			if (XTextLine.z0fak)
			{
				element = z0fdk(element);
			}
			else if (!element.z0bdk())
			{
				element = z0ddk();
			}
			else
			{
				element = element.z0jdk().GetPreElement(element);
				if (element == null)
				{
					element = z0ddk();
				}
			}
			if (element == null)
			{
				return -1;
			}
			element = XTextCheckBoxElementBase.z0zfk(element);
			XTextContentElement content = element.ContentElement;
			XTextDocument document = OwnerDocument;
			// Protected content records its protection message once and returns -1 without
			// deleting.
			if (!document.DocumentControler.CanDelete(element))
			{
				document.DocumentControler.AddLastContentProtectdInfoOnce(document.z0idk());
				return -1;
			}
			// Both paragraph flags are captured before deletion, because the deleted element's
			// flag may no longer be reachable afterwards.
			XTextParagraphFlagElement deletedFlag = z0gdk(element);
			XTextParagraphFlagElement currentFlag = z0gdk(CurrentElement);
			XTextContainerElement parent = element.Parent;
			int newPosition = z0adk_jiejie20250110151206().z0hdk() - 1;
			int privateIndex = content.PrivateContent.FastIndexOf(element);
			// For a check box whose first public content element is a different element, the
			// refresh start and fallback caret position use that element instead.
			if (element is XTextCheckBoxElementBase)
			{
				XTextElement firstContent = element.FirstContentElementInPublicContent;
				if (firstContent != element)
				{
					privateIndex = content.PrivateContent.FastIndexOf(firstContent);
					newPosition = firstContent.z0pdk();
				}
			}
			XTextElement oldCurrent = CurrentElement;
			ContentChangedEventArgs args = new ContentChangedEventArgs();
			bool logicDeleted = false;
			int oldPosition = z0adk_jiejie20250110151206().z0hdk();
			bool result = this.z0kdk(parent, element, raiseEvent, ref args, ref logicDeleted);
			if (!result)
			{
				// z0xok is cleared on failure; on success it is set only for character and
				// paragraph-flag deletions and reset in the finally block.
				document.z0xok = false;
				return -1;
			}
			if (element is XTextCharElement || element is XTextParagraphFlagElement)
			{
				document.z0xok = true;
			}
			try
			{
				document.z0vrk();
				z0jdk(false);
				document.Modified = true;
				// A logically deleted flag stays in place with its revision style, so no copy is
				// made. Otherwise the caret's paragraph takes the removed paragraph's style,
				// ignoring revision marks.
				if (!(logicDeleted && element == deletedFlag))
				{
					this.z0kdk(deletedFlag, currentFlag, false);
				}
				XTextContentElement.z0nck options = new XTextContentElement.z0nck();
				options.z0jdk(true);
				options.z0hdk(false);
				options.z0zfk(false);
				options.z0ldk(element is XTextCharElement);
				bool setContainer = !(element is XTextContainerElement);
				// z0syk points at the parent only during the refresh and is reset in finally.
				if (setContainer)
				{
					document.z0syk = parent;
				}
				content.z0mr(options);
				content.z0br(privateIndex, -1, false, false);
				// Restores the caret by priority: after a paragraph flag it goes to oldPosition -
				// 1 (caret 10 becomes 9), then to a logically deleted element still present, then
				// to the old current element, and finally to newPosition.
				if (element is XTextParagraphFlagElement)
				{
					z0rdk().SetSelection(oldPosition - 1, 0);
				}
				else if (logicDeleted && z0adk(element) >= 0)
				{
					int elementIndex = z0adk(element);
					z0rdk().SetSelection(elementIndex, 0);
				}
				else if (oldCurrent != null && z0adk(oldCurrent) >= 0)
				{
					int currentIndex = z0adk(oldCurrent);
					document.z0kok = true;
					z0rdk().SetSelection(currentIndex, 0);
					document.z0kok = false;
				}
				else
				{
					z0rdk().SetSelection(newPosition, 0);
				}
				IDocumentCommentManager commentManager = document.z0nsk();
				if (commentManager != null)
				{
					commentManager.z0pm(true);
				}
				parent.RaiseBubbleOnContentChanged(args);
				// When the caret lands on an input field's end border, the field is told to
				// update.
				if (this[z0adk_jiejie20250110151206().z0hdk()] is XTextFieldBorderElement)
				{
					XTextFieldBorderElement border = (XTextFieldBorderElement)this[z0adk_jiejie20250110151206().z0hdk()];
					XTextInputFieldElementBase field = border.Parent as XTextInputFieldElementBase;
					if (field != null && field.EndElement == border)
					{
						field.z0zfk(true, true);
					}
				}
			}
			finally
			{
				// These resets run even if the refresh or the event throws, so transient document
				// flags do not leak.
				document.z0syk = null;
				document.z0wqk();
				document.z0xok = false;
			}
			return z0adk_jiejie20250110151206().z0hdk();
		}

		/// <summary>
		/// 从指定文本元素的前一个元素开始向文档首位搜索连续的字母字符，返回其中最前面的字符的位置，若不存在则返回-1
		/// </summary>
		/// <param name="element">文本元素</param>
		/// <param name="acceptOtherChars">是否也接受其他可组成单词的字符</param>
		/// <param name="sameLine">是否只在同一行内搜索</param>
		/// <returns>0开始的索引编号</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int z0jdk(XTextElement element, bool acceptOtherChars, bool sameLine)
		{
			int result = -1;
			if (element == null || !Contains(element))
			{
				return -1;
			}
			XTextLine line = element.z0jdk();
			// Walks backward while characters are letters (or word characters when allowed). In
			// "ab cd" followed by element 5, it scans d(4) and c(3), stops at the space, and
			// returns 3; an element at index 0 gives -1.
			for (int index = z0adk(element) - 1; index >= 0; index--)
			{
				if (sameLine && this[index].z0jdk() != line)
				{
					break;
				}
				XTextCharElement charElement = this[index] as XTextCharElement;
				if (charElement == null)
				{
					break;
				}
				char c = charElement.z0jdk();
				if (char.IsLetter(c) || (acceptOtherChars && zzz.z0ZzZztbj.z0kdk(c)))
				{
					result = index;
				}
				else
				{
					break;
				}
			}
			return result;
		}


		internal void z0mdk()
		{
			Clear();
		}


        /// <summary>
        /// 文档最后一个文档元素
        /// </summary>
        XTextElement RenraNia.ComInterfaces.IXTextContent.LastElement
		{
			get
			{
				return LastElement;
			}
		}

		// 修正选择区域的起始位置和长度，使其位于内容范围之内
		internal void z0kdk(ref int start, ref int length)
		{
			// An empty list forces both values to 0.
			if (z0isk() == 0)
			{
				start = 0;
				length = 0;
				return;
			}
			// end is computed from the unclamped values, then both ends are clamped to [0, count -
			// 1]. With count 10, start 8 and length 5, end becomes 9 and length 1; with start -3
			// and length 5, the result is start 0 and length 2.
			int end = start + length;
			if (start >= z0isk())
			{
				start = z0isk() - 1;
			}
			if (start < 0)
			{
				start = 0;
			}
			if (end >= z0isk())
			{
				end = z0isk() - 1;
			}
			if (end < 0)
			{
				end = 0;
			}
			length = end - start;
		}

		/// <summary>
		/// 选择光标当前所在的整个段落。成功返回真。
		/// </summary>
		public bool SelectParagraph()
		{
			if (z0isk() == 0)
			{
				return false;
			}
			XTextDocument document = OwnerDocument;
			if (document == null || document.DocumentControler == null)
			{
				return false;
			}
			// In strict form view, field borders also bound the paragraph.
			bool strict = document.DocumentControler.FormView == RenraNia.Writer.Controls.FormViewMode.Strict;
			XTextElement current = CurrentElement;
			if (current == null)
			{
				return false;
			}
			int index = z0adk(current);
			int start = 0;
			int end = z0isk() - 1;
			// The backward scan excludes the boundary it finds, while the forward scan includes
			// it. With flags at 4 and 9 and the caret at 6, the selection starts at 5 with length
			// 5.
			for (int p = index - 1; p >= 0; p--)
			{
				if (this[p] is XTextParagraphFlagElement)
				{
					start = p + 1;
					break;
				}
				if (strict && this[p] is XTextFieldBorderElement)
				{
					start = p + 1;
					break;
				}
			}
			for (int x = index; x < z0isk(); x++)
			{
				if (this[x] is XTextParagraphFlagElement)
				{
					end = x;
					break;
				}
				if (strict && this[x] is XTextFieldBorderElement)
				{
					end = x;
					break;
				}
			}
			z0rsk = false;
			this.z0kdk(start, end - start + 1);
			z0jsk = true;
			return true;
		}

		/// <summary>
		/// 将光标移动到当前行的末尾
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void z0bdk()
		{
			if (z0pdk())
			{
				return;
			}
			try
			{
				XTextLine line = CurrentLine;
				// z0rsk set by an earlier end-of-line move makes this call return without moving.
				if (line == null || z0rsk)
				{
					return;
				}
				z0esk = -1f;
				XTextElementList lineElements = line.z0ydk();
				CurrentElement = lineElements.LastElement;
				// On a line that ends with a line-end element, the caret sits on that element;
				// otherwise it goes one past the last element.
				bool isLineEnd = line.HasLineEndElement;
				if (isLineEnd)
				{
					int index = z0adk(lineElements.LastElement);
					if (!(index < 0))
					{
						index = this.z0kdk(index, FixIndexDirection.Forward, true);
						MoveToPosition(index);
					}
				}
				else
				{
					int index = z0adk(lineElements.LastElement) + 1;
					int fixedIndex = this.z0kdk(index, FixIndexDirection.Forward, true);
					// When the fixed index equals the raw one, z0rsk is set, so repeated calls
					// stay put.
					if (index == fixedIndex)
					{
						MoveToPosition(index);
						z0rsk = true;
					}
					else
					{
						MoveToPosition(fixedIndex);
					}
				}
			}
			catch
			{
			}
		}
	}
}

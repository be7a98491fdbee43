/*
 * Keeps a cached list of elements from the owner's content that pass z0tu, plus a list of
 * per-element handlers built from it, and routes mouse events to those handlers. Refresh rebuilds
 * the element list after z0zfk has flagged it, and otherwise only invalidates views after z0ldk.
 * UpdateHandlers calls Refresh first and then fills the handler list that HandleMouseEvent reads.
 * A rebuild drops the handler list, so handlers exist only once UpdateHandlers has run on the
 * current list.
 */
namespace zzz;

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Dom.Undo;

[ComVisible(false)]
internal class z0ZzZziaj
{
	private XTextElementList elements = null;

	private bool viewsInvalid = true;

	private List<z0ZzZzuaj> handlers = null;

	private bool needsRefresh = true;

	private z0ZzZzarj owner = null;

	public z0ZzZziaj(z0ZzZzarj owner)
	{
		if (owner == null)
		{
			throw new ArgumentNullException("wwp");
		}
		this.owner = owner;
	}

	/// <summary>
	/// Skips char, paragraph-flag and field-border elements and anything not runtime visible,
	/// together with its children; an element failing z0tu is left out of the list, but its
	/// children are still searched.
	/// </summary>
	private void CollectElements(XTextContainerElement container)
	{
		using (DCList<XTextElement>.z0rkj enumerator = container.Elements.z0vsk())
		{
			while (enumerator.MoveNext())
			{
				XTextElement element = enumerator.Current;
				if (element is XTextCharElement || element is XTextParagraphFlagElement || element is XTextFieldBorderElement)
				{
					continue;
				}
				if (!element.RuntimeVisible)
				{
					continue;
				}
				if (element.z0tu())
				{
					elements.Add(element);
				}
				XTextContainerElement childContainer = element as XTextContainerElement;
				if (childContainer != null && childContainer.HasElements())
				{
					CollectElements(childContainer);
				}
			}
		}
	}

	/// <summary>
	/// Same walk over a node tree: a node whose z0ddk is false is skipped along with its whole
	/// subtree.
	/// </summary>
	private void CollectElements(z0ZzZzfaj.z0nvk node)
	{
		foreach (z0ZzZzfaj.z0nvk child in node.z0gdk)
		{
			if (!child.z0ddk)
			{
				continue;
			}
			if (child.z0fdk.z0tu())
			{
				elements.Add(child.z0fdk);
			}
			if (child.z0gdk != null)
			{
				CollectElements(child);
			}
		}
	}

	public void UpdateHandlers(z0ZzZzbaj args, XTextDocumentContentElement content)
	{
		Refresh();
		if (elements == null)
		{
			return;
		}
		using (DCList<XTextElement>.z0rkj enumerator = elements.z0vsk())
		{
			while (enumerator.MoveNext())
			{
				XTextElement element = enumerator.Current;
				if (!element.z0qi(content))
				{
					continue;
				}
				z0ZzZzuaj handler = element.z0ru();
				if (handler == null)
				{
					continue;
				}
				handler.z0yy(args);
				if (handlers == null)
				{
					handlers = new List<z0ZzZzuaj>();
				}
				// Keeps one handler per element: an existing entry for the same element is
				// overwritten by the new handler, otherwise the handler is appended.
				bool replaced = false;
				for (int i = handlers.Count - 1; i >= 0; i--)
				{
					if (handlers[i].z0hdk() == element)
					{
						handlers[i] = handler;
						replaced = true;
						break;
					}
				}
				if (!replaced)
				{
					handlers.Add(handler);
				}
			}
		}
	}

	public void z0hdk()
	{
		if (elements != null)
		{
			elements.Clear();
		}
		if (handlers != null)
		{
			handlers.Clear();
		}
	}

	public void z0ldk()
	{
		viewsInvalid = true;
	}

	public z0ZzZzuaj GetHandler(XTextElement element)
	{
		// These element kinds never get a handler; an uncached element gets a fresh handler from
		// z0ru, which is not added to the list.
		if (element is XTextCharElement || element is XTextTableCellElement || element is XTextParagraphFlagElement)
		{
			return null;
		}
		if (handlers != null)
		{
			foreach (z0ZzZzuaj handler in handlers)
			{
				if (handler.z0hdk() == element)
				{
					return handler;
				}
			}
		}
		return element.z0ru();
	}

	public void HandleMouseEvent(DocumentEventArgs args)
	{
		if (handlers == null || handlers.Count == 0)
		{
			return;
		}
		bool isMouseEvent = args.z0kdk() == 2 || args.z0kdk() == 1;
		if (!isMouseEvent)
		{
			return;
		}
		// After sorting, walking from the end visits lower z0fdk first and, among equal z0fdk,
		// higher z0kdk first; handlers with z0fdk 2 and 1 sort as [2, 1], so 1 is tried first.
		handlers.Sort(new HandlerComparer());
		for (int i = handlers.Count - 1; i >= 0; i--)
		{
			z0ZzZzuaj handler = handlers[i];
			if (handler.z0zfk(args.ClientX, args.ClientY))
			{
				args.z0zfk(handler.z0zfk());
				args.z0ldk(true);
				if (args.z0kdk() == 2 && !string.IsNullOrEmpty(handler.z0sdk()))
				{
					owner.z0idk(handler.z0sdk());
				}
				break;
			}
		}
		// When args.z0kdk() is 1, each handler from the end is also offered the mouse event until
		// one marks it handled, even if the hit test above already matched.
		if (args.z0kdk() != 1)
		{
			return;
		}
		WriterMouseEventArgs mouseArgs = new WriterMouseEventArgs(owner.z0mak(), args.ClientX, args.ClientY, args.MouseClicks, args.z0zfk(), args.WheelDelta);
		for (int i = handlers.Count - 1; i >= 0; i--)
		{
			z0ZzZzuaj handler = handlers[i];
			handler.z0qu(mouseArgs);
			if (mouseArgs.Handled)
			{
				args.z0ldk(true);
				args.z0zfk(handler.z0zfk());
				return;
			}
		}
	}

	public void z0zfk()
	{
		needsRefresh = true;
		viewsInvalid = true;
	}

	public void Refresh()
	{
		if (!needsRefresh && viewsInvalid)
		{
			viewsInvalid = false;
			if (elements != null && elements.z0isk() > 0)
			{
				using (DCList<XTextElement>.z0rkj enumerator = elements.z0vsk())
				{
					while (enumerator.MoveNext())
					{
						XTextElement element = enumerator.Current;
						element.InvalidateView();
					}
				}
			}
			return;
		}
		if (!needsRefresh)
		{
			return;
		}
		// Returns with needsRefresh still set, so the rebuild is retried on the next call.
		if (owner.z0ddk())
		{
			return;
		}
		needsRefresh = false;
		if (elements != null && elements.z0isk() > 0)
		{
			using (DCList<XTextElement>.z0rkj enumerator = elements.z0vsk())
			{
				while (enumerator.MoveNext())
				{
					XTextElement element = enumerator.Current;
					element.InvalidateView();
				}
			}
			elements.Clear();
		}
		elements = new XTextElementList();
		if (owner.z0vrk().z0tbk != null)
		{
			CollectElements(owner.z0vrk().z0tbk.z0ldk());
		}
		else
		{
			CollectElements(owner.z0vrk());
		}
		// viewsInvalid is left as it was, so after z0zfk the next call without a pending rebuild
		// still invalidates the views of the new list.
		elements.z0psk();
		handlers = null;
	}

	public void z0kdk()
	{
		owner = null;
		z0hdk();
	}

	private class HandlerComparer : IComparer<z0ZzZzuaj>
	{
		public int Compare(z0ZzZzuaj x, z0ZzZzuaj y)
		{
			if (x.z0fdk() == y.z0fdk())
			{
				return x.z0kdk() - y.z0kdk();
			}
			return y.z0fdk() - x.z0fdk();
		}
	}
}

/*
 * Part of a Windows Forms editor control. It releases the control's resources in Dispose. It gates
 * drag-over and drop events through several checks before handing them to z0zfk(drgevent, mode).
 * It collects the event templates that match an element by name and by type, and it wraps
 * printing, design-mode detection, user-track caching and line repaint bounds. Most members reach
 * the document, options and menu objects through z0vrk, z0ysk, z0mak and z0sek. Dispose nulls
 * fields that these members read, so after it runs they see nulls.
 */
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Printing;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace zzz
{
	public sealed partial class z0ZzZzarj : z0ZzZzvrj
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// z0yuk is decremented only on the disposing path. When it falls below 2 (for
				// example from 2 to 1), z0ZzZzxfj.z0kdk(z0ZzZzxfj.z0edk) runs, but only if both
				// checks pass.
				z0yuk--;
				if (z0yuk < 2)
				{
					// The && short-circuits, so z0kdk() is evaluated only when z0jdk() returns
					// true.
					bool release = z0ZzZzxfj.z0jdk() && z0ZzZzxfj.z0kdk();
					if (release)
					{
						z0ZzZzxfj.z0kdk(z0ZzZzxfj.z0edk);
					}
				}
			}
			// Everything from here on runs whether or not disposing is true.
			z0myk = null;
			if (z0zuk != null)
			{
				z0zuk.Dispose();
				z0zuk = null;
			}
			if (z0tyk != null)
			{
				z0tyk.z0ldk();
				z0tyk = null;
			}
			z0wrk();
			z0xyk = null;
			if (z0utk != null)
			{
				((z0ZzZzzvj)z0utk).z0kdk();
				z0utk = null;
			}
			z0usk();
			z0vtk_caldavel20250110151206 = true;
			if (z0pik != null)
			{
				z0pik.z0ddk();
				z0pik = null;
			}
			if (z0mok != null)
			{
				z0mok.z0kdk();
				z0mok = null;
			}
			z0rik = null;
			if (z0ntk != null)
			{
				// The object casts force a reference comparison. EditControl is cleared only when
				// it still points at this control's z0mak() result.
				if ((object)z0ntk.EditControl == (object)z0mak())
				{
					z0ntk.EditControl = null;
				}
				z0ntk = null;
			}
			// z0ttk is detached only if it is currently bound to this control's z0mak() result. It
			// is disposed and cleared only when z0dok is true.
			if (z0ttk != null && (object)z0ttk.z0srk_caldavel20250110151206() == (object)z0mak())
			{
				z0ttk.z0ddk((WriterControl)null);
			}
			if (z0dok && z0ttk != null)
			{
				z0ttk.Dispose();
				z0ttk = null;
			}
			z0cik = null;
			z0pik = null;
			z0yok = null;
			z0lok = null;
			z0lok = null;
			if (z0aok != null)
			{
				z0aok.Clear();
				z0aok = null;
			}
			z0wtk = null;
			if (z0eik != null)
			{
				// z0eik and z0luk are released only when z0cok is set. Otherwise only the
				// references are dropped.
				if (z0cok)
				{
					z0ZzZzpvg.z0zfk(z0eik);
				}
				z0eik = null;
			}
			if (z0luk != null)
			{
				if (z0cok)
				{
					z0luk.Dispose();
				}
				z0luk = null;
			}
			if (z0byk != null)
			{
				z0byk.Dispose();
			}
			if (z0qyk != null)
			{
				z0qyk.z0zfk();
				z0qyk = null;
			}
			if (z0uik != null)
			{
				// Each template in the z0uik list and each value in the z0gok dictionary is
				// disposed before its collection is dropped.
				foreach (ElementEventTemplate item in z0uik)
				{
					item.Dispose();
				}
				z0uik = null;
			}
			if (z0gok != null)
			{
				foreach (ElementEventTemplate item2 in z0gok.Values)
				{
					item2.Dispose();
				}
				z0gok = null;
			}
			if (z0mtk != null)
			{
				z0ZzZzpvg.z0zfk(z0mtk);
				z0mtk = null;
			}
			// base.Dispose runs after the member cleanup above. The null assignments that follow
			// drop every remaining reference, including fields not released earlier.
			base.Dispose(disposing);
			z0rik = null;
			z0eok = null;
			z0lyk = null;
			z0buk = null;
			z0ntk = null;
			z0aok = null;
			z0guk = null;
			z0eik = null;
			z0gik = null;
			z0nuk = null;
			z0dik = null;
			z0uik = null;
			z0gok = null;
			z0otk = null;
			z0tyk = null;
			z0cik = null;
			z0pik = null;
			z0yok = null;
			z0mtk = null;
			z0gyk = null;
			z0hok = null;
			z0lok = null;
			z0lyk = null;
			z0aik = null;
			z0eok = null;
			z0rik = null;
			z0fuk = null;
			z0jok = null;
			z0ctk = null;
			z0wtk = null;
			z0wok = null;
			z0qyk = null;
			z0pok = null;
			z0ryk = null;
		}

		/// <summary>
		/// Resolves the control type from its name and removes the named context-menu item. If
		/// z0sek() returns null, nothing happens.
		/// </summary>
		public void z0fdk(string typeName, string itemName)
		{
			if (z0sek() != null)
			{
				Type controlType = ControlHelper.GetControlType(typeName, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0izj));
				z0sek().RemoveContextMenuItem(controlType, itemName);
			}
		}

		/// <summary>
		/// Event handler. After disposal it only calls z0wrk. Without a window handle, or when
		/// z0rsk() is true, it does nothing. Otherwise it calls z0hdk(null, null).
		/// </summary>
		private void z0fdk(object sender, EventArgs e)
		{
			if (IsDisposed)
			{
				z0wrk();
				return;
			}
			if (!IsHandleCreated)
			{
				return;
			}
			if (z0rsk())
			{
				return;
			}
			z0hdk(null, null);
			// z0sik is reset when it is more than 60000 ms from the current tick count in either
			// direction. For example, z0sik 1000 against TickCount 62000 gives 61000, which
			// triggers the reset.
			if (Math.Abs(z0sik - Environment.TickCount) > 60000)
			{
				z0sik = Environment.TickCount;
			}
		}

		/// <summary>
		/// Returns false when z0kyk is set or z0auk equals z0mxk.z0zfk. Only otherwise does it ask
		/// the options object from z0ysk().z0gdk().
		/// </summary>
		protected override bool z0be()
		{
			bool result;
			if (this.z0kyk)
			{
				result = false;
			}
			else
			{
				if (this.z0auk == z0mxk.z0zfk)
				{
					result = false;
				}
				else
				{
					result = this.z0ysk().z0gdk().z0ldk();
				}
			}
			return result;
		}

		private void z0ddk(object sender, EventArgs e)
		{
			// Stores the z0cc() result in z0cik before calling the static XTextDocument.z0tsk.
			this.z0cik = z0ZzZzzdj.z0kdk().z0cc();
			XTextDocument.z0tsk();
		}

		internal void z0vak()
		{
			// Clears z0oyk, then Invalidate schedules a repaint.
			this.z0oyk = false;
			base.Invalidate();
		}

		/// <summary>
		/// Returns null after disposal. Otherwise the cached list is created once and rebound to
		/// the current document on every call.
		/// </summary>
		public UserTrackInfoList z0cak()
		{
			UserTrackInfoList result;
			if (this.IsDisposed)
			{
				result = null;
			}
			else
			{
				XTextDocument xTextDocument = this.z0vrk();
				if (this.z0pok == null)
				{
					this.z0pok = new UserTrackInfoList(xTextDocument);
				}
				this.z0pok.Document = xTextDocument;
				// Refresh runs only when AutoRefreshUserTrackInfos is on and the document's
				// ContentVersion differs from the list's, so repeated calls on an unchanged
				// document reuse the cached result.
				if (this.z0ysk().z0gdk().AutoRefreshUserTrackInfos)
				{
					bool flag = (this.z0pok.ContentVersion != xTextDocument.ContentVersion);
					if (flag)
					{
						this.z0pok.Document = xTextDocument;
						this.z0pok.Refresh();
					}
				}
				result = this.z0pok;
			}
			return result;
		}

		protected override void OnDragDrop(DragEventArgs drgevent)
		{
			// When z0rsk() is true the event returns without calling the base handler. When
			// z0ZzZzzaj.z0zfk(150) fails, only the base handler runs.
			this.z0qok = false;
			bool flag = this.z0rsk();
			if (flag)
			{
				return;
			}
			bool flag2 = !z0ZzZzzaj.z0zfk(150);
			if (flag2)
			{
				base.OnDragDrop(drgevent);
				return;
			}
			// z0uok records the time of the last drag event, which z0xak returns.
			this.z0uok = DateTime.Now;
			if (this.z0bik == DragOperationState.None)
			{
				this.z0bik = DragOperationState.Drag;
			}
			// z0rok is cleared before base.OnDragDrop and WhenMouseDragDropInvoke and read after
			// them. Anything these calls run that sets it stops the built-in drop.
			this.z0rok = false;
			base.OnDragDrop(drgevent);
			this.z0mak().WhenMouseDragDropInvoke(drgevent);
			bool flag3 = this.z0irk();
			if (flag3)
			{
				return;
			}
			bool flag4 = this.z0rok;
			if (flag4)
			{
				return;
			}
			// If UIStartEditContent refuses, the drop is rejected with DragDropEffects.None.
			bool flag5 = !this.z0mak().UIStartEditContent();
			if (flag5)
			{
				drgevent.Effect = DragDropEffects.None;
				return;
			}
			bool flag6 = this.z0ttk == null;
			if (flag6)
			{
				return;
			}
			base.z0zfk(false);
			// Mode 1 is passed to z0zfk for a drop, where OnDragOver passes 0.
			this.z0zfk(drgevent, 1);
			// The state is kept when it is DragDropInOwnerWriterControl. Any other state returns
			// to None once the drop finishes.
			bool flag7 = this.z0bik == DragOperationState.DragDropInOwnerWriterControl;
			if (flag7)
			{
			}
			else
			{
				this.z0bik = DragOperationState.None;
			}
		}

		public DateTime z0xak()
		{
			return this.z0uok;
		}

		public bool z0zak()
		{
			return this.z0mtk != null && this.z0mtk.z0fdk();
		}

		public void z0mdk(string text)
		{
			// Null or whitespace-only text is ignored. Otherwise the trimmed text plus the
			// z0ZzZzczg.z0rsk suffix is UTF-8 encoded and passed, with this control, to
			// z0ZzZzcch.z0zfk.
			bool flag = text != null && text.Trim().Length > 0;
			if (flag)
			{
				byte[] data = Encoding.UTF8.GetBytes(text.Trim() + z0ZzZzczg.z0rsk);
				z0ZzZzcch.z0zfk(this, data);
			}
		}

		public bool z0lqk()
		{
			return this.z0jrk() == WriterControlExtViewMode.JumpPrint;
		}

		public void z0zfk(Type controlType, string itemName)
		{
			RenraNia.Writer.Controls.IContextMenuStripManager writerControlContextMenuBuilder = this.z0sek();
			bool flag = writerControlContextMenuBuilder != null;
			if (flag)
			{
				writerControlContextMenuBuilder.RemoveContextMenuItem(controlType, itemName);
			}
		}


		public void z0ldk(KeyEventArgs e)
		{
			this.OnKeyDown(e);
		}

		public DCStdImageList z0jqk()
		{
			return this.z0vrk().StdImages;
		}


		internal bool z0gqk()
		{
			return this.VScroll;
		}

		internal void z0fqk()
		{
			// The 300 ms timer in z0cyk is created and started on the first call only. Its handler
			// calls ResetBackgroundImage on the control that created it, when z0ZzZzkzj.z0pdk
			// exists and its z0bdk is set.
			bool flag = z0cyk == null;
			if (flag)
			{
				z0cyk = new Timer();
				z0cyk.Interval = 300;
				z0cyk.Tick += delegate(object sender, EventArgs e)
				{
					z0ZzZzkzj instance = z0ZzZzkzj.z0pdk;
					bool flag2 = instance != null && instance.z0bdk;
					if (flag2)
					{
						this.ResetBackgroundImage();
					}
				};
				z0cyk.Start();
			}
			// Each call appends a new WeakReference, so calling this twice adds two entries to
			// z0muk.
			z0muk.Add(new WeakReference(this));
			this.z0hek().z0zfk(true);
		}

		/// <summary>
		/// Builds the rectangle passed to z0zfk(rect, style). It starts from the line bounds
		/// widened to ViewWidth. A null line throws ArgumentNullException.
		/// </summary>
		public void z0zfk(XTextLine line, PageContentPartyStyle style)
		{
			if (line == null)
			{
				throw new ArgumentNullException(z0ZzZzoxg.z0hak);
			}
			RectangleF rectangleF = line.z0lsk();
			rectangleF.Width = (float)line.ViewWidth;
			// When line.z0gsk() is true, the widened line bounds are used unchanged.
			bool flag = line.z0gsk();
			if (flag)
			{
				this.z0zfk(rectangleF, style);
			}
			else
			{
				AdornTextManager adornTextManager = null;
				bool flag2 = this.z0vrk().ViewOptions.z0jdk() != 0;
				if (flag2)
				{
					adornTextManager = this.z0vrk().z0urk();
				}
				int count = ((DCList<XTextElement>)line).z0isk();
				for (int i = 0; i < count; i++)
				{
					XTextElement xTextElement = line.z0hsk(i);
					// Characters and paragraph flags never enlarge the area. Object elements
					// enlarge it only when their layout is Surroundings or z0rr() is nonzero.
					bool flag3 = xTextElement is XTextCharElement || xTextElement is XTextParagraphFlagElement;
					if (flag3)
					{
						continue;
					}
					bool flag4 = xTextElement is XTextObjectElement;
					if (flag4)
					{
						bool flag5 = ((XTextObjectElement)xTextElement).RuntimeStyle.LayoutAlign == ContentLayoutAlign.Surroundings || (int)xTextElement.z0rr() != 0;
						if (flag5)
						{
							rectangleF = RectangleF.Union(rectangleF, xTextElement.z0cdk());
						}
					}
					// Adorn-text rectangles are merged only when ViewOptions.z0jdk() is nonzero
					// and the element's rectangle is not empty.
					bool flag6 = adornTextManager != null;
					if (flag6)
					{
						RectangleF rectangleF2 = adornTextManager.z0zfk(xTextElement);
						bool flag7 = !rectangleF2.IsEmpty;
						if (flag7)
						{
							rectangleF = RectangleF.Union(rectangleF, rectangleF2);
						}
					}
				}
				this.z0zfk(rectangleF, style);
			}
		}

		public DCGraphics z0dqk()
		{
			Graphics value = ((z0ZzZzvph)this).z0qdk();
			DCGraphics dCGraphics = new DCGraphics(value);
			// The wrapper is marked to dispose the Graphics from z0qdk that it wraps.
			dCGraphics.SetAutoDisposeGraphics(true);
			return dCGraphics;
		}

		protected override void OnDragOver(DragEventArgs drgevent)
		{
			// Uses the same gate as OnDragDrop, with InvokeBaseDragOver in place of
			// WhenMouseDragDropInvoke. There is no UIStartEditContent check, and the state is not
			// reset afterwards.
			this.z0qok = false;
			bool flag = this.z0rsk();
			if (flag)
			{
				return;
			}
			bool flag2 = !z0ZzZzzaj.z0zfk(150);
			if (flag2)
			{
				base.OnDragOver(drgevent);
				return;
			}
			this.z0uok = DateTime.Now;
			bool flag3 = this.z0bik == DragOperationState.None;
			if (flag3)
			{
				this.z0bik = DragOperationState.Drag;
			}
			this.z0rok = false;
			base.OnDragOver(drgevent);
			this.z0mak().InvokeBaseDragOver(drgevent);
			bool flag4 = this.z0irk();
			if (flag4)
			{
				return;
			}
			bool flag5 = this.z0rok;
			if (flag5)
			{
				return;
			}
			bool flag6 = this.z0ttk == null;
			if (!flag6)
			{
				// The effect is cleared to None first, so it stays None unless z0zfk(drgevent, 0)
				// sets another.
				drgevent.Effect = DragDropEffects.None;
				this.z0zfk(drgevent, 0);
			}
		}

		public void z0sqk()
		{
			// Runs only when z0ZzZzzaj.z0zfk(55) passes and the document's z0kek() is not null. A
			// fresh XUndoEventArgs is passed to z0kek().z0ldk between the document's z0vrk() and
			// z0wqk() calls.
			if (z0ZzZzzaj.z0zfk(55))
			{
				XTextDocument xTextDocument = this.z0vrk();
				bool flag = xTextDocument.z0kek() == null;
				if (flag)
				{
				}
				else
				{
					XUndoEventArgs item = new XUndoEventArgs();
					xTextDocument.z0vrk();
					xTextDocument.z0kek().z0ldk(item);
					xTextDocument.z0wqk();
				}
			}
		}

		public bool z0aqk()
		{
			// z0vik caches the result: -1 means not yet computed, 0 means no and 1 means yes.
			// After the first call the parent chain is never checked again.
			bool flag = this.z0vik == -1;
			if (flag)
			{
				this.z0vik = 0;
				bool designMode = base.DesignMode;
				if (designMode)
				{
					this.z0vik = 1;
				}
				else
				{
					try
					{
						Control parent = this.Parent;
						// Walks up the parents looking for a site in design mode. An exception
						// leaves the result at 0.
						while (parent != null)
						{
							bool flag2 = parent.Site != null && parent.Site.DesignMode;
							if (flag2)
							{
								this.z0vik = 1;
								break;
							}
							parent = parent.Parent;
						}
					}
					catch
					{
						this.z0vik = 0;
					}
				}
			}
			return this.z0vik == 1;
		}

		public bool z0qqk()
		{
			return this.z0uqk().Copy();
		}

		[ComVisible(true)]
		public void z0zfk(bool showDialog, string pageIndexs)
		{
			this.z0ldk();
			bool flag = !string.IsNullOrEmpty(pageIndexs);
			if (flag)
			{
				// When page indexes are given and z0ZzZzzaj.z0zfk(this, 46, pageIndexs) fails, the
				// method returns before anything is printed.
				if (!z0ZzZzzaj.z0zfk(this, 46, pageIndexs))
				{
					return;
				}
			}
			DocumentPrinter documentPrinter = new DocumentPrinter(this.z0vrk());
			documentPrinter.z0ldk_caldavel20250110151206().JumpPrint = this.z0vwk();
			documentPrinter.z0ldk_caldavel20250110151206().PrintRange = PrintRange.AllPages;
			documentPrinter.z0ldk_caldavel20250110151206().BoundsSelection = this.z0xrk();
			documentPrinter.CurrentPage = ((z0ZzZzgzj)this).z0zfk();
			if (flag)
			{
				// The AllPages range set above is followed by the explicit index string, when one
				// was given.
				documentPrinter.z0ldk_caldavel20250110151206().SetSpecifyPageIndexsByString(pageIndexs);
			}
			// Layout refresh is turned off when either z0vwk() or z0xrk() carries validate info.
			if (this.z0vwk() != null && this.z0vwk().HasValidateInfo)
			{
				documentPrinter.z0ldk_caldavel20250110151206().DisableRefreshDocumentLayout = true;
			}
			if (this.z0xrk() != null && this.z0xrk().HasValidateInfo)
			{
				documentPrinter.z0ldk_caldavel20250110151206().DisableRefreshDocumentLayout = true;
			}
			// The PrintDocument result is passed to z0zfk before z0ndk runs.
			this.z0zfk(documentPrinter.PrintDocument(showDialog));
			this.z0ndk();
		}

		private void z0sdk(object sender, EventArgs e)
		{
			bool flag = this.z0wok != null;
			if (flag)
			{
				// Stopping z0wok before z0isk means each start of the timer leads to one z0isk
				// call.
				this.z0wok.Stop();
			}
			this.z0isk();
		}

		public string z0wqk()
		{
			return this.z0ysk().z0gdk().ExcludeKeywords;
		}

		public ElementEventTemplateList z0zfk(XTextElement element, bool forceEnabled)
		{
			// When z0itk has a value, it alone decides: false returns null, and true continues
			// even if forceEnabled is false. When z0itk has no value and forceEnabled is false,
			// both z0nsk() and z0ZzZzeaj.z0ldk(161) must pass.
			bool flag = this.z0itk != null;
			if (flag)
			{
				bool flag2 = !this.z0itk.Value;
				if (flag2)
				{
					return null;
				}
			}
			else
			{
				if (!forceEnabled)
				{
					bool flag3 = !this.z0nsk();
					if (flag3)
					{
						return null;
					}
					bool flag4 = !z0ZzZzeaj.z0ldk(161);
					if (flag4)
					{
						return null;
					}
				}
			}
			ElementEventTemplateList elementEventTemplateList = null;
			ElementEventTemplateList elementEventTemplateList2 = this.z0uik;
			// Name lookup in z0uik uses z0idk() for container elements and z0odk() for object
			// elements. Templates are added only when their z0ldk() is true.
			bool flag5 = elementEventTemplateList2 != null && elementEventTemplateList2.Count > 0;
			if (flag5)
			{
				bool flag6 = element is XTextContainerElement;
				if (flag6)
				{
					XTextContainerElement xTextContainerElement = (XTextContainerElement)element;
					bool flag7 = !string.IsNullOrEmpty(xTextContainerElement.z0idk());
					if (flag7)
					{
						ElementEventTemplate elementEventTemplate = elementEventTemplateList2[xTextContainerElement.z0idk()];
						bool flag8 = elementEventTemplate != null && elementEventTemplate.z0ldk();
						if (flag8)
						{
							bool flag9 = elementEventTemplateList == null;
							if (flag9)
							{
								elementEventTemplateList = new ElementEventTemplateList();
							}
							elementEventTemplateList.Add(elementEventTemplate);
						}
					}
				}
				else
				{
					bool flag10 = element is XTextObjectElement;
					if (flag10)
					{
						XTextObjectElement xTextObjectElement = (XTextObjectElement)element;
						bool flag11 = !string.IsNullOrEmpty(xTextObjectElement.z0odk());
						if (flag11)
						{
							ElementEventTemplate elementEventTemplate = elementEventTemplateList2[xTextObjectElement.z0odk()];
							bool flag12 = elementEventTemplate != null && elementEventTemplate.z0ldk();
							if (flag12)
							{
								bool flag13 = elementEventTemplateList == null;
								if (flag13)
								{
									elementEventTemplateList = new ElementEventTemplateList();
								}
								elementEventTemplateList.Add(elementEventTemplate);
							}
						}
					}
				}
			}
			Dictionary<Type, ElementEventTemplate> typeTemplates = this.z0gok;
			bool flag14 = typeTemplates != null && typeTemplates.Count > 0;
			if (flag14)
			{
				// Type keys match by IsAssignableFrom, so a key for a base type also matches
				// derived elements. For example, keys A and B, where the element's type derives
				// from both, add two enabled templates.
				foreach (Type type in this.z0gok.Keys)
				{
					bool flag15 = type.IsAssignableFrom(element.GetType());
					if (flag15)
					{
						ElementEventTemplate elementEventTemplate = this.z0gok[type];
						bool flag16 = elementEventTemplate != null && elementEventTemplate.z0ldk();
						if (flag16)
						{
							bool flag17 = elementEventTemplateList == null;
							if (flag17)
							{
								elementEventTemplateList = new ElementEventTemplateList();
							}
							elementEventTemplateList.Add(elementEventTemplate);
						}
					}
				}
			}
			z0ZzZzbsj scriptItems = z0ZzZzbsj.z0zfk(element);
			bool flag18 = scriptItems != null;
			if (flag18)
			{
				bool flag19 = elementEventTemplateList == null;
				if (flag19)
				{
					elementEventTemplateList = new ElementEventTemplateList();
				}
				elementEventTemplateList.ScriptItems = scriptItems;
			}
			// Returns null rather than an empty list when there are no templates and no script
			// items.
			bool flag20 = elementEventTemplateList != null && (elementEventTemplateList.Count > 0 || elementEventTemplateList.ScriptItems != null);
			ElementEventTemplateList result;
			if (flag20)
			{
				result = elementEventTemplateList;
			}
			else
			{
				result = null;
			}
			return result;
		}
	}
}

/*
 * Concrete service that fills in the base service's hooks. Several overrides forward to helper
 * classes (z0ZzZzagj, z0ZzZzfhj, z0ZzZzyek, z0ZzZztmk), others return new instances of concrete
 * component types, and the rest work on the document tree directly. z0ac builds a dot-separated
 * path of child indexes from the document down to an element, and z0pc walks such a path down from
 * a document. z0ldk shows or hides containers by their auto-hide mode. The static constructor
 * performs one-time registrations, and z0oc lazily builds two host handlers that are shared by all
 * instances and then attaches each host to both.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace zzz
{
	[ComVisible(false)]
	internal sealed partial class z0ZzZzrmk : z0ZzZzzdj
	{
		/// <summary>
		/// Created together with hostHandler on the first z0oc call and shared by all instances; a
		/// null value here is the test for first use.
		/// </summary>
		private static z0ZzZzamk extraHostHandler;
		private static readonly string startTicks;
		private static z0ZzZzmdj hostHandler;
		/// <summary>
		/// z0zc and z0vc both pass the element to the same z0ZzZzagj.z0zfk overload.
		/// </summary>
		public override void z0zc(RenraNia.Writer.Dom.XTextElement element)
		{
			z0ZzZzagj.z0zfk(element);
		}
		public override z0ZzZzkej z0xc()
		{
			return new RALNEZODataBindingRun();
		}
		public override RenraNia.Writer.Dom.IDocumentControler z0cc()
		{
			return new RenraNia.Writer.Dom.DocumentControler();
		}
		public override void z0vc(RenraNia.Writer.Dom.XTextElement element)
		{
			z0ZzZzagj.z0zfk(element);
		}
		public override z0ZzZzfsj z0bc()
		{
			return new z0ZzZzvnk();
		}
		public override void z0nc()
		{
			z0ZzZzfhj.z0zfk();
		}
		public override void z0mc()
		{
		}
		/// <summary>
		/// Walks the path one segment at a time from the document: "0.3" takes document.Elements[0]
		/// and then that element's Elements[3]. A null document, null or empty path, or an element
		/// without an Elements list gives null.
		/// </summary>
		public override RenraNia.Writer.Dom.XTextElement z0pc(RenraNia.Writer.Dom.XTextDocument document, string path)
		{
			if (document == null
			)
			{
				return null;
			}
			if (path == null || path.Length == 0
			)
			{
				return null;
			}
			string[] items = path.Split(new char[]
			{
				'.'
			});
			RenraNia.Writer.Dom.XTextElement result = null;
			RenraNia.Writer.Dom.XTextElement current = document;
			int i;
			for (i = 0; i < items.Length; i = i + 1
			)
			{
				// result is reset for every segment, so the returned value reflects only the last
				// segment. A segment that is empty, not a number or out of range leaves current
				// where it was, and the walk goes on from there.
				result = null;
				RenraNia.Writer.Dom.XTextElementList elements = current.Elements;
				if (elements == null
				)
				{
					return null;
				}
				string item = items[i];
				bool flag = item.Length > 0;
				if (flag
				)
				{
					// A segment starting with 'C' is accepted only on a table and must have
					// something after the C. It then indexes the list z0wdk returns instead of
					// Elements, so "C2" takes entry 2 of that list. Anywhere else it ends the walk
					// with null.
					if (item[0] == 'C'
					)
					{
						bool flag2 = current is RenraNia.Writer.Dom.XTextTableElement && item.Length >= 2;
						if (flag2
						)
						{
							elements = ((RenraNia.Writer.Dom.XTextTableElement)current).z0wdk();
							item = item.Substring(1);
						}
						else
						{
							return null;
						}
					}
					int index = 0;
					bool flag3 = int.TryParse(item, out index);
					if (flag3
					)
					{
						bool flag4 = index >= 0 && index < elements.z0isk();
						if (flag4
						)
						{
							result = elements[index];
							current = result;
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// The first call creates both handlers and initialises them with z0kx while holding a
		/// Monitor lock on a shared Type object. Every call, including the first, then hands the
		/// host to hostHandler before extraHostHandler.
		/// </summary>
		public override void z0oc(RenraNia.Writer.WriterAppHost host)
		{
			bool flag = extraHostHandler == null;
			if (flag
			)
			{
				Type lockType = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0toj);
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(lockType, ref lockTaken);
					hostHandler = new z0ZzZzmdj();
					hostHandler.z0kx();
					extraHostHandler = new z0ZzZzamk();
					extraHostHandler.z0kx();
				}
				finally
				{
					if (lockTaken == true) System.Threading.Monitor.Exit(lockType);
				}
			}
			hostHandler.z0lx(host);
			extraHostHandler.z0lx(host);
		}
		public override bool z0ic(RenraNia.Writer.Dom.XTextElement element, RenraNia.Common.DCCASignMode mode)
		{
			return z0ZzZzagj.z0zfk(element, mode);
		}
		public override string z0uc(bool flag)
		{
			return z0ZzZztmk.CheckNET20SP2(flag);
		}
		/// <summary>
		/// Runs once, before first use. It clears the handlers, records the start time as a tick
		/// string, and runs the z0ZzZzerk and z0ZzZztek registration steps. It hands a fixed
		/// DateTime, an assembly, a z0ZzZzwbk and a DefaultKBProvider to XTextDocument.z0ddk, and
		/// stores that assembly's version string in z0ZzZzlsj.z0edk.
		/// </summary>
		static z0ZzZzrmk()
		{
			hostHandler = null;
			extraHostHandler = null;
			startTicks = DateTime.Now.Ticks.ToString();
			z0ZzZzerk.z0zfk();
			RenraNia.Writer.Dom.XTextDocument.z0ddk(new DateTime(638721185779267892L));
			z0ZzZzlsj.z0pdk = new DateTime(638721185779267892L);
			z0ZzZzlsj.z0idk = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zvj);
			RenraNia.Writer.Dom.XTextDocument.z0ddk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yjh_jiejie20250110151206).Assembly);
			RenraNia.Writer.Dom.XTextDocument.z0ddk(new z0ZzZzwbk());
			RenraNia.Writer.Dom.XTextDocument.z0ddk(new RenraNia.Writer.Data.DefaultKBProvider());
			z0ZzZztek.z0zfk();
			z0ZzZzlsj.z0edk = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yjh_jiejie20250110151206).Assembly.GetName().Version.ToString();
		}
		public override bool z0yc(RenraNia.Writer.Dom.XTextElement element, RenraNia.Common.DCCASignMode mode)
		{
			return z0ZzZzagj.z0zfk(element, mode);
		}
		public override bool z0tc(string fileName)
		{
			return z0ZzZzagj.z0ldk(fileName);
		}
		/// <summary>
		/// Uses the base lookup when it yields a non-empty string; null or empty falls back to
		/// z0ZzZzyek.z0zfk().
		/// </summary>
		public override string z0rc()
		{
			string text = base.z0rc();
			bool flag = text != null && text.Length > 0;
			string result;
			if (flag
			)
			{
				result = text;
			}
			else
			{
				result = z0ZzZzyek.z0zfk();
			}
			return result;
		}
		/// <summary>
		/// First collects every container whose AutoHideMode is not Manual, then gives each
		/// qualifying one the requested visibility. HideWhenChildFieldEmpty qualifies when none of
		/// its fields of type z0clj has child elements; HideWhenEmpty qualifies when it has no
		/// child elements. Other modes are collected but never qualify.
		/// </summary>
		internal static RenraNia.Writer.Dom.XTextElementList z0ldk(RenraNia.Writer.Dom.XTextDocument document, bool visible, bool logUndo)
		{
			bool canLogUndo = document.CanLogUndo && logUndo;
			RenraNia.Writer.Dom.XTextElementList xTextElementList = new RenraNia.Writer.Dom.XTextElementList();
			RenraNia.Writer.Dom.DomTreeNodeEnumerable domTreeNodeEnumerable = new RenraNia.Writer.Dom.DomTreeNodeEnumerable(document, false);
			foreach (RenraNia.Writer.Dom.XTextElement xTextElement in domTreeNodeEnumerable
			)
			{
				bool flag = !(xTextElement is RenraNia.Writer.Dom.XTextContainerElement);
				if (!flag
				)
				{
					RenraNia.Writer.Dom.XTextContainerElement xTextContainerElement = (RenraNia.Writer.Dom.XTextContainerElement)xTextElement;
					RenraNia.Writer.Dom.ContainerAutoHideMode autoHideMode = xTextContainerElement.AutoHideMode;
					RenraNia.Writer.Dom.ContainerAutoHideMode containerAutoHideMode = autoHideMode;
					bool flag2 = containerAutoHideMode == RenraNia.Writer.Dom.ContainerAutoHideMode.Manual;
					if (!flag2
					)
					{
						xTextElementList.Add(xTextContainerElement);
						// CancelChild stops the walk from entering a collected container, so a
						// container nested inside another collected one is never looked at itself.
						domTreeNodeEnumerable.CancelChild();
					}
				}
			}
			RenraNia.Writer.Dom.XTextElementList xTextElementList2 = new RenraNia.Writer.Dom.XTextElementList();
			if (xTextElementList.z0isk() > 0)
			{
				foreach (RenraNia.Writer.Dom.XTextContainerElement container in xTextElementList)
				{
					bool flag = false;
					if (container.AutoHideMode == RenraNia.Writer.Dom.ContainerAutoHideMode.HideWhenChildFieldEmpty)
					{
						RenraNia.Writer.Dom.XTextElementList r = container.GetElementsByType(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0clj));
						bool b = false;
						foreach (RenraNia.Writer.Dom.XTextInputFieldElementBase field in r)
						{
							if (field.Elements != null && field.Elements.z0isk() > 0)
							{
								b = true;
								break;
							}
						}
						if (!b)
						{
							flag = true;
						}
					}
					else if (container.AutoHideMode == RenraNia.Writer.Dom.ContainerAutoHideMode.HideWhenEmpty)
					{
						if (container.Elements == null
						|| container.Elements.z0isk() == 0
						)
						{
							flag = true;
						}
					}

					if (flag
					)
					{
						// Only qualifying containers whose Visible differs are changed and
						// returned. For example, an empty HideWhenEmpty container that is visible,
						// called with visible=false, becomes hidden, the list has one entry and
						// the document is marked modified. A second identical call changes nothing
						// and returns an empty list.
						if (container.Visible != visible
						)
						{
							container.Visible = visible;
							xTextElementList2.Add(container);
						}
					}
				}
			}
			bool flag10 = xTextElementList2.z0isk() > 0;
			if (flag10
			)
			{
				document.Modified = true;
			}
			return xTextElementList2;
		}
		public override RenraNia.Writer.Dom.XTextElementList z0ec(RenraNia.Writer.Dom.XTextDocument document, bool visible, bool logUndo)
		{
			return z0ZzZzrmk.z0ldk(document, visible, logUndo);
		}
		public override z0ZzZzrsj z0wc()
		{
			return new z0ZzZzwnk();
		}

		public override RenraNia.Writer.Commands.IContentSearchReplacer z0qc()
		{
			return new ContentSearchReplacer();
		}
		/// <summary>
		/// Builds the path bottom-up by inserting each index at the front, so an element at index 3
		/// of the document's child at index 0 gives "0.3". A table column is first written as
		/// z0ZzZzhkf.z0jqk plus its position in the table's z0wdk list, and the walk then continues
		/// from the table. An element with no parent gives an empty string.
		/// </summary>
		public override string z0ac(RenraNia.Writer.Dom.XTextElement element)
		{
			StringBuilder stringBuilder = new StringBuilder();
			bool flag3 = element is RenraNia.Writer.Dom.XTextTableColumnElement;
			if (flag3
			)
			{
				RenraNia.Writer.Dom.XTextTableElement xTextTableElement = (RenraNia.Writer.Dom.XTextTableElement)element.Parent;
				int num2 = xTextTableElement.z0wdk().IndexOf(element);
				stringBuilder.Append(z0ZzZzhkf.z0jqk + num2.ToString());
				element = element.Parent;
			}
			while (element != null
			)
			{
				RenraNia.Writer.Dom.XTextContainerElement parent = element.Parent;
				bool flag = parent != null;
				if (flag
				)
				{
					int num = parent.Elements.IndexOf(element);
					bool flag2 = stringBuilder.Length > 0;
					if (flag2
					)
					{
						stringBuilder.Insert(0, '.');
					}
					stringBuilder.Insert(0, num.ToString());
					element = parent;
				}
				else
				{
					break;
				}
			}
			string result = stringBuilder.ToString();
			return result;
		}
		public override bool z0sc(RenraNia.Writer.Dom.XTextElement element, RenraNia.Writer.Security.DCSignInputInfo info)
		{
			return z0ZzZzagj.z0zfk(element, info);
		}
		public override void z0dc()
		{
			z0ZzZzyek.z0ldk();
		}
		public override z0ZzZztsj z0fc()
		{
			return new z0ZzZzenk();
		}
		/// <summary>
		/// Only the type resolved from z0zvj is matched here by full name; every other name goes to
		/// the base control-type lookup.
		/// </summary>
		public override Type z0gc(string FullName, Type DefaultType)
		{
			bool flag = FullName == z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zvj).FullName;
			Type result;
			if (flag
			)
			{
				result = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zvj);
			}
			else
			{
				result = base.z0gc(FullName, DefaultType);
			}
			return result;
		}
		public override DateTime z0hc()
		{
			return z0ZzZzypj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yjh_jiejie20250110151206).Assembly);
		}
	}
}

/*
 * Drives the editor control's window lifecycle: relayout on resize, document setup on load,
 * guarded message dispatch, UI text insertion, page-area invalidation, and a paint routine that
 * can overlay red text. Resize and load both finish through RefreshLayout, and load defers
 * follow-up work through BeginInvoke once a handle exists. WndProc decides per message whether
 * dispatch through z0zfk(ref Message) runs inside exception capture. Several flags (z0nok, z0puk,
 * z0eyk, z0kok) are set around or between calls and steer later behaviour.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;

namespace zzz;

public sealed partial class z0ZzZzarj : z0ZzZzvrj
{

	/// <summary>
	/// Each guard returns before any layout work, so base.z0zfk(e) and the relayout below run only
	/// when every check passes.
	/// </summary>
	protected override void OnResize(EventArgs e)
	{
		if (!z0syk)
		{
			return;
		}
		if (z0rik == null || z0rik.z0lqk())
		{
			return;
		}
		bool cancel = z0rsk();
		if (cancel)
		{
			return;
		}
		if (((z0ZzZzvph)this).z0edk())
		{
			return;
		}
		base.z0zfk(e);
		if (!IsHandleCreated || z0aqk())
		{
			return;
		}
		if (z0ttk == null)
		{
			return;
		}
		// z0eyk is a one-shot flag, cleared before use so the graphics-based call runs once per
		// setting; the graphics object is released in finally even if that call throws.
		if (z0eyk)
		{
			z0eyk = false;
			RenraNia.Drawing.DCGraphics graphics = ((z0ZzZzvph)this).z0kdk();
			try
			{
				base.z0zfk(graphics);
			}
			finally
			{
				if (graphics != null)
				{
					z0ZzZzpvg.z0zfk((IDisposable)graphics);
				}
			}
		}
		// Smooth scrolling is switched off while layout is rebuilt and, with z0hdk, restored in
		// finally, so the early return inside still restores both.
		bool smoothScroll = z0ysk().z0gdk().z0ldk();
		z0ysk().z0gdk().SmoothScrollView = false;
		try
		{
			((z0ZzZzvph)this).z0hdk(true);
			// When base.z0udk is true, the horizontal bar is hidden and the rest of the layout
			// steps are skipped.
			if (base.z0udk())
			{
				HorizontalScroll.Visible = false;
				z0pdk(false);
				return;
			}
			bool autoLine = ((z0ZzZzgzj)this).z0rdk() == RenraNia.Printing.PageViewMode.AutoLine;
			if (autoLine)
			{
				HorizontalScroll.Visible = false;
				z0uwk();
				((z0ZzZzvph)this).z0sdk();
			}
			HorizontalScroll.Visible = true;
			RefreshLayout(0);
			z0kq(96f);
			// z0zrk is skipped in both jump-print view modes.
			if (z0jrk() != WriterControlExtViewMode.JumpPrint && z0jrk() != WriterControlExtViewMode.OffsetJumpPrint)
			{
				z0zrk();
			}
			if (z0lrk() != null)
			{
				z0lrk().UpdateHostWindowsControlPosition();
			}
		}
		finally
		{
			z0ysk().z0gdk().SmoothScrollView = smoothScroll;
			((z0ZzZzvph)this).z0hdk(false);
		}
	}

	/// <summary>
	/// p1 must be non-null and is cast to Form; the callback is posted only when no info exists for
	/// p0 or its z0qdk is false, and p2 already has a handle.
	/// </summary>
	internal static void z0zfk(int p0, object p1, Control p2)
	{
		if (p1 == null)
		{
			throw new ArgumentNullException(z0ZzZzakf.z0eqk);
		}
		z0ZzZzxvj info = (z0ZzZzxvj)z0ZzZzzaj.z0zfk(false, p0);
		bool show = info == null || !info.z0qdk;
		if (show && p2.IsHandleCreated)
		{
			z0zfk((object)p2, (object)new z0nxk(z0zfk), new object[2] { (Form)p1, p2 });
		}
	}

	/// <summary>
	/// z0nok marks the load in progress and is cleared in finally, where z0hik is also set, even if
	/// loading throws.
	/// </summary>
	protected override void OnLoad(EventArgs e)
	{
		z0nok = true;
		try
		{
			if (!z0aqk())
			{
				if (!z0hyk)
				{
					z0ZzZzyph hostKind = RenraNia.WinForms.WinFormUtils.z0kdk((Control)this);
					if (hostKind != default(z0ZzZzyph))
					{
						z0hsk();
					}
				}
				z0ysk().LoadFromAppSettings();
				ej = new WriterPageViewContainer();
				XTextDocument xTextDocument = z0vrk();
				xTextDocument.z0ddk(z0mak());
				base.z0zfk(xTextDocument.z0rrk_jiejie20250110151206());
				((z0ZzZzvph)this).z0jdk(false);
				if (!string.IsNullOrEmpty(z0mdk()))
				{
					// The z0mdk string is parsed into items, and each item's key and value are set
					// on the document's z0ddk() store.
					z0ZzZzzij values = new z0ZzZzzij(z0mdk());
					foreach (z0ZzZzloj item in values)
					{
						xTextDocument.z0ddk().SetValue(item.z0ldk(), item.z0zfk());
					}
				}
				z0ldk(false);
				((z0ZzZzvph)this).z0jdk(false);
				if (z0vok)
				{
					z0idk(false);
				}
				if (!xTextDocument.UIIsUpdating)
				{
					xTextDocument.z0wdk();
					xTextDocument.z0qwk().z0zfk(DocumentFocusMode.None);
					// The static flag is turned off only around z0mak and restored in finally, so
					// an exception cannot leave it changed.
					bool saved = z0ZzZzpdj.z0jdk;
					z0ZzZzpdj.z0jdk = false;
					try
					{
						xTextDocument.z0mak();
					}
					finally
					{
						z0ZzZzpdj.z0jdk = saved;
					}
					xTextDocument.z0nrk();
				}
				RefreshLayout(0);
				// With a handle, z0jdk runs later on the UI thread with two null arguments;
				// otherwise it is not queued, and the static steps run at once.
				if (IsHandleCreated)
				{
					BeginInvoke(new EventHandler(z0jdk), new object[2]);
				}
				else
				{
					z0cik = z0ZzZzzdj.z0kdk().z0cc();
					XTextDocument.z0tsk();
				}
			}
			base.OnLoad(e);
		}
		finally
		{
			z0nok = false;
			z0hik = true;
		}
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal void z0ldk(WriterDataFormats p0)
	{
		z0ysk().z0gdk().CreationDataFormats = p0;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public void z0zfk(KBLibrary p0)
	{
		if (z0wek() != null)
		{
			z0wek().GetService().AddService(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vyk), p0);
		}
		z0zik = false;
	}


	/// <summary>
	/// The text first passes through z0sdk, which can empty it, then through edit, position and
	/// event checks, any of which ends the call without inserting.
	/// </summary>
	internal void z0odk(string p0)
	{
		if (string.IsNullOrEmpty(p0))
		{
			return;
		}
		p0 = z0sdk(p0);
		if (string.IsNullOrEmpty(p0))
		{
			return;
		}
		bool flag = !z0mak().UIStartEditContent();
		if (flag)
		{
			return;
		}
		if (z0bsk() || !z0uqk().CanInsertElementAtCurrentPosition(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pnj), (DomAccessFlags)z0ZzZzmvg.z0czk))
		{
			return;
		}
		// Only the first character goes into the event; the empty checks above make p0[0] valid,
		// and a handler can cancel the insert.
		DocumentEventArgs documentEventArgs = DocumentEventArgs.z0zfk(z0vrk(), p0[0]);
		z0vrk().z0st(documentEventArgs);
		if (documentEventArgs.z0ddk())
		{
			return;
		}
		z0uqk().AutoUppercaseFirstCharInFirstLineOnce = z0ysk().z0gdk().AutoUppercaseFirstCharInFirstLine;
		XTextElementList xTextElementList = null;
		try
		{
			// z0puk is true only while InsertString runs and is reset in finally.
			z0puk = true;
			xTextElementList = z0uqk().InsertString(p0, true, InputValueSource.UI, null, null);
		}
		finally
		{
			z0puk = false;
		}
		// z0iwk runs only when at least one element was inserted.
		if (xTextElementList != null && xTextElementList.z0isk() > 0)
		{
			z0iwk();
		}
	}

	private void z0yak()
	{
		if (z0ook == null || z0ook.Length == 0)
		{
			return;
		}
		// The bytes are decoded as UTF-8 and the field is cleared before the thread starts, so a
		// second call returns early; the new thread is a foreground thread.
		z0xxk worker = new z0xxk();
		worker.z0ldk = Encoding.UTF8.GetString(z0ook);
		z0ook = null;
		Thread thread = new Thread(new ThreadStart(worker.z0zfk));
		thread.Start();
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal bool z0uak()
	{
		return z0euk;
	}

	public DocumentComment z0iak()
	{
		return z0zyk;
	}

	internal void z0zfk(KeyEventArgs p0)
	{
		OnKeyUp(p0);
	}

	/// <summary>
	/// Releases z0nuk, then posts z0edk only if a handle exists.
	/// </summary>
	private void z0gdk(object p0, EventArgs p1)
	{
		if (z0nuk != null)
		{
			z0nuk.Dispose();
			z0nuk = null;
		}
		if (!IsHandleCreated)
		{
			return;
		}
		BeginInvoke(new EventHandler(z0edk), new object[2]);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public void z0zfk(MoveFocusHotKeys p0)
	{
		z0ysk().z0gdk().MoveFocusHotKey = p0;
	}

	/// <summary>
	/// z0kok counts calls. Starting from 0, calls one to nine increment it, and only the first can
	/// post the handler, if inside a host container with a handle. From the tenth call (count 9
	/// &gt; 8) the handler runs every time, posted or synchronous, and the count stops growing.
	/// </summary>
	internal void z0oak()
	{
		RenraNia.Common.VoidEventHandler voidEventHandler = new RenraNia.Common.VoidEventHandler(z0cqk);
		z0vrk().z0lnk = true;
		z0mak().EnableCollectOuterReference = true;
		if (z0kok > 8)
		{
			if (IsHandleCreated)
			{
				BeginInvoke(voidEventHandler);
			}
			else
			{
				voidEventHandler();
			}
			return;
		}
		bool flag = z0kok == 0 && z0mak().IsInsideHostContainer();
		if (flag && IsHandleCreated)
		{
			BeginInvoke(voidEventHandler);
		}
		z0kok++;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public Rectangle z0pak()
	{
		return Rectangle.Empty;
	}

	public void z0zfk(RectangleF p0, RenraNia.Drawing.PageContentPartyStyle p1)
	{
		if (((z0ZzZzvph)this).z0ddk() || this.UseSnapshot())
		{
			return;
		}
		XTextDocument xTextDocument = z0ttk;
		if (xTextDocument == null)
		{
			return;
		}
		z0ZzZzlzj pages = base.z0vdk();
		int count = pages.z0kdk();
		for (int index = 0; index < count; index++)
		{
			z0ZzZzocj page = pages.z0ldk(index);
			// Only pages whose part style equals p1 are invalidated.
			if (page.z0jdk() != (int)p1)
			{
				continue;
			}
			if (p1 == RenraNia.Drawing.PageContentPartyStyle.Body || p1 == RenraNia.Drawing.PageContentPartyStyle.HeaderRows)
			{
				// p0 is a value copy, so this one-unit shift carries over to later pages in the
				// loop.
				bool o = p0.Top == page.z0ydk();
				if (o)
				{
					p0.Y += 1f;
					p0.Height -= 1f;
				}
			}
			RectangleF clip = RectangleF.Intersect(p0, page.z0udk());
			// Clips of 2 units or less in either dimension are ignored.
			if (clip.Width > 2f && clip.Height > 2f)
			{
				PointF location = page.z0aq(clip.Left, clip.Top);
				RectangleF bounds = page.z0sdk();
				bounds.Inflate(3f, 3f);
				// The converted point must lie within the page bounds grown by 3 on each side.
				if (bounds.Contains(location))
				{
					RectangleF rect = new RectangleF(location, page.z0tq(p0.Width, p0.Height));
					if (rect.Width > 0f && rect.Height > 0f)
					{
						// Grows the area by 2 on every side: a 100x50 rectangle becomes 104x54,
						// shifted by -2, -2, before rounding outward.
						rect.Offset(-2f, -2f);
						rect.Width += 4f;
						rect.Height += 4f;
						Rectangle r = Rectangle.Ceiling(rect);
						Invalidate(r);
					}
				}
			}
		}
	}

	internal z0ZzZzocj z0zfk(float p0, float p1)
	{
		// The cached page is tried first; otherwise the page collection is searched.
		if (base.z0adk() != null && base.z0adk().z0udk().Contains(p0, p1))
		{
			return base.z0adk();
		}
		return ((z0ZzZzscj)base.z0vdk()).z0zfk(p0, p1);
	}

	public bool z0pdk(string p0)
	{
		NavigateNode a = z0ewk().GetNodeByID(p0);
		return z0zfk(a);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public void z0zfk(float p0)
	{
		RenraNia.Printing.JumpPrintInfo info = z0vrk().GetJumpPrintInfo(p0);
		z0vwk().NativeEndPosition = p0;
		// Without jump-print info the index is reset to -1 and the offset to 0.
		if (info != null)
		{
			z0vwk().z0zfk(info.z0ldk());
			z0vwk().z0ldk(info.z0gdk());
		}
		else
		{
			z0vwk().z0zfk(-1);
			z0vwk().z0ldk(0f);
		}
		if (IsHandleCreated)
		{
			Invalidate();
		}
	}


	[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
	protected override void WndProc(ref Message m)
	{
		bool flag;
		// 513 is WM_LBUTTONDOWN; while z0kik is set it is always dispatched under capture.
		if (m.Msg == 513 && z0kik)
		{
			flag = true;
		}
		else
		{
			// When z0edk is true, the message goes straight to the base handler and bypasses
			// z0zfk.
			if (((z0ZzZzvph)this).z0edk())
			{
				base.WndProc(ref m);
				return;
			}
			flag = false;
			if (z0pik != null)
			{
				// Only these three error modes turn on capture; otherwise z0zfk runs unguarded and
				// exceptions propagate.
				AppErrorHandleModeConsts mode = (AppErrorHandleModeConsts)z0pik.z0gdk().z0xdk();
				if (mode == AppErrorHandleModeConsts.ShowDetailMessage || mode == AppErrorHandleModeConsts.ShowMessge || mode == AppErrorHandleModeConsts.ThrowException)
				{
					flag = true;
				}
			}
		}
		if (flag)
		{
			try
			{
				z0zfk(ref m);
			}
			catch (System.ComponentModel.Win32Exception ex)
			{
				// Win32 errors are logged only for WM_PAINT (15) and are dropped for other
				// messages.
				if (m.Msg == 15)
				{
					z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
				}
			}
			catch (Exception ex)
			{
				// Other exceptions go to the static callback if set, to the message panel with
				// code 999, and to the log.
				if (WriterControl.z0cuk != null)
				{
					WriterControl.z0cuk.Invoke(this, string.Concat(z0ZzZzjhf.z0xdk, GetType().Name, z0ZzZzulf.z0sdk, Handle.ToString()), ex.ToString());
				}
				if (z0rik != null)
				{
					z0rik.MessagePanel.AddException(999, ex);
				}
				z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
			}
			return;
		}
		z0zfk(ref m);
	}

	public bool z0nak()
	{
		// Returns false when no current-user service is registered; otherwise its fields are
		// copied into a login record passed with true.
		CurrentUserInfo currentUserInfo = (CurrentUserInfo)z0wek().GetService().GetService(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dvk));
		if (currentUserInfo == null)
		{
			return false;
		}
		UserLoginInfo userLoginInfo = new UserLoginInfo();
		userLoginInfo.ID = currentUserInfo.ID;
		userLoginInfo.Name = currentUserInfo.Name;
		userLoginInfo.PermissionLevel = currentUserInfo.PermissionLevel;
		userLoginInfo.ClientName = currentUserInfo.ClientName;
		return z0ldk(userLoginInfo, true);
	}

	internal bool z0zfk(byte[] p0, string p1)
	{
		// The stream wraps the array without copying it.
		MemoryStream stream = new MemoryStream(p0);
		return z0ldk(stream, p1);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal string z0bak()
	{
		if (z0vrk() == null)
		{
			return null;
		}
		string result = z0vrk().XMLText;
		return result;
	}

	protected override void OnClick(EventArgs e)
	{
		// Both click notifications are suppressed while z0rsk is true.
		if (!z0rsk())
		{
			base.OnClick(e);
			z0mak().RaiseBaseClick(e);
		}
	}

	private void z0jdk(object p0)
	{
		z0ZzZzpvj paintArgs = (z0ZzZzpvj)p0;
		z0ZzZzxvj info = (z0ZzZzxvj)z0jdk(0);
		z0ZzZzzvj items = (z0ZzZzzvj)z0utk;
		// With z0qdk set, the cached list is dropped only if empty; otherwise a non-empty list is
		// cleared.
		if (info.z0qdk)
		{
			if (items == null || items.Count == 0)
			{
				z0utk = null;
			}
		}
		else
		{
			bool clear = z0utk != null && items.Count > 0;
			if (clear)
			{
				items.Clear();
			}
		}
		((z0ZzZzzvj)z0mwk()).z0zfk((ScrollableControl)this, paintArgs.z0ldk(), (RectangleF)paintArgs.z0zfk());
		if (!info.z0tdk)
		{
			return;
		}
		RenraNia.Drawing.XFontValue font = new RenraNia.Drawing.XFontValue(RenraNia.Drawing.XFontValue.DefaultFontName, 30f);
		int alpha = 120;
		int lines = 1;
		// The default is one 30-point line at alpha 120; if the text is null or lacks the marker,
		// three opaque 60-point lines are drawn.
		if (info.z0zfk() == null || info.z0zfk().IndexOf(z0ZzZzvdj.z0zsk.z0hdk()) < 0)
		{
			alpha = 255;
			font.Size = 60f;
			lines = 3;
		}
		object transform = paintArgs.z0ldk().z0wo();
		// The transform is reset so the text lands at a fixed spot, offset by the scroll position
		// converted from pixels to the graphics unit, then restored.
		paintArgs.z0ldk().z0yo(new System.Drawing.Drawing2D.Matrix());
		Point point = AutoScrollPosition;
		point = Point.Truncate(RenraNia.Drawing.GraphicsUnitConvert.Convert(point, GraphicsUnit.Pixel, paintArgs.z0ldk().z0po()));
		float lineHeight = font.z0zfk(paintArgs.z0ldk());
		for (int index = 0; index < lines; index++)
		{
			// Lines are spaced by line height: with a height of 20 and no scroll, they start at y
			// 50, 70 and 90.
			paintArgs.z0ldk().DrawString(z0ZzZzxdj.z0tak(), font, Color.FromArgb(alpha, Color.Red), (float)(10 + point.X), 50 + point.Y + index * lineHeight);
		}
		paintArgs.z0ldk().z0co(transform);
	}
}

using RenraNia.Common;
using RenraNia.Printing;
using RenraNia.WinForms;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace RenraNia.Writer.Controls
{
	public partial class WriterControl : UserControl
	{
		[Description("解释列表项目的事件")]
		[DCPublishAPI]
		public event ParseSelectedItemsEventHandler EventParseSelectedItems
		{
			add
			{
				ParseSelectedItemsEventHandler parseSelectedItemsEventHandler = z0syk;
				ParseSelectedItemsEventHandler parseSelectedItemsEventHandler2;
				do
				{
					parseSelectedItemsEventHandler2 = parseSelectedItemsEventHandler;
					ParseSelectedItemsEventHandler value2 = (ParseSelectedItemsEventHandler)Delegate.Combine(parseSelectedItemsEventHandler2, value);
					// If another thread changed z0syk after it was read, CompareExchange returns
					// that newer value, so the loop combines again from it. This way no concurrent
					// subscription is lost. The same pattern repeats in every event accessor
					// below.
					parseSelectedItemsEventHandler = Interlocked.CompareExchange(ref z0syk, value2, parseSelectedItemsEventHandler2);
				}
				while ((object)parseSelectedItemsEventHandler != parseSelectedItemsEventHandler2);
			}
			remove
			{
				ParseSelectedItemsEventHandler parseSelectedItemsEventHandler = z0syk;
				ParseSelectedItemsEventHandler parseSelectedItemsEventHandler2;
				do
				{
					parseSelectedItemsEventHandler2 = parseSelectedItemsEventHandler;
					// Removing a handler that was never added leaves the list unchanged, and
					// removing the last one stores null.
					ParseSelectedItemsEventHandler value2 = (ParseSelectedItemsEventHandler)Delegate.Remove(parseSelectedItemsEventHandler2, value);
					parseSelectedItemsEventHandler = Interlocked.CompareExchange(ref z0syk, value2, parseSelectedItemsEventHandler2);
				}
				while ((object)parseSelectedItemsEventHandler != parseSelectedItemsEventHandler2);
			}
		}

		[DCPublishAPI]
		[Description("根据知识库节点创建文档元素对象的事件")]
		public event CreateElementsByKBEntryEventHandler EventCreateElementsByKBEntry
		{
			add
			{
				CreateElementsByKBEntryEventHandler createElementsByKBEntryEventHandler = z0crk;
				CreateElementsByKBEntryEventHandler createElementsByKBEntryEventHandler2;
				do
				{
					createElementsByKBEntryEventHandler2 = createElementsByKBEntryEventHandler;
					CreateElementsByKBEntryEventHandler value2 = (CreateElementsByKBEntryEventHandler)Delegate.Combine(createElementsByKBEntryEventHandler2, value);
					createElementsByKBEntryEventHandler = Interlocked.CompareExchange(ref z0crk, value2, createElementsByKBEntryEventHandler2);
				}
				while ((object)createElementsByKBEntryEventHandler != createElementsByKBEntryEventHandler2);
			}
			remove
			{
				CreateElementsByKBEntryEventHandler createElementsByKBEntryEventHandler = z0crk;
				CreateElementsByKBEntryEventHandler createElementsByKBEntryEventHandler2;
				do
				{
					createElementsByKBEntryEventHandler2 = createElementsByKBEntryEventHandler;
					CreateElementsByKBEntryEventHandler value2 = (CreateElementsByKBEntryEventHandler)Delegate.Remove(createElementsByKBEntryEventHandler2, value);
					createElementsByKBEntryEventHandler = Interlocked.CompareExchange(ref z0crk, value2, createElementsByKBEntryEventHandler2);
				}
				while ((object)createElementsByKBEntryEventHandler != createElementsByKBEntryEventHandler2);
			}
		}

		[DefaultValue(null)]
		[Browsable(false)]
		[Category("Data")]
		public string InitalizeParameterValues
		{
			get
			{
				// Without z0dak() the getter returns null and the setter silently ignores the
				// value.
				if (z0dak() == null)
				{
					return null;
				}
				return z0dak().z0mdk();
			}
			set
			{
				if (z0dak() != null)
				{
					z0dak().z0udk(value);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public Point PointToViewClient(Point point)
		{
			return z0dak().PointToClient(point);
		}

		[ComVisible(true)]
		public string GetCommandNameList()
		{
			return z0dak().z0eak();
		}

		[Obsolete("★★★不推荐使用本事件")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public event VoidEventHandler ComEventSelectionChanged
		{
			add
			{
				VoidEventHandler voidEventHandler = z0uuk;
				VoidEventHandler voidEventHandler2;
				do
				{
					voidEventHandler2 = voidEventHandler;
					VoidEventHandler value2 = (VoidEventHandler)Delegate.Combine(voidEventHandler2, value);
					voidEventHandler = Interlocked.CompareExchange(ref z0uuk, value2, voidEventHandler2);
				}
				while ((object)voidEventHandler != voidEventHandler2);
			}
			remove
			{
				VoidEventHandler voidEventHandler = z0uuk;
				VoidEventHandler voidEventHandler2;
				do
				{
					voidEventHandler2 = voidEventHandler;
					VoidEventHandler value2 = (VoidEventHandler)Delegate.Remove(voidEventHandler2, value);
					voidEventHandler = Interlocked.CompareExchange(ref z0uuk, value2, voidEventHandler2);
				}
				while ((object)voidEventHandler != voidEventHandler2);
			}
		}

		[DCPublishAPI]
		[Browsable(false)]
		public bool AbsoluteFocused
		{
			get
			{
				// False when no view exists yet.
				if (z0pek == null)
				{
					return false;
				}
				return z0pek.z0pek();
			}
		}

		[ComVisible(true)]
		[DCPublishAPI]
		public XTextElement GetNextElementByTypeName(XTextElement startElement, string nextElementTypeName)
		{
			// Returns null when no document is loaded instead of throwing.
			if (Document == null)
			{
				return null;
			}
			return Document.GetNextElementByTypeName(startElement, nextElementTypeName);
		}

		[Category("Behavior")]
		[Description("鼠标双击来编辑文档批注")]
		[DCPublishAPI]
		[DefaultValue(true)]
		public bool DoubleClickToEditComment
		{
			get
			{
				// Unlike the guarded properties, this requires z0dak() to be non-null.
				return z0dak().z0jak();
			}
			set
			{
				z0dak().z0vdk(value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[ComVisible(false)]
		public zzz.z0ZzZzocj GetViewAt(float x, float y)
		{
			// Null when no view exists yet.
			if (z0pek == null)
			{
				return null;
			}
			return z0pek.z0zfk(x, y);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string BrowseOpenFileName(IWin32Window owner, WriterAppHost appHost, string fileName, ref string format, string fileSystemName)
		{
			if (!string.IsNullOrEmpty(fileSystemName))
			{
				IFileSystem fileSystem = appHost.FileSystems.GetFileSystem(fileSystemName, true);
				// An unknown file system name falls through to the ordinary open dialog below.
				if (fileSystem != null)
				{
					VFileSystemEventArgs eventArgs = new VFileSystemEventArgs(appHost, owner, appHost.GetCurrentDirectory(), fileName);
					eventArgs.SetFileFormat(format);
					VFileInfo fileInfo = fileSystem.BrowseForRead(eventArgs);
					// A null file info from the file system is treated as a cancel, and format is
					// left as the caller passed it.
					if (fileInfo == null)
					{
						return null;
					}
					format = fileInfo.Format;
					return fileInfo.FullPath;
				}
			}
			Dictionary<int, string> formatNames = null;
			string filter = z0isk();
			int filterIndex = 1;
			if (string.IsNullOrEmpty(filter))
			{
				formatNames = new Dictionary<int, string>();
				StringBuilder filterBuilder = new StringBuilder();
				int index = 0;
				foreach (var info in zzz.TextFormatList.z0ldk())
				{
					// Only formats that have every bit of SupportRead are listed, and index
					// counts only those formats. Skipped formats therefore leave no gaps in
					// formatNames.
					if ((info.Flags & zzz.z0ZzZzdsj.SupportRead) != zzz.z0ZzZzdsj.SupportRead)
					{
						continue;
					}
					formatNames[index] = info.Name;
					if (format != null && string.Compare(format, info.Name, true) == 0)
					{
						// Preselects the caller's format in the dialog, matching names without
						// regard to case. With formats A and B and format "b", filterIndex becomes
						// 2.
						filterIndex = index + 1;
					}
					index++;
					if (filterBuilder.Length > 0)
					{
						filterBuilder.Append('|');
					}
					filterBuilder.Append(info.FileFilter);
				}
				// When no format can be read, the dialog is never shown and the result is null.
				if (formatNames.Count == 0)
				{
					return null;
				}
				filter = filterBuilder.ToString();
			}
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				if (!string.IsNullOrEmpty(fileName))
				{
					dialog.FileName = fileName;
				}
				dialog.Title = zzz.z0ZzZzxdj.z0swk();
				WriterControl writerControl = owner as WriterControl;
				if (writerControl != null)
				{
					// When the owner is a writer control, its text is prefixed to the dialog
					// title.
					dialog.Title = writerControl.GetDialogTitlePrefix() + dialog.Title;
				}
				dialog.Filter = filter;
				dialog.CheckFileExists = true;
				dialog.FilterIndex = filterIndex;
				if (ShowCommonDialog(owner, dialog, null, null) != DialogResult.OK)
				{
					return null;
				}
				// The filter index is one-based while formatNames keys start at zero. Every
				// FileFilter entry must add exactly one description and pattern pair, or this
				// lookup picks the wrong name.
				if (formatNames != null && dialog.FilterIndex >= 1)
				{
					format = formatNames[dialog.FilterIndex - 1];
				}
				// When a custom filter was used, formatNames is null and format keeps the caller's
				// value. It is only derived from the chosen file name when still empty.
				if (string.IsNullOrEmpty(format))
				{
					format = zzz.TextFormatList.z0ldk().GetFormatNameByExtension(dialog.FileName);
				}
				return dialog.FileName;
			}
		}

		[ComVisible(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual bool IsCommandAvailable(string commandName)
		{
			// Short-circuit evaluation means the command is only looked up when z0sdk accepts
			// the name.
			return z0sdk(commandName) && this.CommandControler?.GetCommand(commandName) != null;
		}

		[DCPublishAPI]
		[Description("状态栏文本发生改变事件")]
		public event StatusTextChangedEventHandler StatusTextChanged
		{
			add
			{
				StatusTextChangedEventHandler statusTextChangedEventHandler = z0rok;
				StatusTextChangedEventHandler statusTextChangedEventHandler2;
				do
				{
					statusTextChangedEventHandler2 = statusTextChangedEventHandler;
					StatusTextChangedEventHandler value2 = (StatusTextChangedEventHandler)Delegate.Combine(statusTextChangedEventHandler2, value);
					statusTextChangedEventHandler = Interlocked.CompareExchange(ref z0rok, value2, statusTextChangedEventHandler2);
				}
				while ((object)statusTextChangedEventHandler != statusTextChangedEventHandler2);
			}
			remove
			{
				StatusTextChangedEventHandler statusTextChangedEventHandler = z0rok;
				StatusTextChangedEventHandler statusTextChangedEventHandler2;
				do
				{
					statusTextChangedEventHandler2 = statusTextChangedEventHandler;
					StatusTextChangedEventHandler value2 = (StatusTextChangedEventHandler)Delegate.Remove(statusTextChangedEventHandler2, value);
					statusTextChangedEventHandler = Interlocked.CompareExchange(ref z0rok, value2, statusTextChangedEventHandler2);
				}
				while ((object)statusTextChangedEventHandler != statusTextChangedEventHandler2);
			}
		}

		[DCDescription(typeof(WriterControl), "EventGetLinkListItems")]
		[DCPublishAPI]
		public event GetLinkListItemsEventHandler EventGetLinkListItems
		{
			add
			{
				GetLinkListItemsEventHandler getLinkListItemsEventHandler = z0fyk;
				GetLinkListItemsEventHandler getLinkListItemsEventHandler2;
				do
				{
					getLinkListItemsEventHandler2 = getLinkListItemsEventHandler;
					GetLinkListItemsEventHandler value2 = (GetLinkListItemsEventHandler)Delegate.Combine(getLinkListItemsEventHandler2, value);
					getLinkListItemsEventHandler = Interlocked.CompareExchange(ref z0fyk, value2, getLinkListItemsEventHandler2);
				}
				while ((object)getLinkListItemsEventHandler != getLinkListItemsEventHandler2);
			}
			remove
			{
				GetLinkListItemsEventHandler getLinkListItemsEventHandler = z0fyk;
				GetLinkListItemsEventHandler getLinkListItemsEventHandler2;
				do
				{
					getLinkListItemsEventHandler2 = getLinkListItemsEventHandler;
					GetLinkListItemsEventHandler value2 = (GetLinkListItemsEventHandler)Delegate.Remove(getLinkListItemsEventHandler2, value);
					getLinkListItemsEventHandler = Interlocked.CompareExchange(ref z0fyk, value2, getLinkListItemsEventHandler2);
				}
				while ((object)getLinkListItemsEventHandler != getLinkListItemsEventHandler2);
			}
		}

#if DUPLICATE_MEMBER // a second version of this member; the one built stands in WriterControl.10.cs (OnElementMouseEvent through InnerAppHost)
		internal virtual void OnElementMouseEvent(ElementMouseEventArgs args)
		{
			z0adk().z0zfk(args);
		}
#endif

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void UpdateElementText(XTextElement element, string text)
		{
			z0dak().z0zfk(element, text);
		}

		[DCPublishAPI]
		[Description("在显示对话框之前触发的事件")]
		public event WriterShowDialogEventHandler EventBeforeShowDialog
		{
			add
			{
				WriterShowDialogEventHandler writerShowDialogEventHandler = z0kpk;
				WriterShowDialogEventHandler writerShowDialogEventHandler2;
				do
				{
					writerShowDialogEventHandler2 = writerShowDialogEventHandler;
					WriterShowDialogEventHandler value2 = (WriterShowDialogEventHandler)Delegate.Combine(writerShowDialogEventHandler2, value);
					writerShowDialogEventHandler = Interlocked.CompareExchange(ref z0kpk, value2, writerShowDialogEventHandler2);
				}
				while ((object)writerShowDialogEventHandler != writerShowDialogEventHandler2);
			}
			remove
			{
				WriterShowDialogEventHandler writerShowDialogEventHandler = z0kpk;
				WriterShowDialogEventHandler writerShowDialogEventHandler2;
				do
				{
					writerShowDialogEventHandler2 = writerShowDialogEventHandler;
					WriterShowDialogEventHandler value2 = (WriterShowDialogEventHandler)Delegate.Remove(writerShowDialogEventHandler2, value);
					writerShowDialogEventHandler = Interlocked.CompareExchange(ref z0kpk, value2, writerShowDialogEventHandler2);
				}
				while ((object)writerShowDialogEventHandler != writerShowDialogEventHandler2);
			}
		}

		public void TestScrollView()
		{
			int height = z0pek.AutoScrollMinSize.Height;
			// Scrolls in steps of half the visible height, pumping messages so each position
			// paints. With a height of 1000 and a client height of 400, positions are 0, 200, 400,
			// 600 and 800.
			int step = z0pek.ClientSize.Height / 2;
			int position = 0;
			while (position < height)
			{
				z0pek.AutoScrollPosition = new Point(0, position);
				Application.DoEvents();
				position += step;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("★★★不推荐使用本事件")]
		[Browsable(false)]
		public event VoidEventHandler ComEventDocumentContentChanged
		{
			add
			{
				VoidEventHandler voidEventHandler = z0hik;
				VoidEventHandler voidEventHandler2;
				do
				{
					voidEventHandler2 = voidEventHandler;
					VoidEventHandler value2 = (VoidEventHandler)Delegate.Combine(voidEventHandler2, value);
					voidEventHandler = Interlocked.CompareExchange(ref z0hik, value2, voidEventHandler2);
				}
				while ((object)voidEventHandler != voidEventHandler2);
			}
			remove
			{
				VoidEventHandler voidEventHandler = z0hik;
				VoidEventHandler voidEventHandler2;
				do
				{
					voidEventHandler2 = voidEventHandler;
					VoidEventHandler value2 = (VoidEventHandler)Delegate.Remove(voidEventHandler2, value);
					voidEventHandler = Interlocked.CompareExchange(ref z0hik, value2, voidEventHandler2);
				}
				while ((object)voidEventHandler != voidEventHandler2);
			}
		}

		[ComVisible(true)]
		[DCPublishAPI]
		public double ExecuteScriptMethodReturnDouble(string methodName)
		{
			object obj = XTextDocument.ExecuteScriptMethod(this, Document, methodName, 0, null, null, null, null, null, null);
			if (obj == null)
			{
				return 0.0;
			}
			return Convert.ToDouble(obj);
		}

		[DCPublishAPI]
		[DefaultValue(HeaderFooterFlagVisible.None)]
		public HeaderFooterFlagVisible HeaderFooterFlagVisible
		{
			get
			{
				// Requires z0pek to be non-null and of type z0ZzZzgzj. Otherwise the cast or the
				// call throws.
				return z0pek.HeaderFooterFlags;
			}
			set
			{
                z0pek.z0zfk(value);
			}
		}

		[ComVisible(true)]
		[Browsable(false)]
		[DCPublishAPI]
		public XTextElementList InputFields
		{
			get
			{
				// Null when there is no document.
				return Document?.InputFields;
			}
		}

		[ComVisible(false)]
		public void InnerSetShowPBDCST(bool v)
		{
			// Ignored when z0dak() is null.
			if (z0dak() != null)
			{
				z0dak().InnerShowPBDCST = v;
			}
		}

		[DCPublishAPI]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool DeveloperToolsVisible
		{
			get
			{
				if (z0yqk == null)
				{
					return false;
				}
				// Reports false before the handle exists or after disposal, so callers can query
				// this at any time without touching the splitter.
				if (base.IsDisposed || !base.IsHandleCreated)
				{
					return false;
				}
				try
				{
					return z0uok != null && !z0uok.Panel2Collapsed && z0yqk != null;
				}
				catch (Exception ex)
				{
					// Any failure is logged and reported as hidden rather than thrown to the
					// caller.
					zzz.z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
					return false;
				}
			}
			set
			{
				z0uok.Panel2Collapsed = !value;
				// On hide, the panel is notified and command status is refreshed so bound toolbar
				// buttons reflect the change.
				if (z0uok.Panel2Collapsed)
				{
					if (z0yqk != null)
					{
						((zzz.z0ZzZzgrj)z0yqk).z0zfk();
					}
					if (CommandControler != null)
					{
						CommandControler.UpdateBindingControlStatus(zzz.z0ZzZzbkf.z0jsk);
					}
					return;
				}
				// The tools panel is created only on first show and then reused. If creation
				// returns null, Panel2 is expanded but stays empty.
				if (z0yqk == null)
				{
					z0yqk = zzz.z0ZzZzzdj.z0kdk().z0gdk();
					if (z0yqk != null)
					{
						((zzz.z0ZzZzgrj)z0yqk).z0zfk(this);
						z0yqk.Dock = DockStyle.Fill;
						z0uok.Panel2.Controls.Add(z0yqk);
					}
				}
				if (z0yqk != null)
				{
					// The back color and the show notification are applied on every show, not just
					// the first.
					z0yqk.BackColor = SystemColors.Control;
					((zzz.z0ZzZzgrj)z0yqk).z0kdk();
				}
			}
		}

		[ComVisible(true)]
		public void DelayFocus(int interval)
		{
			// Does nothing when no view exists.
			if (z0pek != null)
			{
				z0pek.z0ldk(interval);
			}
		}

		[DCPublishAPI]
		[Browsable(false)]
		[ComVisible(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ElementEventTemplateList EventTemplates
		{
			get
			{
				// Requires z0dak() to be non-null for both get and set.
				return z0dak().z0csk();
			}
			set
			{
				z0dak().z0zfk(value);
			}
		}

		[DefaultValue(false)]
		[Category("Behavior")]
		[DCPublishAPI]
		public bool HeaderFooterReadonly
		{
			get
			{
				if (z0dak() == null)
				{
					return false;
				}
				return z0dak().z0xsk();
			}
			set
			{
				if (z0dak() != null)
				{
					z0dak().z0ddk(value);
				}
			}
		}

		public object ExecuteVBScript(string scriptText)
		{
			// Returns null when no view exists, so the script is not run.
			if (z0pek == null)
			{
				return null;
			}
			return z0pek.z0hsk(scriptText);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("请调用控件的UserLogin()/UserLoginByUserLoginInfo()/UserLoginByParameter()")]
		public UserLoginInfo AutoUserLoginInfo
		{
			get
			{
				return z0dak().AutoUserLoginInfo;
			}
			set
			{
				z0dak().AutoUserLoginInfo = value;
			}
		}

		internal void HandleViewMouseEvent(MouseEventArgs args)
		{
			EventRaiser.z0ldk(args);
		}

		[DCPublishAPI]
		[ComVisible(true)]
		[Obsolete("请调用控件的UserLogin()/UserLoginByUserLoginInfo()/UserLoginByParameter()")]
		public bool UserLoginByCurrentUserInfo()
		{
			return z0dak().z0sak();
		}

		[DCPublishAPI]
		public virtual void SetStatusText(string text)
		{
			z0dak().z0ydk(text);
		}

		[ComVisible(true)]
		[DCPublishAPI]
		public string ExtGetPropertyValue(string name)
		{
			object value = zzz.z0ZzZzibj.z0zfk(this, name, true);
			if (value == null)
			{
				return null;
			}
			// Byte arrays are returned as Base64 so binary values survive as a string. A null
			// value stays null, and everything else uses Convert.ToString.
			if (value is byte[])
			{
				return Convert.ToBase64String((byte[])value);
			}
			return Convert.ToString(value);
		}

		[DCPublishAPI]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[XmlIgnore]
		[ComVisible(true)]
		public XTextSubDocumentElement CurrentSubDocument
		{
			get
			{
				// Requires a document, because z0xak() is not checked for null here.
				return Document.CurrentSubDocument;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			// The setup runs once, with z0qwk true while it runs.
			z0qwk = true;
			try
			{
				z0kdk(e);
				OnLoad();
				OnResize(null);
				WinFormUtils.CallSyn(new EventHandler(z0adk), 300);
				// This call is skipped while the control is hosted in a designer.
				if (!InDesignMode())
				{
					zzz.z0ZzZzlsj.z0adk();
				}
				z0sdk();
			}
			finally
			{
				// Reset in finally so the flag never stays set if loading throws.
				z0qwk = false;
			}
		}

		[DCPublishAPI]
		[Description("查询知识库节点列表事件")]
		public event QueryKBEntriesEventHandler QueryKBEntries
		{
			add
			{
				QueryKBEntriesEventHandler queryKBEntriesEventHandler = z0sik;
				QueryKBEntriesEventHandler queryKBEntriesEventHandler2;
				do
				{
					queryKBEntriesEventHandler2 = queryKBEntriesEventHandler;
					QueryKBEntriesEventHandler value2 = (QueryKBEntriesEventHandler)Delegate.Combine(queryKBEntriesEventHandler2, value);
					queryKBEntriesEventHandler = Interlocked.CompareExchange(ref z0sik, value2, queryKBEntriesEventHandler2);
				}
				while ((object)queryKBEntriesEventHandler != queryKBEntriesEventHandler2);
			}
			remove
			{
				QueryKBEntriesEventHandler queryKBEntriesEventHandler = z0sik;
				QueryKBEntriesEventHandler queryKBEntriesEventHandler2;
				do
				{
					queryKBEntriesEventHandler2 = queryKBEntriesEventHandler;
					QueryKBEntriesEventHandler value2 = (QueryKBEntriesEventHandler)Delegate.Remove(queryKBEntriesEventHandler2, value);
					queryKBEntriesEventHandler = Interlocked.CompareExchange(ref z0sik, value2, queryKBEntriesEventHandler2);
				}
				while ((object)queryKBEntriesEventHandler != queryKBEntriesEventHandler2);
			}
		}

		[Browsable(false)]
		[DCPublishAPI]
		[ComVisible(true)]
		public XTextElementList Tables
		{
			get
			{
				// Null when there is no document.
				return Document?.Tables;
			}
		}
	}
}

using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.RegularExpressions;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Layout;
using RenraNia.Writer.My.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text;
using System.Threading;
using System.Windows.Forms;
namespace RenraNia.Writer.Controls
{
	/// <summary>
	/// Rich text editing control.
	/// </summary>
	public partial class WriterControl : UserControl
	{
		/// <summary>
		/// Whether the drag event has been handled
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Obsolete("★★★★★仅限于DorriTra内部使用。不保障对外兼容性,请合作伙伴不要使用。谢谢。！！！")]
		public bool DragEventHandled
		{
			get
			{
				return GetAdapterControl().DragEventHandled;
			}
			set
			{
				GetAdapterControl().DragEventHandled = value;
			}
		}

		/// <summary>
		/// Process the mouse event in the view
		/// </summary>
		/// <param name="e">Event data</param>
		internal void MyOnMouseUpInVeiw(MouseEventArgs e)
		{
			// The z0iek flag is true only while base.OnMouseUp runs. The finally block clears it
			// even if a handler throws.
			z0iek = true;
			try
			{
				base.OnMouseUp(e);
			}
			finally
			{
				z0iek = false;
			}
		}

		/// <summary>
		/// Raise the event that collects the protected elements in the document
		/// </summary>
		/// <param name="SelectElement">容器元素</param>
		/// <param name="firstContent">内容列表</param>
		/// <param name="limitedCount">最多收集的元素个数</param>
		internal void SetProtectedEvent(XTextContainerElement SelectElement, ElementCollection firstContent, int limitedCount)
		{
			// Nothing is raised outside content-analyze mode. The event args are built only when a
			// handler is attached to z0ryk.
			if (IsContentAnalyzeMode() == false)
			{
				return;
			}
			if (z0ryk != null)
			{
				var e = new CollectProtectedElementsEventArgs(this, SelectElement.OwnerDocument, new XTextElementList(SelectElement), firstContent);
				e.LimitedCount = limitedCount;
				OnEventCollectProtectedElements(e);
			}
		}

		/// <summary>
		/// 设置跳页打印属性
		/// </summary>
		/// <param name="startElement">起始文档元素，从该文档元素开始打印</param>
		/// <param name="startMode">起始位置打印模式</param>
		/// <param name="endElement">终止文档元素，打印到改文档元素结束</param>
		/// <param name="endMode">终止位置打印模式</param>
		[DCPublishAPI, ComVisible(true)]
		public void SetJumpPrintByElement(XTextElement startElement, JumpPrintPositionMode startMode, XTextElement endElement, JumpPrintPositionMode endMode)
		{
			// Without z0pek the call is ignored and no jump-print info is recorded.
			if (z0pek == null)
			{
				return;
			}
			var info = new JumpPrintInfo();
			info.EnabledHFBorder = true;
			info.Mode = JumpPrintMode.Normal;
			info.StartElement = startElement;
			info.StartPositionMode = startMode;
			info.EndElement = endElement;
			info.EndPositionMode = endMode;
			JumpPrint = info;
			Document.AppendJumpPrintInfo(info);
			// Invalidate is requested only once a window handle exists.
			if (z0pek.IsHandleCreated)
			{
				z0pek.Invalidate();
			}
			z0pek.ExtViewMode = WriterControlExtViewMode.Normal;
			// SelectionChanged is raised with a null element so that listeners refresh after the
			// jump-print range changes.
			var argsinfo = new WriterEventArgs(this, Document, null);
			OnSelectionChanged(argsinfo);
		}

		/// <summary>
		/// Sets the drag image for a drag-and-drop operation.
		/// </summary>
		/// <param name="dataObject">The System.Windows.Forms.IDataObject associated with this drag-and-drop operation.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SetDragImage(IDataObject dataObject)
		{
			GetAdapterControl().SetDragImage(dataObject);
		}

		/// <summary>
		/// Raise the jquery event.
		/// </summary>
		/// <param name="element">触发事件的元素</param>
		/// <param name="eventName">事件名称，该名称是一段javascript脚本</param>
		/// <param name="paramter">参数</param>
		/// <returns>处理信息</returns>
		public bool RaiseJQueryEvent(object element, string eventName, object paramter)
		{
			var flag = false;
			var doc = Document;
			// Both the document and the control handlers always run, with no short circuit. The
			// result is true if either one reports handling.
			if (doc != null)
			{
				if (doc.RaiseJQueryEvent(element, eventName, paramter))
				{
					flag = true;
				}
			}
			var flag2 = FireEvent_JqueryEvent(element, eventName, paramter);
			if (flag2)
			{
				flag = true;
			}
			return flag;
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			if (GetAdapterControl() != null)
			{
				GetAdapterControl().ProcessKeyUp(e);
			}
		}

		/// <summary>
		/// Return the first element by element type name
		/// 返回控件中第一个指定类型名称的对象
		/// </summary>
		/// <param name="elementTypeName">元素类型名称，大小写敏感</param>
		/// <returns>指定的元素对象，如果没有找到会返回空引用</returns>
		[DCPublishAPI, ComVisible(true)]
		public XTextElement GetFirstElementByTypeName(string elementTypeName)
		{
			var rs = Document?.GetFirstElementByTypeName(elementTypeName);
			SaveElement(rs);
			return rs;
		}

		/// <summary>
		/// Set the cursor for PointPen tool.This is a shared property,so the
		/// settings will impact for all the WriterControl objects.
		/// </summary>
		[SpecialName, EditorBrowsable(EditorBrowsableState.Never)]
		public static void set_PointPenCursor(Cursor value)
		{
			// The field is static, so setting it affects every WriterControl in the process.
			z0pik = value;
		}

		/// <summary>
		/// Return the element where the mouse at if the mouse is's hover in document.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComVisible(true), DCPublishAPI]
		public XTextElement HoverElement
		{
			get
			{
				return z0pek?.HoverElement;
			}
		}

		/// <summary>
		/// Begin to update document and this control's window.
		/// Call this method when you want to change many element in document.
		/// When you complete perform your opertaions
		/// for document you should call EndUpdate() method to reset control window and
		/// refresh the contents in the window.
		/// <para>
		/// 调用该方法后将暂停文档内容的自动布局和相关的UI操作，对文档的修改不会正确显示出来
		/// 需要在适当的时候调用EndUpdate()方法恢复UI操作状态。
		/// </para>
		/// </summary>
		[DCPublishAPI]
		public void BeginUpdate()
		{
			z0pek.BeginUpdate();
		}

		/// <summary>
		/// This shared method will write the content of the document to data sources
		/// 静态函数功能保存文档内容到数据源。
		/// </summary>
		/// <param name="ctl">编辑控件对象</param>
		/// <param name="args">事件数据</param>
		/// <returns>true 表示操作成功，false表示操作失败</returns>
		public static bool SaveFileContent(WriterControl? ctl, WriterSaveFileContentEventArgs args)
		{
			// Result is forced to false up front. Every early return then reports failure unless a
			// later step sets it explicitly.
			if (args == null)
			{
				throw new ArgumentNullException("args");
			}
			args.Result = false;
			byte[]? data = args.BinaryContentToSave;
			bool debug = false;
			if (ctl != null)
			{
				debug = ctl.GetDocumentOptions().BehaviorOptions.DebugMode;
			}
			else
			{
				debug = args.Engine.DebugMode;
			}
			if (debug && args.Engine.Debuger != null)
			{
				args.Engine.Debuger.WriteLine(string.Format("APP Save file content:{0} DataLength:{1}", args.FileName, ByteSizeFormatter.Format(data == null ? 0 : data.Length)));
			}
			// The order of precedence is the control's SaveFileContent handler, then the file
			// system named in args, then a local file. A handler that sets Handled or Result stops
			// the built-in saving, even if Result stays false.
			if (ctl != null)
			{
				ctl.OnSaveFileContent(args);
				if (args.Handled || args.Result)
				{
					if (debug && args.Engine.Debuger != null)
					{
						args.Engine.Debuger.WriteLine(string.Format("APP Save file content by event Result:{0}", args.Result));
					}
					return args.Result;
				}
			}
			// An explicit FileSystem in args takes priority over a lookup by FileSystemName.
			IFileSystem fileSystem = args.FileSystem;
			if (fileSystem == null)
			{
				fileSystem = args.Engine.FileSystems.GetFileSystem(args.FileSystemName);
			}
			if (fileSystem == null)
			{
				// A null stream from Create means the local file could not be opened, so the
				// method returns with Result still false.
				var localFile = FileSafeStream.Create(args.FileName);
				if (localFile == null)
				{
					return args.Result;
				}
				using (localFile)
				{
					// Null or empty data still creates or opens the local file and reports
					// success; only the write is skipped.
					if (data != null && data.Length > 0)
					{
						localFile.Write(data, 0, data.Length);
					}
					args.Result = true;
				}
				if (debug && args.Engine.Debuger != null)
				{
					args.Engine.Debuger.WriteLine(string.Format("APP Write to local file: {0} Result:{1}", args.FileName, args.Result));
				}
				return args.Result;
			}
			var e = new VFileSystemEventArgs(args.Engine, null, args.Engine.GetCurrentDirectory(), args.FileName);
			e.FileFormat = args.FileFormat;
			bool result = false;
			// Unlike the local branch, null data here is never written and the save reports false.
			if (data != null)
			{
				result = fileSystem.Write(e, data);
			}
			// The file system may change the format while writing, so it is copied back for the
			// caller.
			args.FileFormat = e.FileFormat;
			args.Result = result;
			if (debug && args.Engine.Debuger != null)
			{
				args.Engine.Debuger.WriteLine(string.Format("APP WriteToFileSystem {0}:{1} Result:{2}", args.FileSystemName, args.FileName, args.Result));
			}
			return args.Result;
		}

		/// <summary>
		/// 发生表格行高调整请求的时候的事件
		/// </summary>
		[DCPublishAPI]
		public event WriterTableRowHeightChangingEventHandler EventTableRowHeightChanging
		{
			add
			{
				// The add and remove accessors swap the handler list without a lock. The
				// CompareExchange loop retries until no other thread has replaced z0jek between
				// the read and the write, so a concurrent subscription is never lost. The same
				// pattern is repeated for the other events below.
				var ChangeEventHandler1 = z0jek;
				WriterTableRowHeightChangingEventHandler ChangeEventHandler11;
				do
				{
					ChangeEventHandler11 = ChangeEventHandler1;
					var combined = (WriterTableRowHeightChangingEventHandler)Delegate.Combine(ChangeEventHandler11, value);
					ChangeEventHandler1 = Interlocked.CompareExchange(ref z0jek, combined, ChangeEventHandler11);
				} while (!(ChangeEventHandler1 == ChangeEventHandler11));
			}

			remove
			{
				var ChangeEventHandler1 = z0jek;
				WriterTableRowHeightChangingEventHandler ChangeEventHandler11;
				do
				{
					ChangeEventHandler11 = ChangeEventHandler1;
					var removed = (WriterTableRowHeightChangingEventHandler)Delegate.Remove(ChangeEventHandler11, value);
					ChangeEventHandler1 = Interlocked.CompareExchange(ref z0jek, removed, ChangeEventHandler11);
				} while (!(ChangeEventHandler1 == ChangeEventHandler11));
			}
		}

		/// <summary>
		/// A event will raised while the engine try to edit selected element content
		/// </summary>
		[Description("开始编辑文档内容事件"), DCPublishAPI]
		public event WriterStartEditEventHandler EventUIStartEditContent
		{
			add
			{
				var EditEventHandler1 = z0gtk;
				WriterStartEditEventHandler EditEventHandler11;
				do
				{
					EditEventHandler11 = EditEventHandler1;
					var combined = (WriterStartEditEventHandler)Delegate.Combine(EditEventHandler11, value);
					EditEventHandler1 = Interlocked.CompareExchange(ref z0gtk, combined, EditEventHandler11);
				} while (!(EditEventHandler1 == EditEventHandler11));
			}

			remove
			{
				var EditEventHandler1 = z0gtk;
				WriterStartEditEventHandler EditEventHandler11;
				do
				{
					EditEventHandler11 = EditEventHandler1;
					var removed = (WriterStartEditEventHandler)Delegate.Remove(EditEventHandler11, value);
					EditEventHandler1 = Interlocked.CompareExchange(ref z0gtk, removed, EditEventHandler11);
				} while (!(EditEventHandler1 == EditEventHandler11));
			}
		}

		/// <summary>
		/// Test the command state
		/// </summary>
		/// <param name="commandName">Command name</param>
		/// <returns>true is enabled false is disabled</returns>
		[DCPublishAPI, ComVisible(true)]
		public bool IsCommandEnabled(string commandName)
		{
			return GetAdapterControl().IsCommandEnabled(commandName);
		}

		/// <summary>
		/// Process the key down event in the view
		/// </summary>
		/// <param name="e">Event data</param>
		internal void ProcessKeyDownInView(KeyEventArgs e)
		{
			AdapterControlForPhone().ProcessKeyDown(e);
		}

		/// <summary>
		/// Return a point object to present the Point object in the document
		/// </summary>
		/// <param name="x">The x of the Point object to transfer</param>
		/// <param name="y">The Y of the Point object to transfer</param>
		/// <returns>A point object,the point object is in the client coordinate</returns>
		[DCPublishAPI]
		public Point ClientPointToView(int x, int y)
		{
			// Point.Empty is returned when there is no view, which cannot be told apart from a
			// real (0,0) result.
			if (z0pek == null)
			{
				return Point.Empty;
			}
			return z0pek.ClientPointToView(x, y);
		}

		internal void BeginPrintInView(WriterPrintQueryPageSettingsEventArgs e)
		{
			AdapterControlForPhone().DoBeginPrint(e);
		}

		private static bool TableCellTail(StringBuilder sb, List<XTextElement> EL)
		{
			// The condition requires more than two characters. "ab\r\n" becomes "ab", but a
			// builder holding only "\r\n" is left as it is. Two entries are dropped from EL along
			// with the two characters, so EL is expected to hold one entry per character in sb.
			if (sb.Length > 2 && sb[sb.Length - 2] == '\r' && sb[sb.Length - 1] == '\n')
			{
				sb.Remove(sb.Length - 2, 2);
				EL.RemoveAt(EL.Count - 1);
				EL.RemoveAt(EL.Count - 1);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Show about dialog
		/// </summary>
		[DCPublishAPI]
		public void ShowAboutDialog()
		{
			if (GetAdapterControl() != null)
			{
				GetAdapterControl().WriteAboutProductAPP();
			}
		}

		/// <summary>
		/// Detect if the caret in engine is conrrect?
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool IsCaretLocationOK()
		{
			var view1 = z0pek;
			// True when focus is on this control itself or on or inside z0pek.
			return Focused || view1 != null && (view1.Focused || view1.ContainsFocus);
		}

		/// <summary>
		/// Scrolling event
		/// </summary>
		[Description("控件内容滚动事件")]
		public event ScrollEventHandler EventScroll
		{
			add
			{
				var ScrollEventHandler1 = z0eqk;
				ScrollEventHandler ScrollHandler11;
				do
				{
					ScrollHandler11 = ScrollEventHandler1;
					var combined = (ScrollEventHandler)Delegate.Combine(ScrollHandler11, value);
					ScrollEventHandler1 = Interlocked.CompareExchange(ref z0eqk, combined, ScrollHandler11);
				} while (!(ScrollEventHandler1 == ScrollHandler11));
			}

			remove
			{
				var ScrollEventHandler1 = z0eqk;
				ScrollEventHandler ScrollHandler11;
				do
				{
					ScrollHandler11 = ScrollEventHandler1;
					var removed = (ScrollEventHandler)Delegate.Remove(ScrollHandler11, value);
					ScrollEventHandler1 = Interlocked.CompareExchange(ref z0eqk, removed, ScrollHandler11);
				} while (!(ScrollEventHandler1 == ScrollHandler11));
			}
		}

		/// <summary>
		/// Event arised while the content in document
		/// changed in engine of readonly state
		/// </summary>
		[DCPublishAPI]
		public event WriterEventHandler EventReadonlyChanged
		{
			add
			{
				var EventHandler1 = z0fok;
				WriterEventHandler EventHandler11;
				do
				{
					EventHandler11 = EventHandler1;
					var combined = (WriterEventHandler)Delegate.Combine(EventHandler11, value);
					EventHandler1 = Interlocked.CompareExchange(ref z0fok, combined, EventHandler11);
				} while (!(EventHandler1 == EventHandler11));
			}

			remove
			{
				var EventHandler1 = z0fok;
				WriterEventHandler EventHandler11;
				do
				{
					EventHandler11 = EventHandler1;
					var removed = (WriterEventHandler)Delegate.Remove(EventHandler11, value);
					EventHandler1 = Interlocked.CompareExchange(ref z0fok, removed, EventHandler11);
				} while (!(EventHandler1 == EventHandler11));
			}
		}

		/// <summary>
		/// Arrange the view and the controls around it when the layout changes
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">Event data</param>
		private void ProcessLayoutEvent(object sender, EventArgs e)
		{
			if (z0qok == null || z0tmk == null)
			{
				return;
			}
			Control parentControl = z0qok.Parent;
			if (parentControl == null)
			{
				return;
			}
			if (IsLayoutEnabled() == false)
			{
				return;
			}
			if (z0npk != null)
			{
				// The scroll position is reset to 0 before the bounds are recomputed.
				z0npk.AutoScrollPosition = new Point(0, 0);
			}
			var bounds = new Rectangle(0, 0, z0qok.Parent.ClientSize.Width, z0qok.Parent.ClientSize.Height);
			bool scrollVisible = z0npk != null && z0npk.Visible;
			// A visible z0npk takes a strip on the right edge, and everything else is laid out in
			// the remaining width.
			if (scrollVisible)
			{
				z0npk.Bounds = new Rectangle(bounds.Right - z0npk.Width, 0, z0npk.Width, bounds.Height);
				bounds.Width -= z0npk.Width;
			}
			// When z0qok is hidden, z0pek fills the whole area and no thickness is reserved.
			if (z0qok.Visible == false)
			{
				z0pek.Bounds = bounds;
				return;
			}
			// Parents of 70 pixels or less in either direction are skipped entirely, leaving the
			// previous bounds in place.
			if (parentControl.Width <= 70 || parentControl.Height <= 70)
			{
				return;
			}
			RightToLeft engineRightToLeft = RightToLeft;
			// Inherit is resolved by walking up the parent chain to the first explicit value. If
			// that walk throws, or nothing explicit is found, the direction falls back to
			// RightToLeft.No.
			if (engineRightToLeft == RightToLeft.Inherit)
			{
				try
				{
					var parent = Parent;
					while (parent != null)
					{
						if (parent.RightToLeft != RightToLeft.Inherit)
						{
							engineRightToLeft = parent.RightToLeft;
							break;
						}
						parent = parent.Parent;
					}
				}
				catch
				{
					engineRightToLeft = RightToLeft.No;
				}
			}
			if (engineRightToLeft == RightToLeft.Inherit)
			{
				engineRightToLeft = RightToLeft.No;
			}
			bool engineRightToLeftChanged = z0qok.RightToLeft != engineRightToLeft;
			// RightToLeft is assigned only when it differs, which avoids raising change
			// notifications on every layout pass.
			if (engineRightToLeftChanged == true)
			{
				z0qok.RightToLeft = engineRightToLeft;
			}
			if (z0tmk.RightToLeft != engineRightToLeft)
			{
				z0tmk.RightToLeft = engineRightToLeft;
			}
			int x = z0qok.GetRuleBarSize();
			// Example: thickness x = 20 and bounds 500x400. z0pek gets (20,20,480,380), z0qok gets
			// (20,0,480,20), and z0tmk gets (0,20,20,380). In right-to-left mode the vertical
			// strip moves to the right edge at x = 480.
			if (engineRightToLeft == RightToLeft.No)
			{
				z0pek.Bounds = new Rectangle(x, x, bounds.Width - x, bounds.Height - x);
				z0qok.Bounds = new Rectangle(x, 0, bounds.Width - x, x);
				z0tmk.Bounds = new Rectangle(0, x, x, bounds.Height - x);
			}
			else
			{
				z0pek.Bounds = new Rectangle(0, x, bounds.Width - x, bounds.Height - x);
				z0qok.Bounds = new Rectangle(0, 0, bounds.Width - x, x);
				z0tmk.Bounds = new Rectangle(bounds.Width - x, x, x, parentControl.ClientSize.Height - x);
			}
		}

		/// <summary>
		/// Windows engine selection changed event
		/// </summary>
		public event ComVoidHandler? VOIDCOMSelectionChanged
		{
			add
			{
				var ComVoidHandler1 = z0sok;
				ComVoidHandler ComVoidHandler11;
				do
				{
					ComVoidHandler11 = ComVoidHandler1;
					var combined = (ComVoidHandler)Delegate.Combine(ComVoidHandler11, value);
					ComVoidHandler1 = Interlocked.CompareExchange(ref z0sok, combined, ComVoidHandler11);
				} while (!(ComVoidHandler1 == ComVoidHandler11));
			}

			remove
			{
				var ComVoidHandler1 = z0sok;
				ComVoidHandler ComVoidHandler11;
				do
				{
					ComVoidHandler11 = ComVoidHandler1;
					var removed = (ComVoidHandler)Delegate.Remove(ComVoidHandler11, value);
					ComVoidHandler1 = Interlocked.CompareExchange(ref z0sok, removed, ComVoidHandler11);
				} while (!(ComVoidHandler1 == ComVoidHandler11));
			}
		}

		/// <summary>
		/// Return the images in the document.
		/// If there are no images in the current document
		/// this property will return null value.
		/// </summary>
		[Browsable(false), ComVisible(true), DCPublishAPI]
		public XTextElementList? Images
		{
			get
			{
				// Null when no document is loaded, as well as when the document has no images.
				return Document?.Images;
			}
		}

		/// <summary>
		/// Get the visible state of the specified element
		/// 获取对象的可见状态
		/// </summary>
		/// <param name="id">元素Id号</param>
		/// <returns>元素的可见状态</returns>
		[ComVisible(true), DCPublishAPI]
		public bool GetElementVisible(string id)
		{
			return Document.GetElementVisible(id);
		}

		/// <summary>
		/// 是否启动了读取文件系统和保存文件系统的事件
		/// </summary>
		[Browsable(false)]
		public bool HasEventReadSaveFileContent
		{
			get
			{
				// Turning off EnabledEventReadSaveFileContent makes this false even when handlers
				// are attached.
				if (EnabledEventReadSaveFileContent == false)
				{
					return false;
				}
				return z0ypk != null || z0kwk != null;
			}
		}

		/// <summary>
		/// 添加一个右键菜单项到控件对象
		/// </summary>
		/// <param name="elementTypeName">文档元素类型名称，如果菜单项用于全部文档，可以为空</param>
		/// <param name="name">菜单项名称，该名称可以用于在菜单集合中查找，可以为空</param>
		/// <param name="commandName">菜单项命令名称</param>
		/// <param name="text">菜单项显示的文本内容</param>
		[DCPublishAPI, ComVisible(true)]
		public void AddContextMenuItemByTypeName(string elementTypeName, string name, string commandName, string text)
		{
			GetAdapterControl().AddContextMenuItemByTypeName(elementTypeName, name, commandName, text);
		}

		/// <summary>
		/// 当前字体的名称
		/// </summary>
		[Browsable(false), DCPublishAPI, ComVisible(true)]
		public string? CurrentFontName
		{
			get
			{
				// Null when no document is loaded.
				return Document?.CurrentStyleInfo.Content.FontName;
			}
		}

		/// <summary>
		/// Raise ViewSelectionChanged event of Engine
		/// </summary>
		/// <param name="e">Event data</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OnViewSelectionChanged(WriterEventArgs e)
		{
			AdapterControlForPhone().RaiseViewSelectionChangedEvent(e);
		}

		/// <summary>
		/// Read and load document from a string value
		/// </summary>
		/// <param name="text">String to load</param>
		/// <param name="format">Content format <see cref="RenraNia.Writer.Dom.DocumentContentFormatConst"/></param>
		/// <returns>Load result</returns>
		[DCPublishAPI]
		public bool LoadDocumentFromString(string text, string format)
		{
			bool flag;
			// In the safe path, content-analyze mode is switched off during the load and its
			// earlier state is restored in finally. Load exceptions are reported through
			// OnExceptionOccur and return false. In the other path, exceptions reach the caller.
			if (CatchExceptions)
			{
				var wasEnabled = IsContentAnalyzeMode();
				SetContentAnalyzeModeStatus(false);
				try
				{
					flag = GetAdapterControl().LoadDocumentFromString(text, format);
				}
				catch (Exception ext)
				{
					this.GetErrorReporter().Report(ext);
					flag = false;
				}
				finally
				{
					SetContentAnalyzeModeStatus(wasEnabled);
				}
			}
			else
			{
				flag = GetAdapterControl().LoadDocumentFromString(text, format);
			}
			return flag;
		}

		/// <summary>
		/// The table object of the editing position
		/// </summary>
		[ComVisible(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DCPublishAPI]
		public XTextTableElement? CurrentTable
		{
			get
			{
				var table1 = GetCurrentElement(typeof(XTextTableElement)) as XTextTableElement;
				SaveElement(table1);
				return table1;
			}
		}

		internal ZPropertyGrid? GetPropertyGrid()
		{
			// The grid is created on first request and reused for the lifetime of this control.
			if (z0omk == null)
			{
				z0omk = new ZPropertyGrid(this);
			}
			return z0omk;
		}

		/// <summary>
		/// Return the bitmap customized for the windows handtool image
		/// </summary>
		private static Bitmap GetHandToolImage()
		{
			// The image is created once and then shared by all instances. It is cloned before
			// MakeTransparent so that the bitmap returned from the resource is not altered.
			if (z0iik == null)
			{
				z0iik = (Bitmap)XImageValue.GetImageValue(Resources.Keng).Clone();
				z0iik.MakeTransparent();
			}
			return z0iik;
		}

		/// <summary>
		/// Set the element property value
		/// </summary>
		/// <param name="id">Element id</param>
		/// <param name="name">Property name</param>
		/// <param name="Value">Value of the property</param>
		/// <returns>Result of the setting</returns>
		[DCPublishAPI, ComVisible(true)]
		public bool SetElementProperty(string id, string name, string Value)
		{
			return Document.SetElementProperty(id, name, Value);
		}

		/// <summary>
		/// Edit the page text in the label element
		/// </summary>
		/// <param name="lbl">Label Element</param>
		[ComVisible(true)]
		public bool EditLabelPageText(XTextLabelElement lbl)
		{
			return zzz.z0ZzZzzdj.z0kdk().z0ldk(this, lbl);
		}

		/// <summary>
		/// 提交元素用户痕迹
		/// </summary>
		/// <param name="element">元素，如果为空表示当前自动记录的元素集合</param>
		/// <returns>操作结果</returns>
		[DCPublishAPI, ComVisible(true)]
		public bool CommitContentUserTrace(XTextContainerElement element)
		{
			return GetAdapterControl().CommitContentUserTrace(element);
		}
	}
}

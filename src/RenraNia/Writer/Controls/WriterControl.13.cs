using RenraNia.Writer.Dom;
using RenraNia.Writer.XML;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using WriterViewControl = zzz.z0ZzZzarj;
namespace RenraNia.Writer.Controls
{
	public partial class WriterControl : UserControl
	{
		[global::RenraNia.Common.DCPublishAPI, Category("Behavior"), DefaultValue(typeof(FormViewMode), "Disable")]
		public FormViewMode FormView
		{
			get
			{
				// With no document, the mode reads as Disable and the setter does nothing.
				if (this.GetInnerDocument() == null || this.GetInnerDocument().GetFormViewMode() == FormViewMode.Disable)
				{
					return FormViewMode.Disable;
				}
				return this.GetInnerDocument().GetFormViewMode();
			}
			set
			{
				if (this.GetInnerDocument() != null)
				{
					this.GetInnerDocument().SetFormViewMode(value);
				}
			}
		}
		[global::RenraNia.Common.DCPublishAPI]
		public event WriterSectionElementEventHandler EventAfterCollapseSection;
		internal void RaiseBaseKeyPress(System.Windows.Forms.KeyPressEventArgs e)
		{
			// The flag marks that the base handler is running. The finally block resets it even
			// when a handler throws, so it never stays set.
			this._IsRaisingBaseEvent = true;
			try
			{
				base.OnKeyPress(e);
			}
			finally
			{
				this._IsRaisingBaseEvent = false;
			}
		}
		[Category("Appearance"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(global::System.Drawing.StringAlignment.Center)]
		public global::System.Drawing.StringAlignment PageAlignment
		{
			get
			{
				// The cast throws if the content panel is not a WriterViewControl; AutoZoom has
				// the same rule.
				return ContentPanelControl.GetPageAlignment();
			}
			set
			{
                ContentPanelControl.SetPageAlignment(value);
			}
		}
		internal IAutoSaveManager GetAutoSaveManager()
		{
			return this._AutoSaveManager;
		}
		[global::RenraNia.Common.DCPublishAPI, Description("自定义处理命令错误的事件")]
		public event global::RenraNia.Writer.Controls.CommandErrorEventHandler CommandError;
		[global::RenraNia.Common.DCPublishAPI]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public global::RenraNia.Writer.Dom.HighlightInfoList HighlightRanges
		{
			get
			{
				// Unlike FormView, this does not check for a missing document.
				return this.z0pek.z0ark();
			}
			set
			{
				this.z0pek.z0zfk(value);
			}
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), System.Runtime.InteropServices.ComVisible(false)]
		public virtual void SetCompleteEntryItems(System.Collections.IList items)
		{
		}
		[System.Runtime.InteropServices.ComVisible(true)]
		public WriterControlEventMessage LastEventMessage
		{
			get
			{
				if (this.eventMessages != null)
				{
					return this.eventMessages.LastEventMessage;
				}
				return null;
			}
		}
#if DUPLICATE_MEMBER // a second version of this member; the one built stands in WriterControl.4.cs (GetCustomContextMenu with its handler field)
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public event WriterGetCustomContextMenuEventHandler GetCustomContextMenu;
#endif
		internal void PublishEvent(WriterControlEventMessage message)
		{
			// Messages are dropped silently until the window handle exists and a message sink is
			// attached.
			if (this.IsHandleCreated && this.eventMessages != null)
			{
				this.eventMessages.Enqueue(message);
			}
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), Obsolete("★★★★★仅限于COM公开的接口，在.NET中不要调用！！！")]
		public bool ComSetProperty(string propertyName, string Value)
		{
			return RenraNia.Reflection.ReflectionUtils.SetPropertyValue(this, propertyName, Value, true);
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void ProcessQueryUserHistoryDisplayText(QueryUserHistoryDisplayTextEventArgs e)
		{
			this.z0vik?.Invoke(this, e);
		}
		internal void RaiseBaseClick(System.EventArgs e)
		{
			// Set and cleared the same way as in RaiseBaseKeyPress.
			this._IsRaisingBaseEvent = true;
			try
			{
				base.OnClick(e);
			}
			finally
			{
				this._IsRaisingBaseEvent = false;
			}
		}
		public object ExecuteCommandSpecifyRaiseFromUI(string commandName, bool showUI, object parameter, bool raiseFromUI)
		{
			return this.CommandControler?.z0zfk(commandName, showUI, parameter, raiseFromUI);
		}
		[global::RenraNia.Common.DCPublishAPI]
		public void Undo()
		{
			if (this.ContentPanelControl != null)
			{
				this.ContentPanelControl.Undo();
			}
		}
		[System.Runtime.InteropServices.ComVisible(true)]
		public int COMLoadImageFromBinary(byte[] content, int transparetColorARGB)
		{
			return this.GetRuntimeDocument().COMLoadImageFromBinary(content, transparetColorARGB);
		}
		[global::RenraNia.Common.DCPublishAPI]
		public event ElementEventHandler EventElementGotFocus;
		[global::RenraNia.Common.DCPublishAPI, System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.ComVisible(true), DefaultValue(false)]
		public bool BackgroundMode
		{
			get
			{
				return this.ContentPanelControl.GetBackgroundMode();
			}
			set
			{
				this.ContentPanelControl.SetBackgroundMode(value);
			}
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public global::RenraNia.Writer.Commands.WriterCommand ShowAboutCommand()
		{
			// Returns null when SysAbout is not set, so callers must check.
			if (this.SysAbout != null)
			{
				return new WriterControl.ShowAboutWriterCommand(this);
			}
			return null;
		}
		[global::RenraNia.Common.DCPublishAPI, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string RTFText
		{
			get
			{
				return this.GetInnerDocument().GetRTFText();
			}
			set
			{
				this.GetInnerDocument().SetRTFText(value);
			}
		}
		internal void RaisePrintPage(WriterPrintPageEventEventArgs e)
		{
			this.z0tpk?.Invoke(this, e);
		}
		[System.Runtime.InteropServices.ComVisible(true), global::RenraNia.Common.DCPublishAPI]
		public void MoveUpOneLine()
		{
			RenraNia.Writer.Dom.XTextContent curContent = this.ContentPanelControl?.GetDocument()?.Content;
			if (curContent == null)
			{
				return;
			}
			// Fixed caret mode is switched on again before every move, whatever state the content
			// was left in.
			curContent.SetFixedCaretMode(true);
			curContent.MoveUpOneLine();
		}
		[System.ComponentModel.Browsable(false), global::RenraNia.Common.DCPublishAPI, System.Runtime.InteropServices.ComVisible(true)]
		public System.Drawing.Point SelectionStartPosition
		{
			get
			{
				if (this.ContentPanelControl == null)
				{
					return System.Drawing.Point.Empty;
				}
				return this.ContentPanelControl.GetSelectionStartPosition();
			}
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public void ProcessNavigatorKey(global::System.Windows.Forms.Keys key)
		{
			this.GetInnerDocument().ProcessNavigatorKeyDown(key);
		}
		[System.ComponentModel.Category("Behavior"), DefaultValue(false)]
		public bool AutoZoom
		{
			get
			{
				return ContentPanelControl.GetAutoZoom();
			}
			set
			{
                ContentPanelControl.SetAutoZoom(value);
			}
		}
		[global::RenraNia.Common.DCPublishAPI]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string XMLTextForSave
		{
			get
			{
				// Only when erased XML is requested are failures caught. The getter then shows a
				// warning and returns null. On the default path, exceptions reach the caller.
				if (this.WhenSaveReturnErasedXML())
				{
					try
					{
						return this.GetInnerDocument().GetXMLTextForSave();
					}
					catch (Exception ex)
					{
						this.ShowWarningMessage(Impl_ResModel.MODELSTR_LOADERASE_ERASED_FAILED, ex);
						return null;
					}
				}
				return this.GetInnerDocument().GetXMLTextForSave();
			}
			set
			{
				if (this.WhenSaveReturnErasedXML())
				{
					try
					{
						// On failure in erased mode the warning is shown and the value is dropped,
						// so the caller gets no exception.
						this.GetInnerDocument().SetXMLTextForSave(value);
						return;
					}
					catch (Exception ex)
					{
						this.ShowWarningMessage(ModelStrings.SetXMLTextFailed, ex);
						return;
					}
				}
				this.GetInnerDocument().SetXMLTextForSave(value);
			}
		}
		[System.Runtime.InteropServices.ComVisible(false)]
		public System.Collections.Generic.Dictionary<string, string> GetAllResourceStringValue()
		{
			// The list holds alternating key and value entries. An odd count makes strs[i + 1]
			// throw on the last key, and a repeated key keeps its last value.
			System.Collections.Generic.List<string> strs = zzz.OverridableResourceManager.GetStringResourceEntries();
			System.Collections.Generic.Dictionary<string, string> res = new System.Collections.Generic.Dictionary<string, string>();
			int i = 0;
			for (; i < strs.Count; i += 2)
			{
				res[strs[i]] = strs[i + 1];
			}
			return res;
		}
		[System.Runtime.InteropServices.ComVisible(true)]
		[System.ComponentModel.Browsable(false), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public int SelectionVersion
		{
			get
			{
				return this.intSelectionVersion;
			}
			set
			{
				this.intSelectionVersion = value;
			}
		}
		/// <summary>
		/// Host handlers on the show-dialog event may answer for the dialog. If one sets Handled,
		/// its DialogResult is returned and the dialog is never shown. Otherwise the dialog is
		/// shown as usual, owned by the containing form or, without one, by this control.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.Windows.Forms.DialogResult ShowDialog(CommonDialog dlg, global::RenraNia.Writer.Dom.XTextElement element = null, string defaultHelpTag = null)
		{
			if (dlg == null)
			{
				throw new ArgumentNullException(zzz.ArgumentNames.Dialog);
			}
			this.DebugWriteLine(string.Format(DebugMessages.GetShowDialogFormat(), dlg.GetType().FullName, this.GetHelpTagFromCommonDialog(dlg)));
			if (this.z0kpk != null)
			{
				global::RenraNia.Writer.Controls.WriterShowDialogEventArgs args = new global::RenraNia.Writer.Controls.WriterShowDialogEventArgs(this, null, this.GetRuntimeDocument(), element);
				args.Handled = false;
				// In debug mode, handler exceptions reach the caller. Otherwise they are only
				// recorded, and the dialog is then shown as though the event were unhandled.
				if (this.GetActiveDocument().GetDocumentBehaviorOptions().DebugMode)
				{
					this.z0kpk(this, args);
				}
				else
				{
					try
					{
						this.z0kpk(this, args);
					}
					catch (Exception ex)
					{
						this.ReportException(ex.Message, ex);
					}
				}
				if (args.Handled)
				{
					args.Dispose();
					return args.DialogResult;
				}
				else
				{
					args.Dispose();
				}
			}
			if (this.GetActiveDocument().GetDocumentBehaviorOptions().AutoActiveSystemTaskbarBeforeShowDialog)
			{
				SystemTaskbarHelper.ActivateTaskbar();
			}
			// The dialog counts as current only while it is open. The finally block clears it even
			// if ShowDialog throws.
			this._CurrentDialog = dlg;
			try
			{
				// A null or empty help tag falls back to the tag taken from the dialog itself.
				if ((defaultHelpTag == null) || (defaultHelpTag.Length == 0))
				{
					defaultHelpTag = this.GetHelpTagFromCommonDialog(dlg);
				}
				global::System.Windows.Forms.Form frm = this.FindForm();
				DialogResult rf = global::System.Windows.Forms.DialogResult.OK;
				if (frm != null)
				{
					rf = dlg.ShowDialog(frm);
				}
				else
				{
					rf = dlg.ShowDialog(this);
				}
				this.DebugWriteLine(DesignerStrings.ShowDialogDebugText + dlg.GetType().Name + DesignerReturnStrings.ShowDialogReturn + rf.ToString());
				this.ShowToolbarWindowsOnTop(dlg, rf, defaultHelpTag);
				return rf;
			}
			finally
			{
				this._CurrentDialog = null;
			}
		}
		[global::RenraNia.Common.DCPublishAPI, Browsable(false), XmlIgnore, System.Runtime.InteropServices.ComVisible(true)]
		public RenraNia.Writer.Dom.XTextElementList RadioBoxes
		{
			get
			{
				return this.GetElementsByType(typeof(XTextRadioBoxElement));
			}
		}
		/// <summary>
		/// The base control always answers false, so XMLTextForSave lets exceptions through unless
		/// a subclass overrides this.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual bool WhenSaveReturnErasedXML()
		{
			return false;
		}
		[System.Runtime.InteropServices.ComVisible(true), global::RenraNia.Common.DCPublishAPI]
		public bool ExecuteScriptMethodReturnBoolean(string methodName)
		{
			// A null script result counts as false. Any other value goes through
			// Convert.ToBoolean, which throws for values it cannot convert, such as a string other
			// than "True" or "False".
			object result = RenraNia.Writer.Dom.XTextDocument.ExecuteScriptMethod(this, this.GetRuntimeDocument(), methodName, 0, null, null, null, null, null, null);
			if (result == null)
			{
				return false;
			}
			return Convert.ToBoolean(result);
		}
		[System.Runtime.InteropServices.ComVisible(true)]
		public void SetGlobalPageIndexoffset(int offset)
		{
			// This assigns a static member, so the offset applies to every writer control in the
			// process, not just this one.
			PageIndexHelper.GlobalPageIndexOffset = offset;
		}
		protected override void OnGotFocus(EventArgs e)
		{
			// The floating tool window is activated only if its handle exists and it is visible.
			// Activating it before then would fail or pop up a hidden window.
			base.OnGotFocus(e);
			if (this._FloatingToolForm != null && this._FloatingToolForm.IsHandleCreated && this._FloatingToolForm.Visible)
			{
				this._FloatingToolForm.Activate();
			}
			if (this.GetInnerDocument() != null)
			{
				this.GetInnerDocument().Focus();
			}
			// Recorded last so it is set only after the focus work above has run.
			_LastFocusedWriterControl = this;
		}
		[global::RenraNia.Common.DCPublishAPI]
		public event ElementMouseEventHandler EventElementMouseClick;
		[global::RenraNia.Common.DCPublishAPI]
		public event WriterLinkEventHandler EventLinkClick;
		[System.Runtime.InteropServices.ComVisible(true), global::RenraNia.Common.DCPublishAPI, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public RenraNia.Writer.Dom.XTextElement CurrentElement
		{
			get
			{
				return this.GetRuntimeDocument()?.CurrentElement;
			}
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public string GetMouseFloatingTooltip()
		{
			return this._MouseFloatingTooltip;
		}
		internal virtual void OnStatusTextChanged(StatusTextChangedEventArgs e)
		{
			this.z0rok?.Invoke(this, e);
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public System.Drawing.Size AutoScrollMinSize
		{
			get
			{
				// Always Empty; values written here are ignored.
				return System.Drawing.Size.Empty;
			}
			set
			{
			}
		}
	}
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using RenraNia.Common;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Dom;


namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// Writer编辑器控件
    /// </summary>
    public partial class WriterControl : UserControl
    {
        /// <summary>
        /// 控件鼠标按下时触发的事件
        /// </summary>
        [DCPublishAPI]
        public event ElementMouseEventHandler EventElementMouseDown
        {
            add { z0ouk += value; }
            remove { z0ouk -= value; }
        }


        /// <summary>
        /// 获得创建控件的参数
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                // The caption bytes come from a Base64 string, and each of the first 37 bytes is
                // XORed with 216 plus its index: byte 0 with 216, byte 36 with 252. The decoded
                // array must hold at least 37 bytes, or the loop throws IndexOutOfRangeException.
                byte[] bs = Convert.FromBase64String(zzz.z0ZzZzrkf.z0vak);
                for (int iCount = 0; iCount < 37; iCount++)
                {
                    bs[iCount] = (byte)(bs[iCount] ^ (216 + iCount));
                }
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                cp.Caption = Encoding.UTF8.GetString(bs);
                return cp;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetInternalStateValue(int value)
        {
            z0hrk = value;
        }

        [ComVisible(true)]
        [DCPublishAPI]
        public int WriteDataFromDataSourceToDocument()
        {
            return WriteDataFromDataSourceToDocumentSpecifyParameterNames(null);
        }

        [Browsable(false)]
        [Obsolete("★★★★★仅限于DorriTra内部使用。不保障对外兼容性,请合作伙伴不要使用。谢谢。！！！")]
        public float RateOfDocumentUnitToPixel
        {
            get
            {
                // Without a view the ratio falls back to 1, so document units are treated as
                // pixels.
                if (z0pek == null)
                {
                    return 1f;
                }
                return z0pek.z0mqk();
            }
        }

        [ComVisible(true)]
        [DCPublishAPI]
        public bool SetCommandEnabled(string commandName, bool enable)
        {
            return this.SetCommandEnableLowLevel(commandName, enable);
        }

        [DCPublishAPI]
        [ComVisible(true)]
        public XTextInputFieldElement GetInputFieldElementById(string id)
        {
            return GetElementById(id) as XTextInputFieldElement;
        }

        private static string GetDialogTitle(CommonDialog dlg)
        {
            // FolderBrowserDialog has no Title, so its Description is used instead. Any other
            // dialog type yields null.
            if (dlg is OpenFileDialog)
            {
                return ((OpenFileDialog)dlg).Title;
            }
            if (dlg is SaveFileDialog)
            {
                return ((SaveFileDialog)dlg).Title;
            }
            if (dlg is FolderBrowserDialog)
            {
                return ((FolderBrowserDialog)dlg).Description;
            }
            return null;
        }

        [DCPublishAPI]
        [ComVisible(true)]
        public int ExecuteScriptMethodReturnInt32(string methodName)
        {
            // A null script result maps to 0. Any other result goes through Convert.ToInt32, which
            // throws for values that cannot be converted, such as a non-numeric string.
            object result = XTextDocument.ExecuteScriptMethod(this, Document, methodName, 0, null, null, null, null, null, null);
            if (result == null)
            {
                return 0;
            }
            return Convert.ToInt32(result);
        }

        [DCPublishAPI]
        [ComVisible(true)]
        public virtual XTextElement GetElementByIdExt(string id, bool idAttributeOnly)
        {
            // With no document the element is null, and SaveElement still receives that null.
            XTextElement element = Document?.GetElementByIdExt(id, idAttributeOnly);
            this.SaveElement(element);
            return element;
        }

        [DefaultValue(true)]
        [Category("Behavior")]
        [DCPublishAPI]
        public bool AcceptsTab
        {
            get
            {
                return z0dak().z0kdk();
            }
            set
            {
                ((zzz.z0ZzZzvrj)z0dak()).z0jdk(value);
            }
        }

        [DCPublishAPI]
        public void DeleteSelection(bool showUI)
        {
            if (z0pek != null)
            {
                z0pek.z0wdk(showUI);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OnCommandEvent(WriterCommandEventArgs args)
        {
            EventRaiser.z0ldk(args);
        }

        public event ComVoidHandler VOIDCOMDocumentContentChanged
        {
            add { z0aik += value; }
            remove { z0aik -= value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsViewDisposed()
        {
            if (this.IsDisposed)
            {
                return true;
            }
            // A missing view counts as disposed, so callers can use this single check before
            // touching the view.
            if (z0pek == null || z0pek.IsDisposed)
            {
                return true;
            }
            return false;
        }

        [ComVisible(true)]
        public int COMLoadImageFromFile(string fileName, int transparetColorARGB)
        {
            return Document.COMLoadImageFromFile(fileName, transparetColorARGB);
        }

        [DCPublishAPI]
        [Description("未知编辑器命令事件")]
        public event WriterCommandEventHandler EventUnknowCommand
        {
            add { z0irk += value; }
            remove { z0irk -= value; }
        }

        [Description("数据过滤事件")]
        [DCPublishAPI]
        public event FilterValueEventHandler FilterValue
        {
            add { z0quk += value; }
            remove { z0quk -= value; }
        }

        [DCPublishAPI]
        public void Redo()
        {
            if (z0pek != null)
            {
                z0pek.z0sqk();
            }
        }

        internal void InvokeBaseDragOver(DragEventArgs args)
        {
            // The flag stays set only while base.OnDragOver runs. The finally block clears it even
            // if a DragOver handler throws.
            z0iek = true;
            try
            {
                base.OnDragOver(args);
            }
            finally
            {
                z0iek = false;
            }
        }

        [ComVisible(true)]
        [DCPublishAPI]
        public DataSourceBindingDescriptionList GetDataSourceBindingDescriptions()
        {
            // SetBrainBrickObjectModel runs only for a non-null list. A missing document returns null.
            DataSourceBindingDescriptionList list = Document?.GetDataSourceBindingDescriptions();
            if (list != null)
            {
                this.SetBrainBrickObjectModel(list);
            }
            return list;
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("请使用LoadDocumentFromFile()方法。")]
        public bool LoadDocument(string strUrl, string format)
        {
            // When z0iak() is true, the event state is saved and events are switched off for the
            // load. The finally block restores that state on every exit. Any load exception is
            // reported through ReportException and the method returns false. In the other branch, exceptions
            // reach the caller.
            if (IsInsideHostContainer())
            {
                bool back = this.IsEventEnabled();
                this.SetEventEnabled(false);
                try
                {
                    try
                    {
                        return z0dak().z0kdk(strUrl, format);
                    }
                    catch (Exception ext)
                    {
                        this.ReportException(zzz.z0ZzZzbzg.z0kdk, ext);
                    }
                }
                finally
                {
                    this.SetEventEnabled(back);
                }
                return false;
            }
            else
            {
                return z0dak().z0kdk(strUrl, format);
            }
        }

        [ComVisible(true)]
        [DCPublishAPI]
        public bool RejectUserTrace()
        {
            // Refresh and events run only when something was actually rejected. The view is
            // refreshed before the content-changed notifications are raised.
            bool result = Document.RejectUserTrace();
            if (result)
            {
                RefreshDocumentExt(false, true);
                OnDocumentContentChanged(null);
                this.z0hdk(null);
            }
            return result;
        }

        [ComVisible(false)]
        public void AttachElementMouseLeaveEvent(string idList, ElementEventHandler handler)
        {
            this.AttachElementEvent("MouseLeave", idList, handler);
        }

        internal void RaiseKeyEvent(KeyEventArgs args)
        {
            EventRaiser.z0ldk(args);
        }

        [Description("在关闭对话框之后触发的事件")]
        [DCPublishAPI]
        public event WriterAfterShowDialogEventHandler EventAfterShowDialog
        {
            add { z0zuk += value; }
            remove { z0zuk -= value; }
        }

        [DCPublishAPI]
        public event WriterButtonClickEventHandler EventButtonClick
        {
            add { z0cwk += value; }
            remove { z0cwk -= value; }
        }

        [ComVisible(true)]
        [DCPublishAPI]
        public void SetResourceStringValue(string name, string Value)
        {
            WriterControl.StaticSetResourceStringValue(name, Value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ExecuteInternalAction()
        {
            z0dak().z0ddk();
        }

#if DUPLICATE_MEMBER // a second version of this member; the one built stands in WriterControl.17.cs (RaiseWriterEvent through EventRaiser)
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void RaiseWriterEvent(WriterEventArgs args)
        {
            z0adk().z0sdk(args);
        }
#endif

        [DCPublishAPI]
        public bool Cut(bool showUI)
        {
            // Returns false when there is no view, without attempting the cut.
            if (z0pek == null)
            {
                return false;
            }
            return z0pek.z0bdk(showUI);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DCPublishAPI]
        [Browsable(false)]
        [ComVisible(true)]
        public DocumentBehaviorOptions DocumentBehaviorOptions
        {
            get
            {
                // Null when no view has been created yet.
                if (z0pek == null)
                {
                    return null;
                }
                return z0pek.z0ysk().z0gdk();
            }
        }

        internal virtual void RaiseReportError(WriterReportErrorEventArgs args)
        {
            this.z0zok?.Invoke(this, args);
        }

        [ComVisible(true)]
        [DCPublishAPI]
        public virtual string GetInputFieldInnerValue(string id)
        {
            return Document?.GetInputFieldInnerValue(id);
        }

        [ComVisible(true)]
        [DCPublishAPI]
        public XTextElementList GetElementsByTypeName(string elementTypeName)
        {
            XTextElementList list = Document?.GetElementsByTypeName(elementTypeName);
            // Unlike GetDataSourceBindingDescriptions, this passes the list to
            // SetBrainBrickObjectModel even when it is null.
            this.SetBrainBrickObjectModel(list);
            return list;
        }

        protected override void OnResize(EventArgs e)
        {
            // Before the window handle exists, neither base.OnResize nor the layout of the view and
            // rulers runs, so no Resize event is raised during early layout.
            if (this.IsHandleCreated)
            {
                base.OnResize(e);
                ProcessLayoutEvent(this, e);
            }
        }

        [DCPublishAPI]
        [DefaultValue(-1)]
        [Category("Appearance")]
        public int StartPageIndex
        {
            get
            {
                // The cast and call assume z0pek is set. There is no null fallback as in
                // DocumentViewOptions.
                return z0pek.GetStartPageIndex();
            }
            set
            {
                ((zzz.z0ZzZzgzj)z0pek).z0hdk(value);
            }
        }

        [DCPublishAPI]
        [DCDescription(typeof(WriterControl), "EventPromptProtectedContent")]
        public event PromptProtectedContentEventHandler EventPromptProtectedContent
        {
            add { z0wrk += value; }
            remove { z0wrk -= value; }
        }

        [DCDescription(typeof(WriterControl), "EventContentChanging")]
        [DCPublishAPI]
        public event ContentChangingEventHandler EventContentChanging
        {
            add { z0wyk += value; }
            remove { z0wyk -= value; }
        }

        [DCPublishAPI]
        [Description("查询用户历史记录显示文本事件")]
        public event QueryUserHistoryDisplayTextEventHandler QueryUserHistoryDisplayText
        {
            add { z0vik += value; }
            remove { z0vik -= value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DCPublishAPI]
        [Browsable(false)]
        public bool EnableJumpPrint
        {
            get
            {
                return z0dak().z0lqk();
            }
            set
            {
                z0dak().z0ldk(value);
            }
        }

        [ComVisible(false)]
        [DCPublishAPI]
        public void AddExtInfoControl(Control ctl)
        {
            if (this.IsDisposed)
            {
                throw new ObjectDisposedException(zzz.z0ZzZzyhf.z0hdk);
            }
            if (ctl == null)
            {
                throw new ArgumentNullException(zzz.z0ZzZzmgf.z0eak);
            }
            // The container is created once, on first use, and is added to the parent of z0pek.
            // This requires z0pek and its Parent to be set by the time of the first call.
            if (z0npk == null)
            {
                z0npk = new WriterControl.ExtInfoPanel(this);
                z0npk.Dock = DockStyle.None;
                z0pek.Parent.Controls.Add(z0npk);
            }
            z0npk.AddExtInfoControl(ctl);
        }

        public static Size PopupFormSizeFix
        {
            get
            {
                return z0ptk;
            }
            set
            {
                z0ptk = value;
            }
        }

        public string AnalyseContentText_Begin()
        {
            // The flag is reset first. The three sources are then collected into a new z0qik
            // list in a fixed order, and the text is written from that list, one character per
            // entry, so that AnalyseContentText_AddDocumentComment finds an element by the index
            // of its character.
            z0bmk_jiejie20250110151206 = false;
            StringBuilder str = new StringBuilder();
            z0qik = new List<XTextElement>();
            z0zfk_jiejie20250110151206(Document.Header, z0qik, str);
            z0zfk_jiejie20250110151206(Document.z0vqk(), z0qik, str);
            z0zfk_jiejie20250110151206(Document.Footer, z0qik, str);
            z0ldk(str, z0qik);
            return str.ToString();
        }

        /// <summary>
        /// Adds the characters and paragraph ends of a document part's content to list, in
        /// content order. Other elements (fields' borders, images ...) give no character and are
        /// left out.
        /// </summary>
        private void z0zfk_jiejie20250110151206(XTextElement part, List<XTextElement> list, StringBuilder str)
        {
            XTextContentElement content = part as XTextContentElement;
            if (content == null)
            {
                return;
            }
            foreach (XTextElement element in content.PrivateContent)
            {
                if (element is XTextCharElement || element is XTextParagraphFlagElement)
                {
                    list.Add(element);
                }
            }
        }

        /// <summary>
        /// Writes the text of the listed elements to str, one character per element: the
        /// character of a character element, a line feed for a paragraph end.
        /// </summary>
        private void z0ldk(StringBuilder str, List<XTextElement> list)
        {
            foreach (XTextElement element in list)
            {
                XTextCharElement c = element as XTextCharElement;
                str.Append(c == null ? '\n' : c.CharValue);
            }
        }

        internal bool IsRestrictedMode()
        {
            if (IsInsideHostContainer())
            {
                return true;
            }
            // Restricted when z0iak() is true, or when the behavior options' error handling
            // mode is exactly 1 (ShowMessge).
            return (int)DocumentOptions.z0gdk().z0xdk() == 1;
        }

        [DefaultValue(false)]
        [DCPublishAPI]
        public bool ReadViewMode
        {
            get
            {
                // Same assumption as StartPageIndex: z0pek must be set.
                return ((zzz.z0ZzZzgzj)z0pek).z0cdk();
            }
            set
            {
                ((zzz.z0ZzZzgzj)z0pek).z0ldk(value);
            }
        }

        [DCPublishAPI]
        public event WriterPrintQueryPageSettingsEventHandler EventPrintQueryPageSettings
        {
            add { z0uwk += value; }
            remove { z0uwk -= value; }
        }

        [ComVisible(false)]
        public void AttachElementExpressionEvent(string idList, ElementExpressionEventHandler handler)
        {
            this.AttachElementEvent("Expression", idList, handler);
        }

#if DUPLICATE_MEMBER // a second version of this member; the one built stands in WriterControl.5.cs (GetCustomCursor)
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Cursor GetCustomCursor()
        {
            // A single cursor is created lazily and then shared by every instance through the
            // static field.
            if (z0ook == null)
            {
                z0ook = zzz.EditorCursors.z0kdk();
            }
            return z0ook;
        }
#endif

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void RaiseQueryAssistInputItems(WriterQueryAssistInputItemsEventArgs args)
        {
            this.EventQueryAssistInputItems?.Invoke(this, args);
        }

        [ComVisible(true)]
        [DCPublishAPI]
        public string ReflectionGetElementPropertyValue(string id, string path)
        {
            // Returns null rather than throwing when there is no document.
            if (Document == null)
            {
                return null;
            }
            return Document.ReflectionGetElementPropertyValue(id, path);
        }

        [DefaultValue(null)]
        [DCPublishAPI]
        [Category("Behavior")]
        public ElementEventTemplate GlobalEventTemplate_Field
        {
            get
            {
                return this.GetGlobalEventTemplate(zzz.z0ZzZzsxg.z0zfk(zzz.z0ZzZzmvg.z0ufh).Name);
            }
            set
            {
                this.SetGlobalEventTemplate(zzz.z0ZzZzsxg.z0zfk(zzz.z0ZzZzmvg.z0ufh).Name, value);
            }
        }

        [DCPublishAPI]
        [ComVisible(true)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DocumentViewOptions DocumentViewOptions
        {
            get
            {
                // Null when no view has been created yet.
                if (z0pek == null)
                {
                    return null;
                }
                return z0pek.z0ysk().z0fdk();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public XTextDocument GetInnerDocument()
        {
            // Null when there is no view.
            return z0pek?.z0vrk();
        }
    }
}

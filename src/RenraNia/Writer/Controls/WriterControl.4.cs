/*
 * These members of WriterControl form its public and COM-visible surface. Most of them forward to
 * the inner controller from GetInnerController, to the current document from GetCurrentDocument,
 * or to the object in z0pek, and many first check for null so they can return false, 0 or null.
 * Lookups by element ID feed focusing, attribute changes and hosted control handles. Two events
 * store their handlers with lock-free compare-exchange loops. Writing data-source values into the
 * document is wrapped in BeginUpdate and EndUpdate and is followed by a refresh.
 */
namespace RenraNia.Writer.Controls
{
    using RenraNia.Common;
    using RenraNia.Drawing;
    using RenraNia.Printing;
    using RenraNia.Writer;
    using RenraNia.Writer.Commands;
    using RenraNia.Writer.Controls.ToolStrips;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Dom.Undo;
    using RenraNia.Writer.Script;
    using RenraNia.Writer.Security;
    using RenraNia.Writer.Serialize;
    using RenraNia.Writer.UserHelp;
    using RenraNia.WinForms;
    using Microsoft.JScript;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Web;
    using System.Web.UI;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    public partial class WriterControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Mouse wheel input is passed unchanged to the input handler; no scrolling is done in this
        /// method.
        /// </summary>
        internal void HandleMouseWheel(MouseEventArgs e)
        {
            GetInputHandler().ProcessMouseWheel(e);
        }

        [ComVisible(true)]
        public bool SetNativeHostedControlHandle(string hostedElementID, IntPtr handle)
        {
            // The `as` cast gives null both when no element has the ID and when the element found
            // is not a control host element, so both cases return false.
            XTextControlHostElement element = this.GetElementById(hostedElementID) as XTextControlHostElement;
            if (element != null)
            {
                return element.SetNativeHostedControlHandle(handle);
            }
            return false;
        }

        /// <summary>
        /// The answer is whatever the inner controller's z0zfk reports for this instance, property
        /// name and value type name; nothing is checked at this level.
        /// </summary>
        public bool CheckPropertyValue(object instance, string propertyName, string valueTypeName)
        {
            return this.GetInnerController().z0zfk(instance, propertyName, valueTypeName);
        }
        

        [DCPublishAPI]
        public object GetHostedInstance(XTextControlHostElement element)
        {
            // Null is returned instead of throwing when z0pek has not been set.
            if (this.z0pek == null)
            {
                return null;
            }
            return this.z0pek.GetHostedObject(element);
        }
        

        internal void RaiseScrollEvent(ScrollEventArgs e)
        {
            // Handlers run only while the control raises events, and only if at least one is
            // attached.
            if (!this.EventRaised())
            {
                return;
            }
            if (this.z0eqk != null)
            {
                // The control itself is passed as sender, with the scroll arguments unchanged.
                this.z0eqk(this, e);
            }
        }

        [DCPublishAPI, ComVisible(true)]
        public bool UserLoginByUserLoginInfo(UserLoginInfo loginInfo, bool updateUI)
        {
            return this.GetInnerController().UserLoginByUserLoginInfo(loginInfo, updateUI);
        }
        

        private void HandleCaretMenuMouseDown(object sender, MouseEventArgs e)
        {
            // The caret menu opens only while this control and the control in z0qok both have
            // window handles and z0qok is visible.
            if ((this.IsHandleCreated && (this.z0qok != null)) && this.z0qok.IsHandleCreated && this.z0qok.Visible)
            {
                Rectangle rectangle = this.GetCaretMenuBounds();
                // Empty bounds mean there is no caret menu area, so the click is ignored even if
                // it is a left click.
                bool flag = !rectangle.IsEmpty;
                // The menu needs a single left click that falls inside the bounds; double clicks
                // and right clicks are ignored.
                if ((flag && (e.Button == MouseButtons.Left) && (e.Clicks == 1)) && rectangle.Contains(e.X, e.Y))
                {
                    ContextMenuStrip strip = this.GetContextMenuManager().CreateCaretContextMenu();
                    if (strip != null)
                    {
                        // The menu is placed at the bottom-left corner of the bounds on the
                        // control that raised the event, so it drops down just below the caret
                        // menu area.
                        strip.Show((System.Windows.Forms.Control)sender, rectangle.Left, rectangle.Bottom);
                    }
                }
            }
        }
        

        [ComVisible(true)]
        public XTextDocument CreateDocumentFromClipboard()
        {
            return this.GetInnerController().CreateDocumentFromClipboard();
        }

        [ComVisible(true), DCPublishAPI]
        public bool FocusElementById(string id)
        {
            // GetElementById returns null for an unknown ID, so no element gets focus and the
            // method returns false.
            XTextElement elementById = this.GetElementById(id);
            if (elementById != null)
            {
                elementById.Focus();
                return true;
            }
            return false;
        }
        

        [ComVisible(true)]
        public int COMLoadImageFromBase64String(string base64String, int transparetColorARGB)
        {
            return this.GetCurrentDocument().COMLoadImageFromBase64String(base64String, transparetColorARGB);
        }
        
        /// <summary>
        /// 开始本地自动保存功能
        /// </summary>
        /// <returns>是否成功执行</returns>
        [ComVisible(true), DCPublishAPI]
        public bool StartLocalAutoSave()
        {
            // The current auto-save task is reset before a new manager is created and assigned.
            this.ResetAutoSaveTask();
            this.AutoSaveManager = zzz.z0ZzZzzdj.z0kdk().z0ddk(this);
            // Success is judged by reading the manager back after it has been assigned, so a null
            // result from the factory gives false.
            return (this.GetAutoSaveManager() != null);
        }

        [Browsable(false)]
        public override bool AutoScroll
        {
            // AutoScroll always reads false, and any value set is replaced with false, so the base
            // UserControl scrolling stays off whatever a caller or the designer sets.
            get
            {
                return false;
            }
            set
            {
                base.AutoScroll = false;
            }
        }
        

        /// <summary>
        /// 更新插入点光标的显示
        /// </summary>
        [DCPublishAPI]
        public void UpdateTextCaret()
        {
            // The caret is left alone when z0pek is not set.
            if (this.z0pek != null)
            {
                this.z0pek.UpdateTextCaret();
            }
        }

        [DCPublishAPI, ComVisible(true)]
        public bool SetElementAttribute(string id, string attributeName, string attributeValue)
        {
            // Returns false when there is no document; otherwise the document looks up the ID and
            // reports whether the attribute was set.
            if (this.GetCurrentDocument() != null)
            {
                return this.GetCurrentDocument().SetElementAttribute(id, attributeName, attributeValue);
            }
            return false;
        }

        [DCPublishAPI]
        public void PrintDocument()
        {
            this.GetInnerController().PrintDocument();
        }
        
        [Browsable(false), DCPublishAPI, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComVisible(false)]
        public Hashtable FormValues
        {
            get
            {
                // Null here means there is no current document, not an empty set of form values.
                if (this.GetCurrentDocument() == null)
                {
                    return null;
                }
                return this.GetCurrentDocument().FormValues;
            }
        }

        public void SetZoomRate(float rate)
        {
            // A zoom request is dropped silently when z0pek is not set.
            if (this.z0pek != null)
            {
                this.z0pek.SetZoomRate(rate);
            }
        }

        /// <summary>
        /// 成功加载文档DOM结构触发的事件
        /// </summary>
        [Description("成功加载文档DOM结构触发的事件"), DCPublishAPI]
        public event WriterEventHandler AfterLoadDocumentDom
        {
            add
            {
                // Lock-free add: the handler is combined with the delegate read from z0bek and
                // stored only if the field still holds that delegate. If another thread has
                // changed it in the meantime, the loop runs again on the newer value. For example,
                // if A and B are added at the same time, one exchange fails and that thread adds
                // its handler on top of the other's, so neither is lost.
                WriterEventHandler handler = this.z0bek;
                WriterEventHandler handler2;
                do
                {
                    handler2 = handler;
                    WriterEventHandler handler3 = (WriterEventHandler)Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<WriterEventHandler>(ref this.z0bek, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                // Removing uses the same retry loop with Delegate.Remove, so removing a handler
                // that was never added leaves the list unchanged.
                WriterEventHandler handler = this.z0bek;
                WriterEventHandler handler2;
                do
                {
                    handler2 = handler;
                    WriterEventHandler handler3 = (WriterEventHandler)Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<WriterEventHandler>(ref this.z0bek, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        [DefaultValue(false), Browsable(false)]
        public bool ForcePreProcessMessage
        {
            get
            {
                // The flag is stored by the inner controller, not by this control, so reads and
                // writes always go through it.
                return this.GetInnerController().GetForcePreProcessMessage();
            }
            set
            {
                this.GetInnerController().SetForcePreProcessMessage(value);
            }
        }

        /// <summary>
        /// 使得编辑控件获得输入焦点
        /// </summary>
        [DCPublishAPI]
        public bool Focus()
        {
            // Returns false when there is no inner controller, instead of falling back to the base
            // Control focus.
            if (this.GetInnerController() == null)
            {
                return false;
            }
            return this.GetInnerController().Focus();
        }
        
        public int Replace(SearchReplaceCommandArgs args)
        {
            // A result of -1 means no search replacer could be created, which callers can tell
            // apart from 0 replacements.
            IContentSearchReplacer searchReplacer = this.CreateContentSearchReplacer();
            if (searchReplacer != null)
            {
                int num = searchReplacer.Replace(args);
                return num;
            }
            return -1;
        }
        

        [Browsable(false), ComVisible(true), DCPublishAPI]
        public bool CurrentUnderline
        {
            get
            {
                return this.GetCurrentDocument().CurrentStyleInfo.Content.Underline;
            }
        }
        
        [ComVisible(false)]
        public void AttachElementContentChangingEvent(string idList, ContentChangingEventHandler handler)
        {
            // The handler is attached under the event name "ContentChanging", and idList is passed
            // on as given.
            this.AttachElementEvent("ContentChanging", idList, handler);
        }

        [DCPublishAPI]
        public virtual ElementEventTemplateList GetElementEventTemplates(XTextElement element)
        {
            // Null means z0pek is not set, not that the element has no templates.
            if (this.z0pek == null)
            {
                return null;
            }
            return this.z0pek.GetElementEventTemplates(element);
        }

        [DCPublishAPI, ComVisible(true)]
        public string DocumentValueValidateXML()
        {
            // An empty string covers both a missing document and a validation with no results. Any
            // other outcome is an XML fragment with no declaration: a ValueValidateResults root
            // holding one Result per item, each with ElementID, Title, Message, Level and Type
            // children.
            XTextDocument document = this.GetCurrentDocument();
            ValueValidateResultList results = document == null ? null : document.ValueValidate();
            if (results == null || results.Count == 0)
            {
                return string.Empty;
            }
            System.Text.StringBuilder xml = new System.Text.StringBuilder();
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(xml, new System.Xml.XmlWriterSettings() { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("ValueValidateResults");
                foreach (ValueValidateResult item in results)
                {
                    writer.WriteStartElement("Result");
                    // A result that has no element still gets an ElementID child, written with a
                    // null value.
                    writer.WriteElementString("ElementID", item.Element == null ? null : item.Element.ID);
                    writer.WriteElementString("Title", item.Title);
                    writer.WriteElementString("Message", item.Message);
                    // Level and Type are written as their ToString text.
                    writer.WriteElementString("Level", item.Level.ToString());
                    writer.WriteElementString("Type", item.Type.ToString());
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // The builder is read only after the using block has disposed the writer, so all
            // closing tags are in the returned text.
            return xml.ToString();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DialogResult ShowCommonDialog(IWin32Window owner, CommonDialog dialog, XTextElement element = null, string caption = null)
        {
            WriterControl writer = owner as WriterControl;
            // A WriterControl owner with a window handle shows the dialog through its own
            // ShowDialog, with the element. Any other owner, including null or a WriterControl
            // without a handle, gets the plain CommonDialog.ShowDialog.
            if (writer != null && writer.IsHandleCreated)
            {
                return writer.ShowDialog(dialog, element, null);
            }
            return dialog.ShowDialog(owner);
        }

        internal void UpdateContentElement(XTextDocumentContentElement element)
        {
            // The update is skipped when z0pek is not set.
            if (this.z0pek != null)
            {
                this.z0pek.UpdateContentElement(element);
            }
        }

        [ComVisible(true), DCPublishAPI]
        public XTextTableCellElement GetTableCell(string tableID, int rowIndex, int colIndex)
        {
            if (this.GetCurrentDocument() == null)
            {
                return null;
            }
            XTextTableCellElement element = this.GetCurrentDocument().GetTableCell(tableID, rowIndex, colIndex);
            // The cell is saved as the last element returned before it goes to COM callers. The
            // cell is null when the document has no such table or index.
            this.SaveElement(element);
            return element;
        }

        internal void RefreshInnerHelper()
        {
            // The refresh happens only when z0yek is set.
            if (this.z0yek != null)
            {
                this.z0yek.Refresh();
            }
        }

        [ComVisible(false)]
        public void AttachElementKeyDownEvent(string idList, ElementKeyEventHandler handler)
        {
            // The handler is attached under the event name "KeyDown", in the same way as the
            // ContentChanging attachment.
            this.AttachElementEvent("KeyDown", idList, handler);
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComVisible(true), DCPublishAPI, Browsable(false)]
        public XTextSectionElement CurrentSection
        {
            get
            {
                XTextSectionElement element = this.GetCurrentElement(typeof(XTextSectionElement)) as XTextSectionElement;
                // The current section is saved as the last element returned, like table cells. The result
                // is null when it is not a section element.
                this.SaveElement(element);
                return element;
            }
        }

        [DCPublishAPI, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrintPageCollection VisiblePages
        {
            get
            {
                return this.z0pek.EffectivePages;
            }
        }

        [DefaultValue(false), Category("Appearance"), DCPublishAPI]
        public bool AutoSetDocumentDefaultFont
        {
            get
            {
                // Reads false and ignores writes while there is no inner controller, so a value
                // set at that time is lost.
                if (this.GetInnerController() == null)
                {
                    return false;
                }
                return this.GetInnerController().AutoSetDocumentDefaultFont;
            }
            set
            {
                if (this.GetInnerController() != null)
                {
                    this.GetInnerController().AutoSetDocumentDefaultFont = value;
                }
            }
        }

        [DCPublishAPI, Browsable(false)]
        public int DocumentContentVersion
        {
            get
            {
                // A version of 0 is also what callers see when there is no current document.
                if (this.GetCurrentDocument() == null)
                {
                    return 0;
                }
                return this.GetCurrentDocument().ContentVersion;
            }
        }

        [DCPublishAPI, ComVisible(true)]
        public string GetNavigateNodesString()
        {
            return this.Navigator.GetNodeString();
        }

        [DCPublishAPI, ComVisible(true)]
        public object ExecuteScriptMethod(string methodName)
        {
            // The named script method runs against this control and the current document; every
            // remaining parameter is passed as 0 or null.
            return XTextDocument.ExecuteScriptMethod(this, this.GetCurrentDocument(), methodName, 0, null, null, null, null, null, null);
        }

        public event WriterGetCustomContextMenuEventHandler GetCustomContextMenu
        {
            add
            {
                // Handlers are added and removed with the same compare-exchange retry loop as
                // AfterLoadDocumentDom, here on the field z0zqk.
                WriterGetCustomContextMenuEventHandler handler = this.z0zqk;
                WriterGetCustomContextMenuEventHandler handler2;
                do
                {
                    handler2 = handler;
                    WriterGetCustomContextMenuEventHandler handler3 = (WriterGetCustomContextMenuEventHandler)Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<WriterGetCustomContextMenuEventHandler>(ref this.z0zqk, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                WriterGetCustomContextMenuEventHandler handler = this.z0zqk;
                WriterGetCustomContextMenuEventHandler handler2;
                do
                {
                    handler2 = handler;
                    WriterGetCustomContextMenuEventHandler handler3 = (WriterGetCustomContextMenuEventHandler)Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<WriterGetCustomContextMenuEventHandler>(ref this.z0zqk, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        [DCPublishAPI, ComVisible(true)]
        public ValueValidateResultList DocumentValueValidateWithCreateDocumentComments()
        {
            // The document is taken from z0pek, not from GetCurrentDocument; null means z0pek is
            // not set.
            if (this.z0pek == null)
            {
                return null;
            }
            return this.z0pek.GetDocument().ValueValidateWithCreateDocumentComments();
        }

        [ComVisible(true), DCPublishAPI]
        public bool ResetFormValue()
        {
            return this.GetCurrentDocument().ResetFormValue();
        }

        [ComVisible(true), DCPublishAPI]
        public int WriteDataFromDocumentToDataSource()
        {
            // Returns 0 when there is no document, the same as when nothing is written.
            if (this.GetCurrentDocument() == null)
            {
                return 0;
            }
            return this.GetCurrentDocument().WriteDataFromDocumentToDataSource();
        }

        internal BoundsSelectionPrintInfo GetBoundsSelectionPrintInfo()
        {
            return this.GetInnerController().GetBoundsSelectionPrintInfo();
        }

        [ComVisible(true), DCPublishAPI]
        public int WriteDataFromDataSourceToDocumentSpecifyParameterNames(string parameterNames)
        {
            XTextDocument document = this.GetCurrentDocument();
            if (document == null)
            {
                return 0;
            }
            int result = 0;
            // The data-source write runs inside BeginUpdate and EndUpdate, and finally makes sure
            // EndUpdate still runs if the document throws.
            this.BeginUpdate();
            try
            {
                result = document.WriteDataFromDataSourceToDocumentSpecifyParameterNames(parameterNames);
                // Pending changes are cleared only when at least one value was written, so a call
                // that writes nothing keeps the document's existing pending changes.
                if (result > 0 && document.GetPendingChanges() != null)
                {
                    document.GetPendingChanges().Clear();
                }
            }
            finally
            {
                this.EndUpdate();
            }
            // The refresh comes after EndUpdate and only when values were written into a document
            // that has been laid out. For example, writing 3 values into a laid-out document
            // refreshes it, then raises selection changed, then returns 3; writing none returns 0
            // with no refresh.
            if (result > 0 && document.GetLayoutInfo().Layouted)
            {
                this.RefreshDocument();
                document.OnSelectionChanged();
            }
            return result;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DCPublishAPI, Browsable(false), ComVisible(true)]
        public XTextElement SingleSelectedOrCurrentElement
        {
            get
            {
                // An element is returned directly only when exactly one is selected. With none or
                // several selected, the document's current element is used, or null when there is
                // no document.
                XTextElementList elements = this.Selection == null ? null : this.Selection.GetSelectedElements();
                if (elements != null && elements.Count == 1)
                {
                    return elements[0];
                }
                XTextDocument document = this.GetCurrentDocument();
                return document == null ? null : document.CurrentElement;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsInsideHostContainer()
        {
            // z0mrk caches the answer: the first call walks the parent chain once and stores true
            // or false. Later calls return that stored value, even if the control has since been
            // moved to another parent.
            if (!this.z0mrk.HasValue)
            {
                this.z0mrk = false;
                for (System.Windows.Forms.Control parent = this.Parent; parent != null; parent = parent.Parent)
                {
                    // A parent matches only when its full type name equals
                    // KnownTypeNames.HostContainer exactly, so a class derived from that container
                    // does not match.
                    if (parent.GetType().FullName == KnownTypeNames.HostContainer)
                    {
                        this.z0mrk = true;
                        break;
                    }
                }
            }
            return this.z0mrk.Value;
        }
    }
}

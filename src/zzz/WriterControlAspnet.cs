/*
 * Hosts an editable document inside a Windows Forms control, and keeps per-instance view, print,
 * drag, timer and user state in fields that later calls read and `ResetState` clears. Most public
 * operations check the `document` field first and then act on its content, its view manager or the
 * application host's service registry, so nothing happens while no document is attached.
 * `AddService` registers helpers under fixed type keys, and `ApplyCurrentUser` reads the
 * current-user entry back from that registry. `OnShowDialog` passes a {dialog type, owner} array
 * that has the layout `ShowDialogOnOwner` expects. `ClearDocument` must run `ResetState` before
 * emptying the document, so stale view and print state never outlives the content.
 */
using System;
using System.Windows.Forms;

namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed partial class WriterControlAspnet : WriterControlAspnetBase
    {
        private object uiDataSource;
        private static bool staticFlag;
        private bool runtimeFlag;
        private object extraData;
        /// <summary>
        /// Nearly every document operation below returns early while this is null; `ClearDocument`
        /// empties this object but keeps the same instance.
        /// </summary>
        private RenraNia.Writer.Dom.XTextDocument document; // 文档对象
        [StateField] private readonly object stateToken;
        private System.Nullable<bool> nullableFlag;
        private System.Text.StringBuilder textBuilder;
        private long counter;
        private RenraNia.Writer.Controls.TextWindowsFormsEditorHost editorHost; // 编辑器宿主

        /// <summary>
        /// Used only as a fallback by `InvalidateCommandStates`, when the controller list is null
        /// or empty.
        /// </summary>
        private RenraNia.Writer.Commands.WriterCommandControler commandControler;  // 命令控制器
        public bool PublicFlag1;
        /// <summary>
        /// While true, `StartTimer` does nothing.
        /// </summary>
        internal bool suspendFlag;

        /// <summary>
        /// `ResetState` calls `Reset` on this when it is present.
        /// </summary>
        private WriterControlAspnetHost host;

        private static readonly object[] staticArgs;

        public bool PublicFlag2;

        private System.Windows.Forms.IDataObject dragData;

        private bool flag1;

        [TagField] internal string serializedTag;
        [System.NonSerialized]
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool PublicFlag3;

        // 打印相关
        private RenraNia.Printing.JumpPrintInfo jumpPrintInfo; // 跳转打印信息
        internal bool printFlag;

        /// <summary>
        /// Passed to `InvokeOnControl` by `OnShowDialog` together with a nested {dialog type, owner
        /// control} array.
        /// </summary>
        private static readonly object dialogCallback;

        private bool flag2;
        private string text1;
        private RenderProviderInfo renderProvider;
        private int int1;
        private bool flag3;
        private string text2;
        private StyleManager styleManager;

        private static int staticInt1;

        internal bool internalFlag1;

        private string text3;
        private bool flag4;
        private RendererRegistry rendererRegistry;
        private GroupController groupController;
        private bool flag5;

        // UI 控件
        private System.Windows.Forms.ToolTip toolTip;
        private UIAdapter uiAdapter;

        private static System.Windows.Forms.Timer staticTimer;

        private ViewRegion viewRegion;

        [System.NonSerialized]
        private RenraNia.Writer.Dom.DocumentComment currentComment; // 批注对象

        // 右键菜单
        internal System.Windows.Forms.ContextMenuStrip contextMenu;

        private long long1;

        private ControlFactory controlFactory;

        private static readonly string staticText;

        private RenraNia.Writer.Dom.IDocumentCommentManager commentManager;
        /// <summary>
        /// `ResetState` drops these rectangles by setting the field to null.
        /// </summary>
        private System.Collections.Generic.List<System.Drawing.Rectangle> selectionRectangles;

        /// <summary>
        /// Set from outside through `SetAutoScrollFlag`.
        /// </summary>
        private bool autoScrollFlag;

        private bool flag6;

        private NestedState nestedState;

        private int int2;

        private static readonly StaticHelper staticHelper;

        private bool flag7;
        private bool flag8;
        private bool flag9;

        private static int staticInt2;

        private long long2;
        private bool flag10;

        // 命令控制器集合
        private System.Collections.Generic.List<RenraNia.Writer.Commands.WriterCommandControler> commandControlers;

        public bool PublicFlag4;

        // 弱引用列表
        private static readonly System.Collections.Generic.List<System.WeakReference> instanceReferences;

        // 定时器
        private System.Windows.Forms.Timer timer;

        // 用户登录信息
        internal RenraNia.Writer.Security.UserLoginInfo loginInfo;

        private System.DateTime time1;

        [EventKey] private static readonly object eventKey1;
        private bool flag11;
        private RenraNia.WinForms.Controls.DCTitleListDocument titleListDocument;

        public bool PublicFlag5;

        private int titleListValue;
        private bool titleListFlag;

        internal EditorContextMenuManager contextMenuManager;

        private static System.Windows.Forms.IDataObject staticDataObject;

        private ViewModeKind viewMode;

        private static int staticInt3;

        /// <summary>
        /// `ResetState` clears this field and also clears the base class's active view info, so the
        /// two stay in step.
        /// </summary>
        private ViewInfoItem activeViewInfo;
        private int int3;
        private int int4;

        private RenraNia.Writer.Controls.IContextMenuStripManager contextMenuStripManager;
        private RenraNia.Writer.Controls.WriterControl writerControl;

        /// <summary>
        /// Gates `ApplyCurrentUser`; while false, no login info is applied.
        /// </summary>
        internal bool userInfoEnabled;

        private int int5;

        private RenraNia.Writer.ElementEventTemplateList eventTemplates;

        private RenraNia.Drawing.PageTitlePosition titlePosition;

        private string text4;

        // 文档选项
        private RenraNia.Writer.DocumentOptions documentOptions;

        private bool flag12;

        private long long3;

        // 拖放状态
        private RenraNia.Writer.Controls.DragOperationState dragState;

        private int int6;

        // 文档控制器
        private RenraNia.Writer.Dom.IDocumentControler documentControler;

        internal bool internalFlag2;
        private bool flag13;
        private FeatureState featureState;
        private int int7;

        // 样式信息
        public RenraNia.Writer.Dom.CurrentContentStyleInfo CurrentStyleInfo;

        // 打印结果
        private RenraNia.Printing.PrintResult printResult;

        /// <summary>
        /// Replaced as a whole by `SetEventTemplateMap`; a null value is stored as given.
        /// </summary>
        private RenraNia.Writer.ElementEventTemlateMap eventTemplateMap;

        [StaticEventKey] private static readonly object eventKey2;

        internal bool internalFlag3;
        private bool flag14;

        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>> userData;

        internal bool internalFlag4;

        // 定时器
        private System.Windows.Forms.Timer timer2;

        // 文档导航器
        private RenraNia.Writer.DocumentNavigator navigator;

        internal bool internalFlag5;
        private bool flag15;

        /// <summary>
        /// The last field `ResetState` clears.
        /// </summary>
        [System.NonSerialized]
        private RenraNia.Writer.Dom.XTextElement lastElement;

        /// <summary>
        /// Stamped with local `DateTime.Now` on every drag feedback while unlocked, and again on
        /// each `ResetState`.
        /// </summary>
        private System.DateTime lastActionTime;

        private static RenraNia.Drawing.XFontValue defaultFont;

        [BinaryField] private byte[] binaryData;

        /// <summary>
        /// `ResetState` drops this list and resets the tracking manager below, when one is present.
        /// </summary>
        private RenraNia.Writer.UserTrackInfoList userTracks;
        private TrackingManager trackingManager;
        private bool flag16;

        private readonly string readonlyText;

        /// <summary>
        /// When true, `ClearDocument` also calls `ResetMode(false)` after resetting state.
        /// </summary>
        internal bool resetModeFlag;
        internal bool internalFlag6;

        public string PublicText;

        // Win32 API
        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "SetFocus", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int SetFocus(IntPtr hWnd);

        /// <summary>
        /// When `IsLocked()` is true, the event is swallowed and the base handler never runs. The
        /// first feedback moves the drag state from None to Drag, and any other state is kept.
        /// Default cursors are always requested before the event is forwarded.
        /// </summary>
        protected override void OnGiveFeedback(GiveFeedbackEventArgs gfbevent)
        {
            if (!IsLocked())
            {
                if (dragState == RenraNia.Writer.Controls.DragOperationState.None)
                {
                    dragState = RenraNia.Writer.Controls.DragOperationState.Drag;
                }
                lastActionTime = System.DateTime.Now;
                gfbevent.UseDefaultCursors = true;
                base.OnGiveFeedback(gfbevent);
            }
        }

        /// <summary>
        /// The controller list takes precedence: each controller in it is invalidated. The single
        /// controller is used only when the list is null or empty, and nothing happens when both
        /// are absent.
        /// </summary>
        internal void InvalidateCommandStates()
        {
            if (commandControlers != null && commandControlers.Count > 0)
            {
                foreach (RenraNia.Writer.Commands.WriterCommandControler c in commandControlers)
                {
                    c.InvalidateCommandState();
                }
            }
            else if (commandControler != null)
            {
                commandControler.InvalidateCommandState();
            }
        }

        /// <summary>
        /// Throws on a disposed control. Otherwise it forces handle creation, so callers can rely
        /// on a live window handle afterwards.
        /// </summary>
        private void EnsureHandleCreated()
        {
            if (IsDisposed)
            {
                throw new ObjectDisposedException(StringResources.ControlName);
            }
            if (!IsHandleCreated) CreateControl();
        }

        /// <summary>
        /// Does nothing without a document. Force-update is switched on before the move so the
        /// content treats the new position as changed.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void MoveToPosition(int position)
        {
            if (document != null)
            {
                document.GetContent().SetForceUpdate(true);
                document.GetContent().MoveToPosition(position);
            }
        }

        public void SetAutoScrollFlag(bool value)
        {
            autoScrollFlag = value;
        }

        /// <summary>
        /// Order matters: transient view and print state is cleared first, then the view state is
        /// switched off and the mode is reset if `resetModeFlag` requests it. Only after that is
        /// the document emptied, listeners notified and the control repainted. With a null
        /// document, only the state reset runs.
        /// </summary>
        public void ClearDocument()
        {
            ResetState();
            ((ViewControlBase)this).SetViewState(false);
            if (resetModeFlag) ResetMode(false);
            if (document != null)
            {
                document.Clear();
                OnDocumentCleared();
                Invalidate();
            }
        }

        /// <summary>
        /// A null service is ignored. Known service kinds are registered under a fixed key type
        /// from `TypeHelper` rather than their concrete class, so lookups by that key find them.
        /// The checks run in order, so an object implementing both `IKBProvider` and
        /// `IErrorReporter` is registered only as the knowledge-base provider. Any other object is
        /// keyed by its own runtime type.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public void AddService(object service)
        {
            if (service == null) return;
            if (service is RenraNia.Writer.Data.IKBProvider)
            {
                GetAppHost().GetServices().AddService(TypeHelper.GetType(TypeNames.KBProvider), service);
            }
            else if (service is RenraNia.Writer.IErrorReporter)
            {
                GetAppHost().GetServices().AddService(TypeHelper.GetType(TypeNames.ErrorReporter), service);
            }
            else if (service is RenraNia.Writer.Data.IDateTimeService)
            {
                GetAppHost().GetServices().AddService(TypeHelper.GetType(TypeNames.DateTimeService), service);
            }
            else if (service is RenraNia.WinForms.DCUITools)
            {
                GetAppHost().GetServices().AddService(TypeHelper.GetType(TypeNames.UIToolsService), service);
            }
            else if (service is RenraNia.Writer.Data.IListItemsProvider)
            {
                GetAppHost().GetServices().AddService(TypeHelper.GetType(TypeNames.ListItemsProvider), service);
            }
            else if (service is RenraNia.Writer.Data.IListSourceProvider)
            {
                GetAppHost().GetServices().AddService(TypeHelper.GetType(TypeNames.ListSourceProvider), service);
            }
            else if (service is RenraNia.Writer.Data.CurrentUserInfo)
            {
                GetAppHost().GetServices().AddService(TypeHelper.GetType(TypeNames.CurrentUserInfo), service);
            }
            else if (service is RenraNia.Writer.Data.CurrentDepartmentInfo)
            {
                GetAppHost().GetServices().AddService(TypeHelper.GetType(TypeNames.CurrentDepartmentInfo), service);
            }
            else
            {
                GetAppHost().GetServices().AddService(service.GetType(), service);
            }
        }

        /// <summary>
        /// Returns silently when no dialog type is mapped. A `Control` sender gets the dialog
        /// marshalled through `InvokeOnControl`, with the {type, owner} array in the shape
        /// `ShowDialogOnOwner` reads. Any other sender gets a modal, screen-centred dialog with no
        /// owner, which is disposed even if showing it throws.
        /// </summary>
        private static void OnShowDialog(object sender, EventArgs e)
        {
            System.Type dialogType = TypeMap.Lookup(TypeHelper.GetType(TypeNames.DialogType)) as System.Type;
            if ((object)dialogType == null) return;
            Control control = sender as Control;
            if (control != null)
            {
                InvokeOnControl((object)control, dialogCallback, new object[] {
                    new object[] {
                        dialogType,
                        control
                    },
                    null
                });
                return;
            }
            Form f = default;
            try
            {
                f = (Form)System.Activator.CreateInstance(dialogType);
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ShowDialog();
            }
            finally
            {
                if (f != null) f.Dispose();
            }
        }

        /// <summary>
        /// Acts only on a live, undisposed, unsuspended control. An existing timer is kept, so
        /// `StartTimer(500)` followed by `StartTimer(100)` keeps ticking every 500 ms.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void StartTimer(int interval)
        {
            if (IsHandleCreated && !IsDisposed && !suspendFlag)
            {
                if (timer != null) return;
                timer = new System.Windows.Forms.Timer();
                timer.Tick += new System.EventHandler(OnTimerTick);
                timer.Interval = interval;
                timer.Start();
            }
        }

        /// <summary>
        /// `state` must be an object array holding a `Type` at index 0 and a `Control` at index 1,
        /// or the casts throw. The dialog is shown modally over the owner and disposed in all
        /// cases. Afterwards the owner itself is closed only when its exact runtime type equals the
        /// closable form type and its `Tag` is a boxed int equal to `int.MinValue`; subclasses of
        /// that form type do not match.
        /// </summary>
        private static void ShowDialogOnOwner(object state, EventArgs e)
        {
            object[] args = (object[])state;
            Type dialogType = (Type)args[0];
            Control owner = (Control)args[1];
            Form dialog = default;
            try
            {
                dialog = (Form)System.Activator.CreateInstance(dialogType);
                dialog.StartPosition = FormStartPosition.CenterScreen;
                dialog.ShowDialog(owner);
            }
            finally
            {
                if (dialog != null) dialog.Dispose();
            }
            bool close = (object)owner.GetType() == (object)TypeHelper.GetType(TypeNames.ClosableFormType) && owner.Tag is int && (int)owner.Tag == int.MinValue;
            if (!close) return;
            ((Form)(object)owner).Close();
        }

        internal RenraNia.Drawing.PageContentPartyStyle GetCurrentContentPartyStyle()
        {
            return GetCurrentDocument().CurrentContentPartyStyle;
        }

        /// <summary>
        /// Clears view, print, selection, style, tracking and element state, but leaves the
        /// document content untouched. The base resets run before the fields here are nulled.
        /// </summary>
        public void ResetState()
        {
            ResetInternal();
            ((ViewControlRoot)this).ResetBase();
            ((ViewControlBase)this).ResetViewBase();
            printResult = null;
            jumpPrintInfo = null;
            this.SetBoundsSelectionPrintInfo((RenraNia.Printing.BoundsSelectionPrintInfo)null);
            lastActionTime = System.DateTime.Now;
            activeViewInfo = null;
            navigator = null;
            selectionRectangles = null;
            CurrentStyleInfo = null;
            if (host != null) host.Reset();
            userTracks = null;
            base.SetActiveViewInfo((ViewInfoItem)null);
            if (trackingManager != null) trackingManager.Reset();
            ((ViewControlBase)this).SetViewState(false);
            lastElement = null;
        }

        /// <summary>
        /// After the base handler runs, the layout is rebuilt in sequence. Pages and the view are
        /// refreshed before the current index is corrected for strict form view mode and hosted
        /// controls are reloaded. Selection-changed is raised last, so listeners see the new
        /// layout. Without a document, only the base handler runs.
        /// </summary>
        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            if (document == null) return;
            RefreshDocumentLayout();
            document.InvalidateLayout();
            document.RefreshPages();
            RefreshView(0);
            document.GetContent().FixCurrentIndexForStrictFormViewMode();
            UpdateLayout();
            GetControlHost().ReloadControls();
            document.OnSelectionChanged();
        }

        /// <summary>
        /// Returns without scrolling when there is no document, scrolling is suspended, no handle
        /// exists yet or there is no current element. Away from a line end, the view scrolls to the
        /// current element's left edge. At a line end, it scrolls to the right edge of the previous
        /// element: for example, left 100 and width 12 give x = 111. The current element is used
        /// when no previous one exists.
        /// </summary>
        public void ScrollToCaret(RenraNia.WinForms.ScrollToViewStyle style)
        {
            if (document == null || ((ViewControlBase)this).IsScrollSuspended()) return;
            if (!IsHandleCreated) return;
            EnsureHandleCreated();
            RenraNia.Writer.Dom.XTextDocumentContentElement contentElement = document.GetCurrentContentElement();
            RenraNia.Writer.Dom.XTextElement element = contentElement.Content.CurrentElement;
            if (element == null) return;
            if (!contentElement.Content.IsAtLineEnd())
            {
                ((ViewControlBase)this).ScrollToView((int)element.GetAbsLeft(), (int)element.GetAbsTop(), IsWideCaret() ? WriterControlAspnetBase.WideCaretWidth : WriterControlAspnetBase.NormalCaretWidth, (int)element.Height, style);
                return;
            }
            RenraNia.Writer.Dom.XTextElement target = contentElement.Content.GetPreviousElement(element);
            if (target == null) target = element;
            ((ViewControlBase)this).ScrollToView((int)(target.GetAbsLeft() + target.Width - 1f), (int)target.GetAbsTop(), IsWideCaret() ? WriterControlAspnetBase.WideCaretWidth : WriterControlAspnetBase.NormalCaretWidth, (int)target.Height, style);
        }

        /// <summary>
        /// Returns null when the hit test finds no view item. The point is transformed into page
        /// space, and a point lying exactly on the canvas bottom is pulled 2 pixels up (bottom 800
        /// gives y 798). Only then is it converted to document coordinates and resolved to an
        /// element.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public RenraNia.Writer.Dom.XTextElement GetElementAt(int x, int y)
        {
            ViewInfoItem page = base.GetViewManager().HitTest((float)x, (float)y, true, false, true);
            if (page == null)
            {
                return null;
            }
            RenraNia.Writer.Dom.XTextDocument doc = (RenraNia.Writer.Dom.XTextDocument)page.GetDocument();
            System.Drawing.PointF point = new System.Drawing.PointF((float)x, (float)y);
            point = GeometryHelper.Transform(point, page.GetTransform());
            System.Drawing.Rectangle bounds = page.GetCanvasBounds();
            if (point.Y == bounds.Bottom)
            {
                bounds = page.GetCanvasBounds();
                point.Y = (float)(bounds.Bottom - 2);
            }
            point = page.ToDocumentPoint(point.X, point.Y);
            return doc.GetElementAt(point.X, point.Y, true);
        }

        /// <summary>
        /// Read live from the behaviour options on each call, so changes to the options take effect
        /// without any caching here.
        /// </summary>
        public RenraNia.Writer.Controls.FunctionControlVisibility GetCommentVisibility()
        {
            return GetDocumentOptions().GetBehaviorOptions().CommentVisibility;
        }

        /// <summary>
        /// Delegates to the view manager, passing the name, items and flag unchanged.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void AddListItems(string name, RenraNia.Writer.Data.ListItemCollection items, bool flag)
        {
            GetViewManager().AddItems(name, items, flag);
        }

        /// <summary>
        /// Two drawing paths. In bounds-selection mode, for content parties 2 and 3, the item is
        /// covered with the mask colour at alpha 140. Each selection rectangle on the same page
        /// that overlaps the item is cut out of that mask and then outlined in red. Otherwise a
        /// gray mask is drawn only over enabled content items, and only when both the control and
        /// the view option allow it.
        /// </summary>
        protected override void OnDrawViewItem(RenderContext context, ViewInfoItem item)
        {
            if (GetExtViewMode() == RenraNia.Writer.Controls.WriterControlExtViewMode.BoundsSelection && (item.GetContentPartyIndex() == 2 || item.GetContentPartyIndex() == 3))
            {
                System.Drawing.Rectangle clipBounds = context.ClipToViewRect(item.GetCanvasBounds());
                if (clipBounds.IsEmpty) return;
                System.Drawing.Region region = new System.Drawing.Region(clipBounds);
                try
                {
                    // Unclipped canvas rectangles are kept here for the red outlines, while the
                    // region exclusion below uses the copy clipped to the view.
                    System.Collections.Generic.List<System.Drawing.Rectangle> selected = new System.Collections.Generic.List<System.Drawing.Rectangle>();
                    foreach (RenraNia.Printing.BoundsSelectionPrintInfoItem selectionItem in GetBoundsSelectionItems())
                    {
                        if (!(selectionItem.GetPageIndex() == item.GetPageIndex())) continue;
                        System.Drawing.RectangleF intersection = System.Drawing.RectangleF.Intersect(selectionItem.GetBounds(), item.GetDocumentBounds());
                        if (intersection.IsEmpty) continue;
                        System.Drawing.RectangleF canvasBounds = ((ViewInfoBase)item).ToCanvasBounds(intersection);
                        System.Drawing.Rectangle rect = new System.Drawing.Rectangle((int)canvasBounds.Left, (int)canvasBounds.Top, (int)canvasBounds.Width, (int)canvasBounds.Height);
                        selected.Add(rect);
                        rect = System.Drawing.Rectangle.Intersect(rect, context.GetViewRectangle());
                        region.Exclude(rect);
                    }
                    System.Drawing.SolidBrush maskBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(140, ((StyledControlBase)this).GetMaskColor()));
                    try
                    {
                        context.GetGraphics().FillRegion((System.Drawing.Brush)maskBrush, region);
                    }
                    finally
                    {
                        if (maskBrush != null) maskBrush.Dispose();
                    }
                    if (selected.Count > 0)
                    {
                        foreach (System.Drawing.Rectangle x in selected)
                        {
                            // One pixel is taken off width and height so the outline stays inside
                            // the selected area.
                            context.GetGraphics().DrawRectangle(System.Drawing.Pens.Red, x.Left, x.Top, x.Width - 1, x.Height - 1, 0f);
                        }
                    }
                }
                finally
                {
                    if (region != null) region.Dispose();
                }
                return;
            }
            if (!(!item.IsDisableStyle() && item.IsContentElement() && IsGrayMaskEnabled()))
            {
                return;
            }
            bool showMask = GetDocumentOptions().GetViewOptions().ShowGrayMaskOverDisableContentParty;
            if (!showMask) return;
            // Indices 0, 1, 4 and 5 map to header, body, footer and secondary parts. A mapped part
            // with no content element is skipped. Any other index leaves the part null, and the
            // mask is still drawn.
            RenraNia.Writer.Dom.XTextDocumentContentElement part = null;
            if (item.GetContentPartyIndex() == 0)
            {
                part = ((RenraNia.Writer.Dom.XTextDocument)item.GetDocument()).GetHeaderPart();
            }
            else if (item.GetContentPartyIndex() == 1)
            {
                part = ((RenraNia.Writer.Dom.XTextDocument)item.GetDocument()).GetBodyPart();
            }
            else if (item.GetContentPartyIndex() == 4)
            {
                part = ((RenraNia.Writer.Dom.XTextDocument)item.GetDocument()).GetFooterPart();
            }
            else if (item.GetContentPartyIndex() == 5)
            {
                part = ((RenraNia.Writer.Dom.XTextDocument)item.GetDocument()).GetSecondaryPart();
            }
            if (part != null && !part.HasContentElement)
            {
                return;
            }
            System.Drawing.Rectangle maskBounds = context.ClipToViewRect(item.GetCanvasBounds());
            bool visible = !maskBounds.IsEmpty;
            if (visible)
            {
                System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(140, ((StyledControlBase)this).GetMaskColor()));
                try
                {
                    // The fill runs 2 pixels past the clipped width and height.
                    context.GetGraphics().FillRectangle(brush, maskBounds.Left, maskBounds.Top, maskBounds.Width + 2, maskBounds.Height + 2);
                }
                finally
                {
                    if (brush != null) brush.Dispose();
                }
            }
        }

        /// <summary>
        /// Drops the cached style info, shows the I-beam cursor and returns the edit state to
        /// default.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public void RestoreDefaultCursor()
        {
            CurrentStyleInfo = null;
            Cursor = System.Windows.Forms.Cursors.IBeam;
            ApplyEditState(EditStates.Default);
        }

        /// <summary>
        /// Runs only when user info is enabled. A stored login with a non-empty name wins.
        /// Otherwise a new login is built from the current-user service that `AddService`
        /// registers, copying ID, name, permission level and client name. With no such service,
        /// nothing is applied.
        /// </summary>
        internal void ApplyCurrentUser()
        {
            if (!userInfoEnabled) return;
            RenraNia.Writer.Security.UserLoginInfo login = loginInfo;
            if (login != null && !string.IsNullOrEmpty(login.Name))
            {
                SetUserLoginInfo(login, true);
                return;
            }
            RenraNia.Writer.Data.CurrentUserInfo user = (RenraNia.Writer.Data.CurrentUserInfo)GetAppHost().GetServices().GetService(TypeHelper.GetType(TypeNames.CurrentUserInfo));
            if (user == null) return;
            RenraNia.Writer.Security.UserLoginInfo info = new RenraNia.Writer.Security.UserLoginInfo();
            info.ID = user.ID;
            info.Name = user.Name;
            info.PermissionLevel = user.PermissionLevel;
            info.ClientName = user.ClientName;
            SetUserLoginInfo(info, true);
        }

        /// <summary>
        /// Forwards the value to the base implementation unchanged.
        /// </summary>
        public override void SetCommentSettings(RenraNia.Drawing.DocumentCommentSettings value)
        {
            base.SetCommentSettings(value);
        }

        /// <summary>
        /// A locked control returns false before any handle is created. Null or empty text throws,
        /// while whitespace-only text returns false after trimming. For a null or default format,
        /// anything before the first '&lt;' is cut, so "abc&lt;doc/&gt;" becomes "&lt;doc/&gt;";
        /// text starting with '&lt;' or containing none is left as is. The result is then read
        /// through a `StringReader` by `LoadDocument`.
        /// </summary>
        public bool LoadDocumentFromString(string text, string format)
        {
            if (IsLocked())
            {
                return false;
            }
            EnsureHandleCreated();
            if (string.IsNullOrEmpty(text))
            {
                throw new System.ArgumentNullException(ParamNames.Text);
            }
            text = text.Trim();
            if (text.Length == 0)
            {
                return false;
            }
            if (format == null || string.Compare(format, FormatNames.Default, System.StringComparison.OrdinalIgnoreCase) == 0)
            {
                int index = text.IndexOf('<');
                if (index > 0)
                {
                    text = text.Substring(index);
                }
            }
            System.IO.StringReader reader = new System.IO.StringReader(text);
            return LoadDocument((System.IO.TextReader)reader, format);
        }

        /// <summary>
        /// Stores the map as given; no copy or validation is made here.
        /// </summary>
        public void SetEventTemplateMap(RenraNia.Writer.ElementEventTemlateMap value)
        {
            eventTemplateMap = value;
        }
    }
} // namespace zzz

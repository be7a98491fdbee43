/*
 * Forms one portion of the WriterControl editor control. Most members here are thin public or
 * COM-visible members that forward to the view object from GetInnerViewControl(), to the field
 * z0pek, or to the current Document, and many return null or 0, or do nothing, when that target is
 * missing. The internal On-wrappers raise the base UserControl events while the z0iek flag is held
 * true. Shared state used here includes the one-shot flag z0mik read by Text, the name list z0zik
 * drained by GetLastEventNames, the static z0tek, and a per-event, per-ID handler table filled by
 * AttachElementEvent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using RenraNia.Printing;
using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Serialization;
using System.Data.Common;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑控件
    /// </summary>
    public partial class WriterControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 请求刷新页面对象事件
        /// </summary>
        [DCPublishAPI]
        public event WriterBeforeRefreshPagesEventHandler EventBeforeRefreshPages;
        /// <summary>
        /// 查询辅助输入项目触发的事件
        /// </summary>
        [DCPublishAPI]
        public event WriterQueryAssistInputItemsEventHandler EventQueryAssistInputItems;
        /// <summary>
        /// 获得签名图片文字后触发的事件
        /// get sign data dotnet event
        /// </summary>
        [Description("生成签名图片提示文本事件")]
        [DCPublishAPI]
        public event WriterGetSignToolTipEventHandler EventGetSignToolTip;

        /// <summary>
        /// 文档内容校验失败后的提示文本回调函数
        /// </summary>
        [DCPublishAPI]
        public event WriterGetAdornTextEventHandler EventGetAdornText;

        /// <summary>
        /// 引发拖拽进入事件
        /// </summary>
        /// <param name="p0"></param>
        internal void InternalOnDragEnter( DragEventArgs p0 )
        {
            // z0iek stays true only while the base handler runs, so code reached from inside
            // OnDragEnter sees it set.
            z0iek = true;
            try
            {
                base.OnDragEnter( p0 );
            }
            finally
            {
                // Cleared in finally so that an exception thrown by a subscriber cannot leave the
                // flag stuck at true.
                z0iek = false;
            }
        }

        /// <summary>
        /// 按键事件
        /// </summary>
        [DCPublishAPI]
        public event WriterControl.WriterKeyEventExtHandler EventKeyUpExt;
        /// <summary>
        /// 当前控件的内核对象
        /// </summary>
        public TextWindowsFormsEditorHost EditorHost()
        {
            // Without z0pek there is no host, so callers must be ready for null.
            if( this.z0pek == null )
            {
                return null;
            }
            else
            {
                return this.z0pek.EditorHost;
            }
        }

        /// <summary>
        /// 更新分页的显示
        /// </summary>
        public void UpdatePages()
        {
            // Does nothing until the window handle exists and z0pek is set, so calling it during
            // construction is harmless.
            if( this.IsHandleCreated && this.z0pek != null )
            {
                // The viewport is recalculated first with argument 0, and the repaint follows, so
                // the refresh works from the recalculated layout.
                this.z0pek.ProcessResizeViewPort( 0 );
                this.RefreshViewPort();
            }
        }

        /// <summary>
        /// 获得当前选取区域中最上面的单个选取对象,若有选择则返回null
        /// </summary>
        [ Browsable( false ) , ComVisible( true ) ]
        [DCPublishAPI]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public XTextElement SingleSelectedElement
        {
            get
            {
                // The null-conditional makes a missing Selection give a null buffer, and so a null
                // result.
                XTextElementList buffer = this.Selection?.GetMinParentElementsBuffer();
                // The result is non-null only when exactly one minimal parent element is selected.
                // Zero, or two or more, give null, and a single item that is not an XTextElement
                // also gives null through the as-cast.
                if( buffer != null && buffer.Count == 1 )
                {
                    return buffer[0] as XTextElement;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// 设置用于获取Ole签名图片的Office辅助软件的URL地址
        /// </summary>
        /// <param name="value"></param>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public static void SetOfficeSupportURL(string value )
        {
            // z0tek is static, so the value is shared by every WriterControl instance in the
            // process.
            z0tek = value;
        }

        [ComVisible( true )]
        public void SetCurrentEventHandled()
        {
            if( this.z0pek != null )
            {
                // Has no effect when z0pek is not yet set.
                this.z0pek.Handled = true;
            }
        }

        /// <summary>
        /// 显示模式窗口后触发的事件
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void InvolkShowDialogException( Form form , System.Windows.Forms.DialogResult result , string action = null)
        {
            // form is dereferenced for its type name, so a null form throws before any handler
            // runs. The DialogResult and the optional action text are passed to subscribers
            // unchanged.
            WriterAfterShowDialogEventArgs e = new WriterAfterShowDialogEventArgs( this ,
                this.Document , null , form , form.GetType().Name , action , result );
            // Raised only when something is subscribed to z0zuk.
            this.z0zuk?.Invoke( this , e );
        }

        /// <summary>
        /// 完成更新界面
        /// </summary>
        [DCPublishAPI]
        public void EndUpdate()
        {
            this.z0pek.EndUpdate();
        }

        /// <summary>
        /// 当前行位于哪个页码？
        /// </summary>
        [Browsable( false ) , ComVisible( true )]
        [DCPublishAPI]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public int CurrentLineOwnerPageIndex
        {
            get
            {
                if( this.z0pek == null )
                {
                    // 0 is returned when z0pek is missing, so a caller cannot tell this case from
                    // a real page index of 0.
                    return 0;
                }
                else
                {
                    return this.z0pek.CurrentLineOwnerPageIndex();
                }
            }
        }
        /// <summary>
        /// 痕迹集合
        /// </summary>
        [ComVisible( true )]
        [DCPublishAPI]
        [Browsable( false )]
        public UserTrackInfoList UserTrackInfos
        {
            get
            {
                // null means no inner view exists yet, not an empty track list.
                if( this.GetInnerViewControl() == null )
                {
                    return null;
                }
                else
                {
                    return this.GetInnerViewControl().GetUserTrackInfos();
                }
            }
        }
        /// <summary>
        /// 添加批注
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="strTitle"></param>
        /// <param name="strMessage"></param>
        /// <param name="txtColor"></param>
        /// <param name="backColor"></param>
        /// <param name="strTooltip"></param>
        /// <param name="strLink"></param>
        public void AnalyseContentText_AddDocumentComment(
            int startIndex ,
            int endIndex ,
            string strTitle ,
            string strMessage ,
            Color txtColor ,
            Color backColor ,
            string strTooltip ,
            string strLink
            )
        {
            // z0qik is the element list that startIndex and endIndex index into. Without it the
            // call does nothing.
            if( z0qik != null )
            {
                XTextElement p1 = null;
                // An out-of-range index does not throw. It leaves p1 as null, and that null is
                // passed on. For example, with 10 elements, startIndex 12 gives p1 = null.
                if( startIndex >= 0 && startIndex < z0qik.Count )
                {
                    p1 = z0qik[startIndex];
                }
                XTextElement p2 = null;
                if( endIndex >= 0 && endIndex < z0qik.Count )
                {
                    // The same bounds rule applies to the end index, so either end, or both, may
                    // reach AddInnerDocumentComment as null.
                    p2 = z0qik[endIndex];
                }
                DocumentComment dc = new DocumentComment();
                dc.Title = strTitle;
                dc.Text = strMessage;
                dc.ForeColor = txtColor;
                dc.BackColor = backColor;
                dc.ToolTip = strTooltip;
                dc.Link = strLink;
                // The flag is set before the add and cleared only when AddInnerDocumentComment
                // returns true. After a false result it stays true.
                z0bmk_caldavel20250110151206 = true;
                if( this.Document.AddInnerDocumentComment(
                    p1 ,
                    p2 ,
                    dc ) )
                {
                    this.z0bmk_caldavel20250110151206 = false;
                }
            }
        }

        /// <summary>
        /// 同步服务器时间
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <param name="hour"></param>
        /// <param name="minute"></param>
        /// <param name="second"></param>
        [DCPublishAPI]
        [ComVisible( true )]
        public void SynchroServerTimeByParameters(int year, int month, int day, int hour, int minute, int second)
        {
            // The body runs only when this check, called with 159, returns true. Otherwise the
            // call is silently ignored.
            if ( zzz.z0ZzZzzaj.z0zfk( 159 ) )
            {
                // The DateTime constructor throws ArgumentOutOfRangeException for an impossible
                // date or time, for example month 13 or February 30, so no value is forwarded.
                DateTime time = new System.DateTime( year , month , day , hour , minute , second );
                zzz.z0ZzZzroj.z0zfk( time );
            }
        }

        /// <summary>
        /// 元素事件的统一处理模版（列表筛选）*****此属性已被方法GetGlobalElementEventTemplate()取代，请修改引用此属性的代码
        /// </summary>
        [ Category( "Behavior" ) , DefaultValue( null ) ]
        [DCPublishAPI]
        public ElementEventTemplate GlobalEventTemplate_Element
        {
            get
            {
                // This property reads and writes only the template stored under the pick-list
                // filter key. Other event kinds keep their own templates.
                return this.GetGlobalEventTemplate( ElementValidatingEventArgs.E_ELEMENT_PICKLIST_FILTER );
            }
            set
            {
                this.SetGlobalEventTemplate( ElementValidatingEventArgs.E_ELEMENT_PICKLIST_FILTER , value );
            }
        }

        /// <summary>
        /// 刷新工具提示文本
        /// </summary>
        /// <param name="checkVersion"></param>
        public void UpdateToolTip( bool checkVersion )
        {
            // No null check is made here, unlike MoveTo, so this throws if the inner view is
            // missing. null is always passed as the second argument.
            this.GetInnerViewControl().UpdateToolTip( checkVersion , null );
        }

        /// <summary>
        /// 一些跳转方法的封装
        /// </summary>
        /// <param name="target"></param> 
        [DCPublishAPI]
        [ComVisible( true )]
        public void MoveTo( MoveTarget target)
        {
            // Silently does nothing when the inner view is missing.
            if( this.GetInnerViewControl() != null )
            {
                this.GetInnerViewControl().MoveTo( target );
            }
        }

        #region ◆◆◆RaiseXXXXXXXEvent
        [ComVisible( true )]
        public void RaiseElementContentChangedEvent( XTextElement element )
        {
            // Forwards the element unchanged and does not check for null.
            this.GetInnerViewControl().RaiseEventElementContentChanged(element);
        }
        #endregion

        /// <summary>
        /// 是否启用规则
        /// </summary>
        [DefaultValue( true )]
        [Category( "Behavior" )]
        [DCPublishAPI]
        public bool RuleEnabled
        {
            get
            {
                return this.z0qok.Enabled;
            }
            set
            {
                this.z0qok.Enabled = value;
                this.z0qok.Enabled = value;
            }
        }
        /// <summary>
        /// Gives code in this assembly a way to reach the protected OnElementMouseEvent.
        /// </summary>
        internal virtual void InvokeElementMouseEvent( ElementMouseEventArgs e )
        {
            this.OnElementMouseEvent( e );
        }

        /// <summary>
        /// Hidden from the editor, but public, so that outside code can route section events
        /// through OnSectionEvent.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public virtual void InvokeEventSectionElementCancel(WriterSectionElementCancelEventArgs p0)
        {
            this.OnSectionEvent( p0 );
        }
        /// <summary>
        /// 当前页边框颜色字符串
        /// </summary>
        [Browsable( false )]
        [ComVisible( true ) , DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public string CurrentPageBorderColorString
        {
            get
            {
                // ColorTranslator.ToHtml gives a name for known colors, such as "Black", and
                // "#RRGGBB" for others. Alpha is dropped, so a semi-transparent color does not
                // survive a round trip.
                return System.Drawing.ColorTranslator.ToHtml( this.CurrentPageBorderColor );
            }
            set
            {
                // The text is handed to a conversion helper with Color.Black as its second
                // argument, and the result becomes CurrentPageBorderColor.
                this.CurrentPageBorderColor = zzz.z0ZzZzxbj.z0zfk( value , System.Drawing.Color.Black );
            }
        }
        /// <summary>
        /// 打印当前页
        /// </summary>
        [DCPublishAPI]
        public void PrintCurrentPage()
        {
            this.GetInnerViewControl().PrintCurrentPage();
        }

        /// <summary>
        /// 选项卡事件的统一处理模版（列表筛选）*****此属性已被方法GetGlobalElementEventTemplate()取代，请修改引用此属性的代码
        /// </summary>
        [ Category( "Behavior" ) , DefaultValue( null ) ]
        [DCPublishAPI]
        public ElementEventTemplate GlobalEventTemplate_CheckBox
        {
            get
            {
                // Like GlobalEventTemplate_Element, but keyed by the checkbox selection-changed
                // constant.
                return this.GetGlobalEventTemplate( ElementValidatingEventArgs.E_CHECKBOX_SELCHANGED );
            }
            set
            {
                this.SetGlobalEventTemplate( ElementValidatingEventArgs.E_CHECKBOX_SELCHANGED , value );
            }
        }

        internal void InternalOnMouseLeave( EventArgs p0)
        {
            // Same guard pattern as the drag-enter wrapper: z0iek is true only while the base
            // OnMouseLeave runs.
            this.z0iek = true;
            try
            {
                base.OnMouseLeave( p0 );
            }
            finally
            {
                z0iek = false;
            }
        }

        /// <summary>
        /// 获得当前正处于哪个元素中
        /// </summary>
        /// <returns></returns>
        private XTextElement GetCurrentElementForKey()
        {
            // Used for key handling. A missing document gives null.
            XTextDocument doc = this.Document;
            if( doc == null )
            {
                return null;
            }
            XTextElement ele = doc.SingleSelectedElement;
            // A single selected sign image takes priority over the caret position. In every other
            // case, including other single selections, the caret's CurrentElement is returned.
            if( ele is XTextSignImageElement )
            {
                return(XTextSignImageElement)ele;
            }
            else
            {
                ele = doc.CurrentElement;
            }
            return ele;
        }
        /// <summary>
        /// 获得或者设置表单的值集合
        /// </summary>
        [ ComVisible( true ) , DCPublishAPI]
        [Browsable( false ) , DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public string FormValuesString
        {
            get
            {
                Hashtable values = this.Document?.FormValues;
                if( values == null || values.Count == 0 )
                {
                    return null;
                }
                StringBuilder text = new StringBuilder();
                // Entries come out in Hashtable enumeration order, which is not insertion order.
                // Values must be strings or null; another type makes the cast throw. HtmlEncode
                // gives null for a null value, so that entry becomes "k=". For {a:"1", b:"x<y"} a
                // possible result is "a=1&b=x&lt;y".
                foreach( string k1 in values.Keys )
                {
                    string v1 = (string)values[ k1 ];
                    if( text.Length > 0 )
                    {
                        text.Append( '&' );
                    }
                    text.Append(System.Web.HttpUtility.HtmlEncode(k1));
                    text.Append( '=' );
                    text.Append(System.Web.HttpUtility.HtmlEncode(v1));
                }
                return text.ToString();
            }
        }
        /// <summary>
        /// 文档是否修改过的状态
        /// </summary>
        [ComVisible( true )]
        [DCPublishAPI]
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public bool Modified
        {
            get
            {
                // Reads go through z0pek with no null check, so this property needs z0pek to be
                // set.
                return this.z0pek.GetModified();
            }
            set
            {
                // The value is written through SetModifiedAnyway, which z0pek provides next to
                // GetModified.
                this.z0pek.SetModifiedAnyway( value );
            }
        }
        [ComVisible( true )]
        public bool ViewHScroll
        {
            get
            {
                // Read-only and forwarded to z0pek.
                return this.z0pek.GetViewHScroll();
            }
        }

        /// <summary>
        /// 编辑控件的原始文本内容（包含各种文档信息）
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Browsable( false )]
        [DCPublishAPI]
        public string XMLTextWithDocumentState
        {
            get
            {
                // The getter and setter use the inner view's XML text and XML loading. The setter
                // replaces the loaded document with the parsed value.
                return this.GetInnerViewControl().GetXMLText();
            }
            set
            {
                this.GetInnerViewControl().LoadFromXML(value);
            }
        }
        internal void InternalOnMouseDoubleClick( MouseEventArgs p0 )
        {
            // The same z0iek guard, applied around the base double-click event.
            z0iek = true;
            try
            {
                base.OnMouseDoubleClick( p0 );
            }
            finally
            {
                z0iek = false;
            }
        }

        /// <summary>
        /// 根据元素类型返回对象集合
        /// </summary>
        /// <param name="name">对象名称</param>
        /// <returns>对象集合对象</returns>
        [ComVisible( true )]
        [DCPublishAPI]
        public XTextElementList GetElementsByName(string name)
        {
            // A null Document gives null here, and that null is still passed to
            // SetBrainBrickObjectModel before being returned.
            XTextElementList result = this.Document?.GetElementsByName(name);
            this.SetBrainBrickObjectModel(result);
            return result;
        }
        /// <summary>
        /// 列表项目缓存
        /// </summary>
        public RenraNia.Writer.Data.ListItemsDictionary ListItemsBuffer
        {
            get
            {
                if( this.GetInnerViewControl() == null )
                {
                    return null;
                }
                else
                {
                    // The buffer belongs to the inner view. null is returned only when that view
                    // is missing.
                    return this.GetInnerViewControl().GetListItemsBuffer();
                }
            }
        }
        /// <summary>
        /// 从内存数据中装载文档
        /// </summary>
        /// <param name="bs"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        [DCPublishAPI]
        public bool LoadDocumentFromBinary( byte[] bs , string format )
        {
            // Change tracking is turned off only when EnterExitTrack is true. Exceptions are
            // caught and reported only on that path.
            if( this.EnterExitTrack)
            {
                // The old mode is saved so the finally block can restore it, whether the load
                // succeeds, returns false, or throws.
                bool oldMode = this.TrackChanges;
                this.SetTrackChanges( false );
                try
                {
                    // A null byte array makes the MemoryStream constructor throw. On this path
                    // that becomes a DocumentLoadFailed report and a false result.
                    return this.GetInnerViewControl().LoadDocument( new System.IO.MemoryStream( bs ) , format );
                }
                catch( Exception ex )
                {
                    this.InvokeSystemError( ErrorType.DocumentLoadFailed , ex );
                    return false;
                }
                finally
                {
                    this.SetTrackChanges( oldMode );
                }
            }
            else
            {
                // On this path, exceptions from the stream or the load reach the caller unhandled,
                // and tracking is left as it was.
                return this.GetInnerViewControl().LoadDocument( new System.IO.MemoryStream( bs ) , format );
            }
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        [Obsolete( "请调用控件的UserLogin()/UserLoginByUserLoginInfo()/UserLoginByParameter()" )]
        public bool UserLogin()
        {
            // Kept for older callers. It calls the inner view's login with no arguments.
            return this.GetInnerViewControl().InternalUserLogin();
        }
        /// <summary>
        /// 扩展信息控件是否可见
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [ComVisible( false ) , DefaultValue( true )]
        [Browsable( false )]
        public bool ExtInfoControlVisible
        {
            get
            {
                return this.z0euk;
            }
            set
            {
                // The stored flag always changes. Layout is redone only once z0npk exists, by
                // calling the size-changed handler directly with null sender and null args.
                this.z0euk = value;
                if( this.z0npk != null )
                {
                    this.writerControl_SizeChanged( null , null );
                }
            }
        }

        [ DCPublishAPI]
        [ComVisible( true )]
        public virtual string GetElementOuterXmlByID(string id)
        {
            // A null Document gives null rather than an exception.
            return this.Document?.GetElementOuterXmlByID(id);
        }

        /// <summary>
        /// 扩展的右键菜单
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Browsable( false )]
        [DCPublishAPI]
        public ContextMenuStrip CommentContextMenuStrip
        {
            get
            {
                // The menu is stored on the inner view, not on this control, so it is lost if the
                // inner view is replaced.
                return this.GetInnerViewControl().CommentContextMenuStrip;
            }
            set
            {
                this.GetInnerViewControl().CommentContextMenuStrip = value;
            }
        }

        /// <summary>
        /// 添加和对象类型相关的右键菜单
        /// </summary>
        /// <param name="elementType"></param>
        /// <param name="text"></param>
        /// <param name="commandName"></param>
        [DCPublishAPI]
        [ComVisible( false )]
        public ToolStripMenuItem AddContextMenuItemByTypeTextCommandName(
            Type elementType ,
            string text ,
            string commandName )
        {
            // The inner AddContextMenuItem takes the command name before the text, so the two
            // strings are swapped relative to this method's parameters. The remaining arguments
            // are null.
            return this.GetInnerViewControl().AddContextMenuItem(
                elementType ,
                null ,
                commandName ,
                text ,
                null,
                null );
        }
        /// <summary>
        /// 检查当前结点是否满足指定类型
        /// </summary>
        /// <param name="elementType">类型参数</param>
        /// <returns></returns>
        [ComVisible( false )]
        [DCPublishAPI]
        public XTextElement GetCurrentElement( Type elementType )
        {
            // true is always passed as the second argument of Document.GetCurrentElement. A null
            // Document gives null.
            return this.Document?.GetCurrentElement(elementType, true);
        }
        /// <summary>
        /// 移动到指定的页码
        /// </summary>
        /// <param name="index">页码</param>
        /// <returns>是否成功</returns>
        [DCPublishAPI]
        public bool MoveToPage( int index )
        {
            // Forwarded to z0pek. Success or failure is whatever z0pek reports.
            return this.z0pek.MoveToPage( index );

        }
        /// <summary>
        /// 引发验证元素值事件
        /// </summary>
        /// <param name="p0">校验参数</param>
        internal virtual void InvokeElementValidatingEvent( ElementValidatingEventArgs p0)
        {
            // Raised through z0umk only when a handler is attached. p0 is passed unchanged, so
            // handlers can change it for the caller.
            this.z0umk?.Invoke(this, p0);
        }

        /// <summary>
        /// 重置开始编辑内容的界面状态
        /// </summary>
        public void ResetUIStartEditContentState()
        {
            // Does nothing when z0pek is not set.
            this.z0pek?.ResetUIStartEditContentState();
        }

        /// <summary>
        /// 创建等待界面
        /// </summary>
        /// <param name="msg">提示信息</param>
        /// <param name="delayMilliseconds">延时显示的毫秒数</param>
        /// <returns>等待界面对象</returns>
        public IDisposable CreateWaittingUI( string msg , int delayMilliseconds = 300 )
        {
            // The indicator is created with the given delay, so a short task may end before
            // anything appears.
            var ui = this.GetInnerViewControl().CreateWaittingUI( false , null , delayMilliseconds );
            // The message is set before the repaint, so the indicator has its text from the start.
            ui.z0zfk( msg );
            ui.z0gdk();
            // The returned object is IDisposable, and the caller owns it and should dispose it
            // when the work is done.
            return ui;
        }

        /// <summary>
        /// 状态栏文本发生改变事件
        /// </summary>
        [Obsolete( "★★★不推荐使用本事件" )]
        [Browsable( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public event VoidEventHandler ComEventStatusTextChanged;

        /// <summary>
        /// 获得文档控制器
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public IDocumentControler GetDocumentControler()
        {
            // The controller comes from the inner view. There is no null check, so a missing view
            // throws.
            return this.GetInnerViewControl().GetDocumentControler();
        }

        /// <summary>
        /// 设置指定编号的元素的文本
        /// </summary>
        [ComVisible( true )]
        [Obsolete( "请使用SetElementTextByID(id,text)" )]
        public bool SetElementText( string id , string text )
        {
            // Obsolete alias. It behaves exactly like SetElementTextByID and needs a non-null
            // Document.
            return this.Document.SetElementTextByID( id , text );
        }

        /// <summary>
        /// 获得最近触发的事件名称列表，获取后清空列表
        /// </summary>
        [DCPublishAPI]
        public string GetLastEventNames()
        {
            // When this check, called with 158, fails, the result is null, and the list is neither
            // read nor cleared.
            if( zzz.z0ZzZzzaj.z0zfk( 158 ) == false )
            {
                return null;
            }
            StringBuilder text = new StringBuilder();
            // With nothing recorded, the result is an empty string, not null. That tells it apart
            // from the gated-off case.
            if( this.z0zik.Count > 0 )
            {
                foreach( string name in this.z0zik )
                {
                    if( text.Length > 0 )
                    {
                        text.Append( ',' );
                    }
                    text.Append( name );
                }
                // The list is cleared after reading, so each name is reported once. For example,
                // recorded names "A" and "B" give "A,B" on the first call and "" on the next.
                this.z0zik.Clear();
            }
            return text.ToString();
        }

        /// <summary>
        /// 设置指定编号的元素的文本
        /// </summary>
        [ComVisible( true )]
        [DCPublishAPI]
        public bool SetElementTextByID( string id , string text )
        {
            return this.Document.SetElementTextByID( id , text );
        }

        /// <summary>
        /// 获得当前时间
        /// </summary>
        [DCPublishAPI]
        [ComVisible( true )]
        public virtual DateTime GetNowDateTime()
        {
            if( this.Document == null )
            {
                // Without a document, the local machine clock is used instead of the document's
                // own time source.
                return DateTime.Now;
            }
            else
            {
                return this.Document.GetNowDateTime();
            }
        }

        /// <summary>
        /// 滚动到指定的视图位置
        /// </summary>
        [ComVisible( true )]
        public void ScrollToViewPosition( float viewPosition )
        {
            if( this.z0pek != null )
            {
                // Ignored when z0pek is missing, so a scroll requested too early is lost.
                this.z0pek.ScrollToViewPosition( viewPosition );
            }
        }

        /// <summary>
        /// 检测数据源绑定的值是否修改
        /// </summary>
        [DCPublishAPI]
        [ComVisible( true )]
        public DetectResultForValueBindingModifiedList DetectValueBindingModified()
        {
            // A null Document gives null, not an empty list.
            return this.Document?.DetectValueBindingModified();
        }

        /// <summary>
        /// 文档文本内容
        /// </summary>
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [DCPublishAPI]
        public override string Text
        {
            get
            {
                // z0mik makes one read return null and then resets itself. Later reads return the
                // inner view's text again.
                if( this.z0mik )
                {
                    this.z0mik = false;
                    return null;
                }
                if( this.GetInnerViewControl() == null )
                {
                    return null;
                }
                return this.GetInnerViewControl().Text;
            }
            set
            {
                // Writes are dropped when there is no inner view yet.
                if( this.GetInnerViewControl() != null )
                {
                    this.GetInnerViewControl().Text = value;
                }
            }
        }

        /// <summary>
        /// 根据元素类型返回对象集合
        /// </summary>
        [DCPublishAPI]
        [ComVisible( false )]
        public XTextElementList GetElementsByType( Type elementType )
        {
            // A null Document gives null.
            return this.Document?.GetElementsByType( elementType );
        }

        internal static void EnsureStaticInit()
        {
        }

        /// <summary>
        /// Maps an event name to a table from element ID to handler. It is created on first use by
        /// AttachElementEvent.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Delegate>> _ElementEventHandlers;

        /// <summary>
        /// 为ID列表（逗号分隔）中的每个元素登记指定名称的元素事件处理器，后登记的替换先登记的
        /// </summary>
        /// <param name="eventName">事件名称</param>
        /// <param name="idList">元素ID列表</param>
        /// <param name="handler">事件处理委托</param>
        internal void AttachElementEvent(string eventName, string idList, Delegate handler)
        {
            // A null or empty ID list, or a null handler, registers nothing and leaves the table
            // unchanged.
            if (string.IsNullOrEmpty(idList) || handler == null)
            {
                return;
            }
            if (_ElementEventHandlers == null)
            {
                // Created lazily, so the field stays null until the first successful registration.
                _ElementEventHandlers = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Delegate>>();
            }
            System.Collections.Generic.Dictionary<string, Delegate> handlers;
            // A null eventName makes the dictionary lookup throw ArgumentNullException.
            if (!_ElementEventHandlers.TryGetValue(eventName, out handlers))
            {
                handlers = new System.Collections.Generic.Dictionary<string, Delegate>();
                _ElementEventHandlers[eventName] = handlers;
            }
            // Each comma-separated entry is trimmed, and entries left empty are skipped. For
            // example, "a, b,,a" registers IDs "a" and "b".
            foreach (string item in idList.Split(','))
            {
                string id = item.Trim();
                if (id.Length > 0)
                {
                    // Indexer assignment replaces any handler already stored for the same event
                    // and ID instead of combining them.
                    handlers[id] = handler;
                }
            }
        }
    }
}

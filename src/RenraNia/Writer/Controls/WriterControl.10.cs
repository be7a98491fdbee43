using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Web;
using Microsoft.JScript;
using RenraNia.Common;
using RenraNia.Data;
using RenraNia.Drawing;
using RenraNia.WinForms;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Printing;
using RenraNia.Writer.Controls.Standard;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;
using RenraNia.Writer.Data;

namespace RenraNia.Writer.Controls
{
    #region WriterControl

    /// <summary>
    /// WinForm内容编辑器
    /// </summary>
    public partial class WriterControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 查找内容
        /// </summary>
        /// <param name="args">查找参数</param>
        /// <returns>查找结果，无法查找时返回-1</returns>
        public int Search( RenraNia.Writer.Commands.SearchReplaceCommandArgs args )
        {
            IContentSearchReplacer searcher = this.CreateContentSearchReplacer();
            // Returns -1 when no searcher can be created, which matches the documented result for
            // a search that cannot run.
            if( searcher != null )
            {
                int result = searcher.Search( args , true , -1 );
                return result;
            }
            return -1;
        }

        /// <summary>
        /// The directed and forward flags are ignored. Focus always moves into the inner view, and
        /// the caret is updated afterwards so it shows at the new focus owner.
        /// </summary>
        protected override void Select( bool directed , bool forward )
        {
            if( this.InnerViewControl != null )
            {
                this.InnerViewControl.Select();
                this.InnerViewControl.Focus();
                this.InnerViewControl.UpdateTextCaret();
            }
        }

        /// <summary>
        /// 根据类型名称创建对象实例
        /// </summary>
        /// <param name="typeName">类型名称</param>
        /// <returns>创建的对象</returns>
        [ComVisible( true )]
        [Obsolete( "★★★★★仅限于COM公开的接口，在.NET中不要调用！！！" )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public object CreateInstanceByTypeName( string typeName )
        {
            // Returns null when the name resolves to no type. Activator.CreateInstance needs a
            // public parameterless constructor and throws otherwise.
            Type type = RenraNia.Writer.ControlHelper.GetControlType( typeName , null );
            if( type != null )
            {
                return Activator.CreateInstance( type );
            }
            return null;
        }

        /// <summary>
        /// 增强型鼠标移动事件
        /// </summary>
        [Description( "增强型鼠标移动事件" )]
        [DCPublishAPI]
        public event WriterMouseEventHandler EventMouseMoveExt;

        /// <summary>
        /// 文档内部调用的辅助函数
        /// </summary>
        /// <param name="ownerWin"></param>
        /// <param name="ownerForm"></param>
        /// <param name="container"></param>
        /// <returns>用户选择的返回结果</returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public static DialogResult DialogShow( 
            IWin32Window ownerWin ,
            Form ownerForm ,
            RenraNia.Writer.Dom.XTextElement container = null )
        {
            // Dialogs go through the editor's own ShowDialogForm only when the owner is this
            // editor type and its handle is created. Every other case falls back to a plain modal
            // ShowDialog, where ownerForm must not be null.
            if( ownerWin is WriterControl )
            {
                WriterControl editor = ownerWin as WriterControl;
                if( editor.IsHandleCreated )
                {
                    return editor.ShowDialogForm( ownerForm , container , null );
                }
            }
            return ownerForm.ShowDialog( ownerWin );
        }
        internal virtual void OnEventRowHeightChanging( WriterTableRowHeightChangingEventArgs e )
        {
            this.z0jek?.Invoke( this , e );
        }
        /// <summary>
        /// 控件类型名称
        /// </summary>
        public string ControlTypeName
        {
            get
            { 
                // Uses the runtime type, so a derived control reports its own full name.
                return this.GetType().FullName;
            }
        }

        /// <summary>
        /// 滚动视图，使制表位置可见
        /// </summary>
        [DCPublishAPI]
        public void ScrollToCaretExt( ScrollToViewStyle style )
        {
            // Does nothing when the inner editor is missing.
            if ( this.z0pek != null )
            {
                this.z0pek.ScrollToCaretExt( style );
            }
        }

        /// <summary>
        /// 用特定的证书对元素进行数字签名
        /// </summary>
        /// <param name="rootElement">要签名的元素,如果不指定则使用光标所在元素,元素必须是受保护的控件或者区域控件</param>
        /// <param name="input">签名程序需要的参数</param>
        /// <returns>签名程序返回的结果</returns>
        [ComVisible( true )]
        public bool SignElement( 
            RenraNia.Writer.Dom.XTextElement rootElement , 
            RenraNia.Writer.Security.DCSignInputInfo input )
        {
            return zzz.z0ZzZzzdj.z0kdk().z0sc( rootElement, input );
        }

        /// <summary>
        /// 装载文档
        /// </summary>
        /// <param name="stream">数据流</param>
        /// <param name="format">格式,DCF=老版本盾创格式,dcf=新版本盾创压缩格式,html=HTML,docx=Word 2007格式,null=全部支持的格式</param>
        /// <returns>装载操作是否成功</returns>
        [ComVisible( false )]
        [Obsolete( "请使用 LoadDocumentFromStream()" )]
        public bool LoadDocument( Stream stream , string format )
        {
            return this.InnerViewControl.LoadDocument( stream , format );
        }

        /// <summary>
        /// 全局图片事件
        /// </summary>
        [DefaultValue( null )]
        [Category( "Behavior" )]
        [DCPublishAPI]
        public ElementEventTemplate GlobalEventTemplate_Image
        {
            get
            {
                return this.GetGlobalEventTemplate( DomAccessor.TypeName_XTextImageElement );
            }
            set
            {
                this.SetGlobalEventTemplate( DomAccessor.TypeName_XTextImageElement , value );
            }
        }

        /// <summary>
        /// 全局表格事件
        /// </summary>
        [DefaultValue( null)]
        [Category( "Behavior" )]
        [DCPublishAPI]
        public ElementEventTemplate GlobalEventTemplate_Table
        {
            get
            {
                return this.GetGlobalEventTemplate( DomAccessor.TypeName_XTextTableElement );
            }
            set
            {
                this.SetGlobalEventTemplate( DomAccessor.TypeName_XTextTableElement , value );
            }
        }

        /// <summary>
        /// 当前的导航节点
        /// </summary>
        [DCPublishAPI]
        [ComVisible( true )]
        [Browsable( false )]
        public NavigateNode CurrentNavigateNode
        {
            get
            {
                return this.InnerViewControl.GetCurrentNavigateNode();
            }
        }

        internal System.Collections.Generic.Dictionary<string, object> GetExpressionFunctionDictionary( string range )
        {
            return this.InnerViewControl.GetExpressionFunctionDictionary( range );
        }

        /// <summary>
        /// 使指定的内容范围无效
        /// </summary>
        /// <param name="range">范围</param>
        [DCPublishAPI]
        public virtual void Invalidate( RenraNia.Writer.Dom.XTextRange range )
        {
            this.InnerViewControl.Invalidate( range );
        }

        /// <summary>
        /// 表达式函数事件
        /// </summary>
        [DCPublishAPI]
        public event WriterExpressionFunctionEventHandler EventExpressionFunction;

        /// <summary>
        /// 文档内容改变事件
        /// </summary>
        [DCPublishAPI]
        [DCDescription( typeof( WriterControl ) , "EventContentChanged" )]
        public event ContentChangedEventHandler EventContentChanged;

#if DUPLICATE_MEMBER // a second version of this member; the one built stands in WriterControl.14.cs (OnKeyPress override)
        internal void OnKeyPress( System.Windows.Forms.KeyPressEventArgs args )
        {
            this.InnerAppHost.OnKeyPress( args );
        }
#endif

        /// <summary>
        /// 获得元素名值对象列表中对应的值
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        [DCPublishAPI]
        public string GetFormValue( string name )
        {
            // With no document loaded, the result is null rather than an exception.
            if( this.Document == null )
            {
                return null;
            }
            return this.Document.GetFormValue( name );
        }

        /// <summary>
        /// 文档加载事件
        /// </summary>
        [Description( "文档加载事件" )]
        [DCPublishAPI]
        public event WriterEventHandler DocumentLoad;

        #region Windows Form Designer 支持

        public override System.ComponentModel.ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                // The base site is assigned before the check. Default images are loaded only when
                // the control is sited in design mode.
                base.Site = value;
                if( value != null && value.DesignMode )
                {
                    // 是设计状态
                    DCStdImageList.InitializeDefaultImages();
                }
            }
        }

        #endregion

        /// <summary>
        /// 在发生按钮点击事件前发生事件
        /// </summary>
        [DCPublishAPI]
        public event WriterBeforeUIKeyboardInputStringEventHandler EventBeforeUIKeyboardInputString;

        /// <summary>
        /// 过滤值对话框
        /// </summary>
        /// <param name="e"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OnFilterValue( FilterValueEventArgs e )
        {
            this.z0quk?.Invoke( this , e );
        }

        /// <summary>
        /// 保存超长纵向图片形式的文档的图像文件
        /// 由于该函数在JPEG文件格式下使用，并且没有参数设置图像压缩率，因此图像文件会比较大
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="zoomRate">图像的缩放比例，小于1缩小，大于1放大，1表示原始大小</param>
        [DCPublishAPI]
        [ComVisible( true )]
        public void SaveLongImageFileZoom( string fileName , float zoomRate )
        {
            // With no document loaded, nothing is saved and no file is written.
            if( this.Document == null )
            {
                return;
            }
            this.Document.SaveLongImageFileZoom( fileName , zoomRate );
        }

        /// <summary>
        /// 用户交互服务
        /// </summary>
        [Browsable( false )]
        [DCPublishAPI]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public RenraNia.WinForms.DCUITools UITools
        {
            get
            {
                return this.AppHost.UITools;
            }
            set
            {
                // The setter registers the value as a service under the UITools service name. The
                // getter reads AppHost.UITools rather than that registry directly.
                this.AppHost.GetService().AddService( RenraNia.WinForms.DCUITools.ServiceName , value );
            }
        }
        /// <summary>
        /// 刷新文档
        /// </summary>
        /// <param name="refreshSize">是否刷新表格尺寸</param>
        /// <param name="executeLayout">是否执行布局</param>
        [DCPublishAPI]
        public void RefreshDocumentExt( bool refreshSize , bool executeLayout )
        {
            // The full refresh and the content-changed event happen only once a window handle
            // exists and the inner editor is present.
            if( this.IsHandleCreated && this.z0pek != null )
            {
                this.z0pek.z0ldk( refreshSize , executeLayout );
                // The event is raised after the refresh, so handlers see the refreshed view.
                this.OnDocumentContentChanged( new WriterEventArgs( this , this.z0pek.GetDocument() , null ) );
            }
            else
            {
                // Once disposed, nothing is refreshed. Before the handle exists, only the inner
                // view is refreshed, and no content-changed event is raised.
                if( this.IsDisposed )
                    return;
                this.z0pek.GetDocument().RefreshInnerView( false );
            }
        }
        /// <summary>
        /// Each mode below is gated by a function switch. When the switch is off, the request is
        /// dropped silently, with no error and no refresh. Modes not listed here are never gated.
        /// </summary>
        void SetPageViewMode( RenraNia.Printing.PageViewMode value )
        {
            if( this.z0pek == null )
            {
                return;
            }
            if( value == PageViewMode.AutoLine )
            {
                if( zzz.z0ZzZzzaj.z0zfk( 115 ) == false )
                {
                    return;
                }
            }
            else if( value == PageViewMode.Page )
            {
                if( zzz.z0ZzZzzaj.z0zfk( 116 ) == false )
                {
                    return;
                }
            }
            else if( value == default( PageViewMode ) || value == PageViewMode.NormalCenter )
            {
                if( zzz.z0ZzZzzaj.z0zfk( 117 ) == false )
                {
                    return;
                }
            }
            // The document is refreshed only on a real change, so setting the current mode again
            // costs no layout pass.
            if( this.z0pek.PageViewMode != value )
            {
                this.z0pek.PageViewMode = value;
                this.RefreshDocument();
            }
        }

        /// <summary>
        /// 当前行在其所在页的页内索引位置，隐藏属性
        /// </summary>
        [DCPublishAPI]
        [ComVisible( true )]
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public int CurrentLinePrivateIndexInPage
        {
            get
            {
                XTextLine line = this.z0pek
                    ?.GetDocument()
                    ?.Content
                    ?.CurrentLine;
                int r;
                // Returns -1 when the inner editor, its view, the current content or the current
                // line is missing. Otherwise it is the line's index within its page.
                if ( line == null )
                {
                    r = -1;
                }
                else
                { 
                    r = line.PrivateIndexInPage;
                }
                return r;
            }
        }
        /// <summary>
        /// 将光标向下移动一行
        /// </summary>
        [DCPublishAPI]
        [ComVisible( true )]
        public void MoveDownOneLine()
        {
            // Does nothing if any step of the chain is null. The scroll comes after the move so
            // the caret stays visible on the new line.
            XTextContent view = this.z0pek?.GetDocument()?.Content;
            if( view != null )
            {
                view.MoveDownOneLine( true );
                view.ScrollToCaret();
            }
        }
        /// <summary>
        /// 设置命令的可用状态，针对低层次进行更改，不考虑嵌套关系。
        /// </summary>
        /// <param name="commandName">命令名称</param>
        /// <param name="enable">是否可用</param>
        /// <returns>操作是否成功</returns>
        [DCPublishAPI]
        [ComVisible( true )]
        public bool SetCommandEnableLowLevel( string commandName , bool enable )
        {
            return this.InnerViewControl.SetCommandEnableLowLevel( commandName , enable );
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Common.BackgroundTaskManager GetTaskManager2()
        {
            // Created on first call. Every later call returns the same manager.
            if (this.z0rtk == null)
            {
                this.z0rtk = new RenraNia.Common.BackgroundTaskManager();
            }
            return this.z0rtk;
        }
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Reuses the UI-visibility handler. Its sender and event args are both passed as null.
            this.EditorControl_UIVisibleChanged( null, null );
        }

        /// <summary>
        /// 表达式函数事件
        /// </summary>
        /// <param name="e">参数</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnExpressionFunction(
            WriterExpressionFunctionEventArgs e)
        {
            this.EventExpressionFunction?.Invoke( this , e );
        }
        internal virtual void OnEventPromptProtectedContent( PromptProtectedContentEventArgs ee )
        {
            this.z0wrk?.Invoke( this , ee );
        }
        /// <summary>
        /// 文档页背景绘制的颜色
        /// </summary>
        [DCPublishAPI]
        [Category( "Appearance" )]
        [CompatibleUIDefaultValue( "Window" )]
        public System.Drawing.Color PageBackColor
        {
            get
            {
                return this.z0pek.PageBackColor;
            }
            set
            {
                this.z0pek.PageBackColor = value;
            }
        }

        /// <summary>
        /// 重新绘制文档
        /// </summary>
        [DCPublishAPI]
        [ComVisible( true )]
        public void RedrawDocument()
        {
            // The true argument invalidates child controls as well, so the inner view repaints
            // too.
            this.Invalidate( true );
        }

        /// <summary>
        /// 在发生按钮点击事件前发生事件
        /// </summary>
        /// <param name="e">参数</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [ComVisible( false )]
        public virtual void OnEventBeforeUIKeyboardInputString(
            WriterButtonClickEventArgs e)
        {
            this.InnerAppHost.OnEventBeforeUIKeyboardInputString( e );
        }

        /// <summary>
        /// 当文档加载事件完成后调用
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public virtual void OnAfterLoadDocument()
        {
            this.InnerAppHost.OnAfterLoadDocument();
        }

        /// <summary>
        /// 虚拟的事件引发函数，派生类可以继承此函数，系统内部通过此函数通知事件发生
        /// </summary>
        /// <param name="executer">执行对象</param>
        /// <param name="eventName">事件名称</param>
        /// <param name="scriptCode">脚本代码</param>
        /// <param name="element">对象</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OnExecuteEventScriptCode(
            string executer,
            string eventName,
            string scriptCode,
            RenraNia.Writer.Dom.XTextElement element)
        {
            this.InnerAppHost.OnExecuteEventScriptCode( executer , eventName , scriptCode , element );
        }

        /// <summary>
        /// 背景颜色
        /// </summary>
        [DCPublishAPI]
        [ComVisible( true )]
        public override System.Drawing.Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // Forces alpha to 255 before the value reaches the base control, because a
                // WinForms control rejects a transparent back color unless it opts in to that
                // style. The inner view still gets the color unchanged. For example, ARGB (128,
                // 10, 20, 30) becomes (255, 10, 20, 30) for the base but stays (128, 10, 20, 30)
                // for the inner view.
                base.BackColor = System.Drawing.Color.FromArgb( 255 , value );
                this.z0pek.BackColor = value;
            }
        }

        /// <summary>
        /// 文档属性。
        /// </summary>
        /// <param name="name">参数名称</param>
        /// <returns>参数值</returns>
        [DCPublishAPI]
        [ComVisible( true )]
        public string GetDocumentParameterValueXml( string name )
        {
            return this.Document.GetDocumentParameters().GetDocumentParameterValueXml( name );
        }
        /// <summary>
        /// 执行指定的命令，并返回命令的返回值
        /// </summary>
        /// <param name="commandName"></param>
        /// <param name="showUI"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        [DCPublishAPI]
        public object ExecuteCommand( string commandName , bool showUI , object parameter )
        {
            return this.InnerViewControl.ExecuteCommand( commandName , showUI , parameter );
        }

        /// <summary>
        /// 控件的布局靠紧方式
        /// </summary>
        [DefaultValue( 0 )]
        [ComVisible( false )]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable( false )]
        [Obsolete( "仅提供兼容性" )]
        public int LayoutDock
        {
            get
            {
                return (int)this.Dock;
            }
            set
            {
                // The int is cast straight to DockStyle, so 5 gives Fill and 0 gives None. The
                // Dock setter throws InvalidEnumArgumentException for a value outside the enum.
                this.Dock = (DockStyle)value;
            }
        }

        /// <summary>
        /// 绘制当前页面上特定范围的内容
        /// </summary>
        /// <param name="clipbounds">页面坐标单位</param>
        /// <param name="part"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void PrintCurrentPageClipBounds(
            System.Drawing.RectangleF clipbounds ,
            RenraNia.Drawing.PageContentPartyStyle part)
        {
            this.InnerViewControl.DrawCurrentPageClipBounds( clipbounds , part );
        }

        /// <summary>
        /// 当前列索引
        /// </summary>
        [DCPublishAPI]
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public int CurrentColumnIndex
        {
            get
            {
                // Returns 0, not -1, when the inner editor is missing. So callers cannot tell that
                // case apart from the first column.
                if( this.z0pek == null )
                {
                    return 0;
                }
                else
                {
                    return this.z0pek.CurrentColumnIndex;
                }
            }
        }

        /// <summary>
        /// 元素的鼠标事件
        /// </summary>
        /// <param name="e">参数</param>
        internal virtual void OnElementMouseEvent(ElementMouseEventArgs e)
        {
            // The document event style of the arguments picks the element mouse event to raise.
            switch( e.DocumentEventArgs == null ? (DocumentEventStyles)(-1) : e.DocumentEventArgs.Style )
            {
                case DocumentEventStyles.MouseDown:
                    this.z0ouk?.Invoke( this , e );
                    break;
                case DocumentEventStyles.MouseUp:
                    this.z0cik?.Invoke( this , e );
                    break;
                case DocumentEventStyles.MouseMove:
                    this.EventElementMouseMove?.Invoke( this , e );
                    break;
                case DocumentEventStyles.MouseClick:
                    this.EventElementMouseClick?.Invoke( this , e );
                    break;
                case DocumentEventStyles.MouseDblClick:
                    this.z0apk?.Invoke( this , e );
                    break;
            }
        }

        /// <summary>
        /// 文档内容的导航数据发生改变事件
        /// </summary>
        [DCPublishAPI]
        [Description("文档内容的导航数据发生改变事件")]
        public event WriterEventHandler DocumentNavigateContentChanged;

        /// <summary>
        /// 文档的元素对象列表
        /// </summary>
        [Browsable(false)]
        [DCPublishAPI]
        [ComVisible( true )]
        public XTextElementList Sections
        {
            get
            {
                // Returns null when no document is loaded.
                if( this.Document == null )
                {
                    return null;
                }
                return this.Document.Sections;
            }
        }

        /// <summary>
        /// 是否支持指定的命令
        /// </summary>
        /// <param name="commandName">命令名称</param>
        /// <returns>是否支持</returns>
        [DCPublishAPI]
        [ComVisible( true )]
        public bool IsCommandSupported( string commandName )
        {
            return this.InnerViewControl.IsCommandSupported( commandName );
        }

        /// <summary>
        /// 设置编辑器内部的指定图像
        /// </summary>
        /// <param name="key">图像的键值对象</param>
        /// <param name="base64String">图像的BASE64明文形式</param>
        [DCPublishAPI]
        [ComVisible( true )]
        public void SetDomImageByBase64String( 
            DCStdImageKey key , 
            string base64String )
        {
            // The bitmap is replaced first, so the popup panel refresh and the repaint that follow
            // pick up the new image.
            this.DomImageList.SetBitmapByBase64String( key , base64String );
            this.InnerViewControl.DomToolsControler.RefreshPopuWinPanel();
            this.InnerViewControl.Invalidate();
        }

        /// <summary>
        /// 正在绘制页框内容事件,绘制页框内容
        /// </summary>
        [field: NonSerialized]
        public event RenraNia.Writer.Dom.DocumentPaintEventHandler EventDrawPageFrameContent;

        /// <summary>
        /// 插入子文档内容
        /// </summary>
        /// <param name="newSubDoc"></param>
        [DCPublishAPI]
        [ComVisible( true )]
        public void AppendSubDocument( RenraNia.Writer.Dom.XTextSubDocumentElement newSubDoc )
        {
            XTextDocument.GetEditorAPIExt().AppendSubDocument( this.Document , newSubDoc );
        }

        /// <summary>
        /// 获得复选栏控件的选中状态
        /// </summary>
        /// <param name="id">标识字符串</param>
        /// <returns>复选框是否选中</returns>
        [DCPublishAPI]
        [ComVisible( true )]
        public bool GetElementChecked( string id )
        {
            // Returns false both for an unknown id and for an element that is not a check box, the
            // same as for an unchecked box.
            XTextCheckBoxElementBase element = GetElementById( id ) as XTextCheckBoxElementBase;
            if( element == null )
            {
                return false;
            }
            return element.isChecked;
        }

        /// <summary>
        /// 关联元素数据加载事件
        /// </summary>
        /// <param name="idList">元素编号列表，如果有序号，用“|”隔开</param>
        /// <param name="handler">处理函数</param>
        [ComVisible( false )]
        public void AttachElementLoadEvent( string idList , ElementLoadEventHandler handler )
        {
            this.AttachElementEvent( "Load" , idList , handler );
        }

        /// <summary>
        /// 当前页面的边框颜色
        /// </summary>
        [DCPublishAPI]
        [Category( "Appearance" )]
        [CompatibleUIDefaultValue( "Black" )]
        public System.Drawing.Color CurrentPageBorderColor
        {
            get
            {
                return this.InnerViewControl.CurrentPageBorderColor;
            }
            set
            {
                this.InnerViewControl.CurrentPageBorderColor = value;
            }
        }
        /// <summary>
        /// 当鼠标处于编辑器某个元素上方的时候发生事件
        /// </summary>
        [DCPublishAPI]
        public event ElementMouseEventHandler EventElementMouseMove;

        /// <summary>
        /// 文档内容的修改
        /// </summary>
        /// <param name="e">事件参数</param>
        internal virtual void OnDocumentContentChanged(ContentChangedEventArgs e)
        {
            this.EventContentChanged?.Invoke( this , e );
        }

        /// <summary>
        /// 编辑器的句柄
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetHandle()
        {
            return this.z0hrk;
        }
        /// <summary>
        /// 执行脚本代码，通过脚本代码执行某些函数
        /// </summary>
        /// <param name="methodName">方法名称</param>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="p3"></param>
        /// <param name="p4"></param>
        /// <param name="p5"></param>
        /// <param name="p6"></param>
        /// <returns>返回值</returns>
        [DCPublishAPI]
        [ComVisible( true )]
        public object ExecuteScriptMethodExt(string methodName,
            object p1 , object p2 , object p3, object p4 , object p5 , object p6 )
        {
            // The 6 is the number of script arguments that follow.
            return XTextDocument.ExecuteScriptMethod( this, this.Document, methodName, 6, p1, p2, p3, p4, p5, p6 );
        }

        /// <summary>
        /// 创建对象实例事件
        /// </summary>
        [DCPublishAPI]
        [Description("创建对象实例事件")]
        public event CreateInstanceEventHandler EventCreateInstance;

        /// <summary>
        /// 光标处的上标显示状态
        /// </summary>
        [Browsable(false)]
        [DCPublishAPI]
        [ComVisible( true )]
        public bool CurrentSuperscript
        {
            get
            {
                return this.Document.CurrentStyleInfo.Content.Superscript;
            }
        }

        /// <summary>
        /// 重新数字签章签名当前光标处所在的元素
        /// </summary>
        /// <returns>签名操作是否成功</returns>
        [ComVisible( true )]
        public bool ResignCurrentElement()
        {
            // Returns false when there is no element at the caret, without trying to sign.
            XTextElement element = this.CurrentElement;
            if( element != null )
            {
                return zzz.z0ZzZzzdj.z0kdk().z0ic( element , DCCASignMode.Default );
            }
            return false;
        }

        internal object OnCreateControlInstance( 
            RenraNia.Writer.Dom.XTextElement el , 
            string typeName )
        {
            // 激发外部的事件
            if( this.m_EventCreateControlInstance != null )
            {
                WriterCreateControlInstanceEventArgs e = new WriterCreateControlInstanceEventArgs( this , this.Document , el , typeName );
                this.m_EventCreateControlInstance( this , e );
                // The result is read before the args are disposed, so the handler's instance is
                // still returned after disposal. With no handler attached, nothing is raised and
                // null is returned.
                object result = e.ControlInstance;
                e.Dispose();
                return result;
            }
            return null;
        }

        protected override bool CanEnableIme
        {
            get
            {
                // Always true, so the input method editor can be enabled for this control whatever
                // the base rule would allow.
                return true;
            }
        }
    }
    #endregion
}

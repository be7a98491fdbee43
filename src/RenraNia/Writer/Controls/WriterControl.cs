using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.IO;

using System.Runtime.InteropServices;
using System.Xml.Serialization;
 

using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Drawing;
using RenraNia.Writer.Security;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Dom.Tables;
using RenraNia.Writer.Commands;
using RenraNia.Printing;
using RenraNia.Writer.Dom.Kernel;
using RenraNia.Writer.Dom.DriverCharecters;
using RenraNia.Writer.Rendering;
using RenraNia.Common;
using RenraNia.Writer.Script;
using Microsoft.VisualBasic;
using WriterViewControl = zzz.z0ZzZzarj;


namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// WEB环境下控件文档编辑器
    /// </summary>
    [DefaultEvent("DocumentContentChanged")]
    [ComVisible(false)]
    [ToolboxBitmap(typeof(WriterControl))]
    [global::System.Runtime.InteropServices.GuidAttribute("00012345-6789-ABCD-EF01-234567890000")]
    [global::Microsoft.VisualBasic.ComClassAttribute("00012345-6789-ABCD-EF01-234567890000")]
    [global::RenraNia.Common.DCPublishAPIAttribute()]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class WriterControl : UserControl
    {
        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="p0"></param>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public virtual void OnBeautySelection(WriterCommandEventArgs p0)
        {
            EventHandlers.BeautySelection( p0 );
        }
        /// <summary>
        /// 当前文本行对象
        /// </summary>
        [Browsable(false)]
        [ComVisible(true)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
        [DCPublishAPI]
        public XTextLine CurrentLine
        {
            get
            {
                // Returns null when there is no active editor or no content style, instead of
                // throwing.
                return this.ActiveEditor?.Content?.CurrentLine;
            }
        }

        /// <summary>
        /// 移除右键菜单项
        /// </summary>
        /// <param name="elementType">文档元素类型</param>
        /// <param name="name">右键菜单项、</param>
        [DCPublishAPI()]
        [ComVisible(false)]
        public void RemoveContextMenuItem(Type elementType , string name)
        {
            this.HostImplement.RemoveContextMenuItem( elementType , name);
        }
        /// <summary>
        /// X方向上的缩放比率
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public float XZoomRate
        {
            get
            {
                // With no view the zoom reads as 1, meaning unscaled. The setter ignores values
                // until a view exists, so a zoom set too early is lost.
                if( this.z0pek == null)
                {
                    return 1;
                }
                return this.z0pek.ZoomRate;
            }
            set
            {
                if( this.z0pek != null)
                {
                    this.z0pek.ZoomRate = value;
                }
            }
        }
        /// <summary>
        /// 增加链接列表提供者
        /// </summary>
        /// <param name="providerName">提供者名称</param>
        /// <param name="xmlFileName">XML文件名称或者URL地址</param>
        [DCPublishAPI()]
        [ComVisible(true)]
        public void AddXMLLinkListProvider(string providerName , string xmlFileName)
        {
            XMLLinkListProvider provider = null;
            if( string.IsNullOrEmpty(providerName))
            {
                throw new ArgumentNullException( "providerName");
            }
            if( string.IsNullOrEmpty( xmlFileName))
            {
                throw new ArgumentNullException("xmlFileName");
            }
            // The provider is fully loaded before any existing provider of the same name is
            // removed. If LoadXMLDocument throws, the list keeps its previous provider under that
            // name.
            provider = new XMLLinkListProvider();
            provider.LoadXMLDocument(xmlFileName);
            provider.Name = providerName;
            // Removing by name first gives replace semantics, so a name maps to at most one
            // provider. Calling twice with "icd" leaves a single "icd" provider that holds the
            // second file's data.
            this.AppHost.LinkListProviders.RemoveByName(providerName);
            this.AppHost.LinkListProviders.Add(provider);
        }
        /// <summary>
        /// 是否显示扩展信息，保留用于兼容
        /// </summary>
        [Obsolete("本功能不再有效。")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue( true )]
        [ComVisible(true)]
        [Category("Appearance")]
        [Browsable(false)]
        public bool ShowExtInfo
        {
            get
            {
                return z0kik;
            }
            set
            {
                z0kik = value;
            }
        }
        /// <summary>
        /// 响应退格键
        /// </summary>
        /// <returns>是否已经成功</returns>
        [DCPublishAPI()]
        public bool HandleBackspace()
        {
            return this.HostImplement.IntHandleBackspace();
        }
        /// <summary>
        /// 指定将下载的文档的名称，此名称仅仅被使用一次
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DCPublishAPI()]
        [ComVisible(true)]
        public string SpecifyLoadFileNameOnce
        {
            get
            {
                // The value is kept in the host's DebugClientUrl, so reading and writing this
                // property go through that member.
                return this.HostImplement.DebugClientUrl;
            }
            set
            {
                this.HostImplement.DebugClientUrl = value;
            }
        }
        /// <summary>
        /// 当前的表格行对象
        /// </summary>
        [DCPublishAPI()]
        [ComVisible(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public RenraNia.Writer.Dom.XTextTableRowElement CurrentTableRow
        {
            get
            {
                RenraNia.Writer.Dom.XTextTableRowElement node 
                    = this.GetCurrentElement(typeof(RenraNia.Writer.Dom.XTextTableRowElement)) 
                    as RenraNia.Writer.Dom.XTextTableRowElement;
                // The row is saved as the last element returned even when no row is current, in which case
                // null is saved.
                this.SaveElement(node);
                return node;
            }
        }
        /// <summary>
        /// 取得控件版本号
        /// </summary>
        /// <returns>返回控件的版本号</returns>
        [ComVisible(true)]
        public string GetDorriTraVersion()
        {
            return System.Diagnostics.FileVersionInfo.GetVersionInfo(typeof(RenraNia.Writer.Dom.XTextDocument).Assembly.Location).FileVersion;
        }
        /// <summary>
        /// 页面打印相关设置。
        /// </summary>
        [Browsable(false)]
        [ComVisible(true)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
        [DCPublishAPI()]
        public RenraNia.Printing.XPageSettings PageSettings
        {
            get
            {
                return this.HostImplement.UserPageSettings;
            }
            set
            {
                this.HostImplement.UserPageSettings = value;
            }
        }
        /// <summary>
        /// 增加右键菜单项
        /// </summary>
        /// <param name="elementType">元素类型</param>
        /// <param name="text">菜单文本</param>
        /// <param name="clickHandler">点击事件处理器</param>
        /// <returns>菜单对象</returns>
        [DCPublishAPI()]
        [ComVisible(false)]
        public ToolStripMenuItem AddContextMenuItemByTypeTextHandler(Type elementType , string text , EventHandler clickHandler )
        {
            // Only the element type, text and click handler are set. The other menu item options
            // are passed as null.
            return this.HostImplement.AddContextMenuItem(elementType , null , null , text , null , clickHandler);
        }
        /// <summary>
        /// 取得绑定数据源信息
        /// </summary>
        /// <returns>数据源列表</returns>
        [DCPublishAPI()]
        [ComVisible(true)]
        public string GetBindingDataSources()
        {
            // Returns null when there is no active editor.
            return this.ActiveEditor?.GetBindingDataSources();
        }
        /// <summary>
        /// 当前行对象的序号（从零开始计数的）
        /// </summary>
        [Browsable(false)]
        [DCPublishAPI()]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
        public int CurrentLineIndex
        {
            get
            {
                // With no view this returns 0, which cannot be told apart from being on the first
                // line.
                if( this.z0pek == null)
                {
                    return 0;
                }
                return this.z0pek.CurrentLineIndex;
            }
        }
#if DUPLICATE_MEMBER // a second version of this member; the one built stands in WriterControl.19.cs (OnLoad override)
        protected void OnLoad(EventArgs p0)
        {
            base.OnLoad(p0);
        }
#endif
        internal void OnPrintEvent(WriterPrintEventEventArgs p0)
        {
            this.EventHandlers.PrintEvent(p0);
        }
        /// <summary>
        /// 文档内容中的用户修改痕迹列表发生改变事件
        /// </summary>
        [Description("文档内容中的用户修改痕迹列表信息发生改变事件")]
        [DCPublishAPI()]
        public event WriterEventHandler UserTrackListChanged
        {
            add
            {
                z0imk += value;
            }
            remove
            {
                z0imk -= value;
            }
        }

        internal RenraNia.Writer.Script.IDocumentScriptEngine DocumentScriptEngine()
        {
            // The global switch is checked first. When the script host is disabled for all
            // documents, null is returned whatever this control's own settings are.
            if( XTextDocument.EnableScriptHost == false )
            {
                // 未启用脚本宿主功能，则不动态创建脚本控制对象
                return null;
            }
            if( this.ScriptAvariable )
            {
                return this.Script;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 文档中的用户可编辑部分内容的元素列表
        /// </summary>
        [DCPublishAPI()]
        [Browsable(false)]
        [ComVisible(true)]
        public XTextElementList ModifiedInputFields
        {
            get
            {
                // Returns null when there is no active editor.
                return this.ActiveEditor?.ModifiedInputFields;
            }
        }
        /// <summary>
        /// 修改用户输入域中下拉列表的选定索引
        /// </summary>
        /// <param name="id">输入域的编号</param>
        /// <param name="indexs">要选定的索引列表，用逗号分开，从零开始，空表示清除选定内容</param>
        /// <returns>是否成功</returns>
        [DCPublishAPI()]
        [ComVisible(true)]
        public virtual bool SetInputFieldSelectedIndexs(string id , string indexs)
        {
            if( this.HostImplement == null)
            {
                return false;
            }
            return this.ActiveEditor.SetInputFieldSelectedIndexs(id, indexs);
        }
        /// <summary>
        /// 开始插入词条
        /// </summary>
        /// <returns>是否成功</returns>
        [DCPublishAPI()]
        public bool BeginInsertKB()
        {
            // Returns false when there is no view, the same value as a refused start.
            if( z0pek == null)
            {
                return false;
            }
            return z0pek.z0zek();
        }
        /// <summary>
        /// 转入休眠状态，释放内存
        /// </summary>
        /// <param name="clearContent">是否清理内容</param>
        [ComVisible( true )]
        public void Sleep( bool clearContent)
        {
            // With no host there is nothing to close, but the control is still flagged as sleeping
            // and repainted.
            this.HostImplement?.Close( clearContent );
            z0qek = true;
            // Invalidate requests a repaint, so the control redraws once its content has been
            // closed.
            this.Invalidate();
        }
        /// <summary>
        /// 右键菜单对象
        /// </summary>
        [DCPublishAPI()]
        [Browsable(false)]
        public ContextMenuStrip ContextMenuStrip
        {
            get
            {
                // The getter returns null without a host. The setter ignores the value until a
                // host exists, so a menu assigned too early is not kept.
                if( this.HostImplement == null)
                {
                    return null;
                }
                return this.HostImplement.ContextMenuStrip;
            }
            set
            {
                if( this.HostImplement != null)
                {
                    this.HostImplement.ContextMenuStrip = value;
                }
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never)]
        public void OnDocumentScriptExecuteError(WriterEventArgs p0)
        {
            EventHandlers.OnDocumentScriptExecuteError(p0);
        }

        /// <summary>
        /// 取得控件的全局属性值
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <returns>属性值</returns>
        public string GetGlobalOptionValue (string name)
        {
            // Global options are read from document-level static state, so every control in the
            // process sees the same values.
            return XTextDocument.StaticGetGlobalOptionValue(name);
        }

        /// <summary>
        /// 执行宿主命令出错时的处理
        /// </summary>
        /// <param name="p0">命令对象</param>
        /// <param name="p1">命令参数</param>
        /// <param name="p2">异常对象</param>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public virtual void OnExecuteHostCommandError( WriterCommand p0 , WriterCommandEventArgs p1 , Exception p2)
        {
            this.EventHandlers.OnExecuteHostCommandError( p0 , p1 , p2);
        }
        /// <summary>
        /// 根据指定命令名称执行编辑器的功能
        /// </summary>
        /// <param name="commandName">命令名称</param>
        /// <param name="args">命令附加参数</param>
        /// <returns>返回执行命令的状态，通常返回null，
        /// 但是对于那些有返回值的命令返回实际返回的对象。</returns>
        public object ExecuteCommandSpecifyArgs( 
            string commandName , 
            RenraNia.Writer.Commands.WriterCommandEventArgs args)
        {
            return this.HostImplement.z0zfk(commandName,args);
        }

        [EditorBrowsable( EditorBrowsableState.Never)]
        public static void ClearGlobalCacheData()
        {
        }

        internal WriterAppHost ActiveHostImplement
        {
            get
            {
                // In the designer, and for a bare base-type instance, no host is offered at all.
                // Callers must handle null.
                if (InDesignMode() || IsBaseTypeInstance())
                {
                    return null;
                }
                // If this control has no host of its own, the process-wide default host is used.
                // Changes made through it are therefore shared with other controls that also fall
                // back to it.
                if( z0xmk == null )
                {
                    return WriterAppHost.GetDefaultHostImplement();
                }
                return z0xmk;
            }
        }
        /// <summary>
        /// 设置所有右键菜单的载入速度是否加速
        /// </summary>
        /// <param name="value"></param>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public void SetSpeedLoadContextMenu(bool value)
        {
            // Does nothing when there is no view, and the setting is not remembered for a view
            // created later.
            if( z0pek != null)
            {
                z0pek.SetSpeedLoadContextMenu(value);
            }
        }
        /// <summary>
        /// 文档中的所有复选框对象
        /// </summary>
        [ComVisible(true)]
        [XmlIgnore]
        [DCPublishAPI()]
        [Browsable(false)]
        public XTextElementList CheckBoxes
        {
            get
            {
                // A new list is built on every read. Elements added later do not show up in a list
                // already obtained.
                return this.GetElementsByType( typeof( XTextCheckBoxElement ) );
            }
        }
        /// <summary>
        /// 是否正在编辑某个文档元素的内容
        /// </summary>
        [DCPublishAPI()]
        [Browsable(false)]
        public bool IsEditingElementValue
        {
            get
            {
                // Returns false when there is no view, so "not editing" also covers "no view".
                if( z0pek == null)
                {
                    return false;
                }
                return z0pek.IsEditingValueState;
            }
        }

        /// <summary>
        /// 将文档中指定页面的图像保存为Base64字符串。
        /// </summary>
        /// <param name="pageIndex">页面序号</param>
        /// <param name="format">输出图像文件的格式</param>
        /// <returns>返回指定页面的文档图像进行Base64编码的字符串。</returns>
        [ComVisible(true)]
        [DCPublishAPI()]
        public string SavePageImageToBase64String(int pageIndex, string format)
        {
            // Returns null when there is no active editor, the same value a caller sees from a
            // failed conversion.
            return ActiveEditor?.SavePageImageToBase64String(pageIndex, format);
        }

        internal virtual void OnRaiseDocumentEvent( WriterEventArgs p0)
        {
            this.EventHandlers.RaiseDocumentEvent( p0 );
        }

        internal virtual DateTime ContextDateTimeEx()
        {
            // Both branches overwrite this initial value. When a date-time service is set, it
            // always takes precedence over the shared default clock.
            DateTime time = DateTime.Now;
            if( DateTimeService != null)
            {
                time = DateTimeService.GetNow();
            }
            else
            {
                time = zzz.DateTimeCommon.GetNow();
            }
            return time;
        }

        internal void OnMouseDown(System.Windows.Forms.MouseEventArgs p0)
        {
            // The flag is true only while the base mouse-down processing runs. Code reached from
            // the mouse-down handlers can test it to tell that it was called from that path.
            z0iek = true;
            try
            {
                base.OnMouseDown( p0 );
            }
            finally
            {
                // Resetting in finally keeps the flag from staying true when a mouse-down handler
                // throws.
                z0iek = false;
            }
        }
        /// <summary>
        /// 文档的子文档对象集合。
        /// 此集合中包含了所有节元素和表格元素。
        /// </summary>
        [ComVisible(true)]
        [XmlIgnore()]
        [Browsable(false)]
        [DCPublishAPI()]
        public XTextElementList SubDocuments
        {
            get
            {
                return this.ActiveEditor.SubDocuments;
            }
        }

        /// <summary>
        /// 按照开始结束索引选定文档内容
        /// </summary>
        /// <param name="startContentIndex">开始索引</param>
        /// <param name="endContentIndex">结束索引</param>
        /// <returns>是否成功</returns>
        [DCPublishAPI()]
        [ComVisible(true)]
        public bool SelectContentByStartEndIndex(int startContentIndex , int endContentIndex)
        {
            // Returns false when there is no active editor, the same value as a failed selection.
            if( this.ActiveEditor == null)
            {
                return false;
            }
            return this.ActiveEditor.SelectContentByStartEndIndex( startContentIndex , endContentIndex );
        }

        /// <summary>
        /// 宿主自定义命令事件
        /// </summary>
        [DCPublishAPI()]
        [Description("自定义功能命令事件")]
        public event CustomCommandEventHandler ComCustomCommand
        {
            add
            {
                z0oik += value;
            }
            remove
            {
                z0oik -= value;
            }
        }
        /// <summary>
        /// 文档中最近发生的警报信息列表
        /// </summary>
        [DCPublishAPI()]
        [ComVisible(true)]
        [Browsable(false)]
        public SystemAlertInfoList LastAlertInfos
        {
            get { return this.ActiveEditor.LastAlertInfos;}
        }

        /// <summary>
        /// 取得文档元素的客户区域坐标
        /// </summary>
        /// <param name="element">文档元素</param>
        /// <returns>包含四个整数的字符串，以逗号分隔，依次是X、Y、Width、Height</returns>
        [DCPublishAPI()]
        [ComVisible(true)]
        public string GetElementClientBoundsString(XTextElement element)
        {
            var rect = this.GetElementClientBounds(element);
            // A failed lookup yields Rectangle.Empty. It is reported as null rather than
            // "0,0,0,0", so callers must test for null.
            if (rect.IsEmpty)
            {
                return null;
            }
            else
            {
                // The result is X,Y,Width,Height in client coordinates. A 100×30 element at
                // (10,20) gives "10,20,100,30", and an element scrolled above the view can give a
                // negative Y such as "10,-40,100,30".
                return rect.Left + "," + rect.Top + "," + rect.Width + "," + rect.Height ;
            }
        }

        /// <summary>
        /// 是否具有浏览器的高级绘图功能
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool IE9BrowserMode
        {
            get
            {
                return z0pek.ClientSupportExtGraphics;
            }
        }
        /// <summary>
        /// 页面标题信息的显示位置
        /// </summary>
        [DCPublishAPI()]
        [DefaultValue( PageTitlePosition.TopLeft )]
        [Category( "Appearance" )]
        public PageTitlePosition PageTitlePosition
        {
            get
            {
                return this.HostImplement.AdditionPageTitlePosition;
            }
            set
            {
                this.HostImplement.AdditionPageTitlePosition = value;
            }
        }

        private bool CheckEnvironment()
        {
            return true;
        }
        /// <summary>
        /// 向指定的输入域添加下拉列表项目
        /// </summary>
        /// <param name="id">输入域的编号</param>
        /// <param name="text">列表项目文本</param>
        /// <param name="Value">列表项目数值</param>
        /// <param name="saveToXml">是否保存到XML中</param>
        /// <returns>是否成功</returns>
        [DCPublishAPI()]
        [ComVisible(true)]
        public bool AddDropdownListItem(string id, string text, string Value, bool saveToXml)
        {
            return this.ActiveEditor.AddDropdownListItem(id, text, Value, saveToXml);
        }

        protected virtual void OnLoad()
        {
            // The default handler is registered only when running in a browser.
            if( BrowserOptions.IsBrowserEnvironment )
            {
                Lib.AddDefaultHandler( this , 64 );
            }

            // This is a no-op when there is no host.
            this.HostImplement?.InitLazyMode();
        }

        /// <summary>
        /// 绘制图形内容事件
        /// </summary>
        [DCPublishAPI()]
        public event WriterDrawShapeContentEventHandler EventDrawShapeContent
        {
            add
            {
                z0bpk += value;
            }
            remove
            {
                z0bpk -= value;
            }
        }
        /// <summary>
        /// 词条库的URL地址
        /// </summary>
        [ComVisible(true)]
        [DefaultValue((string)null)]
        [DCPublishAPI()]
        public string KBLibraryUrl
        {
            get
            {
                if( this.HostImplement == null)
                {
                    return null;
                }
                // The URL is stored on the host only. Without a host it reads null and writes are
                // dropped.
                return this.HostImplement.KBLibraryUrl;
            }
            set
            {
                if( this.HostImplement != null)
                {
                    this.HostImplement.KBLibraryUrl = value;
                }
            }
        }
        /// <summary>
        /// 选定文档全文
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced)]
        public void ComSelect()
        {
            this.HostImplement.SelectAllInViewMode();
        }

        /// <summary>
        /// 控件事件处理对象
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public WriterControlEventHandlers EventHandlers
        {
            get
            {
                // Handlers are created once, on first access, and then reused. Anything registered
                // on the instance lives for the life of the control.
                if( z0pmk == null)
                {
                    z0pmk = WriterControlEventHandlersProvider.Instance.CreateHandlers(this);
                    // The provider may decline by returning null. The plain handler class then
                    // serves as the default, so this property never returns null.
                    if( z0pmk == null)
                    {
                        z0pmk = new WriterControlEventHandlers(this);
                    }
                }
                return z0pmk;
            }
        }
        /// <summary>
        /// 是否自动滚动使光标处于可见区域
        /// </summary>
        [Browsable( false )]
        [DCPublishAPI()]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public bool MoveCaretWithScroll
        {
            get
            {
                return this.HostImplement.AutoScrollCaretInVisibleRange;
            }
            set
            {
                this.HostImplement.AutoScrollCaretInVisibleRange = value;
            }
        }

        [ComVisible(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IDisposable BeginViewUpdate()
        {
            return z0pek.z0dek();
        }

        /// <summary>
        /// 返回包含指定文档元素的客户端区域坐标<see cref="T:System.Drawing.Rectangle"/>。
        /// </summary>
        /// <param name="element">文档元素对象</param>
        /// <returns>客户端区域坐标，失败时候返回<see cref="System.Drawing.Rectangle.Empty"/></returns>
        /// <seealso cref="P:System.Drawing.Rectangle.IsEmpty"/>
        [DCPublishAPI()]
        [ComVisible(true)]
        public Rectangle GetElementClientBounds(XTextElement element)
        {
            // Callers should test the result with IsEmpty, because failure is reported as
            // Rectangle.Empty rather than by an exception.
            if( z0pek == null)
            {
                return Rectangle.Empty;
            }
            return z0pek.GetElementClientBounds(element);
        }
        /// <summary>
        /// 文档内容打印页面绘图函数
        /// </summary>
        [DCPublishAPI()]
        public event WriterPrintPageEventHandler EventPrintPage
        {
            add
            {
                z0tpk += value;
            }
            remove
            {
                z0tpk -= value;
            }
        }

        /// <summary>
        /// 显示等待界面
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(true)]
        public bool ShowWaittingUIForLoadingDocument
        {
            get
            {
                return z0yok;
            }
            set
            {
                z0yok = value;
            }
        }

        /// <summary>
        /// 扩展的页面视图模式，如果设置为页面模式则页面之间没有间隙，否则页面之间有一定的间距。
        /// </summary>
        [DCPublishAPI()]
        [Category("Behavior")]
        [DefaultValue(WriterControlExtViewMode.Normal)]
        public WriterControlExtViewMode ExtViewMode
        {
            get
            {
                return this.HostImplement.ExtViewMode;
            }
            set
            {
                this.HostImplement.ExtViewMode = value;
            }
        }
        /// <summary>
        /// 词条库
        /// </summary>
        [Browsable(false)]
        [DCPublishAPI()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue((string)null)]
        public KBLibrary KBLibrary
        {
            get
            {

                if (InDesignMode())
                {
                    return null;
                }
                if( this.HostImplement == null)
                {
                    return null;
                }
                RenraNia.Writer.Data.KBLibrary kBLibrary = this.HostImplement.FieldKBLibrary;
                // The library is fetched lazily, only when the host has none yet. The result is
                // stored on the host, so later reads reuse it instead of fetching it again.
                bool mode = ( kBLibrary == null );
                if( mode)
                {
                    // Without the GetKBLibrary permission nothing is fetched and null is returned.
                    // Because nothing is stored, the permission is checked again on the next read.
                    if( this.isWebMethodSupport(WriterControlWebMethodTypes.GetKBLibrary))
                    {
                        kBLibrary = this.AppHost.GetKBLibrary();
                        // This assigns through the host's KBLibrary property, not its backing
                        // field, so whatever that setter does also runs for the lazily loaded
                        // library.
                        this.HostImplement.KBLibrary = kBLibrary;
                    }
                }
                return kBLibrary;
            }
            set
            {
                if( this.HostImplement != null)
                {
                    this.HostImplement.KBLibrary = value;
                }
            }
        }
        /// <summary>
        /// 是否显示页标尺。
        /// </summary>
        [Category("Appearance")]
        [DCPublishAPI()]
        [DefaultValue(false)]
        public bool RuleVisible
        {
            get
            {
                return this.z0pok;
            }
            set
            {
                // The layout is rebuilt only when the value actually changes. Setting the current
                // value again costs nothing.
                if( this.z0pok != value)
                {
                    this.z0pok = value;
                    this.RefreshLayout();
                }
            }
        }
        /// <summary>
        /// 执行快捷键的功能
        /// </summary>
        /// <param name="p0">快捷键字符</param>
        [EditorBrowsable( EditorBrowsableState.Never)]
        [Browsable(false)]
        public void ExecuteHotkey(char p0)
        {
            this.HostImplement.ExecuteHotkey(p0);
        }

        /// <summary>
        /// 光标所在位置的段落水平对齐方式
        /// </summary>
        [ComVisible(true)]
        [DCPublishAPI()]
        [Browsable(false)]
        public RenraNia.Drawing.DocumentContentAlignment CurrentParagraphAlign
        {
            get
            {
                return this.ActiveEditor.CurrentStyleInfo.Paragraph.Align;
            }
        }

        /// <summary>
        /// 附加的页面标题内容
        /// </summary>
        [DCPublishAPI()]
        [Category("Appearance")]
        [DefaultValue((string)null)]
        public string AdditionPageTitle
        {
            get
            {
                return this.HostImplement.AdditionPageTitle;
            }
            set
            {
                this.HostImplement.AdditionPageTitle = value;
            }
        }

        /// <summary>
        /// 指示下一次命令状态刷新时需要强制刷新
        /// </summary>
        [Browsable(false)]
        [ComVisible(true)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
        public bool CommandStateNeedRefreshFlag
        {
            get
            {
                return this.z0dpk;
            }
            set
            {
                this.z0dpk = value;
            }
        }

        /// <summary>
        /// 将文档保存到流中
        /// </summary>
        /// <param name="stream">数据流</param>
        /// <param name="format">格式</param>
        /// <returns>是否成功</returns>
        [ComVisible(false)]
        [DCPublishAPI()]
        public bool SaveDocumentToStream(System.IO.Stream stream , string format)
        {
            bool result = this.HostImplement.SaveToStream(stream, format);
            // The save notification is raised only when saving succeeded. A failed save leaves the
            // document's saved state untouched.
            if( result ) OnSaveDocument();
            return result;
        }

        /// <summary>
        /// 选择区域即将改变时的处理
        /// </summary>
        /// <param name="p0">事件参数</param>
        internal virtual void OnSelectionChanging(RenraNia.Writer.Dom.SelectionChangingEventArgs p0)
        {
            EventHandlers.SelectionChanging(p0);
        }
        /// <summary>
        /// 图形的绘图坐标系单位
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DCPublishAPI()]
        [Browsable(false)]
        public GraphicsUnit GraphicsUnit
        {
            get
            {
                return this.HostImplement.GraphicsUnit;
            }
            set
            {
                this.HostImplement.GraphicsUnit = value;
            }
        }
        private void IntSetElementEventTemplate( System.Type p0 , ElementEventTemplate p1)
        {
            ElementEventTemlateMap map = null;
            // When this feature is off, the call does nothing, including removals.
            if( zzz.z0ZzZzzaj.z0zfk(160) == false)
            {
                return;
            }
            map = this.GlobalEventTemplates;
            // Without a global template map there is nowhere to store the template, so the call
            // returns quietly.
            if( map == null)
            {
                return;
            }
            // A null template removes the mapping for the type. Any other value adds the mapping
            // or replaces the existing one, so each type has at most one template.
            if( p1 == null)
            {
                if( map.ContainsKey(p0) )
                {
                    map.Remove(p0);
                }
            }
            else
            {
                map[p0] = p1;
            }
        }
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static int DEBUGOPEN
        {
            set
            {
                // The field behind this setter is static, so the value affects every control in
                // the process. There is no getter.
                z0puk = value;
            }
        }
        /// <summary>
        /// 保存文档到文件中
        /// </summary>
        /// <param name="url">文件路径</param>
        /// <param name="format">文件格式</param>
        /// <returns>是否成功</returns>
        [DCPublishAPI()]
        public bool SaveDocumentToFile(string url , string format)
        {
            bool result = this.HostImplement.SaveAs(url, format);
            // The notification is raised only after a successful save, the same as for stream
            // saving.
            if( result ) OnSaveDocument();
            return result;
        }
        
        /// <summary>
        /// 将文档保存为Base64字符串
        /// </summary>
        /// <param name="format">文档格式</param>
        /// <returns>Base64字符串</returns>
        [DCPublishAPI]
        public string SaveDocumentToBase64String(string format)
        {
            string result = this.HostImplement.SaveToBase64String(format);
            // Here success is signalled by a non-null string rather than a bool. An empty string
            // still counts as a save and raises the notification.
            if( result != null)
            {
                OnSaveDocument();
            }
            return result;
        }
        /// <summary>
        /// 释放文档内存
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DCPublishAPI()]
        [ComVisible(true)]
        [DefaultValue(true)]
        public bool AutoDisposeDocument
        {
            get
            {
                // With no host, this reports true to match the declared default of true. Setting
                // the value while there is no host is ignored and not remembered.
                return this.HostImplement == null || this.HostImplement.DisposeDocument;
            }
            set
            {
                if( this.HostImplement != null)
                {
                    this.HostImplement.DisposeDocument = value;
                }
            }
        }
        /// <summary>
        /// 选定全部文档内容
        /// </summary>
        [DCPublishAPI()]
        public void SelectAll()
        {
            // Does nothing when there is no view.
            if( z0pek != null)
            {
                z0pek.SelectEditor();
            }
        }

        /// <summary>
        /// 在刷新所有界面元素前发生的事件
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public virtual void OnBeforeRefreshPages( WriterBeforeRefreshPagesEventArgs p0 )
        {
            this.EventHandlers.BeforeRefreshPages(p0);
        }
        /// <summary>
        /// 文档的XML选项数据
        /// </summary>
        [ComVisible(true)]
        [Browsable(false)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
        public string DocumentOptionsXML
        {
            get
            {
                // Without a host this reads null and writes are ignored, so options set before a
                // host exists are lost.
                if( this.HostImplement == null)
                {
                    return null;
                }
                return this.HostImplement.DocumentOptionsXML;
            }
            set
            {
                if( this.HostImplement != null)
                {
                    this.HostImplement.DocumentOptionsXML = value;
                }
            }
        }
        /// <summary>
        /// 启用界面视觉样式
        /// </summary>
        public static void EnableVisualStyles()
        {
            Application.EnableVisualStyles();
        }
        /// <summary>
        /// 文档保护信息
        /// </summary>
        [DCPublishAPI()]
        [Browsable(false)]
        [ComVisible(true)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
        public DocumentSecurityOptions DocumentSecurityOptions
        {
            get
            {
                // Returns null when there is no view, so callers must check for null before
                // reading security options.
                if( this.z0pek == null)
                {
                    return null;
                }
                else
                {
                    return this.z0pek.Document.SecurityOptions;
                }
            }
        }
        /// <summary>
        /// 按照开始结束元素选定文档内容
        /// </summary>
        /// <param name="startElement">开始元素</param>
        /// <param name="endElement">结束元素</param>
        /// <returns>是否成功</returns>
        [DCPublishAPI()]
        [ComVisible(true)]
        public bool SelectContentByStartEndElement(XTextElement startElement, XTextElement endElement)
        {
            // Returns false when there is no active editor, the same value as a failed selection.
            if( this.ActiveEditor == null)
            {
                return false;
            }
            return this.ActiveEditor.SelectContentByStartEndElement(startElement,endElement);
        }
    }
}

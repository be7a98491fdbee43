/*
 * Exposes the editor control's public, COM-visible and internal entry points, and most of them
 * forward to one of three places: the private field z0pek, the active document from
 * GetActiveDocument, or the object returned by GetCommandExecutor. Members that reach z0pek
 * usually check it for null first and then return false or null, or do nothing. The event
 * properties keep their subscribers in private delegate fields. InnerViewControl and
 * IsEditElementValueMode compute a value on first use and cache it in a field.
 * SetPropertyValueByText sets a property from text through reflection, and both
 * ExtSetPropertyValue and GetStyleIndexByString use it. The controls z0qok and z0tmk get their
 * visibility and colour set together, and layout is redone through OnResize(null).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using System.Runtime.InteropServices;

using RenraNia.Drawing;
using RenraNia.Common;
using RenraNia.Printing;
using RenraNia.RTF.Objects;
using RenraNia.RTF;
using RenraNia.WinForms.Native;
using RenraNia.WinForms;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Undo;
using RenraNia.Writer.Verify;
using RenraNia.Writer.Security;
using RenraNia.Writer.Script;
using RenraNia.Writer.Xhtml;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 文档编辑器控件
    /// </summary>
    public partial class WriterControl : System.Windows.Forms.UserControl
    {
        #region 家族·响应绑定表单数值

        /// <summary>
        /// 保存所有表单数据项的值
        /// </summary>
        [DCPublishAPI]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] FormValuesArray
        {
            // Flattens the active document's FormValues into one array of alternating entries
            // (key, value, key, value), so the array is twice as long as the collection. For
            // example, keys "a" and "b" with values "1" and "2" give {"a","1","b","2"}, in the
            // order the keys are enumerated.
            get
            {
                var t_strList = (List<string>)null;
                var t_hash = this.GetActiveDocument()?.FormValues;
                // The list is created only when the collection has entries, so a missing document
                // or an empty collection both end in null rather than an empty array.
                if( t_hash != null && t_hash.Count > 0 )
                {
                    t_strList = new List<string>();
                    foreach ( string t_key in t_hash.Keys )
                    {
                        t_strList.Add( t_key );
                        // Each value is cast to string, so it must be a string or null for the
                        // cast to succeed.
                        t_strList.Add( (string)t_hash[t_key] );
                    }
                }
                // ToArray copies the list; changing the returned array does not change the
                // document's FormValues.
                return t_strList == null ? null : t_strList.ToArray();
            }
        }

        #endregion

        #region 家族·使用宿主加密环境的功能

        /// <summary>
        /// 借助宿主加密环境，调用服务器端的加密算法集
        /// </summary>
        /// <param name="type">环境参数.Type属性</param>
        /// <param name="param">环境参数.Parameter属性</param>
        /// <param name="functionName">客户端JScript函数名称</param>
        /// <returns>加密结果</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object CallHostEncryptFunction( Type type , object param , string functionName )
        {
            // Uses reflection to call the public static method named functionName on the given
            // type, with param as its only argument, and returns that method's return value (null
            // for a void method). The name must match exactly, because IgnoreCase is not set. If
            // no matching method exists, InvokeMember throws. An exception thrown inside the
            // target method comes back wrapped in a TargetInvocationException.
            return type.InvokeMember( functionName , System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static , null , null , new object[] { param } );
        }
        #endregion

        #region 家族·EventTableAddNewRowWhenPressTabKey

        /// <summary>
        /// 按Tab键时添加新行，需要真正添加新行返回true，否则返回false
        /// </summary>
        [DCDescription( typeof( WriterControl ) , "EventTableAddNewRowWhenPressTabKey" )]
        [DCPublishAPI]
        public event WriterEventHandler EventTableAddNewRowWhenPressTabKey
        {
            // Subscriptions are combined into the private delegate field z0kmk. Adding the same
            // handler twice makes it run twice, and each remove takes off one copy.
            add { z0kmk += value; }
            remove { z0kmk -= value; }
        }

        #endregion

        #region 家族·处理TAB列表的原始业务

        /// <summary>
        /// 处理TAB列表的原始业务
        /// </summary>
        /// <param name="currentCell">当前单元格对象</param>
        /// <param name="isGoToNextCell">是否进入下一个单元格</param>
        /// <param name="activeModeChange">编辑模式变更方式</param>
        /// <param name="enterNewRow">允许增加新行</param>
        /// <param name="callFromFuntionKey">自定义工具栏。</param>
        /// <returns></returns>
        internal bool MoveToTableCell( XTextElement currentCell , bool isGoToNextCell , ValueEditorActiveMode activeModeChange , bool enterNewRow , bool callFromFuntionKey )
        {
            // When z0pek is null no move is tried and false is returned.
            if( this.z0pek != null )
            {
                // An open value editor is cancelled first, and the same move is then queued again
                // through WinFormUtils.CallSyn with identical arguments. The caller gets false for
                // this call, not the result of the retried move. The retry runs these same checks
                // again.
                if( this.EditorHost().IsInValueEditing() )
                {
                    this.EditorHost().CancelValueEditing();
                    WinFormUtils.CallSyn( new EventHandler( delegate( object sender , EventArgs e )
                    {
                        this.MoveToTableCell( currentCell , isGoToNextCell , activeModeChange , enterNewRow , callFromFuntionKey );
                    } ) , 100 );
                    return false;
                }
                // With no value editing active, z0pek.MoveToAllTableCell does the actual
                // navigation, and its result is returned unchanged.
                return this.z0pek.MoveToAllTableCell( currentCell , isGoToNextCell , activeModeChange , enterNewRow , callFromFuntionKey );
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 家族·替换表格内部单元格的内容

        /// <summary>
        /// 替换表格内部单元格的内容
        /// </summary>
        /// <param name="tableID">表格ID</param>
        /// <param name="rowIndex">行索引</param>
        /// <param name="colIndex">列索引</param>
        /// <param name="newText">新的文本</param>
        /// <returns>操作是否成功</returns>
        [DCPublishAPI]
        [ComVisible( true )]
        public virtual bool SetTableCellText( string tableID , int rowIndex , int colIndex , string newText )
        {
            // Without an active document this returns false. Otherwise the document's own
            // SetTableCellText decides whether the table, row and column exist.
            if( this.GetActiveDocument() == null )
                return false;
            return this.GetActiveDocument().SetTableCellText( tableID , rowIndex , colIndex , newText );
        }
        #endregion

        #region 家族·滚动显示光标所在位置

        /// <summary>
        /// 滚动显示光标所在位置
        /// </summary>
        [DCPublishAPI]
        public void ScrollToCaret()
        {
            // Does nothing when z0pek is null; Paste, Copy and several other forwarding members
            // below use the same guard.
            if( this.z0pek != null )
                this.z0pek.ScrollToCaret();
        }
        #endregion

        #region 家族·剪切板相关操作

        /// <summary>
        /// 从剪切板黏贴
        /// </summary>
        [DCPublishAPI]
        public void Paste()
        {
            if( this.z0pek != null )
                this.z0pek.Paste();
        }
        #endregion

        #region 家族·公开的COM接口函数

        /// <summary>
        /// 获得属性名称获得属性值
        /// </summary>
        /// <param name="propertyName">属性名称</param>
        /// <returns>属性值</returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
        [Obsolete( "★★★★★仅限于COM公开的接口，在.NET中不要调用！！！" )]
        public object ComGetProperty( string propertyName )
        {
            // Reads the value through ReflectionUtils.GetPropertyValue with this control as the
            // target, so the property name is resolved against WriterControl.
            return RenraNia.Reflection.ReflectionUtils.GetPropertyValue( this , propertyName , null , true );
        }

        /// <summary>
        /// 通过元素的ID来更新编辑器光标的位置
        /// </summary>
        /// <param name="element">文档元素</param>
        [DCPublishAPI]
        public void UpdateTextCaretByElement( XTextElement element )
        {
            // The element is focused first when one is given, so UpdateTextCaret then places the
            // caret at the newly focused position. With a null element only the caret display is
            // refreshed at its current place.
            if( this.z0pek != null )
            {
                element?.Focus();
                this.z0pek.UpdateTextCaret();
            }
        }

        /// <summary>
        /// 执行一个字符串命令
        /// </summary>
        /// <param name="command">命令文本</param>
        /// <returns>执行结果</returns>
        public object ExecuteStringCommand( string command )
        {
            // The command text goes to ExecuteCommand unchanged, with false and null as the other
            // two arguments, and ExecuteCommand's result is returned as is.
            return this.ExecuteCommand( command , false , null );
        }

        /// <summary>
        /// 调用一个方法
        /// </summary>
        /// <param name="name">方法名称</param>
        /// <param name="paramters">参数描述,第一个字符分隔多个参数</param>
        /// <returns>方法的返回值</returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
        [Obsolete( "★★★★★仅限于COM公开的接口，在.NET中不要调用！！！" )]
        [ComVisible( true )]
        public object ComCallMethodByName( string name , string paramters )
        {
            // The raw parameter string goes to ComInstanceHelper.CallMethodByName unsplit; the
            // helper handles the separator rule given in the parameter description.
            return ComInstanceHelper.CallMethodByName( this , name , paramters , false );
        }
        #endregion

        #region 家族·滚动边框区域

        /// <summary>
        /// 返回滚动边框区域
        /// </summary>
        /// <returns>滚动边框区域</returns>
        private Rectangle GetScrollFrameRectangle()
        {
            // A real rectangle is produced only when this control and z0qok both have window
            // handles and z0qok is visible. Otherwise the method returns Rectangle.Empty, which
            // callers can test with IsEmpty.
            if( this.IsHandleCreated
                && this.z0qok != null
                && this.z0qok.IsHandleCreated
                && z0qok.Visible )
            {
                // The left edge is the smaller Left of z0tmk and z0qok, the top is 0, the width
                // comes from z0tmk and the height from z0qok. For example, z0tmk at Left 20 with
                // Width 30 and z0qok at Left 0 with Height 500 give (0, 0, 30, 500).
                return new Rectangle( Math.Min( z0tmk.Left , z0qok.Left ) , 0 , z0tmk.Width , z0qok.Height );
            }
            else
            {
                return Rectangle.Empty;
            }
        }
        #endregion

        #region 家族·内部主体控件

        /// <summary>
        /// 内部控件
        /// </summary>
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public WriterViewControlPackage InnerViewControl
        {
            get
            {
                // The wrapper around z0pek is created on the first read and stored in z0jyk. Later
                // reads return that same instance while z0jyk stays set, even if z0pek has been
                // replaced since.
                if( z0jyk == null )
                {
                    z0jyk = new WriterViewControlPackage( z0pek );
                }
                return z0jyk;
            }
        }

        #endregion

        #region 家族·元素鼠标移动事件

        /// <summary>
        /// 为指定的元素附加鼠标移动事件
        /// </summary>
        /// <param name="idList">元素ID列表</param>
        /// <param name="handler">事件处理委托</param>
        [ComVisible( false )]
        public void AttachElementMouseMoveEvent( string idList , ElementMouseEventHandler handler )
        {
            // Equivalent to calling AttachElementEvent with the event name "MouseMove", using the
            // same id list and handler.
            this.AttachElementEvent( "MouseMove" , idList , handler );
        }

        #endregion

        #region 家族·全局事件模板

        /// <summary>
        /// 全局的元素事件模板列表
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [DCPublishAPI]
        [Browsable( false )]
        public ElementEventTemlateMap GlobalEventTemplates
        {
            get
            {
                // Both accessors go through GetCommandExecutor, so reading and replacing the map
                // are handled by the command executor, not by a field of this control.
                return this.GetCommandExecutor().GetGlobalEventTemplates();
            }
            set
            {
                this.GetCommandExecutor().SetGlobalEventTemplates( value );
            }
        }

        /// <summary>
        /// 单元格的全局事件模板
        /// </summary>
        [Category( "Behavior" )]
        [DefaultValue( ( string )null )]
        [DCPublishAPI]
        public ElementEventTemplate GlobalEventTemplate_Cell
        {
            get
            {
                // The getter and setter use the same fixed key, so a template set through this
                // property is the one this property reads back.
                return this.GetGlobalEventTemplate( "UNREADABLE_TEMPLATE_KEY" );
            }
            set
            {
                this.SetGlobalEventTemplate( "UNREADABLE_TEMPLATE_KEY" , value );
            }
        }

        #endregion

        #region 家族·IsEditElementValueMode

        /// <summary>
        /// 如果位于一个元素输入状态则返回true
        /// </summary>
        protected bool IsEditElementValueMode()
        {
            if( this.z0kek.HasValue == false )
            {
                // True only when the designer mode check passes and an element value is being
                // edited.
                this.z0kek = this.IsUnderDesignerMode()
                    && this.EditorHost().IsInValueEditing();
            }
            // The value is cached in the nullable field z0kek, and nothing here clears it. Later
            // calls therefore return the first answer without checking the editing state again.
            return z0kek.Value;
        }

        #endregion

        #region 家族·标尺可见性

        /// <summary>
        /// 根据视图模式更新标尺的可见性
        /// </summary>
        protected void UpdateRuleVisible()
        {
            // The pair is visible only in Page view mode and only when RuleVisible is true. For
            // example, Page mode with RuleVisible false hides both controls.
            bool t_visible = this.GetViewMode() == PageViewMode.Page && this.RuleVisible;
            // The method returns early when z0qok already has the target visibility, so repeated
            // calls do not trigger another layout pass. Only z0qok is compared because z0tmk is
            // always set alongside it here.
            if( z0qok.Visible == t_visible )
            {
                return;
            }
            z0qok.Visible = t_visible;
            z0tmk.Visible = t_visible;
            // OnResize(null) recomputes the layout for the new visibility. It is skipped until the
            // window handle exists.
            if( this.IsHandleCreated )
            {
                OnResize( null );
            }
        }

        #endregion

        #region 家族·PreloadSystem

        /// <summary>
        /// 预先加载系统配置
        /// </summary>
        [ComVisible( true )]
        [DCPublishAPI]
        public void PreloadSystem()
        {
            // A static call on WriterAppHost, so its effect does not depend on this control
            // instance.
            WriterAppHost.PreloadSystem();
        }

        #endregion

        #region 家族·LoadDocumentFromBase64String
        /// <summary>
        /// 从Base64编码的字符串中载入文档
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="format">格式</param>
        /// <returns>是否成功</returns>
        [DCPublishAPI]
        public bool LoadDocumentFromBase64String( string text , string format )
        {
            // In this branch the flag behind AllowLoadElementValueSelectSource is saved and
            // switched off for the duration of the load. Any exception is caught, sent to
            // SendDebugString and turned into a false result. In the other branch exceptions from
            // LoadDocumentFromString propagate to the caller.
            if( this.IsUnderDesignerMode() )
            {
                bool result = false;
                bool b = this.AllowLoadElementValueSelectSource();
                this.AllowLoadElementValueSelectSource( false );
                try
                {
                    result = this.GetCommandExecutor().LoadDocumentFromString( text , format );
                }
                catch ( Exception ext )
                {
                    this.SendDebugString( ext.Message , ext );
                    result = false;
                }
                // The saved flag is restored on both the success path and the caught-exception
                // path, so the load does not leave the setting switched off.
                this.AllowLoadElementValueSelectSource( b );
                return result;
            }
            else
            {
                bool result = this.GetCommandExecutor().LoadDocumentFromString( text , format );
                return result;
            }
        }

        #endregion

        #region 家族·COM对象方法 MoveEnd

        /// <summary>
        /// 将选区的结束位置移动到整个选区的末尾
        /// </summary>

        [DCPublishAPI]
        [ComVisible( true )]
        public void MoveEnd()
        {
            // The null-conditional chain ends in nothing happening if z0pek, its document or the
            // document's Content is missing.
            XTextContent t_content = this.z0pek?.GetDocument()?.Content;
            if( t_content != null )
            {
                // EndSelect(true) moves the end of the selection first, so UpdateSelectionView
                // then redraws the updated range.
                t_content.EndSelect( true );
                t_content.UpdateSelectionView();
            }
        }
        #endregion

        #region 家族·DocumentPrinted

        /// <summary>
        /// 文档打印事件
        /// </summary>

        [DCPublishAPI]
        [Description( "文档打印事件" )]
        public event WriterDocumentPrintedEventHandler DocumentPrinted
        {
            // Subscribers are kept in the private delegate field z0xqk, with the same add and
            // remove rules as the other events in this control.
            add { z0xqk += value; }
            remove { z0xqk -= value; }
        }

        #endregion

        #region 家族·HoverElementChanged

        /// <summary>
        /// 当前鼠标悬浮的元素改变时激发此事件。
        /// </summary>

        [DCPublishAPI]
        [Description( "当前鼠标悬浮的元素改变事件" )]
        public event WriterEventHandler HoverElementChanged
        {
            // Subscribers are kept in the private delegate field z0ymk.
            add { z0ymk += value; }
            remove { z0ymk -= value; }
        }

        #endregion

        #region 家族·EventSaveFileContent

        /// <summary>
        /// 保存文件内容事件
        /// </summary>
        [DCPublishAPI]
        public event WriterSaveFileContentEventHandler EventSaveFileContent
        {
            // Subscribers are kept in the private delegate field z0kwk.
            add { z0kwk += value; }
            remove { z0kwk -= value; }
        }

        #endregion

        #region 家族·MouseUp

        /// <summary>
        /// 元素鼠标按键松开事件
        /// </summary>

        [DCPublishAPI]
        public event ElementMouseEventHandler EventElementMouseUp
        {
            // Subscribers are kept in the private delegate field z0cik.
            add { z0cik += value; }
            remove { z0cik -= value; }
        }

        #endregion

        #region 家族·CheckSystemEnvironment

        /// <summary>
        /// 检查当前主机是否满足基本执行环境需求。
        /// 检查是否加载了.NET2.0并且安装的.NET2.0的版本是SP2或者更高。
        /// 返回错误信息，如果此字符串为空字符串表示环境良好，否则环境不满足要求。
        /// </summary>
        /// <param name="throwException">如果不合格是否抛出异常</param>
        /// <returns>检查结果</returns>
        [Obsolete( "请使用WriterUtils.CheckNET20SP2(bool)" )]
        public static string CheckSystemEnvironment( bool throwException )
        {
            // EnsureDotNet20SP2.CheckNET20SP2 throws only when throwException is set. This method
            // always returns null whatever the check finds, so the return value carries no
            // message.
            EnsureDotNet20SP2.CheckNET20SP2( throwException );
            return null;
        }
        #endregion

        #region 家族·EnableCollectOuterReference
        /// <summary>
        /// 允许将外部对象的引用加入内部的虚拟窗体，以便在编辑器中使用外部对象的方法函数
        /// </summary>
        [Browsable( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        [DefaultValue( true )]
        [ComVisible( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public bool EnableCollectOuterReference
        {
            // A plain pass-through to the field z0xok. DefaultValue(true) only guides the designer
            // and serializer; it does not set the field's starting value.
            get { return this.z0xok; }
            set { this.z0xok = value; }
        }
        #endregion

        #region 家族·RefreshDocumentLayout
        /// <summary>
        /// 对内容进行重新格式化并重建屏幕显示
        /// </summary>
        [ComVisible( true )]
        [DCPublishAPI]
        public void RefreshDocumentLayout()
        {
            // Calls RefreshDocumentExt(false, true), the same call ResetBodyLayoutOffset makes
            // after changing the offset.
            this.RefreshDocumentExt( false , true );
        }


        #endregion

        #region 家族·SetCommandEnableHotKey

        /// <summary>
        /// 设置命令处理器的热键启用
        /// </summary>
        /// <param name="commandName">命令名称</param>
        /// <param name="enableHotKey">热键是否启用</param>
        /// <returns>操作是否成功</returns>
        [DCPublishAPI]
        [ComVisible( true )]
        public bool SetCommandEnableHotKey( string commandName , bool enableHotKey )
        {
            // The command executor decides the result, including what happens when commandName is
            // unknown.
            return this.GetCommandExecutor().SetCommandEnableHotKey( commandName , enableHotKey );
        }
        #endregion

        #region 家族·SynchroTime
        /// <summary>
        /// 将服务器的时间传递到客户端，以便计算本地和服务器的时间差
        /// </summary>
        /// <param name="serverTime">服务器当前时间</param>
        [DCPublishAPI]
        [ComVisible( true )]
        public void SynchroServerTime( DateTime serverTime )
        {
            // The server time is passed on only when zzz.z0ZzZzzaj.z0zfk(159) returns true;
            // otherwise the call has no effect.
            if( zzz.z0ZzZzzaj.z0zfk( 159 ) )
            {
                zzz.z0ZzZzroj.z0zfk( serverTime );
            }
        }
        #endregion

        #region 家族·键盘焦点相关

        /// <summary>
        /// Win32方法设置内部文档控件的键盘焦点
        /// </summary>
        /// <returns>操作是否成功</returns>
        [DCPublishAPI]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public bool Win32SetFoucs()
        {
            // Returns the command executor's Win32SetFocus result unchanged.
            return this.GetCommandExecutor().Win32SetFocus();
        }
        /// <summary>
        /// 将当前编辑器附加到一个容器控件中
        /// </summary>
        /// <param name="containerHandle">容器控件句柄</param>
        /// <returns>操作是否成功</returns>
        public bool AppendToContainerControl( int containerHandle )
        {
            // Forwards to the static StaticAppendToContainerControl with this instance; the
            // container handle is passed as an int.
            return StaticAppendToContainerControl( this , containerHandle );
        }
        #endregion

        #region 家族·FireEvent_EventCheckDocumentValidity

        /// <summary>
        /// 激发用户检测文档合法性事件
        /// </summary>
        /// <param name="e"></param>
        internal virtual void FireEvent_EventCheckDocumentValidity( WriterEventArgs e )
        {
            // Raised through OnRaiseDocumentEvent rather than a dedicated delegate field. The
            // method is virtual, so a subclass can intercept or replace the raising.
            this.OnRaiseDocumentEvent( e );
        }
        #endregion

        #region 家族·固定样式UI

        /// <summary>
        /// 设计成类似微软Word的编辑界面
        /// </summary>
        [ComVisible( true )]
        [DCPublishAPI]
        public void SetToMSWordVisualStyle()
        {
            // RuleBackColor colours both z0qok and z0tmk. The ruler is then shown and enabled, and
            // the control's own background is fixed to RGB(177, 202, 235).
            this.RuleBackColor = RulerControl.StandardBackColor;
            this.RuleVisible = true;
            this.BackColor = Color.FromArgb( 177 , 202 , 235 );
            this.RuleEnabled = true;
        }

        #endregion

        #region 家族·FireEvent_DrawShape
        /// <summary>
        /// 激发绘图事件，用于在文档上绘制图片
        /// </summary>
        /// <param name="e">事件参数</param>
        internal virtual void FireEvent_DrawShape( WriterDrawShapeContentEventArgs e )
        {
            // With no subscribers in z0bpk, the null-conditional Invoke does nothing.
            this.z0bpk?.Invoke( this , e );
        }
        #endregion

        #region 家族·EnabledEventReadSaveFileContent

        /// <summary>
        /// 是否启用读取存储断执行用户自定义的读取信息的事件
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        [ComVisible( false )]
        [Browsable( false )]
        [DefaultValue( true )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public virtual bool EnabledEventReadSaveFileContent
        {
            // A plain pass-through to the field z0cpk; as with the other DefaultValue attributes,
            // true here does not initialise the field.
            get { return this.z0cpk; }
            set { this.z0cpk = value; }
        }
        #endregion

        #region 家族·text

        /// <summary>
        /// 获得编辑文档的未格式化的XML文本
        /// </summary>
        [Browsable( false )]
        [DCPublishAPI]
        public string XMLTextUnFormatted
        {
            get
            {
                // The XML text comes entirely from the command executor.
                return this.GetCommandExecutor().GetXMLTextUnFormatted();
            }
        }

        #endregion

        #region 家族·刷新活动内容

        /// <summary>
        /// 重置编辑器状态并设置当前活动内容的状态
        /// </summary>
        /// <param name="value">状态值</param>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void RefreshActiveContent( bool value )
        {
            // The view is reset before SetViewState so the state is applied to the freshly reset
            // view. There is no null guard, so z0pek must be set before this is called.
            this.z0pek.ResetView();
            this.z0pek.GetActiveContentRuning().SetViewState( value );
        }

        #endregion

        #region 家族·ExtSetPropertyValue

        /// <summary>
        /// 设置控件的属性值
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="strValue">属性值文本</param>
        /// <returns>操作是否成功</returns>
        [ComVisible( true )]
        [DCPublishAPI]
        public bool ExtSetPropertyValue( string name , string strValue )
        {
            // Calls SetPropertyValueByText with ignoreCase false, so the name must match the
            // property's exact case. For example, ("RuleVisible", "true") converts the text to
            // bool through the property type's TypeConverter. The call returns false for an
            // unknown or read-only property.
            return SetPropertyValueByText( this , name , strValue , false );
        }

        #endregion

        #region 家族·当前选区
        /// <summary>
        /// 返回当前文本选区
        /// </summary>
        [Browsable( false )]
        [ComVisible( true )]
        [DCPublishAPI]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public XTextSelection Selection
        {
            get
            {
                // Returns null when z0pek or its document is missing.
                return this.z0pek?.GetDocument()?.Selection;
            }
        }
        #endregion

        #region 家族·内部访问入口

        /// <summary>
        /// 激发OnRightToLeftChanged事件
        /// </summary>
        /// <param name="e">参数</param>
        protected override void OnRightToLeftChanged( EventArgs e )
        {
            // After the base handling, the layout is redone through OnResize(null), but only while
            // z0qok is visible.
            base.OnRightToLeftChanged( e );
            // 重新布局
            if ( z0qok.Visible )
            {
                OnResize( null );
            }
        }
        #endregion

        #region 家族·COM对象的方法

        /// <summary>
        /// 设置文档中指定元素的可见性
        /// </summary>
        /// <param name="id">元素ID</param>
        /// <param name="visible">是否可见</param>
        /// <returns>操作是否成功</returns>
        [ComVisible( true )]
        [DCPublishAPI]
        public bool SetElementVisible( string id , bool visible )
        {
            // Calls the active document directly, so an active document must exist.
            return this.GetActiveDocument().SetElementVisible( id , visible );
        }
        #endregion

        #region 家族·ResetBodyLayoutOffset

        /// <summary>
        /// 将文档内文本内容的水平偏移设置为0
        /// </summary>
        /// <returns>操作是否成功</returns>
        [DCPublishAPI]
        public bool ResetBodyLayoutOffset()
        {
            // Returns false without any refresh when the left offset is already 0, so a second
            // call does not trigger a relayout.
            var t_doc = this.GetActiveDocument();
            if( t_doc.GetBodyLayoutOffsetLeft() == 0 )
            {
                return false;
            }
            t_doc.SetBodyLayoutOffsetLeft( 0 );
            // The layout is refreshed after the offset changes so the new horizontal position is
            // drawn.
            this.RefreshDocumentExt( false , true );
            return true;
        }
        #endregion

        #region 家族·Copy

        /// <summary>
        /// 使用高级复制方式复制选中的内容
        /// </summary>
        /// <returns>操作是否成功。</returns>
        [DCPublishAPI]
        public bool Copy()
        {
            if( this.z0pek == null )
            {
                return false;
            }
            // Returns false without z0pek; otherwise z0pek.Copy reports whether the copy
            // succeeded.
            return this.z0pek.Copy();
        }
        #endregion

        /// <summary>
        /// Sets the field z0iwk. LoadDocumentFromBase64String reads it through the parameterless
        /// overload, switches it off for the load and then writes the saved value back.
        /// </summary>
        internal void AllowLoadElementValueSelectSource( bool value )
        {
            z0iwk = value;
        }

        #region 家族·RuleBackColor

        /// <summary>
        /// 规则线的背景颜色
        /// </summary>
        [Category( "Appearance" )]
        [DefaultValue( typeof( Color ) , "155, 187, 227" )]
        [DCPublishAPI]
        public Color RuleBackColor
        {
            // The getter reads only z0qok, while the setter colours both z0qok and z0tmk so the
            // two stay the same colour.
            get
            {
                return this.z0qok.BackColor;
            }
            set
            {
                this.z0qok.BackColor = value;
                z0tmk.BackColor = value;
            }
        }
        #endregion

        #region 家族·Show

        /// <summary>
        /// 显示窗口（防止异常问题）
        /// </summary>
        /// <param name="host">窗口控件</param>
        /// <param name="form">窗口</param>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public static void ShowFormSafely( WriterControl host , System.Windows.Forms.Form form )
        {
            // Shows the form with host as its owner first. If that throws, the exception goes to
            // debug output and the form is shown without an owner. An exception from the second
            // Show is not caught.
            try
            {
                form.Show( host );
            }
            catch ( Exception ext )
            {
                System.Diagnostics.Debug.WriteLine( ext.ToString() );
                form.Show();
            }
        }
        #endregion

        #region 家族·GlobalDefaultPrinterName

        /// <summary>
        /// 本系统中默认使用的打印机的名称。
        /// </summary>
        [DCPublishAPI]
        public static string GlobalDefaultPrinterName
        {
            // Backed by the static field z0xik, so every WriterControl instance in the process
            // shares this value.
            get { return z0xik; }
            set { z0xik = value; }
        }
        #endregion

        #region 家族·获得选项值
        /// <summary>
        /// 获得系统配置项
        /// </summary>
        /// <param name="name">选项名称，不分大小写</param>
        /// <returns>选项值，如果没有找到制定项则返回空值。</returns>
        [ComVisible( true )]
        [DCPublishAPI]
        public string GetOptionValue( string name )
        {
            // An empty name is rejected with ArgumentNullException just like null. Other names go
            // to the document options' GetOptionValue.
            if ( name == null || name.Length == 0 )
            {
                throw new ArgumentNullException( "name" );
            }
            return this.GetDocumentOptions().GetOptionValue( name );
        }
        #endregion

        #region 家族·BeginEditElementValueById

        /// <summary>
        /// 进入指定元素的输入状态
        /// </summary>
        /// <param name="id">元素标记</param>
        /// <returns>操作是否成功</returns>
        [DCPublishAPI]
        [ComVisible( true )]
        public bool BeginEditElementValueById( string id )
        {
            if( this.z0pek == null )
            {
                return false;
            }
            // Returns false without z0pek; otherwise z0pek decides whether the element is found
            // and editing begins.
            return this.z0pek.BeginEditElementValueById( id );
        }
        #endregion

        #region 家族·ExtInfoClear

        /// <summary>
        /// 清空当前控件的额外信息，清除单元格缓存数据等。
        /// </summary>
        [Obsolete( "本函数不再有效。" )]
        [ComVisible( false )]
        public void ExtInfoClear()
        {
        }
        #endregion

        #region 家族·CurrentComment

        /// <summary>
        /// 返回光标所在位置的文档批注对象
        /// </summary>
        [Browsable( false )]
        [DCPublishAPI]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public DocumentComment CurrentComment
        {
            get
            {
                // The getter returns null when z0pek or its document is missing.
                if( this.z0pek == null )
                {
                    return null;
                }
                return this.z0pek?.GetDocument()?.CurrentComment;
            }
            set
            {
                // With no document, the setter ignores the value and does not report it.
                XTextDocument document = this.z0pek?.GetDocument();
                if( document != null )
                {
                    document.CurrentComment = value;
                }
            }
        }
        #endregion

        #region 家族·GetStyleIndexByString

        /// <summary>
        /// 按文本设置对象的公开属性，文本按属性类型转换（转换失败时引发异常）。Returns false when
        /// the property is missing or read-only.
        /// </summary>
        private static bool SetPropertyValueByText( object instance , string name , string text , bool ignoreCase )
        {
            // Only public instance properties are searched; IgnoreCase is added when the caller
            // asks for case-insensitive matching.
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;
            if( ignoreCase )
            {
                flags |= System.Reflection.BindingFlags.IgnoreCase;
            }
            System.Reflection.PropertyInfo p = instance.GetType().GetProperty( name , flags );
            if( p == null || p.CanWrite == false )
            {
                return false;
            }
            // Null text, or text for a property whose type accepts a string, is assigned as it is.
            // Any other type is converted through its TypeConverter with the invariant culture, so
            // for example "12.5" becomes a float whatever the machine's locale. A failed
            // conversion throws out of this method.
            object value = text == null || p.PropertyType.IsInstanceOfType( text )
                ? text
                : TypeDescriptor.GetConverter( p.PropertyType ).ConvertFromInvariantString( text );
            p.SetValue( instance , value , null );
            return true;
        }

        /// <summary>
        /// 分析样式字符串获得样式索引值
        /// </summary>
        /// <param name="styleString">样式定义字符串</param>
        /// <returns>样式索引值</returns>
        [ComVisible( true )]
        [DCPublishAPI]
        public int GetStyleIndexByString( string styleString )
        {
            // Returns -1 when there is no active document.
            XTextDocument t_doc = this.GetActiveDocument();
            if ( t_doc != null )
            {
                // The string lists style properties as "name:value;" pairs; each value is
                // converted to its property's type.
                DocumentContentStyle t_style = new DocumentContentStyle();
                zzz.StyleItemList t_items = new zzz.StyleItemList();
                t_items.Parse( styleString );
                foreach( zzz.StyleItem t_item in t_items )
                {
                    // Names are trimmed and matched without case. Because the false return is
                    // ignored, names that match no writable property are skipped, but a value that
                    // fails conversion still throws.
                    SetPropertyValueByText( t_style , t_item.InternalGetName().Trim() , t_item.InternalGetValue() , true );
                }
                // The style built from the parsed pairs goes to the document's
                // ContentStyles.GetStyleIndex, and the index it returns is passed back.
                return t_doc.ContentStyles.GetStyleIndex( t_style );
            }
            return -1;
        }
        #endregion

        #region 家族·GetElementAttribute

        /// <summary>
        /// 获得文档指定元素的属性
        /// </summary>
        /// <param name="id">元素ID</param>
        /// <param name="attributeName">属性名称</param>
        /// <returns>属性值</returns>
        [ComVisible( true )]
        [DCPublishAPI]
        public string GetElementAttribute( string id , string attributeName )
        {
            // Returns null when there is no active document.
            return this.GetActiveDocument()?.GetElementAttribute( id , attributeName );
        }
        #endregion

        #region 家族·GetTableElementById

        /// <summary>
        /// 通过元素的ID获得表格元素
        /// </summary>
        /// <param name="id">元素ID</param>
        /// <returns>表格元素对象</returns>
        [ComVisible( true )]
        [DCPublishAPI]
        public XTextTableElement GetTableElementById( string id )
        {
            // Returns null both when no element has the ID and when the element found is not a
            // table.
            return GetElementById( id ) as XTextTableElement;
        }
        #endregion

        #region 家族·KeepFormTopMost
        /// <summary>
        /// 保证窗体窗体始终处于最上方
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private static void OnKeepFormTopMost( object sender , EventArgs e )
        {
            // Intended as an event handler. The sender must be a Form or the cast throws. TopMost
            // is set each time the event fires.
            Form t_form = ( Form )sender;
            t_form.TopMost = true;
        }
        #endregion

        #region 家族·InsertKBSpecifyText
        /// <summary>
        /// 输入指定的知识库节点中指定的一个值
        /// </summary>
        /// <param name="specifyText">知识库节点标题</param>
        /// <returns>操作是否成功。</returns>
        [DCPublishAPI]
        public bool BeginInsertKBSpecifyText( string specifyText )
        {
            if( this.z0pek == null )
            {
                return false;
            }
            // Returns false without z0pek; otherwise it returns the result of z0pek.z0zfk for the
            // given text.
            return this.z0pek.z0zfk( specifyText );
        }
        #endregion

        #region 家族·GetElementByPosition

        /// <summary>
        /// 通过浏览器上的点击位置获得编辑区域的文档对象
        /// </summary>
        /// <param name="x">屏幕X轴坐标</param>
        /// <param name="y">屏幕Y轴坐标</param>
        /// <returns>编辑区域内浏览器列表</returns>
        [ComVisible( true )]
        [DCPublishAPI]
        public XTextElement GetElementByPosition( int x , int y )
        {
            if( this.z0pek == null )
            {
                return null;
            }
            // The x and y coordinates are passed to z0pek.GetElementByPosition unchanged.
            XTextElement t_element = this.z0pek.GetElementByPosition( x , y );
            // The result is recorded with SetLastHitElement even when it is null, so a miss also
            // replaces the last hit element.
            this.SetLastHitElement( t_element );
            return t_element;
        }
        #endregion

        #region 家族·响应JQuery语句

        /// <summary>
        ///  响应JQuery语句执行
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="method">动作名称</param>
        /// <param name="param">动作参数</param>
        /// <returns>操作是否成功</returns>
        internal bool FireEvent_JqueryEvent( object sender , string method , object param )
        {
            // RaiseJQueryEvent is tried only while ScriptAvariable is true. The method returns
            // true only when RaiseJQueryEvent reports true, which makes it the same as
            // ScriptAvariable && RaiseJQueryEvent(...).
            if ( this.ScriptAvariable )
            {
                if ( this.RaiseJQueryEvent( sender , method , param ) )
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 家族·Wakeup

        /// <summary>
        /// 激活编辑器
        /// </summary>
        [ComVisible( true )]
        public void Wakeup()
        {
            // The caret is restored only if a command executor exists. Then z0qek is cleared and
            // the control is invalidated so it repaints.
            this.GetCommandExecutor()?.RestoreCaret();
            this.z0qek = false;
            this.Invalidate();
        }

        #endregion

        #region 家族·CancelFormatBrush

        /// <summary>
        /// 取消格式刷
        /// </summary>
        [ComVisible( false )]
        [Browsable( false )]
        public void CancelFormatBrush()
        {
            // Does nothing when z0pek is null.
            z0pek?.CancelFormatBrush();
        }

        #endregion

        #region 家族·ClearCurrentSign

        /// <summary>
        /// 清除当前签章。
        /// </summary>
        /// <returns>操作是否成功。</returns>
        [ComVisible( true )]
        public bool ClearCurrentSign()
        {
            // Returns the result of the static chain zzz.z0ZzZzzdj.z0kdk().z0ldk with this control
            // as the argument.
            return zzz.z0ZzZzzdj.z0kdk().z0ldk( this );
        }
        #endregion

        #region 家族·BackColorString

        /// <summary>
        /// 背景颜色的字符串形式
        /// </summary>
        [Browsable( false )]
        [ComVisible( true )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public string BackColorString
        {
            get
            {
                // ColorTranslator.ToHtml returns a name for named colours (Color.Red gives "Red")
                // and "#RRGGBB" for others, so RGB(177, 202, 235) gives "#B1CAEB".
                return ColorTranslator.ToHtml( this.BackColor );
            }
            set
            {
                // The text and SystemColors.Control are both passed to zzz.z0ZzZzxbj.z0zfk, and
                // its result becomes the new BackColor.
                this.BackColor = zzz.z0ZzZzxbj.z0zfk( value , SystemColors.Control );
            }

        }
        #endregion

        #region 家族·当前加粗状态
        /// <summary>
        /// 当前样式是否设置加粗模式
        /// </summary>
        [Browsable( false )]
        [ComVisible( true )]
        [DCPublishAPI]
        public bool CurrentBold
        {
            get
            {
                // Reads the current style information of the active document, casts its content
                // style to ContentStyle and returns IsBold. There is no null guard, so an active
                // document must exist.
                return ( ( ContentStyle )this.GetActiveDocument().CurrentStyleInfo.GetContentStyle() ).IsBold();
            }
        }
        #endregion

        #region 家族·PageBorderColor

        /// <summary>
        /// 页码边框颜色。
        /// </summary>
        [Category( "Appearance" )]
        [DefaultValue( typeof( Color ) , "Black" )]
        [DCPublishAPI]
        public Color PageBorderColor
        {
            // z0pek must be non-null and a page view, or the getter and setter
            // throw.
            get { return ( ( zzz.z0ZzZzgzj )this.z0pek ).PageBorderColor; }
            set { ( ( zzz.z0ZzZzgzj )this.z0pek ).PageBorderColor = value; }
        }
        #endregion

    }
}

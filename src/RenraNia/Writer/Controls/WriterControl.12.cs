/*
 * Exposes a wide set of editor operations on the WriterControl user control. Most members hand the
 * call to the inner view control that GetInnerEditor returns (the z0pek field) or to the document
 * from GetTextDocument. They treat a missing target differently: some check for null and return a
 * default, while others call straight through. The control also keeps some state of its own: the
 * last operation type and XML, the status UI element and format string, lazily created helpers and
 * shared cursors, and a flag that is set while the window handle is being destroyed. Event members
 * keep their handlers in backing delegate fields, and the internal forwarding methods near the end
 * pass event arguments on to z0kdk or to the inner editor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;
using System.IO;

using WriterViewControl = zzz.z0ZzZzarj;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 电子文件编辑器
    /// </summary>
    public partial class WriterControl : UserControl
    {
        #region 恢复用户最后一次操作并且自动保存恢复数据功能

        /// <summary>
        /// 停用恢复用户最后一次操作并且自动保存恢复数据功能的节点
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void DeactivateLastOpAndAutoSaveElement()
        {
            // The cast gives null both when z0yqk is empty and when it holds a control of another
            // type, and in both cases the call does nothing. Deactivating only switches the panel
            // off; the control stays in its container until RemoveLastOpAndAutoSaveElement takes
            // it out.
            zzz.z0ZzZzgrj panel = this.z0yqk as zzz.z0ZzZzgrj;
            if (panel != null)
            {
                panel.SetActive(false);
            }
        }

        /// <summary>
        /// 移除并释放已折叠的恢复用户最后一次操作的节点
        /// </summary>
        [ComVisible(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void RemoveLastOpAndAutoSaveElement()
        {
            // The panel is torn down only while the splitter's second pane is collapsed, so a
            // visible panel is left alone. The three checks also keep the member accesses below
            // from failing when either field is null.
            if (this.z0uok != null && this.z0uok.Panel2Collapsed && this.z0yqk != null)
            {
                // The control is removed from Panel2 before Dispose so the pane no longer holds a
                // disposed child. Clearing the field afterwards makes a repeated call a no-op and
                // makes the cast in DeactivateLastOpAndAutoSaveElement yield null.
                this.z0uok.Panel2.Controls.Remove(this.z0yqk);
                this.z0yqk.Dispose();
                this.z0yqk = null;
            }
        }

        /// <summary>
        /// 设置上一次操作的类型和添加的XML
        /// </summary>
        /// <param name="opType">操作类型</param>
        /// <param name="opXml">操作添加的XML</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetLastOperation(string opType, string opXml)
        {
            // Both values are stored without checks, and null is accepted. Each call overwrites
            // the earlier pair, so only the latest operation is kept.
            this.z0kyk = opXml;
            this.z0oqk = opType;
        }

        /// <summary>
        /// 删除指定编号的自动保存数据
        /// </summary>
        /// <param name="fileID">文件编号</param>
        [RenraNia.Common.DCPublishAPI()]
        [ComVisible(true)]
        public void AutoSaveDelete(string fileID)
        {
            // When GetAutoSaveManager returns null the delete is skipped silently, and the caller
            // cannot tell whether any saved entry existed for fileID.
            if (this.GetAutoSaveManager() != null)
            {
                this.GetAutoSaveManager().Delete(fileID);
            }
        }
        #endregion 恢复用户最后一次操作并且自动保存恢复数据功能

        /// <summary>
        /// There is no null check, so calling this before the inner editor exists throws a
        /// NullReferenceException.
        /// </summary>
        internal virtual void OnTableRowHeightChanged(WriterTableRowHeightChangedEventArgs args)
        {
            this.GetInnerEditor().OnTableRowHeightChanged(args);
        }

        /// <summary>
        /// 当控件句柄被撤销时执行
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // z0mik stays true for exactly the duration of the base call, so code that runs while
            // the handle is being destroyed can see that state. The finally block clears it even
            // if the base method throws.
            z0mik = true;
            try
            {
                base.OnHandleDestroyed(e);
            }
            finally
            {
                z0mik = false;
            }
        }

        /// <summary>
        ///  触发自动保存功能的保存方法
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void RaiseAutoSaveFileMethod()
        {
            // Runs the auto-save callback at once on the caller's thread, with this control as
            // sender and empty event arguments.
            this.__CallBackAutoSave(this, EventArgs.Empty);
        }

        /// <summary>
        /// 内部编辑控件
        /// </summary>
        /// <returns>内部编辑控件</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public WriterViewControl GetInnerEditor()
        {
            // Returns the field as it stands, so the result can be null. Many members below test
            // for that case and others do not.
            return this.z0pek;
        }

        /// <summary>
        /// 控件辅助对象
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public WriterControlHelper ControlHelper
        {
            get
            {
                // The helper is created on the first read and the same instance is returned
                // afterwards. Nothing here disposes it.
                if (this.z0mek == null)
                {
                    this.z0mek = new WriterControlHelper();
                }
                return this.z0mek;
            }
        }

        /// <summary>
        /// 调试配置信息
        /// </summary>
        public GlobalDebugConfig DebugConfig
        {
            get
            {
                if (this.z0upk == null)
                {
                    // The instance comes from GlobalDebugConfig.CreateInstance on the first read.
                    // If that call returned null, the next read would call it again.
                    this.z0upk = GlobalDebugConfig.CreateInstance();
                }
                return this.z0upk;
            }
        }

        #region 对象选择操作

        /// <summary>
        /// 当前用户信息
        /// </summary>
        [DefaultValue(null)]
        [ComVisible(true)]
        [Browsable(false)]
        [RenraNia.Common.DCPublishAPI()]
        [XmlIgnore()]
        public RenraNia.Writer.Security.UserHistoryInfo CurrentUser => GetTextDocument()?.CurrentUser;

        /// <summary>
        /// 当前选择的对象是否可以使用签名图片进行签名
        /// </summary>
        /// <returns>是否可以签名</returns>
        [ComVisible(true)]
        public bool CanSignBySignImage()
        {
            // With no document the answer is false. Otherwise it is true only when the single
            // selected element is an XTextSignImageElement; an "is" test on null yields false.
            if (this.GetTextDocument() == null)
            {
                return false;
            }
            return this.GetTextDocument().SingleSelectedElement is Dom.XTextSignImageElement;
        }

        /// <summary>
        /// 添加一个选择区域矩形
        /// </summary>
        /// <param name="rect">矩形区域</param>
        public void AddSelectionAreaRectangle(System.Drawing.Rectangle rect)
        {
            // The rectangle is passed on unchanged, and there is no null check on the inner
            // editor.
            this.GetInnerEditor().AddSelectionAreaRectangle(rect);
        }
        #endregion

        #region 内容跟踪变更功能
        /// <summary>
        /// 为特定对象的ContentChanged事件添加一个事件处理器
        /// </summary>
        /// <param name="idList">特定的元素编号列表</param>
        /// <param name="handler">事件处理器</param>
        [ComVisible(false)]
        public void AttachElementContentChangedEvent(
           string idList,
           RenraNia.Writer.ContentChangedEventHandler handler)
        {
            // The literal "ContentChanged" is the event name AttachElementEvent receives, so it
            // must match the name that method recognises; idList and handler are passed on
            // unchanged.
            this.AttachElementEvent("ContentChanged", idList, handler);
        }

        #endregion 

        /// <summary>
        /// 光标向左移动
        /// </summary>
        [ComVisible(true)]
        [RenraNia.Common.DCPublishAPI()]
        public void MoveLeft()
        {
            // The null-conditional chain lets a missing inner editor, document or content end the
            // call quietly, with no movement.
            RenraNia.Writer.Dom.XTextContent con = this.GetInnerEditor()?.GetDocument()?.Content;
            if ( con == null )
            {
                return;
            }
            // The flag is set before MoveLeft so that this move uses the cursor-move style.
            // Nothing here resets it afterwards, so it stays true on the content.
            con.UseCursorMoveStyleMoveLeft = true;
            con.MoveLeft();
        }

        /// <summary>
        /// 更新文本光标，但不滚动视图
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public void UpdateTextCaretWithoutScroll()
        {
            // Does nothing while there is no inner editor.
            if (this.z0pek != null)
            {
                this.z0pek.UpdateTextCaretWithoutScroll();
            }
        }

        /// <summary>
        /// 当有选择区域时是否隐藏光标
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        [DefaultValue(true)]
        [Category("Appearance")]
        public bool HideCaretWhenHasSelection
        {
            get
            {
                // The value lives only in the inner editor. Without one, the getter reports false
                // and the setter discards the value instead of remembering it.
                if (this.z0pek == null)
                    return false;
                else
                    return this.z0pek.HideCaretWhenHasSelection;
            }
            set
            {
                if (this.z0pek != null)
                    this.z0pek.HideCaretWhenHasSelection = value;
            }
        }

        #region 清除临时数据方法

        /// <summary>
        /// 清除内部的数据对象
        /// </summary>
        public void ClearInnerDataObject()
        {
            // Does nothing while there is no inner editor.
            if (this.GetInnerEditor() != null)
            {
                this.GetInnerEditor().ClearInnerDataObject();
            }
        }
        #endregion

        #region 增强键盘事件处理机制功能+++++++++++++++++++++++++++++++++

#pragma warning disable 1584,1711,1572,1573
        /// <summary>
        /// 增强版的按键处理过程
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override bool IsInputKey(System.Windows.Forms.Keys keyData)
        {
            // Whether a key such as an arrow or Tab reaches the control as input, rather than
            // being used for dialog navigation, is decided by IsInputKeyExt. The base rule applies
            // only while no inner editor exists.
            if (this.GetInnerEditor() == null)
                return base.IsInputKey(keyData);
            else
                return this.GetInnerEditor().IsInputKeyExt(keyData);
        }

        /// <summary>
        /// 当键盘按键按下时触发的事件
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public event WriterKeyEventExtHandler EventKeyDownExt
        {
            // The accessors combine handlers into and remove them from the backing delegate field,
            // so several subscribers can be attached at once.
            add { z0yuk_jiejie20250110151206 += value; }
            remove { z0yuk_jiejie20250110151206 -= value; }
        }
#pragma warning restore 1584,1711,1572,1573
#endregion

        #region 原样嵌入内容+++++++++++++++++++++++++++++++++++++++++++++++

        /// <summary>
        /// 触发是否可以插入对象的事件
        /// </summary>
        /// <param name="args">事件参数</param>
        public virtual void OnEventCanInsertObject(CanInsertObjectEventArgs args)
        {
            // There is no null check, so this throws if no inner editor exists yet.
            GetInnerEditor().OnEventCanInsertObject(args);
        }
        #endregion 

        #region IStatusTextUI 成员

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="uiElement"></param>
        /// <param name="formatString"></param>
        public void SetStatusUIElement(object uiElement, string formatString)
        {
            // Both values are only stored here. Passing null clears them, and a later call
            // replaces the earlier pair.
            this.z0huk = uiElement;
            this.z0vqk = formatString;
        }
        /// <summary>
        /// 编辑器上需要显示状态串的UI对象
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RenraNia.Common.DCPublishAPI()]
        [Browsable(false)]
        public string StatusText
        {
            // Both accessors go straight to the inner editor with no null check.
            get { return this.GetInnerEditor().StatusText; }
            set { this.GetInnerEditor().StatusText = value; }
        }

        #endregion

        #region 页边距标记线

        /// <summary>
        /// 可序列化的页面边界线颜色，用于代码生成
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [ComVisible(true)]
        public string PageBorderColorString
        {
            // ColorTranslator.ToHtml gives a name for named colours (Color.Red becomes "Red") and
            // "#RRGGBB" for others. The setter passes Color.Black to Util.GetColorFromName as its
            // fallback value.
            get { return System.Drawing.ColorTranslator.ToHtml(this.PageBorderColor); }
            set
            {
                this.PageBorderColor = RenraNia.Common.Util.GetColorFromName(value, System.Drawing.Color.Black);
            }
        }
        #endregion 

        #region 表单输入域操作


        /// <summary>
        /// 正在编辑的表单输入域对象
        /// </summary>
        [ComVisible(true)]
        [RenraNia.Common.DCPublishAPI()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dom.XTextInputFieldElement CurrentInputField
        {
            get
            {
                // Reading this property changes the selection: the found element is made the
                // single selected element. When none is found, SetSelectedSingleElement is called
                // with null.
                Dom.XTextInputFieldElement element = this.GetCurrentElement(typeof(Dom.XTextInputFieldElement)) as Dom.XTextInputFieldElement;
                this.SetSelectedSingleElement(element);
                return element;
            }
        }

        /// <summary>
        /// 当前字体大小
        /// </summary>
        [ComVisible(true)]
        [RenraNia.Common.DCPublishAPI()]
        [Browsable(false)]
        public float CurrentFontSize
        {
            get
            {
                // CurrentStyleInfo.Content is cast directly to ContentStyle. A missing document
                // throws a NullReferenceException, and content of another type throws an
                // InvalidCastException.
                return ((RenraNia.Drawing.ContentStyle)this.GetTextDocument().CurrentStyleInfo.Content).FontSize;
            }
        }

        /// <summary>
        /// 设置复选框或单选框元素的勾选状态
        /// </summary>
        /// <param name="id">元素编号</param>
        /// <param name="newChecked">新的勾选状态</param>
        /// <returns>操作是否成功</returns>
        [RenraNia.Common.DCPublishAPI()]
        [ComVisible(true)]
        public bool SetElementChecked(string id, bool newChecked)
        {
            // The call fails only when the id is unknown or the element is not a check box or
            // radio base. Otherwise it returns true even if the state was already newChecked.
            Dom.XTextCheckBoxElementBase element = GetElementById(id) as Dom.XTextCheckBoxElementBase;
            if (element == null)
            {
                return false;
            }
            element.InnerEditorChecked = newChecked;
            return true;
        }
        #endregion  

        #region 获得元素对象的可见范围

        /// <summary>
        /// 将相对于内部编辑控件的矩形坐标转换为客户区坐标
        /// </summary>
        /// <param name="p0"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.Drawing.Rectangle ToClientRect(System.Drawing.Rectangle p0)
        {
            // Control.RectangleToClient treats p0 as screen coordinates and returns it relative to
            // the inner editor's client area, not this control's.
            return this.GetInnerEditor().RectangleToClient(p0);
        }

        /// <summary>
        /// 将相对于内部编辑控件的点坐标转换为屏幕里的坐标
        /// </summary>
        /// <param name="p0"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.Drawing.Point ToScreen(System.Drawing.Point p0)
        {
            // p0 is read in the inner editor's client coordinates. For example, (0,0) maps to the
            // screen position of that editor's top-left corner.
            return this.GetInnerEditor().PointToScreen(p0);
        }

        #endregion

        #region 位图保存操作

        /// <summary>
        /// 创建页面的位图对象
        /// </summary>
        /// <param name="pageIndex">页面索引</param>
        /// <param name="showMarginLine">是否显示边界线</param>
        /// <returns>位图对象</returns>
        [RenraNia.Common.DCPublishAPI()]
        public System.Drawing.Bitmap CreatePageBmp(int pageIndex , bool showMarginLine)
        {
            // Returns null when there is no document. pageIndex and showMarginLine are passed on
            // without any range check here.
            return this.GetTextDocument()?.CreatePageBmp(pageIndex, showMarginLine);
        }
        #endregion

        #region 控件是否可以拖放控制

        /// <summary>
        /// 是否允许拖放内容
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(false)]
        [RenraNia.Common.DCPublishAPI()]
        public bool AllowDragContent
        {
            // Both accessors go straight to the inner editor with no null check.
            get { return this.GetInnerEditor().AllowDragContent; }
            set { this.GetInnerEditor().AllowDragContent = value; }
        }
        #endregion

        #region 接口对接+++++++++++++++++++++++++++++++++++++++++++++++++++++++
     
        /// <summary>
        /// 文档内容控制器
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public RenraNia.Writer.Dom.IDocumentControler DocumentControler
        {
            get
            {
                // Without an inner editor the getter returns null and the setter ignores the
                // value.
                if (this.GetInnerEditor() == null)
                    return null;
                else
                    return this.GetInnerEditor().DocumentControler;
            }
            set
            {
                if (this.GetInnerEditor() != null)
                    this.GetInnerEditor().DocumentControler = value;
            }
        }

        /// <summary>
        /// 命令控制器
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public RenraNia.Writer.Commands.WriterCommandControler CommandControler
        {
            get
            {
                // The getter tolerates a missing inner editor, but the setter below does not and
                // throws in that case.
                return this.GetInnerEditor()?.CommandControler;
            }
            set
            {
                this.GetInnerEditor().CommandControler = value;
                if (value != null)
                {
                    // Links the new controller back to this control after it has been given to the
                    // inner editor. A controller that was replaced keeps its old EditControl
                    // value, since nothing here clears it.
                    value.EditControl = this;
                }
            }
        }

        /// <summary>
        /// 是否自动释放快捷菜单
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RenraNia.Common.DCPublishAPI()]
        [ComVisible(true)]
        public bool AutoDisposeContextMenu
        {
            get
            {
                // Without an inner editor the getter reports true, which matches the declared
                // default, and the setter drops the value.
                if (this.GetInnerEditor() == null)
                    return true;
                else
                    return this.GetInnerEditor().AutoDisposeContextMenu;
            }
            set
            {
                if (this.GetInnerEditor() != null)
                    this.GetInnerEditor().AutoDisposeContextMenu = value;
            }
        }

        /// <summary>
        /// 清空快捷菜单项目
        /// </summary>
        [ComVisible(true)]
        [RenraNia.Common.DCPublishAPI()]
        public void ClearContextMenuItem()
        {
            // There is no null check on the inner editor.
            this.GetInnerEditor().ClearContextMenuItem();
        }

        /// <summary>
        /// 判断指定名称的命令是否处于勾选状态
        /// </summary>
        /// <param name="commandName">命令名称</param>
        /// <returns>是否勾选</returns>
        [RenraNia.Common.DCPublishAPI()]
        public bool IsCommandChecked(string commandName)
        {
            // The command name goes unchanged to the inner editor, with no null check.
            return this.GetInnerEditor().IsCommandChecked(commandName);
        }
        #endregion

        #region 用户登录
        /// <summary>
        /// 使用参数进行用户登录
        /// </summary>
        /// <param name="userID">用户编号</param>
        /// <param name="userName">用户名称</param>
        /// <param name="permissionLevel">权限等级</param>
        /// <returns>是否登录成功</returns>
        [RenraNia.Common.DCPublishAPI()]
        [ComVisible(true)]
        public bool UserLoginByParameter(string userID, string userName, int permissionLevel)
        {
            // The login result comes from the inner editor, and the parameters are not checked
            // here.
            return this.GetInnerEditor().UserLoginByParameter(userID, userName, permissionLevel);
        }
        #endregion

        #region 执行脚本支持++++++++++++++++++++++++++++++++++++++++++++++++++
        /// <summary>
        /// 执行脚本方法
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        [RenraNia.Common.DCPublishAPI()]
        [ComVisible(true)]
        public bool ExecuteScriptMethodExtReturnBoolean(
            string methodName,
            object p1,
            object p2,
            object p3,
            object p4,
            object p5,
            object p6)
        {
            // The count 6 tells ExecuteScriptMethod how many arguments follow. All six are always
            // passed, including any that are null.
            object value = RenraNia.Writer.Dom.XTextDocument.ExecuteScriptMethod(
                this,
                this.GetTextDocument(),
                methodName,
                6,
                p1,
                p2,
                p3,
                p4,
                p5,
                p6);
            // A null result becomes false. Otherwise Convert.ToBoolean applies, so a string "True"
            // or a non-zero number gives true, and a string such as "yes" throws a
            // FormatException.
            if (value == null)
                return false;
            else
                return Convert.ToBoolean(value);
        }

        /// <summary>
        /// 执行脚本方法
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        [RenraNia.Common.DCPublishAPI()]
        [ComVisible(true)]
        public string ExecuteScriptMethodExtReturnString(
            string methodName,
            object p1,
            object p2,
            object p3,
            object p4,
            object p5,
            object p6)
        {
            object value = RenraNia.Writer.Dom.XTextDocument.ExecuteScriptMethod(
                this,
                this.GetTextDocument(),
                methodName,
                6,
                p1,
                p2,
                p3,
                p4,
                p5,
                p6);
            // A null result stays null. Otherwise Convert.ToString formats with the current
            // culture, so 1.5 can come back as "1.5" or "1,5".
            if (value == null)
                return null;
            else
                return Convert.ToString(value);
        }

        #endregion

        #region 对其他用户内容进行锁定

        /// <summary>
        /// 锁定表格指定行的可编辑性质
        /// </summary>
        /// <param name="tableID">表格编号</param>
        /// <param name="rowIndexBase0">行索引位置</param>
        /// <param name="userID">锁定当前行的用户编号,如果为null或空则默认为当前编辑器用户ID</param>
        /// <param name="authoriseUserIDList">授权访问的用户ID列表,以分号分割用户编号</param>
        /// <param name="logUndo">是否记录撤销日志</param>
        [RenraNia.Common.DCPublishAPI()]
        [ComVisible(true)]
        public bool LockContentByTableRow(
            string tableID,
            int rowIndexBase0,
            string userID,
            string authoriseUserIDList,
            bool logUndo)
        {
            // Passes every argument to the document and returns its result unchanged; a missing
            // document throws here.
            return this.GetTextDocument().LockContentByTableRow(
                tableID,
                rowIndexBase0,
                userID,
                authoriseUserIDList,
                logUndo);
        }

        #endregion 

        #region IDataObject 成员

        /// <summary>
        /// 获得待粘贴的数据对象
        /// </summary>
        /// <param name="prompt"></param>
        /// <returns></returns>
        public System.Windows.Forms.IDataObject GetSourceDataObjectForPaste(bool prompt)
        {
            // prompt is passed on unchanged, and there is no null check on the inner editor.
            return this.GetInnerEditor().GetSourceDataObjectForPaste(prompt);
        }
        #endregion

        #region 文档加载和保存

        /// <summary>
        /// 快速从文件加载文档
        /// </summary>
        /// <param name="strFileName">文件名</param>
        /// <param name="format">文件格式</param>
        /// <returns>是否加载成功</returns>
        [RenraNia.Common.DCPublishAPI()]
        public bool LoadDocumentFromFileFast(string strFileName, string format)
        {
            // With CatchExceptions set, events are suppressed while the load runs, and any
            // exception is reported and turned into false. Otherwise, below, events stay as they
            // are and exceptions reach the caller.
            if (this.CatchExceptions)
            {
                // The earlier state is saved rather than assuming events were on, so a nested call
                // restores whatever its caller had.
                bool back = this.IsEventEnabled();
                this.SetEventEnabled(false);
                try
                {
                    // FileMode.Open throws if the file does not exist. In this branch that
                    // exception is caught and reported.
                    using (FileStream stream = new FileStream(strFileName, FileMode.Open, FileAccess.Read))
                    {
                        // The using block disposes the stream before the finally block restores
                        // the event state.
                        return this.GetInnerEditor().LoadDocumentFast(stream, format);
                    }
                }
                catch (Exception ext)
                {
                    this.ReportException(WriterStrings.LoadDocumentFailed, ext);
                    return false;
                }
                finally
                {
                    // Runs on success, on return and after a caught exception alike, so events
                    // never stay disabled.
                    this.SetEventEnabled(back);
                }
            }
            // This path neither toggles events nor catches errors, so a missing file or a failed
            // load throws to the caller.
            using (FileStream stream = new FileStream(strFileName, FileMode.Open, FileAccess.Read))
            {
                return this.GetInnerEditor().LoadDocumentFast(stream, format);
            }
        }

        /// <summary>
        /// 将文档保存为字符串
        /// </summary>
        /// <param name="format">文件格式</param>
        /// <returns>文档内容</returns>
        [RenraNia.Common.DCPublishAPI()]
        public string SaveDocumentToString(string format)
        {
            // The document state is refreshed only when a string came back, so a null result
            // leaves the state unchanged.
            string result = this.GetInnerEditor().SaveDocumentToString(format);
            if (result != null)
            {
                this.UpdateDocumentState();
            }
            return result;
        }

        /// <summary>
        /// 内部文档状态发生改变时的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnInnerDocumentStateChanged(object sender, EventArgs e)
        {
            // The state is updated at once, then again through BeginInvoke once the UI thread has
            // finished its current message. BeginInvoke needs a window handle, hence the check.
            // The two-slot array gives DelayUpdateDocumentState a null sender and null arguments.
            this.UpdateDocumentState();
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new EventHandler(this.DelayUpdateDocumentState), new object[2]);
            }
        }
        #endregion

        #region 打印
        /// <summary>
        /// 打印文档
        /// </summary>
        /// <param name="showDialog">是否显示对话框</param>
        /// <param name="specifyPageIndexs">指定的页码</param>
        [ComVisible(true)]
        [RenraNia.Common.DCPublishAPI()]
        public void PrintDocumentExt(bool showDialog, string specifyPageIndexs)
        {
            // specifyPageIndexs is passed on as the raw string, without parsing here.
            this.GetInnerEditor().PrintDocumentExt(showDialog, specifyPageIndexs);
        }

        /// <summary>
        /// 续打位置
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RenraNia.Common.DCPublishAPI()]
        public float JumpPrintPosition
        {
            // Both accessors go straight to the inner editor with no null check.
            get { return this.GetInnerEditor().JumpPrintPosition; }
            set { this.GetInnerEditor().JumpPrintPosition = value; }
        }
        #endregion

        /// <summary>
        /// 字段域内容发生改变时触发的事件
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public event WriterAfterFieldContentEditEventHandler EventAfterFieldContentEdit
        {
            // Handlers are combined into z0yrk; no invocation of that field appears here.
            add { z0yrk += value; }
            remove { z0yrk -= value; }
        }

        /// <summary>
        /// 播放媒体之前触发的事件
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public event WriterBeforePlayMediaEventHandler EventBeforePlayMedia
        {
            // Handlers are combined into z0ewk.
            add { z0ewk += value; }
            remove { z0ewk -= value; }
        }

        /// <summary>
        /// 文档大纲结构发生改变时触发的事件
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public event WriterEventHandler EventOutlineTreeChanged
        {
            // Handlers are combined into z0fwk.
            add { z0fwk += value; }
            remove { z0fwk -= value; }
        }

        /// <summary>
        /// 元素数据校验时触发的事件
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public event ElementValidatingEventHandler EventElementValidating
        {
            // Handlers are combined into z0umk.
            add { z0umk += value; }
            remove { z0umk -= value; }
        }

        /// <summary>
        /// 元素失去焦点时触发的事件
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public event ElementEventHandler EventElementLostFocus
        {
            // Handlers are combined into z0jok.
            add { z0jok += value; }
            remove { z0jok -= value; }
        }

        #region 定位导航操作


        /// <summary>
        /// 按照节点的编号进行定位导航操作
        /// </summary>
        /// <param name="id">节点编号</param>
        /// <returns>是否定位成功</returns>
        [ComVisible(true)]
        [RenraNia.Common.DCPublishAPI()]
        public bool NavigateByNodeID(string id)
        {
            // The id is passed on unchanged, and success is whatever the inner editor reports.
            return this.GetInnerEditor().NavigateByNodeID(id);
        }
        #endregion

        /// <summary>
        /// 上下调整大小时候的光标
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Windows.Forms.Cursor VSplitCursor
        {
            get
            {
                // Cursors.SizeWE is the west-east sizing arrow. It is cached once in a static
                // field that every instance shares.
                if ( z0grk == null )
                {
                    z0grk = Cursors.SizeWE;
                }
                return WriterControl.z0grk;
            }
        }

        /// <summary>
        /// 上下调整大小的引用计数
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int VSplitRefCount
        {
            get
            {
                // Reads the static counter z0puk, which nothing here changes.
                return WriterControl.z0puk;
            }
        }

        #region 跳跃功能支持+++++++++++++++++++++++++++++++++++++++++++++

        /// <summary>
        /// 选中指定编号的元素对象
        /// </summary>
        /// <param name="id">元素编号</param>
        /// <returns>是否找到并选中了元素</returns>
        [RenraNia.Common.DCPublishAPI()]
        [ComVisible(true)]
        public bool SelectElementById(string id)
        {
            // Returns true as soon as the element is found, whatever the outcome of Select.
            Dom.XTextElement element = GetElementById(id);
            if ( element != null )
            {
                element.Select();
                return true;
            }
            else
                return false;
        }
        #endregion

        /// <summary>
        /// 内部事件是否启用
        /// </summary>
        /// <returns></returns>
        internal bool IsEventEnabled()
        {
            // This is the flag that LoadDocumentFromFileFast saves before disabling events and
            // restores afterwards.
            return this.z0iwk;
        }
        [ComVisible(false)]
        [Browsable(false)]
        internal static System.Windows.Forms.Cursor MoveCursor
        {
            get
            {
                // The cursor (the grabbing hand the view shows while content is dragged) is
                // loaded once and shared by every instance. A null from the loader makes the next
                // read try to load it again.
                if (WriterControl.z0epk == null)
                {
                    WriterControl.z0epk = zzz.EditorCursors.z0wdk();
                }
                return WriterControl.z0epk;
            }
        }

        /// <summary>
        /// 编辑控件是否获得了焦点
        /// </summary>
        /// <returns></returns>
        internal bool IsEditorFocused()
        {
            // A missing inner editor counts as focused, so callers get true rather than false.
            if (this.GetInnerEditor() == null)
                return true;
            return this.GetInnerEditor().IsFocused();
        }

        /// <summary>
        /// 刷新标尺控件
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void RefreshRuleControls()
        {
            // Both rulers are refreshed only while z0qok is visible, and z0tmk's refresh also
            // depends on that check. RefreshLayout recomputes the layout and Invalidate then
            // queues a repaint; neither field is checked for null.
            if (this.z0qok.Visible)
            {
                this.z0qok.RefreshLayout(false);
                this.z0qok.Invalidate();
                this.z0tmk.RefreshLayout(false);
                this.z0tmk.Invalidate();
            }
        }

        #region 附加特定对象的鼠标事件
        /// <summary>
        /// Attaches handler under the event name "MouseDblClick" to the elements listed in idList.
        /// </summary>
        [ComVisible(false)]
        public void AttachElementMouseDblClickEvent(
            string idList,
            ElementMouseEventHandler handler)
        {
            this.AttachElementEvent("MouseDblClick", idList, handler);
        }

        /// <summary>
        /// 附加特定对象的MouseEnter事件
        /// </summary>
        /// <param name="idList"></param>
        /// <param name="handler"></param>
        [ComVisible(false)]
        public void AttachElementMouseEnterEvent(
            string idList,
            ElementEventHandler handler)
        {
            // The literal "MouseEnter" must match a name AttachElementEvent recognises.
            this.AttachElementEvent("MouseEnter", idList, handler);
        }

        #endregion 

        #region 附加特定对象的GotFocus事件
        /// <summary>
        /// 附加特定对象的GotFocus事件
        /// </summary>
        /// <param name="idList"></param>
        /// <param name="handler"></param>
        [ComVisible(false)]
        public void AttachElementGotFocusEvent(
            string idList,
            ElementEventHandler handler)
        {
            // The literal "GotFocus" must match a name AttachElementEvent recognises.
            this.AttachElementEvent("GotFocus", idList, handler);
        }
        #endregion

        #region 设置获取元素的编辑值
        /// <summary>
        /// 开始编辑元素的值，由编辑器界面化录入数值，当这个方法返回True之后一定要调用接受和拒绝方法来
        /// 确定是保存录入的数值还是放弃录入的数值
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        [RenraNia.Common.DCPublishAPI()]
        [ComVisible(true)]
        public bool BeginEditElementValue(Dom.XTextElement element)
        {
            // Without an inner editor this returns false, so no editing session begins and nothing
            // has to be accepted or cancelled.
            if (this.GetInnerEditor() == null)
                return false;
            else
                return this.GetInnerEditor().BeginEditElementValue(element);
        }
        /// <summary>
        /// 取消编辑元素的值，放弃界面中录入的数值
        /// </summary>
        /// <returns></returns>
        [RenraNia.Common.DCPublishAPI()]
        public bool CancelEditElementValue()
        {
            // Returns false when there is no inner editor; otherwise the result comes from the
            // inner editor.
            if (this.GetInnerEditor() == null)
                return false;
            else
                return this.GetInnerEditor().CancelEditElementValue();
        }

        /// <summary>
        /// 编辑数值的事件
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public event WriterEditElementValueEventHandler EventEditElementValue
        {
            // Handlers are combined into z0zpk.
            add { z0zpk += value; }
            remove { z0zpk -= value; }
        }

        #endregion 

        #region SearchEngine 成员

        /// <summary>
        /// 文档导航器
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        [Browsable(false)]
        public DocumentNavigator Navigator
        {
            get
            {
                // There is no null check, so reading this property without an inner editor throws.
                return GetInnerEditor().Navigator;
            }
        }

        #endregion

        #region static 成员
        /// <summary>
        /// 设置资源字符串的值
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="Value">数值</param>
        [RenraNia.Common.DCPublishAPI()]
        public static void StaticSetResourceStringValue(string name, string Value)
        {
            // While feature 152 is off, the call is silently ignored, so callers cannot tell
            // whether the string was changed. Names other than the two recognised ones are
            // ignored.
            if (zzz.z0ZzZzzaj.z0zfk(152))
            {
                // The names are compared case-sensitively with ordinal ==. The values go into
                // static fields, so a change affects every control in the process, not only this
                // one.
                if (name == zzz.z0ZzZzkff.z0jdk)
                {
                    zzz.z0ZzZzvdj.z0ndk = Value;
                }
                else if (name == zzz.z0ZzZzxzg.z0yqk)
                {
                    zzz.z0ZzZzvdj.z0pek = Value;
                }
            }
        }
        #endregion 

        #region IWriterControl 成员 编辑结束之前的统计内容文本的一些处理

        /// <summary>
        /// 结束统计内容文本的处理
        /// </summary>
        public void AnalyseContentText_End()
        {
            // The collection is emptied and then dropped, so the next analysis begins without
            // leftover entries.
            if (this.z0qik != null)
            {
                this.z0qik.Clear();
                this.z0qik = null;
            }
            // The comment view is refreshed, the editor repainted and the caret updated only when
            // the flag was set during the analysis and a comment manager exists.
            if (this.z0bmk_jiejie20250110151206 && this.CommentManager != null)
            {
                this.CommentManager.Refreshview();
                this.GetInnerEditor().Invalidate();
                this.UpdateTextCaretWithoutScroll();
            }
            // The flag is cleared unconditionally, so a later call does nothing unless the flag is
            // set again.
            this.z0bmk_jiejie20250110151206 = false;
        }

        #endregion

        #region 事件转发

        internal virtual void OnEventOutlineTreeChanged(WriterEventArgs args)
        {
            // Passes the key z0nsk from zzz.z0ZzZzjgf, the arguments and three null values to
            // z0kdk.
            this.z0kdk(zzz.z0ZzZzjgf.z0nsk, args, null, null, null);
        }

        internal virtual void OnEventElementMouseDblClick(ElementMouseEventArgs args)
        {
            // Passes the key z0bsk from zzz.z0ZzZzyff, the arguments and three null values to
            // z0kdk.
            this.z0kdk(zzz.z0ZzZzyff.z0bsk, args, null, null, null);
        }

        internal void RaiseMouseEvent(System.Windows.Forms.MouseEventArgs args)
        {
            // The mouse arguments go to the inner editor unchanged, with no null check.
            this.GetInnerEditor().RaiseMouseEvent(args);
        }

        internal virtual void OnEventGetAdornText( WriterGetAdornTextEventArgs args )
        {
            // There is no null check on the inner editor.
            this.GetInnerEditor().OnEventGetAdornText(args);
        }
        /// <summary>
        /// The block-content call is forwarded to the inner editor's field-content handler, with no
        /// null check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]

        public void OnEventBeforeBlockContentEdit(WriterBeforeFieldContentEditEventArgs args)
        {
            this.GetInnerEditor().OnEventBeforeFieldContentEdit(args);
        }

        internal virtual void OnEventGetLinkListItems(
            RenraNia.Writer.Data.GetLinkListItemsEventArgs args )
        {
            // There is no null check on the inner editor.
            this.GetInnerEditor().OnEventGetLinkListItems(args);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnEventParseSelectedItems(
            ParseSelectedItemsEventArgs args)
        {
            // There is no null check on the inner editor.
            this.GetInnerEditor().OnEventParseSelectedItems(args);
        }
        #endregion

        #region 设置文档全局参数的值
        /// <summary>
        /// 设置指定名称的文档全局参数的值，传入的数据是参数的XML文本格式
        /// </summary>
        /// <param name="name">参数名称</param>
        /// <param name="xmlText">参数的XML文本格式</param>
        [ComVisible(true)]
        [RenraNia.Common.DCPublishAPI()]
        public void SetDocumentParameterValueXml(string name, string xmlText)
        {
            // The XML text reaches DocumentParameters unchanged; a missing document throws a
            // NullReferenceException.
            this.GetTextDocument().DocumentParameters.SetValueXml(name, xmlText);
        }
        #endregion
    }
}

using RenraNia.FormDocumentSecurity;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Commands.Extender;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Rendering;
using RenraNia.Writer.Security;
using RenraNia.Writer.TemplateFormField;
using RenraNia.Writer.Controls.IME;
using RenraNia.Writer.ObjectModel.DomainObjects.Utilities.ModuleInterface;
using RenraNia.Writer.AutoCorrect;
using RenraNia.Common;
using RenraNia.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using System.Web.UI.WebControls;

namespace RenraNia.Writer.Controls
{
	/// <summary>
	/// 表示“格式化文档编辑控件”
	/// Represents the "Format Document Editing Control"
	/// </summary>
	public partial class WriterControl : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// 当前选中页面的索引号，第一个索引号是1
        /// The index number of the current selected page, the first index number is 1.
        /// </summary>
        [Browsable(false)]
        [DCPublishAPI]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CurrentPageIndex
        {
            get
            {
                // 1 is returned when there is no view.
                if (z0pek == null)
                    return 1;
                return z0pek.CurrentPageIndex;
            }
            set
            {
                // Setting the value has no effect while no rendering engine exists.
                if (z0pek != null)
                    z0pek.CurrentPageIndex = value;
            }
        }

        /// <summary>
        /// 执行脚本扩展方法
        /// </summary>
        /// <param name="methodName">方法名</param>
        /// <param name="p1">参数1</param>
        /// <param name="p2">参数2</param>
        /// <param name="p3">参数3</param>
        /// <param name="p4">参数4</param>
        /// <param name="p5">参数5</param>
        /// <param name="p6">参数6</param>
        /// <returns>返回值</returns>
        [DCPublishAPI]
        [ComVisible(true)]
        public double ExecuteScriptMethodExtReturnDouble(string methodName, object p1, object p2, object p3, object p4, object p5, object p6)
        {
            object result = XTextDocument.ExecuteScriptMethod(this, GetDocument(), methodName, 6, p1, p2, p3, p4, p5, p6);
            if (result == null)
                return 0;
            return Convert.ToDouble(result);
        }
        /// <summary>
        /// 文档附注对象列表
        /// </summary>
        [DCPublishAPI]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DocumentCommentList Comments
        {
            get
            {
                RenraNia.Writer.Dom.XTextDocument doc = GetDocument();
                // Returns null when no document is loaded.
                if (doc != null)
                    return doc.Comments;
                return null;
            }
        }

        /// <summary>
        /// 获得指定编号的元素列表
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns>元素列表</returns>
        [DCPublishAPI]
        [ComVisible(true)]
        public XTextElementList GetElementsById(string id)
        {
            // When there is no document the result is null, and that null is still passed to
            // SetBrainBrickObjectModel.
            XTextElementList result = GetDocument()?.GetElementsById(id);
            this.SetBrainBrickObjectModel(result);
            return result;
        }

        /// <summary>
        /// 让控件重新校验当前题的签名对象
        /// </summary>
        /// <param name="rootElement">当前签章对象</param>
        /// <returns>校验成功或失败</returns>
        [ComVisible(true)]
        public bool ReSignElement(XTextElement rootElement)
        {
            // The re-sign call always uses DCCASignMode.Default, whatever mode the element was
            // first signed with.
            return zzz.z0ZzZzzdj.z0kdk().z0ic(rootElement, RenraNia.Common.DCCASignMode.Default);
        }

        /// <summary>
        /// 在开发工具窗口中显示文本
        /// </summary>
        /// <param name="txt">文本</param>
        public void DebugWriteLine(string txt)
        {
            // Text is discarded while the developer tools are hidden.
            if (this.DeveloperToolsVisible)
            {
                ((zzz.z0ZzZzgrj)this.z0yqk).Writeln(txt);
            }
        }

        /// <summary>
        /// 对当前用户进行用户登录操作
        /// </summary>
        /// <param name="loginInfo">登录信息对象</param>
        /// <param name="updateUI">是否更新用户界面</param>
        /// <returns>是否登录成功</returns>
        [DCPublishAPI]
        public bool UserLogin(UserLoginInfo loginInfo , bool updateUI)
        {
            return this.TextContext.UserLogin(loginInfo, updateUI);
        }

        /// <summary>
        /// (只读)获得当前选中页面的索引号，起始编号是0
        /// </summary>
        [Browsable(false)]
        public int FocusedPageIndexBase0
        {
            get
            {
                // This property is 0-based, unlike CurrentPageIndex and PageIndex, so the fallback
                // value is 0.
                if (z0pek == null)
                    return 0;
                return z0pek.GetPageIndexByLocation();
            }
        }

        /// <summary>
        /// 设置文档内容已经修改过了的标志
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetContentModified()
        {
            // The modified flag is set only once the window handle exists and only outside design
            // mode, so calls made during construction or in the designer are dropped.
            if (this.IsHandleCreated)
            {
                if (this.Designing == false)
                {
                    this.z0rqk = true;
                    // Environment.TickCount counts milliseconds since boot and wraps to negative
                    // after about 24.9 days, so elapsed time measured from this value must be
                    // computed by subtraction, not by comparing magnitudes.
                    this.z0vmk = System.Environment.TickCount;
                }
            }
        }

        /// <summary>
        /// 引发 EventInsertObject 事件
        /// </summary>
        /// <param name="args">事件参数</param>
        public virtual void OnEventInsertObject(InsertObjectEventArgs args)
        {
            this.z0hnk?.Invoke(this, args);
        }
        
		/// <summary>
		/// 脚本执行完毕后发生
		/// </summary>
		[DCPublishAPI]
		public event WriterAfterExecuteEventExpressionEventHandler EventAfterExecuteEventExpression
        {
            add { z0drk += value; }
            remove { z0drk -= value; }
        }

        /// <summary>
        /// 向文档插入对象事件
        /// </summary>
        [Description("向文档插入对象事件")]
        [DCPublishAPI]
        public event InsertObjectEventHandler EventInsertObject
        {
            add { z0hnk += value; }
            remove { z0hnk -= value; }
        }


        /// <summary>
        /// 表格行事件定义模版
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(null)]
        [DCPublishAPI]
        public ElementEventTemplate GlobalEventTemplate_TableRow
        {
            get
            {
                // "TableRow" is the key shared with the setter, so both must use the same
                // spelling.
                return this.GetGlobalEventTemplate("TableRow");
            }
            set
            {
                this.SetGlobalEventTemplate("TableRow", value);
            }
        }


        /// <summary>
        /// Web服务地址
        /// </summary>
        [Category("Data")]
        [DCPublishAPI]
        [DefaultValue(null)]
        [ComVisible(true)]
        public string WebServiceUrl
        {
            get
            {
                return z0xwk;
            }
            set
            {
                // The value is stored even when z0sek does not exist yet, so the getter always
                // returns the last value assigned.
                z0xwk = value;
                if (z0sek != null)
                {
                    z0sek.Url = z0xwk;
                }
            }
        }



        /// <summary>
        /// 定位到指定的文档位置
        /// </summary>
        /// <param name="node">文档位置</param>
        [DCPublishAPI]
        [ComVisible(true)]
        public  bool Navigate(NavigateNode node)
        {
            return TextContext.Navigate(node);
        }

        [ComVisible(false)]
        public void AttachElementMouseDownEvent(string idList, ElementMouseEventHandler handler)
        {
            this.AttachElementEvent("MouseDown", idList, handler);
        }

        /// <summary>
        /// 将输入光标移动右边下一个对象的最左端
        /// </summary>
        [DCPublishAPI]
        [ComVisible(true)]
        public void MoveRight()
        {
            // If there is no engine, no current cursor or no next position, this method does
            // nothing. The selection is set to the left side before moving.
            XTextContent cursor = this.z0pek?.GetDocument()?.Content;
            if (cursor != null)
            {
                cursor.SetSelectionToLeftSide(true);
                cursor.MoveRight();
            }
        }

        /// <summary>
        /// 文档当前页面的索引号（基于1的编号体系）
        /// </summary>
        [Browsable(false)]
        [DCPublishAPI]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PageIndex
        {
            get
            {
                // There is no null check here, so reading or writing this property requires the
                // page view to exist.
                return ((zzz.z0ZzZzgzj)z0pek).CurrentPageIndex;
            }
            set
            {
                ((zzz.z0ZzZzgzj)z0pek).CurrentPageIndex = value;
            }
        }

        /// <summary>
        /// 判断是否支持指定的web方法
        /// </summary>
        /// <param name="target">web方法</param>
        /// <returns>是否支持</returns>
        internal bool isWebMethodSupport(WriterControlWebMethodTypes target)
        {
            // The protocol getter is called twice. A null protocol means no method is supported.
            if (this.GetIWriterControlWebServiceProtocol() != null)
            {
                WriterControlWebMethodTypes methods = this.GetIWriterControlWebServiceProtocol().GetSupportedMethods();
                // Every bit in target must be present in the supported set. For example, if
                // methods is Load|Save and target is Save|Delete, then (methods & target) is Save,
                // which is not equal to target, so the result is false. A target of 0 always
                // returns true when a protocol exists.
                return (methods & target) == target;
            }
            else
                return false;
        }


        /// <summary>
        /// 新重置自动保存任务，并刷新自动保存计时器
        /// </summary>
        [DCPublishAPI]
        [ComVisible(true)]
        public void ResetAutoSaveTask()
        {
            // An interval of zero or less disables the autosave task. Unmodified content is not
            // saved either.
            if (this.Options.BehaviorOptions.AutoSaveIntervalInSecond > 0
                && this.Modified)
            {
                __CallBackAutoSave(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 文档二进制数据发生变化事件
        /// </summary>
        [Browsable(false)]
        [Obsolete("★★★不推荐使用本事件", false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public event RenraNia.Common.VoidEventHandler ComEventDocumentLoad
        {
            add { z0ctk += value; }
            remove { z0ctk -= value; }
        }

        /// <summary>
        /// 将焦点定向到本控件内部
        /// </summary>
        /// <returns>是否成功将焦点定向到本控件。</returns>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool ComFocus()
        {
            // The return value reflects only this immediate focus attempt. A delayed retry after
            // 100 ms does not change it.
            bool result = this.TextContext.Focus();
            if (this.IsFocusDelayed())
            {
                RenraNia.WinForms.WinFormUtils.CallSyn(new EventHandler(OnDelayFocusTimer), 100);
            }
            return result;
        }

        internal virtual void OnEventPrintDocument(WriterDocumentPrintedEventArgs args)
        {
            this.z0xqk?.Invoke(this, args);
        }

        /// <summary>
        /// 鼠标指针动作和文档对象元素是否关联
        /// </summary>
        internal bool IsMouseOverObjectWithMouseActionCursor()
        {
            return this.z0qwk;
        }
        
        /// <summary>
        /// 是否显示在进度提示窗口中显示注册信息
        /// </summary>
        [Browsable(false)]
        [ComVisible(false)]
        [DefaultValue(false)]
        [Obsolete("本属性已经废除了。")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShowRegisterInfoInProgressUI
        {
            get
            {
                // The getter always returns false and the setter discards its value.
                return false;
            }
            set
            {

            }
        }

#if DUPLICATE_MEMBER // a second version of this member; the one built stands in WriterControl.12.cs (RaiseMouseEvent through the inner editor)
        internal void RaiseMouseEvent(System.Windows.Forms.MouseEventArgs args)
        {
            this.GetEventRaiser().RaiseMouseEvent(args);
        }
#endif

        /// <summary>
        /// 重置目录导航节点
        /// </summary>
        [DCPublishAPI]
        public void ResetOutlineNodes()
        {
            this.GetDocument().ResetOutlineNodes();
        }

        /// <summary>
        /// 引发 DocumentContentChanged 事件
        /// </summary>
        /// <param name="args">事件参数</param>
        public virtual void OnDocumentContentChanged(System.EventArgs args)
        {
            this.z0wik?.Invoke(this, args as WriterEventArgs);
            this.z0hik?.Invoke();
            this.z0aik?.Invoke();
        }

        /// <summary>
        /// 获得当前文档的HTML代码
        /// </summary>
        /// <returns>HTML代码</returns>
        [DCPublishAPI]
        public string GetHtmlText()
        {
            // Returns null rather than an empty string when there is no TextContext.
            if (this.TextContext == null)
                return null;
            return TextContext.GetHtmlText();
        }

        /// <summary>
        /// 文档XML格式数据
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DCPublishAPI]
        public string XMLText
        {
            get
            {
                // Unlike GetHtmlText, this property has no null check on TextContext.
                return TextContext.GetXMLText();
            }
            set
            {
                TextContext.SetXMLText(value);
            }
        }

        internal void BaseOnKeyUp(System.Windows.Forms.KeyEventArgs args)
        {
            // The flag is true only while base.OnKeyUp runs. The finally block clears it even if a
            // handler throws, so it cannot stay set.
            z0iek = true;
            try
            {
                base.OnKeyUp(args);
            }
            finally
            {
                z0iek = false;
            }
        }
        /// <summary>
        /// 操作授权信息的显示方式
        /// </summary>
        [DefaultValue(DCLicenceDisplayMode.PageHeader)]
        [Browsable(true)]
        [ComVisible(true)]
        [DCPublishAPI]
        public DCLicenceDisplayMode LicenceDisplayMode
        {
            get
            {
                return _LicenceDisplayMode;
            }
            set
            {
                _LicenceDisplayMode = value;
            }
        }



        /// <summary>
        /// 更新用户信息显示的保存时间
        /// Update the user information displays the time that saved
        /// </summary>
        [DCPublishAPI]
        public void UpdateUserInfoSaveTime()
        {
            this.TextContext.UpdateUserInfoSaveTime();
        }

        /// <summary>
        /// 将输入光标移动到当前行的起始
        /// </summary>
        [ComVisible(true)]
        [DCPublishAPI]
        public void MoveHome()
        {
            // A null anywhere in the chain makes the call a no-op. The caret's side is kept, so a
            // caret at the end of a line goes to the start of that line.
            XTextContent content = this.z0pek?.GetDocument()?.Content;
            if (content != null)
            {
                content.MoveHome();
            }
        }


        /// <summary>
        /// 显示许可发布对话框
        /// </summary>
        /// <param name="parent">对话框模式父窗口</param>
        public static void ShowLicenseShareDialog(IWin32Window parent)
        {
            // The provider's result is cast to Form, which throws InvalidCastException for any
            // other non-null type. A null result shows no dialog.
            Form frm = (Form)zzz.z0ZzZzzdj.z0kdk().z0fdk();
            if (frm != null)
            {
                try
                {
                    frm.ShowDialog(parent);
                }
                finally
                {
                    // A form shown with ShowDialog is hidden rather than disposed when it closes,
                    // so it is disposed explicitly, including when ShowDialog throws.
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// 执行脚本方法并且得到字符串类型的返回值
        /// </summary>
        /// <param name="methodName">方法名</param>
        /// <returns>返回值</returns>
        [DCPublishAPI]
        [ComVisible(true)]
        public string ExecuteScriptMethodReturnString(string methodName)
        {
            // An argument count of 0 with six null placeholders calls the method with no
            // arguments. A null result stays null instead of becoming an empty string.
            object result = XTextDocument.ExecuteScriptMethod(this, GetDocument(), methodName, 0, null, null, null, null, null, null);
            if (result == null)
                return null;
            return Convert.ToString(result);
        }


        /// <summary>
        /// base.OnKeyDown is not called, so the control's own KeyDown event is not raised from
        /// here. All key handling goes to TextContext, and nothing happens while TextContext is
        /// null.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (this.TextContext != null)
                TextContext.ProcessKeyDown(e);
        }

        /// <summary>
        /// 使用用户轨迹信息来定位文档位置对象
        /// </summary>
        /// <param name="info">用户轨迹信息对象</param>
        /// <returns>是否定位成功</returns>
        [DCPublishAPI]
        [ComVisible(true)]
        public bool NavigateByUserTrackInfo(UserTrackInfo info)
        {
            return this.TextContext.z0zfk(info);
        }


        /// <summary>
        ///  报告文档错误事件
        /// </summary>
        [DCPublishAPI]
        public event WriterReportErrorEventHandler EventReportError
        {
            add { z0zok += value; }
            remove { z0zok -= value; }
        }

        /// <summary>
        /// 刷新自动保存计时器
        /// </summary>
        /// <param name="settings">刷新参数</param>
        internal void RefreshAutoSaveTimer(int settings = 0)
        {
            // Refreshing does nothing while no autosave timer exists.
            if (z0npk != null)
                z0npk.UpdateLayoutState(settings);
        }

        /// <summary>
        /// 使对象展开
        /// 系统会首先触发 WriterDocument 对象的 ExpandSection 相关的事件，所以可以在事件中检查当前用户权限；
        /// 如果用户没有相应的权限，可以设置参数 cancel = true 来取消之。
        /// System will first trigger WriterDocument object's ExpandSection related to the event, so you can check the current user's permissions in the event;
        /// If the user does not have the appropriate permissions, you can set the parameter cancel = true to cancel it.
        /// </summary>
        [DCPublishAPI]
        public event WriterSectionElementCancelEventHandler EventBeforeExpandSection
        {
            add { z0ppk_jiejie20250110151206 += value; }
            remove { z0ppk_jiejie20250110151206 -= value; }
        }


        /// <summary>
        /// 用片段XML字符串创建新的元素对象。
        /// 调用本方法会需要花费比较长的时间，请不要反复调用本方法，
        /// 以免影响软件系统运行性能。
        /// </summary>
        /// <param name="xml">片段XML字符串</param>
        /// <returns>创建完毕的元素对象</returns>
        [DCPublishAPI]
        [ComVisible(true)]
        public virtual RenraNia.Writer.Dom.XTextElement CreateElementByXMLFragment(string xml)
        {
            // Returns null when no document is loaded.
            return this.GetDocument()?.CreateElementByXMLFragment(xml);
        }

        /// <summary>
        /// 设置文档默认字体，如果此时没有选择任何内容的话。
        /// </summary>
        /// <param name="font">字体对象</param>
        /// <param name="color">文字颜色</param>
        /// <param name="updateUI">是否立即更新界面显示？</param>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public void EditorSetDefaultFont(RenraNia.Drawing.XFontValue font, Color color, bool updateUI)
        {
            // This call has no effect while TextContext is null.
            if (this.TextContext != null)
                this.TextContext.SetDefaultFont(font, color, updateUI);
        }
    }
}

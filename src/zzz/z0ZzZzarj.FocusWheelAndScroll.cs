/*
 * Handles focus, mouse-wheel and scroll events for the editor control host, and exposes accessors
 * that mostly forward to the hosted document z0ttk or to option objects. Gaining focus records
 * this control in WriterControl.z0pyk. Unless z0jrk reports a jump-print or bounds-selection view,
 * it then scrolls to or redraws the caret. Losing focus clears that record, closes open drop-downs
 * and may stamp z0ptk with a tick value after inspecting the call stack. Wheel events cancel value
 * editing, send Ctrl+wheel to one of two commands and otherwise fall back to OnScroll, which
 * raises the host's scroll event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Web;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Rendering;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Script;
using RenraNia.Security;

namespace zzz
{
	/// <summary>
	/// 编辑器控件宿主
	/// </summary>
	public sealed partial class z0ZzZzarj : z0ZzZzvrj
	{
        #region  拽拉操作相关的属性和内部变量

        /// <summary>
        /// 扩展视图模式
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Writer.Controls.WriterControlExtViewMode z0jrk()
        {
            // 获取文档控件的扩展视图模式
            if (z0xrk() != null && z0xrk().HasValidateInfo)
            {
                // Bounds selection takes precedence: it is returned whenever z0xrk() has valid
                // info, whatever the jump-print state in z0gyk is.
                return RenraNia.Writer.Controls.WriterControlExtViewMode.BoundsSelection;
            }
            else if (this.z0gyk != null && this.z0gyk.HasValidateInfo)
            {
                // The offset mode (set for OffsetJumpPrint) selects the offset variant.
                if (this.z0vwk().z0zfk() == (int)RenraNia.Printing.JumpPrintMode.Offset)
                {
                    return RenraNia.Writer.Controls.WriterControlExtViewMode.OffsetJumpPrint;
                }
                else
                {
                    return RenraNia.Writer.Controls.WriterControlExtViewMode.JumpPrint;
                }
            }
            else
            {
                // Neither info object is valid, so the normal view applies.
                return RenraNia.Writer.Controls.WriterControlExtViewMode.Normal;
            }
        }
        
        /// <summary>
        /// 添加右键菜单分割线
        /// </summary>
        /// <returns>菜单分割线</returns>
        public System.Windows.Forms.ToolStripSeparator z0zfk ( System.Type p0 )
        {
            // Returns null instead of a separator when z0sek() yields nothing, so callers must
            // check the result.
            if( this.z0sek() != null )
            {
                return this.z0sek().AddContextMenuSeparator(p0);
            }
            else
            {
                return null;
            }
        }

        internal static void z0hrk()
        {
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal void z0lsk(string value)
        {
            // Forwards the value unchanged to z0jdk.
            this.z0jdk(value);
        }
        /// <summary>
        /// Clear drag&drop value.
        /// </summary>
        internal void z0grk()
        {
            // Both fields are reset so no earlier drag value is left behind.
            this.z0lyk = null;
            z0fik = null;
        }
        #region  输入焦点事件处理

        /// <summary>
        /// 获得输入焦点前的操作
        /// </summary>
        /// <param name="e">事件参数</param>
		protected override void OnGotFocus(EventArgs e)
		{
            // When z0rsk() is true the event is swallowed entirely, including the base OnGotFocus
            // call.
            if (this.z0rsk())
            {
                return;
            }
            // 当前正在操作的文本框
            RenraNia.Writer.Controls.WriterControl.z0pyk = this.z0mak();
            base.OnGotFocus(e);
            // z0kuk holds a tick stamp. A focus event within 100 ms of it is ignored, and an older
            // stamp is cleared to 0 so later events proceed. The difference is taken as an
            // absolute value. For example, stamp 5000 and now 5050 returns early, while now 5200
            // resets the stamp.
            if (this.z0kuk > 0)
            {
                if (Math.Abs(Environment.TickCount - this.z0kuk) > 100)
                {
                    this.z0kuk = 0L;
                }
                else
                {
                    return;
                }
            }
            if (!this.IsHandleCreated)
            {
                return;
            }
            // With no document, or while a snapshot is shown, there is no caret to restore.
            if (this.z0ttk == null || this.UseSnapshot())
            {
                return;
            }
            // A positive stamp left by OnLostFocus is cleared when focus returns with a document
            // present; a value of -1 is not touched here.
            if (this.z0ptk > 0)
            {
                this.z0ptk = 0;
            }
            // In jump-print, offset jump-print and bounds-selection views the caret is neither
            // scrolled nor redrawn here; z0jrk() may be evaluated up to three times.
            if (this.z0jrk() == WriterControlExtViewMode.JumpPrint ||
                this.z0jrk() == WriterControlExtViewMode.OffsetJumpPrint ||
                this.z0jrk() == WriterControlExtViewMode.BoundsSelection)
            {
                return;
            }
            // If z0vwk() has valid info with a non-negative z0ldk(), the caret is already placed
            // and nothing is scrolled.
            if (this.z0vwk().HasValidateInfo && this.z0vwk().z0ldk() >= 0)
            {
                // 光标已经重新放置了。
            }
            else if (this.z0ysk().z0gdk().AutoScrollToCaretWhenGotFocus)
            {
                // z0kyk is forced to true only for the z0zrk call and restored in finally, so the
                // previous value survives even if scrolling throws.
                bool backValue = this.z0kyk;
                this.z0kyk = true;
                try
                {
                    this.z0zrk();
                }
                finally
                {
                    this.z0kyk = backValue;
                }
            }
            else
            {
                // Without auto-scroll on focus, z0qak() runs instead of scrolling to the caret.
                this.z0qak();
            }
            // When z0fak() is true the document's z0iek call is skipped.
            if (this.z0fak())
            {
                return;
            }
            if (this.z0ttk != null && this.z0fyk)
            {
                this.z0ttk.z0iek();
            }
        }

        internal RenraNia.Writer.Dom.XTextSelection z0frk_caldavel20250110151206()
        {
            // The null-conditional call returns null when no document is loaded.
            return this.z0ttk?.z0ctk();
        }
        #endregion

        #region  滚轮相关的操作
        /// <summary>
        /// 滚轮方法
        /// </summary>
        /// <param name="e">鼠标事件参数</param>
        protected override void OnMouseWheel(System.Windows.Forms.MouseEventArgs e)
        {
            // z0qok is cleared on entry, so a flag set before this event never suppresses it.
            this.z0qok = false;
            if (this.z0rsk())
            {
                return;
            }
            // The time of the last wheel event is recorded once z0rsk() allows the event, before
            // the remaining guards.
            this.z0uok = DateTime.Now;
            if (!this.z0swk())
            {
                return;
            }
            if (!this.IsHandleCreated)
            {
                return;
            }
            // The base handler and the z0mak() hook run before the z0irk check, so they see every
            // wheel event that passed the earlier guards.
            base.OnMouseWheel(e);
            this.z0mak().WhenMouseWheelInvoke(e);
            // z0irk returns z0qok and resets it. Because z0qok was cleared on entry, this is only
            // true if the two calls above set it.
            if (this.z0irk())
            {
                return;
            }
            if (this.z0ttk == null)
            {
                return;
            }
            // Any value editing in progress is cancelled before zooming or scrolling when z0fak()
            // is true.
            bool isFocused = this.z0fak();
            if (isFocused)
            {
                this.z0qwk().CancelValueEditing();
            }
            // Exact equality means Ctrl must be the only modifier, so Ctrl+Shift+wheel scrolls
            // instead. A positive Delta and a non-positive Delta pick different commands for
            // z0zfk, whose result is cast to bool.
            if (Control.ModifierKeys == Keys.Control)
            {
                bool handled = false;
                if (e.Delta > 0)
                {
                    handled = (bool)this.z0zfk(z0ZzZzxff.z0cdk, false, null);
                }
                else
                {
                    handled = (bool)this.z0zfk(z0ZzZztgf.z0tdk, false, null);
                }
                // A handled command runs z0ydk() and exits. An unhandled one falls through to the
                // same z0ydk() call below without scrolling.
                if (handled)
                {
                    this.z0ydk();
                    return;
                }
            }
            else
            {
                // OnScroll receives null, so it and any Scroll event handlers must accept a null
                // argument.
                this.OnScroll(null);
            }
            this.z0ydk();
        }

        #endregion

        [System.Runtime.CompilerServices.SpecialName]
        internal bool z0drk()
        {
            return this.z0mik;
        }
        /// <summary>
        /// 处理失去输入焦点
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnLostFocus(EventArgs e)
        {
            if (this.z0rsk())
            {
                return;
            }
            // While z0nik is positive and still greater than z0ZzZzeoj.z0ldk(), lost-focus
            // handling is skipped entirely. For example, z0nik 900 with a current value of 800
            // returns early.
            if (this.z0nik > 0 && z0ZzZzeoj.z0ldk() < this.z0nik)
            {
                return;
            }
            // 最后获得输入焦点的文本框
            RenraNia.Writer.Controls.WriterControl.z0pyk = null;
            base.OnLostFocus(e);
            // Disposal and handle state are checked after the base call, and either one stops the
            // rest.
            if (this.IsDisposed)
            {
                return;
            }
            if (!this.IsHandleCreated)
            {
                return;
            }
            // The z0mtk drop-down is closed only when z0fdk() is true and z0ldk() is false.
            if (this.z0mtk != null && this.z0mtk.z0fdk() && !this.z0mtk.z0ldk())
            {
                this.z0mtk.CloseDropDown();
            }
            if (this.z0pyk != null && !this.z0pyk.z0fdk() && !this.z0pyk.z0kdk())
            {
                this.z0pyk.z0gdk();
            }
            // With a live document, no snapshot and z0fak() false, z0oek runs (only if z0fyk is
            // set) and then z0zqk runs, the counterpart of z0iek in OnGotFocus.
            if (!this.UseSnapshot() && this.z0ttk != null && !this.z0fak())
            {
                if (this.z0fyk)
                {
                    this.z0ttk.z0oek();
                }
                this.z0ttk.z0zqk();
            }
            try
            {
                // z0ptk is only stamped while it is 0. OnGotFocus resets only positive values, so
                // the -1 set in the catch keeps this block from stamping again.
                if (this.z0ptk == 0)
                {
                    // With z0mak().z0rrk present the stamp is taken directly; otherwise the call
                    // stack is searched.
                    if (this.z0mak() != null && this.z0mak().z0rrk != null)
                    {
                        this.z0ptk = z0ZzZzeoj.z0ldk();
                    }
                    else
                    {
                        System.Diagnostics.StackTrace trace = new System.Diagnostics.StackTrace();
                        int frameCount = trace.FrameCount;
                        // Frames are scanned from the innermost outward, and frames without a
                        // declaring type are skipped. The first frame matching either name test
                        // sets the stamp and ends the scan: z0ZzZzojf.z0xdk on the type resolved
                        // through z0ZzZzsxg, or z0ZzZzpxg.z0xdk on any type.
                        for (int index = 0; index < frameCount; index++)
                        {
                            System.Diagnostics.StackFrame frame = trace.GetFrame(index);
                            System.Reflection.MethodBase method = frame.GetMethod();
                            System.Type declaringType = method.DeclaringType;
                            if (declaringType == null)
                            {
                                continue;
                            }
                            bool match = method.Name == z0ZzZzojf.z0xdk
                                && declaringType.Equals(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0iij));
                            if (match || method.Name == z0ZzZzpxg.z0xdk)
                            {
                                this.z0ptk = z0ZzZzeoj.z0ldk();
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with its message and z0ptk becomes -1.
                z0ZzZzbij.z0wdk().z0kdk(z0ZzZzcgf.z0qdk + ex.Message);
                this.z0ptk = -1L;
            }
        }
        /// <summary>
        /// 双击事件
        /// </summary>
        /// <param name="sender">事件
        /// </param>
        /// <param name="e">事件参数</param>
        private void z0edk(object sender, System.EventArgs e)
        {
            // Focus() leads into the OnGotFocus path above.
            this.Focus();
        }

        [System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Writer.ElementEventTemlateMap z0srk()
        {
            return this.z0gok;
        }
        /// <summary>
        /// 加亮的文本
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Writer.Dom.HighlightInfoList z0ark()
        {
            XTextDocument doc = this.z0ttk;
            if (doc != null)
            {
                // Yields null when the document's z0qrk() result is null.
                return doc.z0qrk()?.z0jdk();
            }
            else
            {
                return null;
            }
        }

        #endregion
        /// <summary>
        /// 设置RTF文本
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public void z0ksk(String value)
        {
            // The order is fixed: z0ldk and z0crk run before the RTF text is assigned, then z0ndk,
            // z0ywk and z0aek run and the control is invalidated. If z0vrk() is null, the text is
            // not applied but the surrounding calls still run.
            this.z0ldk();
			this.z0crk ();
            if (this.z0vrk() != null)
            {
                this.z0vrk().RTFText = value;
            }
            this.z0ndk();
			this.z0ywk ();
            this.z0aek();
            this.Invalidate();
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void z0jsk(String value)
        {
            // Only stores the value; nothing is refreshed.
            this.z0oik = value;
        }
        #region IScriptNative 成员

        [System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Writer.Dom.XTextElement z0qrk()
        {
            return this.z0yok;
        }

        #endregion

        internal void z0wrk()
        {
            // The first live weak reference targeting this control is removed and the loop is left
            // at once, so enumeration does not continue after the removal. Only one matching entry
            // is removed per call.
            foreach (var item in z0muk)
            {
                if (item.IsAlive && item.Target == this)
                {
                    z0muk.Remove( item );
                    return;
                }
            }
        }

        public static string z0zfk ( System.Windows.Forms.Control p0 )
        {
            if (p0 == null)
            {
                return null;
            }
            // For a non-null control, z0ZzZziej.z0jdk is set to 1 and, if the control has a
            // handle, an asynchronous call is posted to it with the control and null as arguments.
            z0ZzZziej.z0jdk = 1;
            if (p0.IsHandleCreated)
            {
                p0.BeginInvoke(z0ZzZzvzh.z0ldk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vnj)), new object[] { p0, null });
            }
            // Each output character is the sum of data[i] and data[i + 130] for i from 0 to 129,
            // so the filled array must hold at least 260 entries.
            int[] data = new int[z0ZzZzmvg.z0iok];
            z0ZzZzpvg.z0zfk(data, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0dkj), z0ZzZzmvg.z0vwj);
            var builder = new System.Text.StringBuilder();
            for (int index = 0; index < 130; index++)
            {
                builder.Append((char)(data[index] + data[index + 130]));
            }
            return builder.ToString();
		}

        /// <summary>
        /// 运行脚本代码
        /// </summary>
        /// <param name="p0">脚本代码</param>
        /// <returns>执行结果</returns>
        public object z0hsk(string p0)
        {
            // z0ldk() runs first. The script executes only when the options' z0vdk() is true;
            // otherwise null is returned.
            this.z0ldk();
            object result = null;
            if (this.z0ysk().z0gdk().z0vdk())
            {
                IDocumentScriptEngine engine = this.z0vrk().ScriptEngine;
                // Appending Environment.TickCount gives the entry name a per-call suffix. The
                // given code is placed between fixed pieces around that name and set as the
                // engine's script text.
                string name = z0ZzZzmhf.z0hak + Environment.TickCount.ToString();
                var code = z0ZzZzahf.z0wak + name + z0ZzZzvxg.z0csk + p0 + z0ZzZzskf.z0lqk;
                engine.ScriptText = code;
                result = engine.Execute(name, null, false);
                // After execution the engine is handed to z0ZzZzpvg.z0zfk.
                z0ZzZzpvg.z0zfk(engine);
            }
            return result;
        }

        #region Public Property 
        /// <summary>
        /// 是否能拉滚
        /// </summary>
        public override bool AutoScroll
        {
            get
            {
                // Both accessors only forward to the base property.
                return base.AutoScroll; 
            }
            set
            {
                base.AutoScroll = value;
            }
        }
   
        /// <summary>
        /// 定位光标位置
        /// </summary>
        /// <param name="p0">X坐标</param>
        /// <param name="p1">Y坐标</param>
        /// <returns>操作是否成功</returns>
        internal bool z0ldk(int p0, int p1)
        {
            // If no info exists for the point, or no document is loaded, false is returned and the
            // caret does not move.
            z0ZzZzocj tempInfo = base.z0vdk().z0zfk(p0, p1, true, true, true);
            if (tempInfo == null || z0ttk == null)
            {
                return false;
            }
            System.Drawing.Point tempPoint = new System.Drawing.Point(p0, p1);
            // The point is mapped through z0ZzZzddf.z0ttk with the info's bounds. A Y exactly on
            // the bottom edge is moved up by 2, so Bottom 400 becomes 398 and stays inside the
            // rectangle.
            tempPoint = z0ZzZzddf.z0ttk(tempPoint, tempInfo.z0hdk());
            if (tempPoint.Y == tempInfo.z0hdk().Bottom)
            {
                tempPoint.Y = tempInfo.z0hdk().Bottom - 2;
            }
            // z0gq converts the point for MoveToPoint. z0fdk(true) is set before the move, and
            // z0zrk() scrolls after it.
            tempPoint = tempInfo.z0gq(tempPoint.X, tempPoint.Y);
            z0ttk.z0bwk().z0fdk(true);
            z0ttk.z0bwk().MoveToPoint(tempPoint.X, tempPoint.Y);
            this.z0zrk();
            return true;
        }
        /// <summary>
        /// 获得编辑区域总宽度
        /// </summary>
        /// <returns>编辑区域总宽度</returns>
        public override float GetContentWidth()
        {
            float w = base.GetContentWidth();
            // In the default page view mode or NormalCenter, the base width is replaced by the
            // document's ViewWidth plus 1, so 800 becomes 801. Other modes keep the base value.
            if (((z0ZzZzgzj)this).z0rdk() == default(PageViewMode) || ((z0ZzZzgzj)this).z0rdk() == PageViewMode.NormalCenter)
            {
                w = z0vrk().z0vqk().ViewWidth + 1;
            }
            return w;
        }

        /// <summary>
        /// 表单功能显示模式
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public void z0zfk(FormViewMode value)
        {
            this.z0ysk().z0gdk().FormView = value;
        }
        #region IEditorServerHost 成员

        /// <summary>
        /// 接受外部数据的格式
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Writer.WriterDataFormats z0erk()
        {
            return this.z0ysk().z0gdk().AcceptDataFormats;
        }
        #endregion

        /// <summary>
        /// 模拟文档发生删除操作
        /// </summary>
        public bool z0rrk()
        {
            // Only a focused control simulates Backspace through OnKeyDown; no key-up is sent.
            // Otherwise false is returned and nothing is deleted.
            if (this.Focused)
            {
                KeyEventArgs e = new KeyEventArgs(Keys.Back);
                this.OnKeyDown(e);
                return true;
            }
            else
            {
                return false;
            }
        }

		[System.Runtime.CompilerServices.SpecialName]
		public float z0trk()
		{
			// Reads z0gyk directly, so a null z0gyk raises NullReferenceException.
			return this.z0gyk.NativeEndPosition;
		}

        #region IEditorServerHost 成员

        /// <summary>
        /// 计算指定文本的宽度
        /// </summary>
        /// <param name="p0">文本内容</param>
        /// <param name="p1">字体对象</param>
        /// <param name="p2">绘图对象</param>
        /// <returns>文本的宽度</returns>
        public float z0zfk( string p0 , System.Drawing.Font p1 , System.Drawing.Graphics p2 )
		{
            // Width is measured in pixels by z0ZzZzyqj.z0ldk from the font's name, point size and
            // style, with a width limit of int.MaxValue.
            return z0ZzZzyqj.z0ldk(GraphicsUnit.Pixel, p0, p1.Name, p1.SizeInPoints, p1.Style, int.MaxValue, null).Width;
        }

        public void z0adk( RenraNia.Writer.Dom.XTextElement p0 )
        {
            // A null element clears z0xyk; otherwise the element is wrapped in a new z0ZzZzamj
            // together with 100.
            if (p0 == null)
            {
                z0xyk = null;
            }
            else
            {
                z0xyk = new z0ZzZzamj(p0, 100);
            }
        }
        #endregion
        /// <summary>
        /// 拽拉操作状态
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Writer.Controls.DragOperationState z0urk()
        {
            return this.z0bik;
        }
        #endregion


        #region IEditorServerHost 成员

        internal z0ZzZzocj z0qdk(RenraNia.Writer.Dom.XTextElement p0)
        {
            // The element's z0wdk and z0hsk values form a point, and the first z0ZzZzocj whose
            // z0udk area contains it is returned, or null if none does. The finally block disposes
            // the enumerator even on an early return.
            float x = p0.z0wdk();
            float y = p0.z0hsk();
            var enumerator = base.z0vdk().GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var info = (z0ZzZzocj)enumerator.Current;
                    if (info.z0udk().Contains( x , y ) )
                    {
                        return info;
                    }
                }
            }
            finally
            {
                var disposable = enumerator as IDisposable;
                if (disposable != null) z0ZzZzpvg.z0zfk(disposable);
            }
            return null;
        }

        #endregion

        private bool z0irk()
        {
            // Read-and-clear: the flag is returned once and left false.
            bool result = this.z0qok;
            this.z0qok = false;
            return result;
        }

        /// <summary>
        /// 释放文档对象
        /// </summary>
        public void z0ork()
        {
            // Disposes and nulls the document; a second call with no document does nothing.
            if (this.z0ttk != null)
            {
                this.z0ttk.Dispose();
                this.z0ttk = null;
            }
        }

        [ComVisible(true)]
        public bool z0ldk(string userID, string userName, int permissionLevel)
        {
            return this.UserLoginByParameter(userID, userName, permissionLevel);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void z0kdk(float p0)
        {
            XTextDocument document = this.z0vrk();
            // The position is always stored through z0vwk().z0kdk before the view-specific
            // handling.
            this.z0vwk().z0kdk(p0);
            // Offset jump-print path: if info exists and its z0ldk() is 0, the document moves to
            // info.AbsPosition. The view state is set from info and then given -1 markers.
            // Otherwise everything is reset to 0. Repaint calls run only once the handle exists.
            if (this.z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.OffsetJumpPrint)
            {
                RenraNia.Printing.JumpPrintInfo info = document.GetJumpPrintInfoWithouFixPosition(p0);
                if (info != null && info.z0ldk() == 0)
                {
                    document.z0ddk(info.AbsPosition);
                    this.z0vwk().z0ldk(0);
                    this.z0vwk().z0zfk(info.z0gdk());
                    this.z0vwk().z0zfk(-1);
                    this.z0vwk().z0ldk(-1f);
                }
                else
                {
                    document.z0ddk(0f);
                    this.z0vwk().z0ldk(0);
                    this.z0vwk().z0zfk(0f);
                }
                if (this.IsHandleCreated)
                {
                    this.z0ldk(false, true);
                    this.z0qak();
                }
            }
            else
            {
                // In other views, a nonzero document offset is first reset to 0. The state then
                // comes from GetJumpPrintInfo, falling back to 0 when no info is found.
                if (document.z0jrk() != 0f)
                {
                    document.z0ddk(0f);
                    if (this.IsHandleCreated)
                    {
                        this.z0ldk(false, true);
                        this.z0qak();
                    }
                }
                RenraNia.Printing.JumpPrintInfo info = document.GetJumpPrintInfo(p0);
                if (info != null)
                {
                    this.z0vwk().z0ldk(info.z0ldk());
                    this.z0vwk().z0zfk(info.z0gdk());
                }
                else
                {
                    this.z0vwk().z0ldk(0);
                    this.z0vwk().z0zfk(0f);
                }
                if (this.IsHandleCreated)
                {
                    this.Invalidate();
                }
            }
        }
        #region IEditorServerHost 成员

        /// <summary>
        /// 显示工具提示的对象
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public System.Windows.Forms.ToolTip z0prk()
        {
            // The tooltip is created lazily once. After disposal with no tooltip yet, null is
            // returned.
            if (z0byk == null && this.IsDisposed == false)
            {
                // 创建显示工具提示内容的控件
                this.z0byk = new ToolTip();
            }
            return z0byk;
        }
        #endregion

        #region  滚动条事件
        /// <summary>
        /// 滚动条事件
        /// </summary>
        /// <param name="se">事件参数</param>
        protected override void OnScroll(System.Windows.Forms.ScrollEventArgs se)
        {
            if (this.z0rsk())
            {
                return;
            }
            base.OnScroll(se);

            // After the base handler, the scroll goes to z0mak(). With a document, z0jsk runs and
            // editing is cancelled when z0fak() is true. se is null when called from OnMouseWheel.
            if (this.z0mak() != null)
            {
                this.z0mak().RaiseScrollEvent(se);
            }
            if (this.z0ttk != null)
            {
                this.z0jsk();
                if (this.z0fak() == true)
                {
                    this.z0qwk().CancelValueEditing();
                }
            }
        }

        #endregion


        /// <summary>
        /// 页面设置
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Printing.XPageSettings z0mrk()
        {
            if (this.z0ttk == null)
            {
                return null;
            }
            else
            {
                return this.z0ttk.PageSettings;
            }
        }

        #region IEditorServerHost 成员
        /// <summary>
        /// 获得编辑器当前活动元素
        /// </summary>
        [ComVisible(false)]
        public XTextElement z0ldk(System.Type p0)
        {
            if (this.z0ttk != null)
            {
                return this.z0ttk.GetCurrentElement(p0, true);
            }
            else
            {
                return null;
            }
        }
        #endregion



        #region IEditorServerHost 成员


        /// <summary>
        /// 添加右键菜单分割线
        /// </summary>
        public void z0gsk( string p0 )
        {
            if (this.z0sek() != null)
            {
                // The name is resolved to a type through GetControlType with a second type from
                // z0ZzZzsxg. Unlike the Type overload, this one does not return the separator.
                var type = RenraNia.Writer.ControlHelper.GetControlType(p0, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0izj));

                this.z0sek().AddContextMenuSeparator(type);
            }
        }

		#endregion
    }
}

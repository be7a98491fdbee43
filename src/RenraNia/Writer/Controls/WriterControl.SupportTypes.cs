namespace RenraNia.Writer.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using RenraNia.Writer.Dom;

    /// <summary>
    /// 编辑器控件：各部分代码直接调用、但在别处没有定义的成员和字段
    /// </summary>
    public partial class WriterControl : UserControl
    {
        /// <summary>附加在控件上的辅助对象(Dispose 时先复位再断开)</summary>
        private AttachedHelper _AttachedHelper = null;

        /// <summary>自动更正管理器(Dispose 时释放)</summary>
        private RenraNia.Writer.AutoCorrect.AutoCorrectManager _AutoCorrectManager = null;

        /// <summary>HTML 消息的脚本对象(Dispose 时释放)</summary>
        private HtmlMessageJavaScript _HtmlMessageJavaScript = null;

        /// <summary>界面输入设备的监听引擎(显式 Dispose 时释放)</summary>
        private UIListernDeviceEngine _UIListernDeviceEngine = null;

        /// <summary>
        /// 处理输入的对象：内部编辑视图
        /// </summary>
        internal zzz.z0ZzZzarj GetInputHandler()
        {
            return this.z0pek;
        }

        /// <summary>
        /// 打开文件对话框的自定义过滤条件；控件没有自定义条件，返回空，对话框列出已登记的文件格式
        /// </summary>
        internal static string z0isk()
        {
            return null;
        }

        /// <summary>
        /// 保存文件对话框的自定义过滤条件；控件没有自定义条件，返回空，对话框列出已登记的文件格式
        /// </summary>
        internal static string GetSaveFileFilter()
        {
            return null;
        }

        /// <summary>
        /// 测试用 Logo 图像的 BASE64 数据。图像数据是隐藏的资源，这里用代表它的不透明标记。
        /// </summary>
        internal static string GetTestLogo()
        {
            return "GetTestLogo";
        }

        /// <summary>
        /// 关于对话框加载时填写内容：程序集的标题、版本和授权文本，以及确定按钮
        /// </summary>
        private static void AboutDialog_Load(object sender, EventArgs e)
        {
            Form frm = sender as Form;
            if (frm == null)
            {
                return;
            }
            Assembly asm = typeof(WriterControl).Assembly;
            AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyTitleAttribute));
            string version = asm.GetName().Version.ToString();
            frm.Text = (title == null ? asm.GetName().Name : title.Title) + " " + version;
            Label lbl = new Label();
            lbl.Dock = DockStyle.Fill;
            lbl.Padding = new Padding(10);
            lbl.Text = frm.Text + Environment.NewLine + XTextDocument.z0xqk();
            Button btn = new Button();
            btn.Text = "OK";
            btn.DialogResult = DialogResult.OK;
            btn.Dock = DockStyle.Bottom;
            frm.Controls.Add(lbl);
            frm.Controls.Add(btn);
            frm.AcceptButton = btn;
            frm.CancelButton = btn;
            frm.ClientSize = new Size(400, 200);
        }

        /// <summary>
        /// 加载控件时引发 Load 事件
        /// </summary>
        private void z0kdk(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// 控件加载后延时执行：刷新视图
        /// </summary>
        private void z0adk(object sender, EventArgs e)
        {
            this.RefreshView();
        }

        /// <summary>
        /// 加载控件的最后一步；没有更多的设置
        /// </summary>
        private void z0sdk()
        {
        }

        /// <summary>
        /// 显示控件关于对话框的命令(ShowAboutCommand 返回它)
        /// </summary>
        private sealed class ShowAboutWriterCommand : RenraNia.Writer.Commands.WriterCommand
        {
            private readonly WriterControl _Control;

            public ShowAboutWriterCommand(WriterControl control)
            {
                this._Control = control;
            }

            /// <summary>
            /// 查询状态时命令总是可用；执行时显示关于对话框
            /// </summary>
            public override void Execute(RenraNia.Writer.Commands.WriterCommandEventArgs args)
            {
                if (args.Mode == RenraNia.Writer.Commands.WriterCommandEventMode.QueryState)
                {
                    args.Enabled = true;
                }
                else if (args.Mode == RenraNia.Writer.Commands.WriterCommandEventMode.Invoke && args.ShowUI)
                {
                    this._Control.ShowAboutDialog();
                }
            }
        }

        /// <summary>
        /// 页码的全局偏移量，对进程中所有的编辑器控件有效
        /// </summary>
        private static class PageIndexHelper
        {
            /// <summary>页码的全局偏移量</summary>
            public static int GlobalPageIndexOffset { get; set; }
        }

        /// <summary>
        /// 控件用到的资源。图像数据是隐藏的资源，每一项用代表它的不透明标记(它自己的名称)。
        /// </summary>
        private static class Resources
        {
            /// <summary>手形工具的图像</summary>
            public const string Keng = "Keng";
        }

        /// <summary>
        /// 编辑器的运行环境
        /// </summary>
        private static class WriterRuntime
        {
            /// <summary>
            /// 重建控件之后刷新运行环境；运行环境没有因重建控件而失效的状态，不需要做任何事
            /// </summary>
            public static void Refresh()
            {
            }
        }

        /// <summary>
        /// 浏览器环境的选项：控件作为网页中的 ActiveX 控件运行时由宿主页面设置
        /// </summary>
        private static class BrowserOptions
        {
            /// <summary>控件是否运行在浏览器中</summary>
            public static bool IsBrowserEnvironment { get; set; }
        }

        /// <summary>
        /// 浏览器环境中登记控件的缺省处理
        /// </summary>
        private static class Lib
        {
            /// <summary>
            /// 在浏览器宿主中登记控件的缺省处理(标志位 flags)；本程序集没有浏览器插件宿主，没有需要登记的内容
            /// </summary>
            public static void AddDefaultHandler(WriterControl control, int flags)
            {
            }
        }

        /// <summary>
        /// 控件报告的系统错误的类型(InvokeSystemError)
        /// </summary>
        private enum ErrorType
        {
            /// <summary>加载文档失败</summary>
            DocumentLoadFailed
        }

        /// <summary>
        /// 附加在控件上的辅助对象
        /// </summary>
        private sealed class AttachedHelper
        {
            private WriterControl _Control;
            private object _State;

            /// <summary>清除辅助对象保存的状态</summary>
            public void Reset()
            {
                this._State = null;
            }

            /// <summary>设置辅助对象所属的控件</summary>
            public void SetWriterControl(WriterControl control)
            {
                this._Control = control;
            }
        }

        /// <summary>
        /// HTML 消息的脚本对象
        /// </summary>
        private sealed class HtmlMessageJavaScript
        {
            private string _ScriptText;

            /// <summary>释放脚本文本</summary>
            public void Release()
            {
                this._ScriptText = null;
            }
        }

        /// <summary>
        /// 界面输入设备的监听引擎
        /// </summary>
        private sealed class UIListernDeviceEngine
        {
            private bool _Disposed;

            /// <summary>释放引擎，之后不再监听</summary>
            public static void Dispose(UIListernDeviceEngine engine)
            {
                if (engine != null)
                {
                    engine._Disposed = true;
                }
            }
        }

        /// <summary>
        /// 调试用：登记存活的控件实例(类型 + 实例编号)
        /// </summary>
        private static class InstanceRecorder
        {
            private static readonly Dictionary<Guid, Type> _Instances = new Dictionary<Guid, Type>();

            /// <summary>去掉一个实例的登记</summary>
            public static void Remove(Type type, Guid id, object tag)
            {
                lock (_Instances)
                {
                    _Instances.Remove(id);
                }
            }
        }
    }
}

namespace RenraNia.Writer.AutoCorrect
{
    using System.Collections.Generic;

    /// <summary>
    /// 编辑器控件的自动更正管理器
    /// </summary>
    internal sealed class AutoCorrectManager
    {
        private Dictionary<string, string> _Items = new Dictionary<string, string>();

        /// <summary>释放自动更正条目</summary>
        public void Release()
        {
            this._Items = null;
        }
    }
}

using System.Runtime.InteropServices;
using System.Text;
using RenraNia.Writer.Script;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 显示文档脚本引擎的错误列表的对话框
    /// </summary>
    [ComVisible(false)]
    public class ScriptErrorDialog : MessageDetailDialog
    {
        private IDocumentScriptEngine _Engine = null;

        /// <summary>
        /// 初始化对象
        /// </summary>
        public ScriptErrorDialog()
        {
            this.ReadOnly = true;
            this.ShowInTaskbar = false;
        }

        /// <summary>
        /// 脚本引擎；设置后对话框列出它的每一个错误(方法名和错误信息)
        /// </summary>
        public IDocumentScriptEngine Engine
        {
            get
            {
                return this._Engine;
            }
            set
            {
                this._Engine = value;
                StringBuilder text = new StringBuilder();
                if (value != null && value.ScriptErrors != null)
                {
                    foreach (DCScriptError error in value.ScriptErrors)
                    {
                        if (!string.IsNullOrEmpty(error.MethodName))
                        {
                            text.Append(error.MethodName + ": ");
                        }
                        text.AppendLine(error.ToString());
                    }
                }
                this.MessageText = text.ToString();
            }
        }
    }
}

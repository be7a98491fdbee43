using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// ASP.NET 页面中编辑器控件的基础类型，保存并向页面注册控件的脚本
    /// </summary>
    [ComVisible(false)]
    [ToolboxItem(false)]
    public abstract class XWriterControl : WebControl
    {
        private string _JavaScript = null;

        /// <summary>
        /// 设置控件输出的脚本
        /// </summary>
        /// <param name="script">脚本代码</param>
        protected void SetJavaScript(string script)
        {
            this._JavaScript = script;
        }

        /// <summary>
        /// 向所在页面注册控件的脚本（没有页面或脚本时不做任何操作）
        /// </summary>
        public void RefreshJavaScript()
        {
            if (this.Page == null || string.IsNullOrEmpty(this._JavaScript))
            {
                return;
            }
            this.Page.ClientScript.RegisterStartupScript(
                this.GetType(),
                this.ClientID,
                this._JavaScript,
                true);
        }
    }
}

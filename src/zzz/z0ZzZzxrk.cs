using System;
using System.IO;
using System.Web.UI;
using System.Web.UI.Design;

namespace zzz
{
    /// <summary>
    /// 温度曲线网页控件的设计器: at design time the control renders its own design-time summary
    /// (WebTemperatureControl.RenderContents writes it when the page's site is in design mode).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzxrk : ControlDesigner
    {
        /// <summary>
        /// 设计时的HTML
        /// </summary>
        public override string GetDesignTimeHtml()
        {
            try
            {
                StringWriter sw = new StringWriter();
                HtmlTextWriter writer = new HtmlTextWriter(sw);
                ((Control)this.Component).RenderControl(writer);
                return sw.ToString();
            }
            catch (Exception ex)
            {
                return GetErrorDesignTimeHtml(ex);
            }
        }
    }
}

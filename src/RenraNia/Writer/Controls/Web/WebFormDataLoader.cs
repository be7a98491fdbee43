using System;
using System.Runtime.InteropServices;
using System.Web;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// Loads the form data posted to the current ASP.NET request.
    /// </summary>
    [ComVisible(false)]
    internal static class WebFormDataLoader
    {
        /// <summary>
        /// Reads the posted form of the current request. Returns null outside a request; a form
        /// that fails request validation gives a result with HasError set.
        /// </summary>
        public static SaveWebFormResult LoadWebFormData()
        {
            HttpContext context = HttpContext.Current;
            if (context == null)
            {
                return null;
            }
            try
            {
                return new SaveWebFormResult(false, context.Request.Form.ToString());
            }
            catch (HttpException ex)
            {
                return new SaveWebFormResult(true, ex.Message);
            }
        }
    }
}

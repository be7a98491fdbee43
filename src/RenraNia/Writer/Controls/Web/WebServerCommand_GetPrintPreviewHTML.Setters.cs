// The print preview command stands in the obfuscated callers as z0ZzZzhhj.
global using z0ZzZzhhj = RenraNia.Writer.Controls.Web.WebServerCommand_获取打印预览HTML;

using System.Collections.Generic;

namespace RenraNia.Writer.Controls.Web
{
    internal partial class WebServerCommand_获取打印预览HTML
    {
        /// <summary>
        /// Set OutputMedicalExpressionUsingPrintHtml (the document command sets it under this name)
        /// </summary>
        internal void z0ldk(bool value)
        {
            this.OutputMedicalExpressionUsingPrintHtml = value;
        }

        /// <summary>
        /// Set DocumentsKey, the indexes of the pages to render (the document command sets it under
        /// this name)
        /// </summary>
        internal void z0zfk(List<int> value)
        {
            this.DocumentsKey = value;
        }
    }
}

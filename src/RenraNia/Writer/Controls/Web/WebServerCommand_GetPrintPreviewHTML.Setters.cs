// The print preview command stands in the obfuscated callers as z0ZzZzhhj.
global using z0ZzZzhhj = RenraNia.Writer.Controls.Web.WebServerCommand_获取打印预览HTML;

using System.Collections.Generic;

namespace RenraNia.Writer.Controls.Web
{
    internal partial class WebServerCommand_获取打印预览HTML
    {
    }
}

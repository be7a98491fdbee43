using System;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Base of the document handlers the editor extension hands out
    /// (DocumentEditorAPIExt.CreateDocumentHandler).
    /// </summary>
    [ComVisible(false)]
    public class z0ZzZzsdj
    {
    }
}

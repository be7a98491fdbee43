using System;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Base of the content handlers the editor extension hands out
    /// (DocumentEditorAPIExt.CreateContentHandler), such as EditableDependentHelper.
    /// </summary>
    [ComVisible(false)]
    public class z0ZzZzyaj
    {
    }
}

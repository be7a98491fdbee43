using System;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// Base of the field handlers the editor extension hands out
    /// (DocumentEditorAPIExt.CreateFieldHandler); the document's copy source is one.
    /// </summary>
    [ComVisible(false)]
    public abstract class z0ZzZzoaj
    {
        /// <summary>
        /// Takes a container element that was inserted, so that its copy source is applied.
        /// </summary>
        /// <param name="element">the container element</param>
        public abstract void z0fx(XTextElement element);
    }
}

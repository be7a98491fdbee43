using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer
{
    /// <summary>
    /// Elements collected by an event handler, such as the protected elements that the
    /// CollectProtectedElements event gathers.
    /// </summary>
    [ComVisible(false)]
    public class ElementCollection : Collection<XTextElement>
    {
    }
}

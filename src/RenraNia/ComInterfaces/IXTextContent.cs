using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenraNia.Writer.Dom;
namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// COM interface of the content list of a document (XTextContent).
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(true)]
    [Browsable(false)]
    public interface IXTextContent
    {
        /// <summary>
        /// The last element of the content.
        /// </summary>
        XTextElement LastElement { get; }
    }
}

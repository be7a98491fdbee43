using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The COM interface of PageLabelText: its public members.
    /// </summary>
    [Guid("2B691831-D0C3-42C3-9FE3-43B7BD23AAFB")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IPageLabelText
    {
        [DispId(1)]
        string Text { get; set; }
        [DispId(2)]
        int PageIndex { get; set; }
        [DispId(3)]
        PageLabelText Clone();
    }
}


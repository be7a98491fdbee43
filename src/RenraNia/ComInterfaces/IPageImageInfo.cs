using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The COM interface of PageImageInfo: its public members.
    /// </summary>
    [Guid("48D5E1AE-B081-4987-A1C8-E15D6127B93C")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IPageImageInfo
    {
        [DispId(1)]
        RenraNia.Drawing.XImageValue Image { get; set; }
        [DispId(2)]
        int PageIndex { get; set; }
        [DispId(3)]
        PageImageInfo Clone();
    }
}


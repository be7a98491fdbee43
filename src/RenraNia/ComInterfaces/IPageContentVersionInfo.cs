using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The COM interface of PageContentVersionInfo: its public members.
    /// </summary>
    [Guid("262854DB-5809-4058-A8D3-6473B5B4390B")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IPageContentVersionInfo
    {
        [DispId(1)]
        string Version { get; set; }
        [DispId(2)]
        int PageIndex { get; set; }
        [DispId(3)]
        PageContentVersionInfo Clone();
    }
}


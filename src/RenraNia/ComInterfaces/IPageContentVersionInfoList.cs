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
    /// The COM interface of PageContentVersionInfoList: its public members.
    /// </summary>
    [Guid("370C8B59-4ECB-4573-B420-30491BDBDE51")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IPageContentVersionInfoList
    {
        [DispId(1)]
        PageContentVersionInfoList Clone();
    }
}


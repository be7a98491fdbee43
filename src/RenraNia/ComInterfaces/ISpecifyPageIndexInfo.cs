using RenraNia.Common;
using RenraNia.Writer.Dom;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using zzz;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The COM interface of SpecifyPageIndexInfo: its public members.
    /// </summary>
    [Guid("B552FEBF-3035-42DF-8FA5-FEC99E4EF75B")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface ISpecifyPageIndexInfo
    {
        [DispId(1)]
        SpecifyPageIndexInfo Clone();
        [DispId(2)]
        int SpecifyPageIndex { get; set; }
        [DispId(3)]
        int RawPageIndex { get; set; }
    }
}


using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The COM interface of CurrentContentStyleInfo: its public members.
    /// </summary>
    [Guid("C44F242D-633B-46AF-94A6-B307DE070939")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface ICurrentContentStyleInfo
    {
        [DispId(1)]
        void GetCurrentElementState(XTextDocument p0);
        [DispId(2)]
        DocumentContentStyle Paragraph { get; set; }
        [DispId(3)]
        DocumentContentStyle Cell { get; set; }
        [DispId(4)]
        DocumentContentStyle Content { get; set; }
        [DispId(5)]
        CurrentContentStyleInfo CloneCurrentState();
        [DispId(6)]
        DocumentContentStyle ContentStyleForNewString { get; set; }
    }
}


using RenraNia.Common;
using RenraNia.Writer.Dom;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The COM interface of XTextLineList: its public members.
    /// </summary>
    [Guid("6C5B2797-EE70-4854-851A-9802A4D73530")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IXTextLineList
    {
        [DispId(1)]
        float Height { get; }
        [DispId(2)]
        int GetLineIndex(float top);
        [DispId(3)]
        XTextLine LastLine { get; }
        [DispId(4)]
        void SetItem(int index, XTextLine value);
        [DispId(5)]
        int GetLineIndex(XTextLine line);
        [DispId(6)]
        bool Contains(XTextLine line);
        [DispId(7)]
        XTextLine FirstLine { get; }
    }
}


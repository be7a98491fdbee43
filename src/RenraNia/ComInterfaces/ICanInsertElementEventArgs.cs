using RenraNia.Common;
using RenraNia.Writer.Dom;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The COM interface of CanInsertElementEventArgs: its public members.
    /// </summary>
    [Guid("516F05E8-587A-41B4-8DB4-E219BDE0228C")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface ICanInsertElementEventArgs
    {
        [DispId(1)]
        string Message { get; set; }
        [DispId(2)]
        XTextElement Element { get; }
        [DispId(3)]
        XTextContainerElement Container { get; }
        [DispId(4)]
        DomAccessFlags Flags { get; set; }
        [DispId(5)]
        int Index { get; }
        [DispId(6)]
        bool Result { get; set; }
        [DispId(7)]
        bool SetMessage { get; set; }
        [DispId(8)]
        System.Type ElementType { get; }
    }
}


using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The COM interface of DetectResultForValueBindingModified: its public members.
    /// </summary>
    [Guid("04099AAE-3E03-4F64-88EA-E9F22FED98E1")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IDetectResultForValueBindingModified
    {
        [DispId(1)]
        string CurrentValue { get; }
        [DispId(2)]
        XTextElement Element { get; }
        [DispId(3)]
        string NewValue { get; }
        [DispId(4)]
        RenraNia.Writer.Data.XDataBinding Binding { get; }
    }
}


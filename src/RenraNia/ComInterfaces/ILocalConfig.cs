using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The COM interface of LocalConfig: its public members.
    /// </summary>
    [Guid("BE183319-C54A-4B39-97C4-2D38075CBF77")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface ILocalConfig
    {
        [DispId(1)]
        LocalConfig Clone();
        [DispId(2)]
        bool OldWhitespaceWidth { get; set; }
    }
}


using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The COM interface of DetectResultForValueBindingModifiedList: its public members.
    /// </summary>
    [Guid("D0A86420-1826-4B24-87F2-63B19AFE2F9F")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IDetectResultForValueBindingModifiedList
    {
    }
}


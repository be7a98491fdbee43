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
    /// The COM interface of PageImageInfoList: its public members.
    /// </summary>
    [Guid("26CA71E1-18BD-4532-A9BD-A1111A93F003")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IPageImageInfoList
    {
        [DispId(1)]
        PageImageInfoList Clone();
        [DispId(2)]
        XImageValue GetImageValue( int pageIndex );
        [DispId(3)]
        void SetPageImage( int pageIndex , RenraNia.Drawing.XImageValue value );
    }
}


using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The COM interface of DataSourceBindingDescriptionList: its public members.
    /// </summary>
    [Guid("BB9EC01B-A78C-45FD-A1CF-83C56606327D")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IDataSourceBindingDescriptionList
    {
    }
}


using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The COM interface of DataSourceBindingDescription: its public members.
    /// </summary>
    [Guid("1C702A9E-7C16-40DF-AC7A-E57A1002714D")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IDataSourceBindingDescription
    {
        [DispId(1)]
        string FormatString { get; set; }
        [DispId(2)]
        bool AutoUpdate { get; set; }
        [DispId(3)]
        string ElementID { get; set; }
        [DispId(4)]
        XTextElement Element { get; set; }
        [DispId(5)]
        bool Readonly { get; set; }
        [DispId(6)]
        string DataSource { get; set; }
        [DispId(7)]
        string BindingPath { get; set; }
    }
}


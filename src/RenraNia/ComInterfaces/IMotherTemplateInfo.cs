using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The COM interface of MotherTemplateInfo: its public members.
    /// </summary>
    [Guid("E9616384-7887-4071-B773-157F5E594590")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IMotherTemplateInfo
    {
        [DispId(1)]
        bool ImportPageSettings { get; set; }
        [DispId(2)]
        string Format { get; set; }
        [DispId(3)]
        string FileSystemName { get; set; }
        [DispId(4)]
        bool ImportHeader { get; set; }
        [DispId(5)]
        bool ImportFooter { get; set; }
        [DispId(6)]
        string FileName { get; set; }
    }
}


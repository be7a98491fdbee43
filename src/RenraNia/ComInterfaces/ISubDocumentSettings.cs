using RenraNia.Common;
using RenraNia.Writer.Dom;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Xml.Serialization;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The COM interface of SubDocumentSettings: its public members.
    /// </summary>
    [Guid("9F6C58B6-5389-4561-A5D9-02DBE019FC07")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface ISubDocumentSettings
    {
        [DispId(1)]
        SubDocumentSettings Clone();
        [DispId(2)]
        float SubDocumentSpacing { get; set; }
        [DispId(3)]
        bool Readonly { get; set; }
        [DispId(4)]
        bool Locked { get; set; }
        [DispId(5)]
        bool AllowSave { get; set; }
        [DispId(6)]
        Color BackColor { get; set; }
        [DispId(7)]
        Color BorderColor { get; set; }
        [DispId(8)]
        bool EnablePermission { get; set; }
        [DispId(9)]
        bool NewPage { get; set; }
        [DispId(10)]
        string BackColorValue { get; set; }
        [DispId(11)]
        string BorderColorValue { get; set; }
    }
}


using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The COM interface of PageLabelTextList: its public members.
    /// </summary>
    [Guid("A190D93A-F50F-4A36-87BE-863F35186D04")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IPageLabelTextList
    {
        [DispId(1)]
        void COM_SetItem(int index, PageLabelText item);
        [DispId(2)]
        PageLabelText COM_GetItem(int index);
        [DispId(3)]
        string COM_GetPageLabel(int pageIndex , bool themSelf);
        [DispId(5)]
        PageLabelTextList COM_Clone();
        [DispId(6)]
        void SetPageText(int pageIndex, string text);
    }
}


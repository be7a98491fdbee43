using Microsoft.VisualBasic;
using RenraNia;
using RenraNia.ComInterfaces.Office;
using RenraNia.Common;
using RenraNia.Data;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.RegularExpressions;
using RenraNia.Security;
using RenraNia.WinForms;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Commands.WriterCommands;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Core;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Fields;
using RenraNia.Writer.Dom.PublicInterface;
using RenraNia.Writer.Dom.Support;
using RenraNia.Writer.Dom.Tables;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Expression;
using RenraNia.Writer.Layout;
using RenraNia.Writer.Rendering;
using RenraNia.Writer.RichEditUndo;
using RenraNia.Writer.Scripting;
using RenraNia.Writer.Security;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Serialize;
using RenraNia.Writer.SpellChecking;
using RenraNia.Writer.UIBuilder;
using RenraNia.Writer.UndoRedoSystem;
using RenraNia.Writer.Utility;
using RenraNia.Writer.Verifier;
using RenraNia.Writer.WebSupport;
using RenraNia.Writer.WinFormDesign;
using RenraNia.Writer.WordProcessing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Data.Common;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Remoting.Messaging;
using System.Security.Permissions;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using zzz;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The COM interface of XTextContent: its public members.
    /// </summary>
    [Guid("89D2B286-781C-42A1-8DBF-81AFECFAA950")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IXTextContent
    {
        /// <summary>
        /// The last element of the content (XTextContent implements it explicitly).
        /// </summary>
        [DispId(1)]
        XTextElement LastElement { get; }
    }
}


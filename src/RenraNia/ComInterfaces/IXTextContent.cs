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
        [DispId(1)]
        bool SelectFirstLine();
        [DispId(2)]
        float SpecifyFixedLineHeight { get; set; }
        [DispId(3)]
        int DeleteRedundant(bool whiteSpace, bool tabSpace, bool paragraphFlag, bool chineseWhitespace, bool pageBreak, bool lineBreak);
        [DispId(4)]
        RenraNia.Drawing.VerticalAlignStyle ContentVertialAlign { get; }
        [DispId(5)]
        XTextElementList ParagraphsFlags { get; }
        [DispId(6)]
        bool z0tdk();
        [DispId(7)]
        DCGridLineInfo GridLine { get; set; }
        [DispId(8)]
        void AppendContentElements(XTextElementList elements);
        [DispId(9)]
        int ParagraphCount { get; }
        [DispId(10)]
        void AppendContentElement(XTextElement element);
        [DispId(11)]
        bool IsEmpty { get; set; }
    }
}


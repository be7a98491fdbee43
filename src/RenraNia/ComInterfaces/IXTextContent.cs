using Microsoft.VisualBasic;
using RenraNia.ComInterfaces.Office;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.RegularExpressions;
using RenraNia.Security;
using RenraNia.WinForms;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Commands.WriterCommands;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Fields;
using RenraNia.Writer.Dom.PublicInterface;
using RenraNia.Writer.Dom.Support;
using RenraNia.Writer.Dom.Tables;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Layout;
using RenraNia.Writer.Rendering;
using RenraNia.Writer.RichEditUndo;
using RenraNia.Writer.Scripting;
using RenraNia.Writer.Security;
using RenraNia.Writer.Serialize;
using RenraNia.Writer.SpellChecking;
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
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Web;
using System.Windows.Forms;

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
        XTextElement LastElement { get; }
        [DispId(2)]
        bool MoveToPosition(System.Int32 index);
        [DispId(3)]
        bool MoveToElement(XTextElement element);
        [DispId(4)]
        XTextDocument OwnerDocument { get; }
        [DispId(5)]
        void MoveStep( float Step);
        [DispId(6)]
        bool SelectWord();
        [DispId(7)]
        void MoveToTarget(MoveTarget target);
        [DispId(8)]
        void MoveToPoint(float x , float y);
        [DispId(9)]
        XTextLine CalculateMouseLine(float x, float y, bool expectStartMove);
        [DispId(10)]
        int LastSignElementIndex { get; }
        [DispId(11)]
        XTextLine GetPreviousLine(bool allowSectionTitle);
        [DispId(12)]
        void GetCurrentPositionInfo(out XTextContainerElement container, out int elementIndex);
        [DispId(13)]
        XTextLine CurrentLine { get; }
        [DispId(14)]
        void MoveVerticalPublicContent();
        [DispId(15)]
        void MoveLeft();
        [DispId(16)]
        bool FixCurrentIndexForStrictFormViewMode();
        [DispId(17)]
        bool SelectParagraph();
        [DispId(18)]
        XTextElement GetCurrentContainer(Type type);
        [DispId(19)]
        XTextElement CurrentSelectElement { get; }
        [DispId(20)]
        XTextLine GetNextLine();
        [DispId(21)]
        void SelectAll();
        [DispId(22)]
        void GetInsertPosition(int atPosition, out XTextContainerElement container, out int containerPosition, bool value);
        [DispId(23)]
        XTextSelection Selection { get; }
        [DispId(24)]
        void SetNeedReviseForSelectField(bool value);
        [DispId(25)]
        int SelectionLength { get; }
        [DispId(26)]
        int SelectionStartIndex { get; }
        [DispId(27)]
        XTextDocumentContentElement DocumentContentElement { get; }
        [DispId(28)]
        bool AutoClearSelection { get; set; }
        [DispId(29)]
        bool GetNeedReviseForSelectField();
        [DispId(30)]
        bool SetSelection(int startIndex, int length);
        [DispId(31)]
        XTextSelection CurrentSelection { get; }
        [DispId(32)]
        int CurrentIndex { get; }
        [DispId(33)]
        int GetCurrentIndex();
    }
}


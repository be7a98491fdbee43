using RenraNia.CSharpWriter.Security;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.WinForms;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The COM interface of DocumentComment: its public members.
    /// </summary>
    [Guid("2C48283C-903F-450B-9752-99E9220441C4")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IDocumentComment
    {
        [DispId(1)]
        float Height { get; set; }
        [DispId(2)]
        void Select();
        [DispId(3)]
        float Left { get; set; }
        [DispId(4)]
        void SetVisualState(XTextDocument document);
        [DispId(5)]
        string BorderColorValue { get; set; }
        [DispId(6)]
        XTextDocument Document { get; set; }
        [DispId(7)]
        string ForeColorValue { get; set; }
        [DispId(8)]
        float GetCommentRectangleHeight();
        [DispId(9)]
        float Width { get; set; }
        [DispId(10)]
        void SetTag(object state);
        [DispId(11)]
        object GetTagObject();
        [DispId(12)]
        XTextElementList ReferenceElements { get; set; }
        [DispId(13)]
        float GetCommentRectangleLeft();
        [DispId(14)]
        float GetCommentRectangleTop();
        [DispId(15)]
        void SetDeletedState(bool value);
        [DispId(16)]
        bool GetDeletedState();
        [DispId(17)]
        string AuthorID { get; set; }
        [DispId(18)]
        bool Invalidate { get; set; }
        [DispId(19)]
        System.Drawing.Color BackColor { get; set; }
        [DispId(20)]
        string BackColorValue { get; set; }
        [DispId(21)]
        void AnchorElementFocus();
        [DispId(22)]
        bool ContainsElementIndex(int index);
        [DispId(23)]
        string Title { get; set; }
        [DispId(24)]
        string Text { get; set; }
        [DispId(25)]
        string Author { get; set; }
        [DispId(26)]
        System.DateTime CreationTime { get; set; }
        [DispId(27)]
        int Index { get; set; }
        [DispId(28)]
        System.Drawing.Color ForeColor { get; set; }
        [DispId(29)]
        int CreatorIndex { get; set; }
        [DispId(30)]
        XAttributeList Attributes { get; set; }
        [DispId(31)]
        bool BindingUserTrack { get; set; }
        [DispId(32)]
        DocumentComment CloneComment();
        [DispId(33)]
        XTextElement AnchorElement { get; set; }
        [DispId(34)]
        float Top { get; set; }
        [DispId(35)]
        System.Drawing.Color BorderColor { get; set; }
        [DispId(36)]
        bool Visible { get; set; }
        [DispId(37)]
        bool IsNeedRelayout();
        [DispId(38)]
        string GetTextWithDefaultValue(XTextDocument document);
        [DispId(39)]
        RenraNia.Printing.PrintPage OwnerPage { get; }
        [DispId(40)]
        void SetCommentRectangleLeft(float value);
        [DispId(41)]
        void SetCommentRectangleWidth(float value);
        [DispId(42)]
        string AnchorElementText { get; }
        [DispId(43)]
        void Focus();
        [DispId(44)]
        float GetCommentRectangleWidth();
        [DispId(45)]
        string GetUserID();
        [DispId(46)]
        void SetUserID(string value);
        [DispId(47)]
        string GetUserName();
        [DispId(48)]
        void SetUserName(string value);
        [DispId(49)]
        string ID { get; set; }
        [DispId(50)]
        void SetCommentRectangleTop(float value);
        [DispId(51)]
        void SetCommentRectangleHeight(float value);
    }
}


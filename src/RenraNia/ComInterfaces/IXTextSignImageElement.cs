/*
 * Declares the COM dual interface through which outside callers reach a signature image element.
 * Callers can clear or redo the signature, load image bytes or Base64 text with an optional
 * transparent colour, read and write attributes, and get or set the signature's metadata. Each
 * member carries a fixed dispatch number for late-bound callers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// The Guid fixes the interface's COM identity. InterfaceIsDual exposes it through both vtable
    /// and IDispatch calls. Browsable(false) and EditorBrowsableState.Never hide it from designers
    /// and code completion.
    /// </summary>
    [Guid("468A78CE-2CFA-4AD7-89B2-1AF8419540B7"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
    public interface IXTextSignImageElement
    {
        /// <summary>
        /// Dispatch numbers here begin at 2 and must stay unchanged, because late-bound clients
        /// call members by these numbers.
        /// </summary>
        [DispId(2)]
        void ClearSign();
        [DispId(3)]
        XTextContainerElement GetSignContainerElement();
        [DispId(4)]
        bool HasAttribute(string name);
        [DispId(5)]
        bool HasAttributes();
        [DispId(6)]
        bool LoadImageBase64(string base64);
        [DispId(7)]
        bool LoadImageBase64UseTransparentColor(string base64, Color transparentColor);
        [DispId(8)]
        bool LoadImageData(byte[] bs);
        [DispId(9)]
        bool LoadImageDataUseTransparentColor(byte[] bs, Color transparentColor);
        [DispId(10)]
        bool Resign();
        [DispId(11)]
        bool Select();
        [DispId(12)]
        bool SetAttribute(string name, string Value);
        [DispId(13)]
        bool Deleteable { get; set; }
        [DispId(14)]
        bool Enabled { get; set; }
        [DispId(15)]
        string ID { get; set; }
        /// <summary>
        /// Hexadecimal and decimal DispIds are mixed, but they continue one unbroken sequence from
        /// 2 to 0x1b.
        /// </summary>
        [DispId(0x10)]
        byte[] ImageData { get; set; }
        [DispId(0x11)]
        string Name { get; set; }
        [DispId(0x12)]
        string SignClientName { get; set; }
        [DispId(0x13)]
        string SignErrorMessage { get; set; }
        [DispId(20)]
        string SignMessage { get; set; }
        [DispId(0x15)]
        string SignProviderName { get; set; }
        [DispId(0x16)]
        DCSignRange SignRange { get; set; }
        [DispId(0x17)]
        DCSignValidateState SignState { get; set; }
        [DispId(0x18)]
        DateTime SignTime { get; set; }
        [DispId(0x19)]
        string SignUserID { get; set; }
        [DispId(0x1a)]
        string SignUserName { get; set; }
        [DispId(0x1b)]
        bool UseInnerSignProvider { get; set; }
    }
}

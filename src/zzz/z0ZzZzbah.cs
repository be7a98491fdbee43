/*
 * Carries a 32-bit number and a one-byte tag, and writes the pair to a z0ZzZzjth stream: the
 * number first through z0hdk, then the tag through z0zfk.
 */
using System;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Windows.Forms;
using RenraNia;
using RenraNia.Common;
using RenraNia.CSharpClassWriter.KnblCSharp;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.RTF;
using RenraNia.Security;
using RenraNia.WebServer;
using RenraNia.WinForms;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Controls.ExtendControls;
using RenraNia.Writer.Core;
using RenraNia.Writer.CTContentTypes;
using RenraNia.Writer.CTContentTypes.Internals;
using RenraNia.Writer.Commands.Internals;
using RenraNia.Writer.CustomFields;
using RenraNia.Writer.Data;
using RenraNia.Writer.DocComponents;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.DCWordML;
using RenraNia.Writer.DCWordML.Virtual;
using RenraNia.Writer.DCSPD;
using RenraNia.Writer.think18_0;
using RenraNia.Writer.WordprocessingWriter.Uitl.Virtual;
using RenraNia.Writer.Controls.Designer;
using zzz;
using RenraNia.Writer.WordprocessingML;
using RenraNia.Writer.Security;
using RenraNia.Writer.Metas;
using RenraNia.Writer.Script;
using RenraNia.Writer.Dom.VersionInfos;
using RenraNia.Writer.WordprocessingMLBaseVisitors;
using RenraNia.Writer.Dom.Processing;
using RenraNia.WebServer.AST;
using RenraNia.Writer.EMailConverter;
using RenraNia.WebServer.Users;
using RenraNia.WebServer.Data;
using RenraNia.Writer.Rendering;

namespace zzz
{    
    /// <summary>
    /// Both fields are set only by the constructor, so every call to z0zfk writes the same pair.
    /// </summary>
    internal class z0ZzZzbah
    {
        private readonly Byte tag = default(Byte);
        private readonly Int32 number = default(Int32);
        /// <summary>
        /// Write to stream.
        /// </summary>
        internal void z0zfk( z0ZzZzjth stream )
        {
            // This order is the byte layout of the pair. Swapping these two calls changes what any
            // reader of the stream sees.
            stream.z0hdk( this.number );
            stream.z0zfk( this.tag );
        }
        /// <summary>
        /// No range check is made, so any Int32 and any byte are accepted as given.
        /// </summary>
        internal z0ZzZzbah( Int32 number , Byte tag )
        {
            this.number = number;
            this.tag = tag;
        }
    }
}

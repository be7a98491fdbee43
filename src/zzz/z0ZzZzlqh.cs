/*
 * Holds three integer arrays, a derived scale and a name. z0gdk reports whether any of the arrays
 * or the name is missing.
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
    internal struct z0ZzZzlqh
    {
        /// <summary>
        /// The arrays are stored by reference, not copied, so changes the caller makes to them
        /// later show through the getters.
        /// </summary>
        private readonly Int32[] codes;
        private readonly Int32[] widths;
        private readonly Int32[] glyphs;
        private readonly Double scale;
        private readonly String name;
        internal Int32[] z0zfk( ) =>  this.codes;
        internal Int32[] z0ldk( ) =>  this.widths;
        internal Int32[] z0kdk( ) =>  this.glyphs;
        internal Double z0jdk( ) =>  this.scale;
        internal String z0hdk( ) =>  this.name;
        /// <summary>
        /// A default-constructed struct has every reference field null, so z0gdk returns true for
        /// it.
        /// </summary>
        internal Boolean z0gdk( ) =>  this.codes == null || this.widths == null || this.glyphs == null || this.name == null;
        internal z0ZzZzlqh( Int32[] codes , Int32[] widths , Int32[] glyphs , Double fontSize , Double factor , String name )
        {
            this.codes = codes;
            this.widths = widths;
            this.glyphs = glyphs;
            // Divides fontSize by 72 and multiplies by factor / 1000. For example, fontSize 12
            // with factor 1 gives about 0.000167, and fontSize 72 with factor 500 gives 0.5.
            // fontSize itself is not kept.
            this.scale = fontSize / 72D * factor / 1000D;
            this.name = name;
        }
    }
}

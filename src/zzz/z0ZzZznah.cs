/*
 * A font resource built from a z0ZzZziah source, whose glyph names and widths are added one code
 * at a time, as z0ZzZzjqh does when it hands out codes. The entry returned by z0rf is created once
 * in the constructor and grows with each z0zfk call.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections;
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
    internal class z0ZzZznah : FontResourceBase
    {
        private readonly z0ZzZzkfh fontEntry = default(z0ZzZzkfh);
        /// <summary>
        /// Adds a glyph name and its width for a character code.
        /// </summary>
        public void z0zfk( string glyphName , Byte code , Double width )
        {
            // Records the glyph name under the code and stores the width at index code of the
            // entry's z0jdk collection. z0ZzZzjqh calls this at most once per code.
            this.fontEntry.z0zfk( ).z0zfk( ).Add(code, glyphName );
            this.fontEntry.z0jdk( )[code] = width;
        }
        public z0ZzZznah( z0ZzZziah source )
            : base( false )
        {
            var fontName = source.z0ef( );
            // The entry gets the source's font name, a value z0ZzZzdgh.z0zfk builds from that name
            // and a constant PdfName, and a descriptor built from the source's z0wf result.
            this.fontEntry = new z0ZzZzlah( fontName , z0ZzZzdgh.z0zfk( fontName , new PdfName( z0ZzZzgzg.z0ddk ) ) , new PdfFontDescriptor( source.z0wf( ) ) );
        }
        /// <summary>
        /// The body is empty, so the names passed in have no effect on this resource.
        /// </summary>
        protected override void z0yf( IDictionary<Int32 , String> names )
        {
        }
        public override z0ZzZzzgh z0rf( ) =>  this.fontEntry;
        public override bool z0tf( ) =>  false;
    }
}

/*
 * Assigns one-byte codes to characters for a z0ZzZznah font. Each character is turned into a
 * string key. The first time a key is seen, it takes the next free code and the key, code and
 * width are registered with the font. Later sightings reuse the cached code.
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
    internal class z0ZzZzjqh : z0ZzZzeah
    {
        private readonly z0ZzZznah font = default(z0ZzZznah);
        /// <summary>
        /// Maps each key to its code. Code 0 is taken at construction by z0ZzZzghf.z0wsk,
        /// registered with width 500, and is also the fallback once codes run out.
        /// </summary>
        private readonly IDictionary<String,Int32> codes = new Dictionary<String,Int32>( );
        private Int32 lastCode = default(Int32);
        internal z0ZzZzjqh( z0ZzZznah font )
        {
            this.font = font;
            this.codes.Add( z0ZzZzghf.z0wsk , 0 );
            font.z0zfk( z0ZzZzghf.z0wsk , 0 , 500D );
        }
        public Int32 z0ff( Char character , Double width )
        {
            var key = z0ZzZzyeh.GetLanguageName( ( Int16 )character );
            Int32 code;
            // On a cache hit the width passed now is ignored, so the font keeps the first width
            // given for a key.
            if( this.codes.TryGetValue( key , out code ) )
            {
                return code;
            }
            // Codes 1 through 255 are handed out in order. After that, every new key maps to 0 and
            // is cached as 0 without being registered with the font.
            if( this.lastCode >= 255 )
            {
                code = 0;
            }
            else
            {
                var next = ++ this.lastCode;
                this.font.z0zfk( key , ( Byte )next , width );
                code = next;
            }
            this.codes.Add( key , code );
            return code;
        }
    }
}

/*
 * Wraps a TrueType font program as a font source. Base metrics, embedding permission and simulated
 * bold are fixed at construction, while descriptor values are recomputed on each z0wf call. Widths
 * come from z0sf, and z0qf asks the program for font bytes given a code-to-name map. Disposal
 * releases the program only when z0ZzZzalh.z0jdk agrees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// <summary>
    /// FontFile
    /// </summary>
    internal class z0ZzZzpah : z0ZzZziah
    {
        /// <summary>
        /// Holds the negation of fontProgram.z0adk() taken at construction; z0af returns it
        /// unchanged.
        /// </summary>
        private readonly bool embedFlag;
        /// <summary>
        /// Holds the boldSimulated argument, which z0df returns.
        /// </summary>
        private readonly bool styleFlag;
        private readonly string fontName;
        private readonly z0ZzZzkth fontProgram;
        /// <summary>
        /// The disposing flag is not consulted. The program is released only if it is present and
        /// z0ZzZzalh.z0jdk returns true for it.
        /// </summary>
        protected override void z0ij( bool disposing )
        {
            if( this.fontProgram != null )
            {
                if( z0ZzZzalh.z0jdk( this.fontProgram ) )
                {
                    this.fontProgram.Dispose( );
                }
            }
        }
        internal override string z0ef( ) =>  this.fontName;
        /// <summary>
        /// A TrueType font of a family and style read from its file. boldSimulated: the bold style
        /// was asked for but the file is the family's regular one. The font is symbolic when its
        /// character map holds a symbol subtable; it may be embedded unless its OS/2 fsType says
        /// restricted-licence embedding (bit 1). Metrics come from head and hhea.
        /// </summary>
        internal z0ZzZzpah( string fontName , z0ZzZzijh style , z0ZzZzkth fontProgram , bool boldSimulated )
            : base( GetMetrics( fontProgram ) , style , IsSymbolFont( fontProgram ) )
        {
            this.fontName = fontName;
            this.fontProgram = fontProgram;
            this.embedFlag = !fontProgram.z0adk( );
            this.styleFlag = boldSimulated;
        }
        /// <summary>
        /// It is static so it can run inside the base constructor call, before any field of this
        /// class is set.
        /// </summary>
        private static z0ZzZzpqh GetMetrics( z0ZzZzkth fontProgram )
        {
            return fontProgram.z0zdk.z0kdk( );
        }
        /// <summary>
        /// A font whose character map holds a Windows symbol subtable (platform 3, encoding 0).
        /// </summary>
        private static bool IsSymbolFont( z0ZzZzkth fontProgram )
        {
            z0ZzZzsrh cmap = fontProgram.z0udk( );
            if( cmap == null )
            {
                return false;
            }
            foreach( CmapSubtable subtable in cmap.z0zfk( ) )
            {
                if( subtable.PlatformId == z0ZzZztrh.Microsoft && subtable.EncodingId == z0ZzZzwrh.Symbol )
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Starts the flags as Symbolic or Nonsymbolic from z0gdk, then adds FixedPitch, Serif and
        /// Script from the OS/2 panose and Italic from z0fdk. For example, a non-symbolic upright
        /// font with a monospaced panose and the normal-sans serif style gets Nonsymbolic |
        /// FixedPitch.
        /// </summary>
        internal override z0ZzZzoah z0wf( )
        {
            // This comes from a constant, so every call takes the same branch. When it is set, the
            // flags are just Symbolic, panose is default, the angle is 0 and the last index comes
            // from hmtx.
            var ignoreStyle = ( byte )z0ZzZzmvg.z0vwj != 0;
            TrueTypeFonts.PostTable metrics = this.fontProgram.z0rdk( );
            z0ZzZzpqh bounds = this.z0jdk( );
            var flags = this.z0gdk( ) || ignoreStyle ? z0ZzZzkgh.Symbolic : z0ZzZzkgh.Nonsymbolic;
            TrueTypeFonts.Os2Table styleTable = this.fontProgram.z0tdk( );
            FontPanose panose = styleTable == null || ignoreStyle ? default( FontPanose ) : styleTable.z0kdk( );
            if( panose.z0jdk( ) == z0ZzZztgh.Monospaced && !ignoreStyle )
            {
                flags |= z0ZzZzkgh.FixedPitch;
            }
            var serifStyle = panose.z0ldk( );
            // Serif is added for every serif style except the three sans kinds listed.
            if( serifStyle != z0ZzZzegh.NormalSans && serifStyle != z0ZzZzegh.ObtuseSans && serifStyle != z0ZzZzegh.PerpendicularSans && !ignoreStyle )
            {
                flags |= z0ZzZzkgh.Serif;
            }
            if( panose.z0zfk( ) == z0ZzZzwgh.LatinHandWritten && !ignoreStyle )
            {
                flags |= z0ZzZzkgh.Script;
            }
            if( this.z0fdk( ) && !ignoreStyle )
            {
                flags |= z0ZzZzkgh.Italic;
            }
            int lastIndex;
            TrueTypeFonts.MaxpTable profile = this.fontProgram.z0qdk( );
            if( profile != null && !ignoreStyle )
            {
                // maxp wins when present. Otherwise the hmtx entry count minus one is used: 300
                // entries give 299, and an empty or missing table gives 0.
                lastIndex = profile.z0zfk( );
            }
            else
            {
                TrueTypeFonts.HmtxTable table = this.fontProgram.z0idk( );
                lastIndex = table != null ? Math.Max( 0, table.z0zfk( ).Length - 1 ) : 0;
            }
            // A missing post table gives an angle of 0.
            var angle = metrics == null || ignoreStyle ? 0.0f : metrics.z0zfk( );
            return new z0ZzZzoah( bounds, flags, angle, this.z0hdk( ), lastIndex );
        }
        internal override byte[] z0qf( IDictionary<Int32, String> names )
        {
            return this.fontProgram.z0jdk( names );
        }
        internal override bool z0af( ) =>  this.embedFlag;
        internal override double z0sf( Int32 code )
        {
            return this.fontProgram.z0hdk( code );
        }
        internal override bool z0df( ) =>  this.styleFlag;
    }
}

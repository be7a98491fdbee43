/*
 * Writes values into a z0ZzZzwlh output as text tokens: decimal numbers, bracket and delimiter
 * bytes, UTF-8 strings and uppercase hex strings in angle brackets. The factory z0zfk(output)
 * records the output's z0ddk value as startOffset, and offsets are measured from it. z0zfk(Object,
 * Int32) routes a value by its runtime type. z0zfk(ValueEntry) uses it to write a numbered entry
 * between a header and a trailer, returning a reference that holds the entry's number and offset.
 * z0zfk() closes and disposes the output, and z0ldk() only drops it; after either, further writes
 * hit a null output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Data;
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
    /// WordDataFile binary writer
    /// </summary>
    internal class z0ZzZzgqh
    {
        /// <summary>
        /// Counts bytes written through this instance, starting at 0 when made by the factory. Only
        /// WriteBytes and the Byte and Double overloads advance it, so calls made directly on
        /// output are not counted.
        /// </summary>
        private Int32 position = default(Int32);
        private readonly static System.Text.Encoding utf8 = default(System.Text.Encoding);
        private readonly static Byte[] byteOrderMark = default(Byte[]);
        /// <summary>
        /// This is null after z0zfk() or z0ldk(), and the instance cannot write from then on.
        /// </summary>
        private z0ZzZzwlh output = default(z0ZzZzwlh);
        /// <summary>
        /// Holds output.z0ddk() at creation. z0fdk subtracts it, and
        /// z0kdk_jiejie20250110151206(Int32) adds it back.
        /// </summary>
        private readonly Int32 startOffset = default(Int32);
        private readonly static System.Text.Encoding unicode = default(System.Text.Encoding);
        private readonly static System.Globalization.CultureInfo culture = default(System.Globalization.CultureInfo);
        private readonly Boolean supportsObjects = default(Boolean);
        /// <summary>
        /// Calls z0kdk on the output before Dispose, then clears the field so this writer never
        /// touches the output again.
        /// </summary>
        internal void z0zfk( )
        {
            this.output.z0kdk( );
            this.output.Dispose( );
            this.output = null;
        }
        internal void z0zfk( Int32 value )
        {
            // The invariant culture fixes the sign character whatever the current culture is. For
            // example, -42 is written as the three bytes "-42".
            this.z0zfk( value.ToString( culture ) );
        }
        /// <summary>
        /// Releases the output without closing it.
        /// </summary>
        public void z0ldk( )
        {
            this.output = null;
        }
        static z0ZzZzgqh( )
        {
            byteOrderMark = new Byte[]{ z0ZzZzmvg.z0ssj, z0ZzZzmvg.z0czk };
            utf8 = System.Text.Encoding.UTF8;
            unicode = System.Text.Encoding.BigEndianUnicode;
            culture = System.Globalization.CultureInfo.InvariantCulture;
        }
        internal void z0kdk_jiejie20250110151206( )
        {
            this.z0zfk( ( Byte )'[' );
        }
        internal void z0zfk( Byte[] data )
        {
            var length = data.Length;
            this.WriteBytes( data , length );
        }
        /// <summary>
        /// Writes data as uppercase hex between '&lt;' and '&gt;'. Each byte gives two digits, high
        /// nibble first: digit + 48 for 0-9 and digit + 55 for A-F. For example, {0x1F, 0xA0} gives
        /// the six bytes "&lt;1FA0&gt;" (size = 2 * 2 + 2), and an empty array gives "&lt;&gt;".
        /// </summary>
        internal void z0zfk( Byte[] data , Int32 id )
        {
            var length = data.Length;
            var size = ( length * 2 ) + 2;
            var hex = new Byte[size];
            hex[ 0 ] = ( Byte )'<';
            hex[ size - 1 ] = ( Byte )'>';
            var index = 0;
            var target = 0;
            for( ; index < length ; index ++ )
            {
                var value = data[ index ];
                var digit = value >> 4;
                hex[ ++ target ] = ( Byte )( digit > 9 ? digit + 55 : digit + 48 );
                digit = value & 15;
                hex[ ++ target ] = ( Byte )( digit > 9 ? digit + 55 : digit + 48 );
            }
            var hexLength = hex.Length;
            this.WriteBytes( hex , hexLength );
        }
        internal void z0zfk( String text )
        {
            var bytes = utf8.GetBytes( text );
            var length = bytes.Length;
            this.WriteBytes( bytes , length );
        }
        internal void z0jdk( )
        {
            var marker = new Byte[]{ ( Byte )'<' , ( Byte )'<' };
            this.WriteBytes( marker , 2 );
        }
        internal void z0hdk( )
        {
            Byte[] marker = new Byte[4];
            z0ZzZzpvg.z0zfk( marker , z0ZzZznvg.z0zfk( z0ZzZzmvg.z0iqk ) , z0ZzZzmvg.z0gdk );
            this.WriteBytes( marker , 4 );
        }
        /// <summary>
        /// Number of bytes written so far.
        /// </summary>
        internal Int32 z0gdk( ) =>  this.position;
        /// <summary>
        /// Length of the output after the start offset.
        /// </summary>
        internal Int32 z0fdk( ) =>  this.output.z0ddk( ) - this.startOffset;
        internal z0ZzZziwh z0zfk( ValueEntry item )
        {
            z0ZzZziwh reference = null;
            if( item != null )
            {
                // z0ldk(0) always yields the current position. It first aligns the output to it,
                // and the result is kept as the entry's offset.
                long offset = this.z0ldk( 0 );
                var number = item.z0ldk( );
                // The header goes out before the supportsObjects check, so when that check throws,
                // the header is already in the output.
                this.z0zfk( z0ZzZzrxg.z0wdk , new Object[]{ number } );
                if( !this.supportsObjects )
                {
                    throw new NotSupportedException( );
                }
                reference = new z0ZzZzlrh( number , 0 , offset );
                this.z0zfk( item.Value , number );
                this.z0zfk( z0ZzZzajf.z0wdk );
            }
            return reference;
        }
        /// <summary>
        /// Subtracts offset from position when position is larger, otherwise keeps position, then
        /// aligns the output to that value plus startOffset. For example, position 100 and offset
        /// 30 give 70, while position 20 and offset 30 give 20.
        /// </summary>
        internal Int32 z0ldk( Int32 offset )
        {
            Int32 target;
            var current = this.z0gdk( );
            if( current > offset )
            {
                target = current - offset;
            }
            else
            {
                target = current;
            }
            this.z0kdk_jiejie20250110151206( target );
            return target;
        }
        /// <summary>
        /// Puts the two static prefix bytes before data and hex-encodes the whole. A one-char
        /// string becomes 2 + 2 bytes, written as '&lt;', eight hex digits and '&gt;'.
        /// </summary>
        private void WriteWithByteOrderMark( Byte[] data , Int32 id )
        {
            using( var stream = new MemoryStream( ) )
            {
                stream.Write( byteOrderMark , 0 , 2 );
                stream.Write( data , 0 , data.Length );
                this.z0zfk( stream.ToArray( ) , id );
            }
        }
        internal void z0ddk( )
        {
            this.z0zfk( ( Byte )' ' );
        }
        private z0ZzZzgqh( z0ZzZzwlh output , Boolean supportsObjects , Int32 startOffset , Int32 position )
        {
            this.output = output;
            this.supportsObjects = supportsObjects;
            this.position = position;
            this.startOffset = startOffset;
        }
        /// <summary>
        /// Keeps only the low byte of each UTF-16 char: 'é' (U+00E9) gives 0xE9, and U+0141 gives
        /// 0x41. Null returns null, and an empty string returns an empty array.
        /// </summary>
        internal static Byte[] z0ldk( String text )
        {
            if( text == null )
            {
                return null;
            }
            var length = text.Length;
            var bytes = new Byte[length];
            for( var index = 0 ; index < length ; index ++ )
            {
                bytes[ index ] = ( Byte )text[ index ];
            }
            return bytes;
        }
        internal static z0ZzZzgqh z0zfk( z0ZzZzwlh output ) =>  new z0ZzZzgqh( output , true , output.z0ddk( ) , 0 );
        internal void z0sdk( )
        {
            this.z0zfk( ( Byte )']' );
        }
        internal void z0zfk( String format , Object[] args )
        {
            this.z0zfk( String.Format( culture , format , args ) );
        }
        /// <summary>
        /// The order of the checks matters. String and Byte[] are tested before IEnumerable, since
        /// both implement it and would otherwise be written as sequences. A z0ZzZzrfh is unwrapped
        /// through z0kdk and dispatched again with the same id.
        /// </summary>
        internal void z0zfk( Object value , Int32 id )
        {
            var writable = value as z0ZzZzwwh;
            if( writable != null )
            {
                writable.z0mg( this , id );
                return;
            }
            var holder = value as z0ZzZzrfh;
            if( holder != null )
            {
                this.z0zfk(holder.z0kdk(), id );
                return;
            }
            if( value is Int32 )
            {
                this.z0zfk( ( Int32 )value );
                return;
            }
            if( value is Double )
            {
                this.z0zfk( ( Double )value );
                return;
            }
            var text = value as String;
            if( text != null )
            {
                var bytes = unicode.GetBytes( text );
                this.WriteWithByteOrderMark( bytes , id );
                return;
            }
            var data = value as Byte[];
            if( data != null )
            {
                this.z0zfk( data , id );
                return;
            }
            var items = value as IEnumerable;
            if( items != null )
            {
                new ObjectSequence( items ).z0mg( this , id );
                return;
            }
            // Rounds the offset to whole minutes and splits it into sign, hours and minutes. For
            // example, -05:30 gives -330, then '-', 5 and 30. A zero offset uses the other format.
            // The text is written as hex through the Byte[] overload.
            if( value is DateTimeOffset )
            {
                var date = ( DateTimeOffset )value;
                var offset = date.Offset;
                var minutes = Convert.ToInt32( offset.TotalMinutes );
                String formatted;
                if( minutes == 0 )
                {
                    formatted = String.Format( z0ZzZzgjf.z0rqk , date );
                }
                else
                {
                    var positive = minutes > 0;
                    if( !positive ) minutes = -minutes;
                    formatted = String.Format( z0ZzZzfzg.z0fsk , date , positive ? '+' : '-' , minutes / 60 , minutes % 60 );
                }
                this.z0zfk( utf8.GetBytes( formatted ) , id );
                return;
            }
            if( value is Boolean )
            {
                this.z0zfk( ( Boolean )value ? z0ZzZzlgf.z0xdk : z0ZzZzpzg.z0sak );
                return;
            }
            // Null fails every earlier as/is test, so it can only be caught here. Any other
            // unmatched type throws NotSupportedException.
            if( value == null )
            {
                this.z0zfk( z0ZzZztkf.z0aak );
                return;
            }
            throw new NotSupportedException( );
        }
        private void WriteBytes( Byte[] data , Int32 count )
        {
            this.output.z0ldk( data , 0 , count );
            this.position += count;
        }
        internal void z0zfk( Double value )
        {
            var written = this.output.z0zfk( value );
            this.position += written;
        }
        internal void z0zfk( Byte value )
        {
            this.output.z0zfk( value );
            this.position ++;
        }
        /// <summary>
        /// Turns an offset relative to startOffset into the output's own numbering. It calls
        /// output.z0zfk only when output.z0ddk() differs from that value, and leaves position
        /// unchanged.
        /// </summary>
        internal void z0kdk_jiejie20250110151206( Int32 offset )
        {
            var target = offset + this.startOffset;
            if( !( this.output.z0ddk( ) == target ) )
                this.output.z0zfk( target );
        }
    }
}

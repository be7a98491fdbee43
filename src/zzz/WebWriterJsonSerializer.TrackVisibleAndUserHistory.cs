/*
 * Writes page options, list items, attributes and user-history records to a token writer, and
 * reads a track-visible config and an attribute back from a token reader. Each write method checks
 * its arguments, brackets its output between a matching open and close call, and writes a property
 * only when skipNullValues is false or the value is set. The read methods expect the reader to be
 * on StartObject; they move token by token, match property names against z0ZzZzaek constants,
 * convert each value and stop at EndObject. Unmatched names are passed over. The two string entry
 * points check the text with z0ldk before parsing it.
 */
using System;
using System.IO;
using RenraNia.Writer;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;

namespace zzz
{
    public partial class WebWriterJsonSerializer
    {
        public static void z0zfk( z0ZzZzvij writer , XMLWebOptions pageInfo , bool skipNullValues = true )
        {
            // pageInfo is checked before writer, so when both are null the exception carries
            // pageInfo's parameter name.
            if( pageInfo == null )
                throw new ArgumentNullException( z0ZzZzzzg.z0edk );
            if( writer == null )
                throw new ArgumentNullException( z0ZzZzmxg.z0jak );
            // The z0lw(null) call here and the z0kw call at the end bracket every property of this
            // object.
            writer.z0lw( null );
            if( !skipNullValues || pageInfo.BottomMargin != null )
                writer.z0ldk( z0ZzZzaek.z0vyk , pageInfo.BottomMargin );
            if( !skipNullValues || pageInfo.DocumentAtributes != null )
                writer.z0ldk( z0ZzZzaek.z0mak , pageInfo.DocumentAtributes );
            if( !skipNullValues || pageInfo.DocumentHtml != null )
                writer.z0ldk( z0ZzZzaek.z0vbk , pageInfo.DocumentHtml );
            if( !skipNullValues || pageInfo.FooterDistance != null )
                writer.z0ldk( z0ZzZzaek.z0oyk , pageInfo.FooterDistance );
            if( !skipNullValues || pageInfo.GutterPosition != null )
                writer.z0ldk( z0ZzZzaek.z0wsk , pageInfo.GutterPosition );
            if( !skipNullValues || pageInfo.GutterStyle != null )
                writer.z0ldk( z0ZzZzaek.z0cqk , pageInfo.GutterStyle );
            if( !skipNullValues || pageInfo.HeaderDistance != null )
                writer.z0ldk( z0ZzZzaek.z0yxk , pageInfo.HeaderDistance );
            if( !skipNullValues || pageInfo.Landscape != null )
                writer.z0ldk( z0ZzZzaek.z0rpk , pageInfo.Landscape );
            if( !skipNullValues || pageInfo.LeftMargin != null )
                writer.z0ldk( z0ZzZzaek.z0byk , pageInfo.LeftMargin );
            if( !skipNullValues || pageInfo.PaperHeight != null )
                writer.z0ldk( z0ZzZzaek.z0nnk , pageInfo.PaperHeight );
            if( !skipNullValues || pageInfo.PaperKind != null )
                writer.z0ldk( z0ZzZzaek.z0zrk , pageInfo.PaperKind );
            if( !skipNullValues || pageInfo.PaperWidth != null )
                writer.z0ldk( z0ZzZzaek.z0dnk , pageInfo.PaperWidth );
            if( !skipNullValues || pageInfo.RightMargin != null )
                writer.z0ldk( z0ZzZzaek.z0jpk , pageInfo.RightMargin );
            if( !skipNullValues || pageInfo.ShowGutterLine != null )
                writer.z0ldk( z0ZzZzaek.z0iyk , pageInfo.ShowGutterLine );
            if( !skipNullValues || pageInfo.SwapGutter != null )
                writer.z0ldk( z0ZzZzaek.z0kck , pageInfo.SwapGutter );
            if( !skipNullValues || pageInfo.TopMargin != null )
                writer.z0ldk( z0ZzZzaek.z0mck , pageInfo.TopMargin );
            if( !skipNullValues || pageInfo.Watermark != null )
                writer.z0ldk( z0ZzZzaek.z0emk , pageInfo.Watermark );
            if( !skipNullValues || pageInfo.WebOptions != null )
                writer.z0ldk( z0ZzZzaek.z0hxk , pageInfo.WebOptions );
            // The nested options are written only when present, whatever skipNullValues says, and
            // the same flag is passed down so the whole chain of nested objects is filtered alike.
            if( pageInfo.z0zfk_caldavel20250110151206() != null )
            {
                writer.z0fw( z0ZzZzaek.z0kzk );
                z0zfk( writer , pageInfo.z0zfk_caldavel20250110151206() , skipNullValues );
                writer.z0gw();
            }
            writer.z0kw();
        }

        /// <summary>
        /// Fills an existing config in place and leaves fields with no matching name unchanged.
        /// </summary>
        public static void z0zfk( z0ZzZzhsk reader , RenraNia.Writer.TrackVisibleConfig config )
        {
            if( reader == null )
                throw new ArgumentNullException( z0ZzZzrhf.z0dak );
            if( config == null )
                throw new ArgumentNullException( z0ZzZzzzg.z0edk );
            // Anything but StartObject returns at once, with no token consumed and the config
            // unchanged.
            if( reader.z0idk() != z0ZzZzfsk.StartObject )
                return;
            while( reader.z0cfk() )
            {
                // Values are taken as single tokens; a value that is itself an object is not
                // skipped as a whole, so its closing EndObject would end this loop.
                if( reader.z0idk() == z0ZzZzfsk.EndObject )
                    break;
                if( reader.z0idk() != z0ZzZzfsk.PropertyName )
                    continue;
                string name = ( string ) reader.z0cdk();
                // Moves from the name to its value; when no token follows, continue goes back to
                // the loop condition, which tries to advance again.
                if( !reader.z0cfk() )
                    continue;
                if( name == null )
                    continue;
                // Convert.ToInt32 turns a null value into 0 and a double such as 3.7 into 4, and
                // throws FormatException on non-numeric text; Convert.ToBoolean turns null into
                // false.
                if( name == z0ZzZzaek.z0vqk )
                    config.z0zfk( Convert.ToInt32( reader.z0cdk() ) );
                else if( name == z0ZzZzaek.z0tyk )
                    config.Enabled = Convert.ToBoolean( reader.z0cdk() );
                else if( name == z0ZzZzaek.z0kwk )
                    config.UnderLineColorNum = Convert.ToInt32( reader.z0cdk() );
                else if( name == z0ZzZzaek.z0aok )
                    config.BackgroundColorString = Convert.ToString( reader.z0cdk() );
                else if( name == z0ZzZzaek.z0bqk )
                    config.DeleteLineColorString = Convert.ToString( reader.z0cdk() );
                else if( name == z0ZzZzaek.z0gvk )
                    config.UnderLineColorString = Convert.ToString( reader.z0cdk() );
            }
        }

        /// <summary>
        /// Writes the items in enumeration order between z0hw and z0zq; an empty collection writes
        /// only that pair.
        /// </summary>
        public static void z0zfk( z0ZzZzvij writer , RenraNia.Writer.Data.ListItemCollection items , bool skipNullValues = true )
        {
            if( items == null )
                throw new ArgumentNullException( z0ZzZzzzg.z0edk );
            if( writer == null )
                throw new ArgumentNullException( z0ZzZzmxg.z0jak );
            writer.z0hw();
            // The using block disposes the enumerator even when writing an item throws.
            using( DCList<RenraNia.Writer.Data.ListItem>.z0rkj enumerator = items.z0vsk() )
            {
                while( enumerator.MoveNext() )
                {
                    RenraNia.Writer.Data.ListItem item = enumerator.Current;
                    z0zfk( writer , item , skipNullValues );
                }
            }
            writer.z0zq();
        }

        public static void z0zfk( z0ZzZzvij writer , RenraNia.Writer.Dom.XAttribute property , bool skipNullValues = true )
        {
            if( property == null )
                throw new ArgumentNullException( z0ZzZzzzg.z0edk );
            if( writer == null )
                throw new ArgumentNullException( z0ZzZzmxg.z0jak );
            writer.z0lw( null );
            // The value of z0ldk() goes out under key z0vsk and z0zfk() under z0dbk; the reader
            // below sends z0vsk to z0zfk(string) and z0dbk to z0ldk(string).
            if( !skipNullValues || property.z0ldk() != null )
                writer.z0ldk( z0ZzZzaek.z0vsk , property.z0ldk() );
            if( !skipNullValues || property.z0zfk() != null )
                writer.z0ldk( z0ZzZzaek.z0dbk , property.z0zfk() );
            writer.z0kw();
        }

        /// <summary>
        /// Advances one token before checking, so the reader must sit just before the object. When
        /// no token is left or the next token is not StartObject it returns null, and that token
        /// stays consumed.
        /// </summary>
        public static RenraNia.Writer.TrackVisibleConfig ReadTrackVisibleConfig( z0ZzZzhsk reader )
        {
            if( reader == null )
                throw new ArgumentNullException( z0ZzZzrhf.z0dak );
            if( reader.z0cfk() && reader.z0idk() == z0ZzZzfsk.StartObject )
            {
                RenraNia.Writer.TrackVisibleConfig config = new RenraNia.Writer.TrackVisibleConfig();
                z0zfk( reader , config );
                return config;
            }
            return null;
        }

        public static void z0zfk( z0ZzZzhsk reader , RenraNia.Writer.Dom.XAttribute property )
        {
            if( reader == null )
                throw new ArgumentNullException( z0ZzZzrhf.z0dak );
            if( property == null )
                throw new ArgumentNullException( z0ZzZzzzg.z0edk );
            // Same loop as the config reader: only StartObject starts it, EndObject ends it and
            // non-name tokens are skipped.
            if( reader.z0idk() != z0ZzZzfsk.StartObject )
                return;
            while( reader.z0cfk() )
            {
                if( reader.z0idk() == z0ZzZzfsk.EndObject )
                    break;
                if( reader.z0idk() != z0ZzZzfsk.PropertyName )
                    continue;
                string name = ( string ) reader.z0cdk();
                if( !reader.z0cfk() )
                    continue;
                if( name == null )
                    continue;
                if( name == z0ZzZzaek.z0vsk )
                    property.z0zfk( Convert.ToString( reader.z0cdk() ) );
                else if( name == z0ZzZzaek.z0dbk )
                    property.z0ldk( Convert.ToString( reader.z0cdk() ) );
            }
        }

        /// <summary>
        /// Each test below filters by the value's type: the z0sdk flag is kept only when true, the
        /// two numbers only when non-zero, and the references only when non-null.
        /// </summary>
        public static void z0zfk( z0ZzZzvij writer , RenraNia.Writer.Security.UserHistoryInfo history , bool skipNullValues = true )
        {
            if( history == null )
                throw new ArgumentNullException( z0ZzZzzzg.z0edk );
            if( writer == null )
                throw new ArgumentNullException( z0ZzZzmxg.z0jak );
            writer.z0lw( null );
            // With skipNullValues true, a false flag is left out entirely, not written as false.
            if( !skipNullValues || history.z0sdk() )
                writer.z0zfk( z0ZzZzaek.z0mwk , history.z0sdk() );
            if( !skipNullValues || history.z0ddk() != null )
                writer.z0ldk( z0ZzZzaek.z0kbk , history.z0ddk() );
            if( !skipNullValues || history.z0fdk() != null )
                writer.z0ldk( z0ZzZzaek.z0fek , history.z0fdk() );
            if( !skipNullValues || history.z0hdk() != null )
                writer.z0ldk( z0ZzZzaek.z0dak , history.z0hdk() );
            // The number goes out as text; for example 5 is written as "5", while 0 is omitted
            // unless skipNullValues is false.
            if( !skipNullValues || history.z0adk() != 0 )
                writer.z0zfk( z0ZzZzaek.z0vpk , history.z0adk().ToString() );
            if( !skipNullValues || history.z0zfk() != null )
                writer.z0ldk( z0ZzZzaek.z0vsk , history.z0zfk() );
            if( !skipNullValues || history.z0ldk() != null )
                writer.z0ldk( z0ZzZzaek.z0gok , history.z0ldk() );
            if( !skipNullValues || history.z0qdk() != 0 )
                writer.z0zfk( z0ZzZzaek.z0ftk , history.z0qdk().ToString() );
            // Written with no test, so this value appears even when skipNullValues is true.
            writer.z0zfk( z0ZzZzaek.z0hok , history.z0kdk() );
            if( !skipNullValues || history.z0jdk() != null )
                writer.z0ldk( z0ZzZzaek.z0mpk , history.z0jdk() );
            writer.z0kw();
        }

        /// <summary>
        /// Returns null without parsing when z0ldk rejects the text; otherwise the string is
        /// wrapped in a StringReader and parsed by z0jdk.
        /// </summary>
        public static WebWriterControlServicePageExecuter.ServicePageOptions ReadWriterCommands( string xmlData )
        {
            if( !z0ldk( xmlData ) )
                return null;
            return z0jdk( new z0ZzZzhsk( new StringReader( xmlData ) ) );
        }

        /// <summary>
        /// Uses the same z0ldk gate and reader wrapping as ReadWriterCommands, but hands the reader
        /// to z0ddk.
        /// </summary>
        public static WebWriterControlOptions ReadWebWriterControlOptions( string xmlData )
        {
            if( !z0ldk( xmlData ) )
                return null;
            return z0ddk( new z0ZzZzhsk( new StringReader( xmlData ) ) );
        }
    }
}

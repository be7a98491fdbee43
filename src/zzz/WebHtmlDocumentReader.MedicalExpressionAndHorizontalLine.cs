/*
 * Copies attributes and style values from an HTML-side node (p1) onto two kinds of editor
 * elements: a medical expression element and a horizontal line element. The expression reader sets
 * size, font size, an expression style and smart-chart mode, then either loads serialized content
 * and stops, or builds a DocumentComment from attributes and registers it in the owner document's
 * comment list. The line reader takes visibility and a pixel width from attributes, then
 * thickness, color and dash style from the parsed style list. Two helpers normalize a quoted name
 * through two dictionaries, with one of them as a cache, and map text to a float.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Web;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Drawing;
using RenraNia.Writer.MedicalExpression;

namespace zzz
{
internal partial class WebHtmlDocumentReader : IDisposable
    {
        private void z0jdk( XTextNewMedicalExpressionElement p0 , z0ZzZzfbk p1 )
        {
            // Width and height are applied only when positive, so a zero or negative measured size
            // keeps the element's existing dimensions.
            z0jdk( p1.z0ldk( ) , ( object ) p0 );
            SizeF size = this.z0jdk( p1.z0ldk( ) , p0.OwnerDocument );
            if( size.Width > 0 )
            {
                p0.Width = size.Width;
            }
            if( size.Height > 0 )
            {
                p0.Height = size.Height;
            }
            if( p1.z0jdk( z0ZzZzggf.z0vdk ) )
            {
                float fontSize = 9;
                // The font size is applied only when the attribute text parses as a float;
                // otherwise the style is left untouched.
                if( float.TryParse( p1.z0ldk( z0ZzZzggf.z0vdk ) , out fontSize ) )
                {
                    p0.Style.z0ldk( fontSize );
                }
            }
            if( p1.z0jdk( z0ZzZzcxg.z0ask ) )
            {
                z0jdk( p1.z0ldk( ) , p0);
            }
            if( p1.z0jdk( z0ZzZzszg.z0kqk ) )
            {
                p0.z0zfk( (int)p1.z0zfk<RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle>( z0ZzZzszg.z0kqk ) );
            }
            if( p1.z0jdk( z0ZzZzgjf.z0dqk ) )
            {
                p0.SmartChartMode = p1.z0ldk( z0ZzZzgjf.z0dqk , false );
            }
            if( p1.z0jdk( z0ZzZztkf.z0xak ) )
            {
                // When serialized content is present it is read into the element and the method
                // returns, so no comment is built for that element.
                string content = p1.z0ldk( z0ZzZztkf.z0xak );
                p0.z0kdk( ).DCReadString( content );
                return;
            }
            z0ZzZzbik attributes = p1.z0ldk( );
            // A comment is built only when the attribute value equals z0ZzZzbhf.z0adk; any other
            // value, including a missing one, ends the method here.
            bool hasComment = attributes.z0sdk( z0ZzZzxkf.z0pqk ) == z0ZzZzbhf.z0adk;
            if( hasComment == false )
            {
                return;
            }
            DocumentComment comment = new DocumentComment( );
            comment.Text = attributes.z0ddk( z0ZzZzulf.z0adk );
            System.DateTime time = z0ZzZzvdj.z0lek;
            if( System.DateTime.TryParse( attributes.z0ddk( z0ZzZzczg.z0qak ) , out time ) )
            {
                comment.z0zfk( time );
            }
            comment.Author = attributes.z0ddk( z0ZzZzihf.z0kdk );
            comment.z0ldk( attributes.z0ddk( z0ZzZztzg.z0ndk ) );
            comment.z0zfk( z0jdk(
                attributes.z0ddk( z0ZzZzvxg.z0udk ) ,
                System.Drawing.Color.White ) );
            // The list must exist before the Count fallback and the lookup below, both of which
            // dereference Comments.
            if( p0.OwnerDocument.Comments == null )
            {
                p0.OwnerDocument.z0ddk( new DocumentCommentList( ) );
            }
            comment.z0ldk( ).SetValue(
                z0ZzZzvgf.z0psk,
                attributes.z0ddk( z0ZzZzvxg.z0udk ) );
            comment.z0ldk( ).SetValue(
                z0ZzZzilf.z0usk_caldavel20250110151206,
                attributes.z0ddk( z0ZzZzkdf.z0rdk ) );
            string indexText = attributes.z0ddk( z0ZzZzukf.z0idk );
            int index = 0;
            // Without a parsable index the comment takes the current count, so with 3 comments
            // already listed it gets 3.
            if( int.TryParse( indexText , out index ) )
            {
                comment.z0ldk( index );
            }
            else
            {
                comment.z0ldk( p0.OwnerDocument.Comments.Count );
            }
            // The comment is added only when no entry is found for its z0gdk() value; in both
            // cases the element's CommentIndex points to that value, so a duplicate reuses the
            // existing comment.
            DocumentComment existing = p0.OwnerDocument.Comments.z0zfk( comment.z0gdk( ) );
            if( existing == null )
            {
                p0.OwnerDocument.Comments.Add( comment );
            }
            p0.Style.CommentIndex = comment.z0gdk( );
        }
        private void z0jdk(
            RenraNia.Writer.Dom.XTextHorizontalLineElement p0 ,
            z0ZzZzfbk p1 )
        {
            // Both the element and the node's attribute list are required; a null node or a null
            // attribute list throws before any attribute is read.
            if( p0 == null )
                throw new ArgumentNullException( z0ZzZzyjf.z0jdk );
            if( p1 == null || p1.z0ldk() == null )
                throw new ArgumentNullException( z0ZzZzhdf.z0sqk );

            z0ZzZzbik attributes = p1.z0ldk( ) ;
            float lengthInMillimeter = 0;
            // The loop runs over an array copy, so it does not enumerate the live attribute list.
            foreach( z0ZzZzaik item in attributes.z0gdk( ).ToArray( ) )
            {
                string name = item.z0hdk_caldavel20250110151206( );
                if( name == z0ZzZzcxg.z0ask )
                {
                    z0jdk(p0, item.z0gdk( ) );
                }
                else if( name == z0ZzZzfgf.z0ksk )
                {
                    string visibleText = item.z0gdk( );
                    if( visibleText != null && visibleText.Length > 0 )
                    {
                        p0.Visible = z0jdk( visibleText , false );
                    }
                }
                else if( name == z0ZzZztgf.z0qdk )
                {
                    string widthText = item.z0gdk( );
                    // Only width text containing z0ZzZzvhf.z0mak is used; that token is removed
                    // and the rest is parsed with invariant culture. Pixels become millimeters,
                    // then centimeters rounded to 2 places, e.g. 12.345 mm gives 1.23 cm.
                    if( widthText != null && widthText.Contains( z0ZzZzvhf.z0mak ) )
                    {
                        widthText = widthText.Replace( z0ZzZzvhf.z0mak , string.Empty );
                        float pixels = float.NaN;
                        if( float.TryParse( widthText , System.Globalization.NumberStyles.Float , System.Globalization.CultureInfo.InvariantCulture , out pixels ) )
                        {
                            lengthInMillimeter = RenraNia.Drawing.GraphicsUnitConvert.Convert( pixels , GraphicsUnit.Pixel , GraphicsUnit.Millimeter );
                            p0.LineLengthInCM = ( float ) Math.Round( lengthInMillimeter / 10f , 2 );
                        }
                    }
                }
            }
            // Without a style list there is no thickness, color or dash style to apply, so the
            // method returns here.
            StyleAttributeList style = this.z0gdk( p1.z0ldk( ) );
            if( style == null )
            {
                return;
            }
            Color color = Color.Empty;
            float thickness = float.NaN;
            string border = style.z0kdk( ).z0gdk( z0ZzZzgzg.z0adk );
            // A shorthand with at least three space-separated parts is spread into three separate
            // entries: the first part becomes the thickness entry, the second the dash-style entry
            // and the rest the color entry. With five parts, as in "1px solid rgb(0, 0, 0)", parts
            // 2 to 4 are joined without spaces into "rgb(0,0,0)". For any other count of parts no
            // color entry is stored.
            if( border != null && border.Split( ' ' ).Length >= 3 )
            {
                string[] parts = border.Split( ' ' );
                style.z0kdk( ).z0zfk( z0ZzZzmzg.z0udk , parts[ 0 ] );
                style.z0kdk( ).z0zfk( z0ZzZzjzg.z0kdk , parts[ 1 ] );
                if( parts.Length == 3 )
                {
                    style.z0kdk( ).z0zfk( z0ZzZzljf.z0jdk , parts[ 2 ] );
                }
                else if( parts.Length == 5 )
                {
                    style.z0kdk( ).z0zfk( z0ZzZzljf.z0jdk , parts[ 2 ] + parts[ 3 ] + parts[ 4 ] );
                }
            }
            // Entries are applied from last to first, so when a name occurs more than once, the
            // one nearest the start is applied last and wins.
            for( int index = style.z0kdk( ).z0isk( ) - 1 ; index >= 0 ; index-- )
            {
                z0ZzZzaik item = style.z0kdk( )[ index ];
                string name = item.z0hdk_caldavel20250110151206( );
                if( name == z0ZzZzmzg.z0udk )
                {
                    string value = item.z0gdk( ).Replace( z0ZzZzvhf.z0mak , string.Empty );
                    if( float.TryParse( value , out thickness ) )
                    {
                        // The thickness is read in pixels and stored in document units.
                        p0.LineWidth = RenraNia.Drawing.GraphicsUnitConvert.Convert( thickness , GraphicsUnit.Pixel , GraphicsUnit.Document );
                    }
                }
                else if( name == z0ZzZzljf.z0jdk )
                {
                    if( z0jdk( item.z0gdk( ) , out color ) )
                    {
                        p0.Style.z0ddk( color );
                    }
                }
                else if( name == z0ZzZzjzg.z0kdk )
                {
                    // Only the two matching values select Dot or Dash; every other value,
                    // including an empty one, gives Solid.
                    if( item.z0gdk() == z0ZzZzfzg.z0dsk )
                    {
                        p0.LineStyle = DashStyle.Dot;
                    }
                    else if( item.z0gdk() == z0ZzZzyxg.z0osk )
                    {
                        p0.LineStyle = DashStyle.Dash;
                    }
                    else
                    {
                        p0.LineStyle = DashStyle.Solid;
                    }
                }
            }
        }
        private string z0qdk( String p0 )
        {
            // Null or empty input returns null without touching either dictionary.
            if( string.IsNullOrEmpty( p0 ) )
            {
                return null;
            }
            string result = null;
            // The cache is first tried with the raw input. New entries are stored under the
            // normalized key, so a quoted or padded spelling reaches the cache only after
            // normalization.
            if( z0wsk.TryGetValue( p0 , out result ) )
            {
                return result;
            }
            p0 = p0.Trim( );
            // One enclosing pair of double quotes is removed, then one pair of single quotes, so
            // "\"'Arial'\"" becomes "Arial" before lower-casing.
            if( p0.Length > 2 )
            {
                bool doubleQuoted = p0[ 0 ] == '\"' && p0[ p0.Length - 1 ] == '\"';
                if( doubleQuoted )
                {
                    p0 = p0.Substring( 1 , p0.Length - 2 );
                }
                bool singleQuoted = p0[ 0 ] == '\'' && p0[ p0.Length - 1 ] == '\'';
                if( singleQuoted )
                {
                    p0 = p0.Substring( 1 , p0.Length - 2 );
                }
            }
            p0 = p0.Trim( ).ToLower( );
            if( z0usk.TryGetValue( p0 , out result ) )
            {
                this.z0wsk[ p0 ] = result;
                return result;
            }
            return null;
        }
        private static bool z0jdk( string p0 , ref float p1 )
        {
            // False is returned only for null or empty text, and then p1 keeps its value; every
            // other input sets p1 and returns true.
            if( string.IsNullOrEmpty( p0 ) )
            {
                return false;
            }
            // Three fixed names map to 1 and one maps to 2. The first name is compared
            // case-insensitively before trimming, and the others after trimming and lower-casing.
            if( string.Equals( p0 , z0ZzZzzgf.z0lak , StringComparison.OrdinalIgnoreCase ) )
            {
                p1 = 1;
                return true;
            }
            p0 = p0.Trim( ).ToLower( );
            if( p0 == z0ZzZzklf.z0bsk || p0 == z0ZzZzulf.z0rak )
            {
                p1 = 1;
                return true;
            }
            if( p0 == z0ZzZzfgf.z0kak )
            {
                p1 = 2;
                return true;
            }
            // Any other text goes to z0gdk with 1 as its second argument.
            p1 = z0gdk( p0 , 1 );
            return true;
        }
    }
}

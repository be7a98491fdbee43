using RenraNia.Common;
using RenraNia.Printing;
using RenraNia.RTF;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Security;
using RenraNia.Writer.Dom.Tables;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Serialization;
using RenraNia.Drawing;
using RenraNia.Chart;


namespace zzz
{
    public static partial class DocumentJsonSerializer
    {			
        #region internal static void Serialize( XmlSerializerInfo root , PieDocumentStyle obj )
        /// <summary>
        /// Serialize PieDocumentStyle object
        /// </summary>
        /// <param name="p0">output xml info</param>
        /// <param name="p1">object</param>
        internal static void z0qdk( z0ZzZzbmk p0 , RenraNia.Chart.PieDocumentStyle p1 )
        {
            // Child parts are written only when present, and scalars only when they differ from a
            // default. Changing any default here changes what existing files leave out.
            if( p1.Caption != null )
            {
                p0.z0jdk( z0ZzZzvmk.z0ftk );
                z0qdk( p0 , p1.Caption );
                p0.z0hdk( );
            }
            if ( p1.ColorTheme != 0 )
            {
                p0.z0ldk( z0ZzZzvmk.z0znj , z0ZzZzvmk.z0qdk(p1.ColorTheme) , z0ZzZzvij.z0ylj.z0kdk );
            }
            if( p1.CustomColorTheme != null )
            {
                p0.z0jdk( z0ZzZzvmk.z0htk );
                z0qdk( p0 , p1.CustomColorTheme );
                p0.z0hdk( );
            }

            if ( p1.DrawingStyle != RenraNia.Chart.DrawingStyle.Default )
            {
                p0.z0ldk( z0ZzZzvmk.z0efj , z0ZzZzvmk.z0qdk( p1.DrawingStyle ) , z0ZzZzvij.z0ylj.z0kdk );
            }
            if ( p1.EllipseStyle != false )
            {
                p0.z0ldk( z0ZzZzvmk.z0suj , p1.EllipseStyle );
            }
            if ( p1.InitialAngle != 0 )
            {
                p0.z0ldk( z0ZzZzvmk.z0duk , p1.InitialAngle );
            }
            if( p1.ItemBorderStyle != null )
            {
                p0.z0jdk( z0ZzZzvmk.z0dnj );
                z0qdk( p0 , p1.ItemBorderStyle );
                p0.z0hdk( );
            }
            if ( p1.LabelStyle != null )
            {
                p0.z0jdk( z0ZzZzvmk.z0alj );
                z0qdk( p0 , p1.LabelStyle );
                p0.z0hdk( );
            }
            if ( p1.LegendStyle != null )
            {
                p0.z0jdk( z0ZzZzvmk.z0blj );
                z0qdk( p0 , p1.LegendStyle );
                p0.z0hdk( );
            }
            if ( p1.PieHeight != 0 )
            {
                p0.z0ldk( z0ZzZzvmk.z0lxk , p1.PieHeight );
            }
            // This is an exact floating-point comparison, so any value other than exactly 0.78 is
            // written.
            if ( p1.PieOpacity != 0.78 )
            {
                p0.z0ldk( z0ZzZzvmk.z0svk , p1.PieOpacity );
            }

            bool bool_0 = p1.SliceRelativeDisplacement != 0;
            if (bool_0)
            {
                p0.z0ldk( z0ZzZzvmk.z0fqj , p1.SliceRelativeDisplacement );
            }
            if ( p1.Thickness != 30 )
            {
                p0.z0ldk( z0ZzZzvmk.z0tej , p1.Thickness );
            }
        }
        #endregion

        /// <summary>
        /// Collects the characters of one run so they can be written as a single element.
        /// </summary>
        private class z0aqk : DCList<char>
        {
            public void z0zfk( z0ZzZzbmk p0 )
            {
                // An empty buffer writes nothing and keeps its state.
                if ( this.z0isk( ) > 0 )
                {
                    // The writer setting is switched off for this element and then restored to the
                    // caller's value.
                    bool bool_0 = p0.z0gdk( );
                    p0.z0hdk( z0ZzZzvmk.z0xsk );
                    p0.z0ldk( false );
                    // A value of -1 means no value is set, and the attribute is omitted.
                    if ( this.z0ldk >= 0 )
                    {
                        p0.z0ldk( z0ZzZzvmk.z0agj , this.z0ldk );
                    }
                    // Runs made only of spaces, tabs, CR or LF also record their character count.
                    if ( this.blankOnly )
                    {
                        p0.z0ldk( z0ZzZzvmk.z0iok , this.z0isk( ) );
                    }
                    p0.z0ldk( z0ZzZzvmk.z0xsk , new string( this.ar , 0 , this.z0isk( ) ) );
                    p0.z0adk( );
                    p0.z0ldk( bool_0 );
                    // Clears the buffer for the next run. z0ldk is not reset, so it carries over.
                    this.at = 0;
                    this.blankOnly = true;
                }
            }

            public int z0ldk = -1;

            bool blankOnly = true;

            public void z0zfk( char p1 )
            {
                switch ( p1 )
                {
                    case ' ':
                    case '\t':
                    case '\r':
                    case '\n':
                        break;
                    default:
                        this.blankOnly = false;
                        break;
                }
                this.Add( p1 );
            }

            public void z0zfk( XTextCharElement ch )
            {
                switch ( ch.z0jsk)
                {
                    case ' ':
                    case '\t':
                    case '\r':
                    case '\n':
                        break;
                    default:
                        this.blankOnly = false;
                        break;
                }
                this.Add( ch.z0jsk );
                // When z0jdk is true, a second character is appended; the blank test looks only at
                // the first.
                if ( XTextCharElement.z0jdk( ch.z0jsk))
                {
                    this.Add( ( char )ch.z0kdk( ) );
                }
                // Only the last character's value is kept, so the buffer must be flushed before
                // adding a character with a different value.
                this.z0ldk = ch.z0msk;
            }
        }
    }
}

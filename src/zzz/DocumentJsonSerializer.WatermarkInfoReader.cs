using System.Drawing;

using RenraNia.Writer;
using RenraNia.Writer.Dom;
using System.Windows.Forms;
using System.Web;
using RenraNia.Drawing;
using RenraNia.Common;


namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Reads an X/Y pair up to the closing EndProperty token. A coordinate that never appears
        /// stays 0, because PointF starts as (0,0).
        /// </summary>
        internal static PointF z0qdk( z0ZzZznmk p0 )
        {
            PointF ret = new PointF( );
            // Reading ends at EndProperty or when z0cfk returns false. A property is only assigned
            // when z0cfk succeeds after its name is read.
            while ( p0.z0cfk( ) && p0.z0idk( ) != z0ZzZzfsk.EndObject )
            {
                if ( p0.z0idk( ) == z0ZzZzfsk.PropertyName )
                {
                    string name = ( string )p0.z0cdk( );
                    if ( p0.z0cfk( ) )
                    {
                        if ( name == "X" )
                        {
                            ret.X = p0.z0qdk( );
                        }
                        else if ( name == "Y" )
                        {
                            ret.Y = p0.z0qdk( );
                        }
                        else
                            p0.z0kdk( ret , name );
                    }
                }
            }
            return ret;
        }


        /// <summary>
        /// Fills p1 in place and returns the same instance. Properties missing from the stream keep
        /// whatever values p1 already had.
        /// </summary>
        internal static WatermarkInfo z0qdk( z0ZzZznmk p0 , WatermarkInfo p1 )
        {
            while ( p0.z0cfk( ) && p0.z0idk( ) != z0ZzZzfsk.EndObject )
            {
                if ( p0.z0idk( ) == z0ZzZzfsk.PropertyName )
                {
                    string name = ( string )p0.z0cdk( );
                    if ( p0.z0cfk( ) )
                    {
                        if ( name == z0ZzZzvmk.z0swj )
                        {
                            p1.Alpha = p0.z0gdk( ) ;
                        }
                        else if ( name == z0ZzZzvmk.z0gck )
                        {
                            p1.Angle = p0.z0qdk( );
                        }
                        else if ( name == z0ZzZzvmk.z0bwj )
                        {
                            p1.BackColor = p0.z0kdk( z0ydk );
                        }
                        else if ( name == z0ZzZzvmk.z0rck )
                        {
                            p1.Color = p0.z0kdk( z0cdk );
                        }
                        else if ( name == z0ZzZzvmk.z0vvk )
                        {
                            p1.DensityForRepeat = p0.z0qdk( );
                        }
                        else if ( name == z0ZzZzvmk.z0rxk )
                        {
                            // Nested values are read only when an object starts here. Otherwise
                            // nothing is assigned for this property.
                            if ( p0.z0idk( ) == z0ZzZzfsk.StartObject )
                            {
                                p1.Font = z0qdk( p0 , new XFontValue( ) );
                            }
                        }
                        else if ( name == z0ZzZzvmk.z0rdk )
                        {
                            if ( p0.z0idk( ) == z0ZzZzfsk.StartObject )
                            {
                                p1.Image = z0qdk( p0 , new XImageValue( ) );
                            }
                        }
                        else if ( name == z0ZzZzvmk.z0lbk )
                        {
                            p1.Repeat = p0.z0edk( );
                        }
                        else if ( name == z0ZzZzvmk.z0xsk )
                        {
                            p1.Text = p0.z0wdk( );
                        }
                        else if ( name == z0ZzZzvmk.z0sqk )
                        {
                            p1.Type = ( WatermarkType )p0.z0kdk( z0ZzZzvmk.z0pkj );
                        }
                        else
                            p0.z0kdk( p1 , name );
                    }
                }
            }
            return p1;
        }


        /// <summary>
        /// Fills the given image value in place and returns it. Resolutions or data missing from
        /// the stream keep their previous values.
        /// </summary>
        internal static XImageValue z0qdk( z0ZzZznmk p0 , XImageValue p1 )
        {
            while ( p0.z0cfk( ) && p0.z0idk( )  != z0ZzZzfsk.EndObject )
            {
                if (p0.z0idk( ) == z0ZzZzfsk.PropertyName)
                {
                    string name = ( string )p0.z0cdk( );
                    if ( p0.z0cfk( ) )
                    {
                        if ( name == z0ZzZzvmk.z0zfj )
                        {
                            p1.HorizontalResolution = p0.z0qdk( );
                        }
                        else if ( name == z0ZzZzvmk.z0oxk )
                        {
                            p1.VerticalResolution = p0.z0qdk( );
                        }
                        else if ( name == z0ZzZzvmk.z0bij )
                        {
                            p1.ImageData = p0.z0rdk( );
                        }
                        else
                            p0.z0kdk( p1 , name );
                    }
                }
            }
            return p1;
        }


        /// <summary>
        /// Most attributes are written only when they differ from a fixed value. For example, Scale
        /// 100, ZoomRate 2, zero angles, StyleIndex -1, Resizeable true, Transparent true and FlipX
        /// false are all left out. FlipY and Text are always written.
        /// </summary>
        internal static void z0qdk( XmlTagNode p0 , RenraNia.ShapeEditor.Dom.ShapeZoomInElement p1 )
        {
            p0.SetAttribute( "FlipY" , ( ( RenraNia.ShapeEditor.Dom.ShapeElement )p1 ).z0zfk( ) );
            if ( p1.z0gdk( ) != 100f )
            {
                p0.SetAttribute( "Rotation" , p1.z0gdk( ) ); 
            }
            if ( p1.z0ddk( ) != 0f )
            {
                p0.SetAttribute( "XDegreeAngle" , p1.z0ddk( ) );
            }
            // BorderLine is nested inside its own property. BeginProperty and EndPropety must stay
            // paired around the nested write, or later attributes end up inside it.
            if ( ( ( RenraNia.ShapeEditor.Dom.ShapeElement )p1 ).z0fdk( ) != null )
            {
                p0.BeginProperty( "BorderLine" );
                z0qdk( p0 , ( ( RenraNia.ShapeEditor.Dom.ShapeElement )p1 ).z0fdk( ) );
                p0.EndPropety( );
            }
            if ( p1.Resizeable == false )
            {
                p0.SetAttribute("Resizeable" , p1.Resizeable );
            }
            if ( p1.z0ldk( ) )
            {
                p0.SetAttribute( "FlipX" , p1.z0ldk( ) );
            }
            if ( p1.StyleIndex != -1 )
            {
                p0.SetAttribute( "StyleIndex" , p1.StyleIndex );
            }
            p0.SetAttribute( "Text" , p1.z0hdk( ) );
            if ( p1.z0fdk( ) != 0f )
            {
                p0.SetAttribute( "YDegreeAngle" , p1.z0fdk( ) );
            }
            if ( ( ( RenraNia.ShapeEditor.Dom.ShapeElement )p1 ).z0ddk( ) == false )
            {
                p0.SetAttribute( "Transparent" , ( ( RenraNia.ShapeEditor.Dom.ShapeElement )p1 ).z0ddk( ) );
            }
            if ( 100f != p1.z0sdk( ) )
            {
                p0.SetAttribute( "Scale" , p1.z0sdk( ) );
            }
            if ( p1.z0zfk( ) != 2f )
            {
                p0.SetAttribute( "ZoomRate" , p1.z0zfk( ) );
            }
        }

        /// <summary>
        /// Name and DataType are always written, with no default check.
        /// </summary>
        internal static void z0qdk( XmlTagNode p0 , ObjectParameter p1 )
        {
            p0.SetAttribute( "Name" , p1.Name );
            p0.SetAttribute( "DataType" , p1.Value );
        }
    }
}

using System.Drawing;
using RenraNia.TemperatureChart;
namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Writes a value point as properties of the current object. Values equal to the defaults
        /// tested below (82, -10000, 0, 1, false, Center, HollowCicle) are left out of the output.
        /// Loaded points therefore keep their own defaults for those properties, so a default
        /// changed here must match the reading side.
        /// </summary>
        internal static void z0qdk( zzz.z0ZzZzbmk p0 , RenraNia.TemperatureChart.ValuePoint p1 )
        {
            p0.z0ldk( zzz.z0ZzZzvmk.z0cgj ,
                p1.ID );
            p0.z0ldk( zzz .z0ZzZzvmk .z0rck ,
                p1.Color );
            if( p1.CustomImage != null )
            {
                // Each nested object opened with z0jdk(name) is closed with z0hdk() before the
                // next property. An unbalanced pair would place every later property inside the
                // wrong object.
                p0.z0jdk( zzz .z0ZzZzvmk .z0clj );
                z0qdk( p0 ,
                    p1.CustomImage );
                p0.z0hdk();
            }
            if( p1.z0rdk().Ticks != 0 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0lyk ,
                    p1.z0rdk () );
            }
            if( p1.Font != null )
            {
                p0.z0jdk( zzz .z0ZzZzvmk .z0rxk );
                z0qdk( p0 ,
                    p1.Font );
                p0.z0hdk();
            }
            if( p1.Image != null )
            {
                p0.z0jdk( zzz .z0ZzZzvmk .z0rdk );
                z0qdk( p0 ,
                    p1.Image );
                p0.z0hdk();
            }
            if( p1.z0wdk() != 82 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0hpk ,
                    p1.z0wdk () );
            }
            if( p1.IntCharSymbol != 82 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0jmj ,
                    p1.IntCharSymbol );
            }
            // -10000 marks this number as not set, the same mark checked for z0sdk() further down.
            if( p1.z0fsk() != -10000 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0fzk ,
                    p1.z0fsk () );
            }
            p0.z0ldk( zzz .z0ZzZzvmk .z0vmk ,
                p1.z0udk () );
            p0.z0ldk( zzz .z0ZzZzvmk .z0xnk ,
                p1.LinkTarget );
            if( p1.SpecifyLanternSymbolStyle != ValuePointSymbolStyle.HollowCicle )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0grj ,
                    z0ZzZzvmk.z0qdk( p1.SpecifyLanternSymbolStyle ) ,
                    z0ZzZzvij.z0ylj.z0kdk );
            }
            if( (int)p1.SpecifySymbolStyle != 1 )
            {
                // The integer from z0edk() is cast to ValuePointSymbolStyle so it is written as
                // enum text. The value 1 is the one left out.
                p0.z0ldk( zzz .z0ZzZzvmk .z0pbk ,
                    z0ZzZzvmk.z0qdk(p1.SpecifySymbolStyle) ,
                    z0ZzZzvij.z0ylj.z0kdk );
            }
            if( p1.SymbolOffsetX != 0 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0hhj ,
                    p1.SymbolOffsetX );
            }
            if( p1.SymbolOffsetY != 0 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0hpj ,
                    p1.SymbolOffsetY );
            }
            p0.z0ldk( zzz .z0ZzZzvmk .z0usj ,
                p1.TagValue );
            p0.z0ldk( zzz .z0ZzZzvmk .z0xsk ,
                p1.z0zdk () );
            if( p1.TextAlign != StringAlignment.Center )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0tsj ,
                    z0ZzZzvmk.z0qdk( p1.TextAlign ) ,
                    z0ZzZzvij.z0ylj.z0kdk );
            }
            p0.z0ldk( zzz .z0ZzZzvmk .z0waj ,
                p1.TextColor );
            p0.z0ldk( zzz .z0ZzZzvmk .z0glj ,
                p1.z0cdk () );
            p0.z0ldk( zzz .z0ZzZzvmk .z0tbj ,
                p1.z0ksk () );
            if( p1.z0adk() != 0 )
            {
                // The stored integer is cast to ValuePointUpAndDown for writing, and 0 is not
                // written.
                p0.z0ldk( zzz .z0ZzZzvmk .z0mrj ,
                    z0ZzZzvmk.z0qdk( ( ValuePointUpAndDown )p1.z0adk() ) ,
                    z0ZzZzvij.z0ylj.z0kdk );
            }
            if( p1.UseAdvVerticalStyle )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0jwk ,
                    p1.UseAdvVerticalStyle );
            }
            if( p1.UseAdvVerticalStyle2 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0smj_caldavel20250110151206 ,
                    p1.UseAdvVerticalStyle2 );
            }
            if( p1.z0sdk() != -10000 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0uoj ,
                    p1.z0sdk () );
            }
            if( p1.ValueTextTopPadding != 0 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0akj ,
                    p1.ValueTextTopPadding );
            }
            if( p1.Verified )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0nfj ,
                    p1.Verified );
            }
            if( p1.VerifiedAlignment != StringAlignment.Center )
            {
                p0.z0ldk( zzz.z0ZzZzvmk.z0cak ,
                    z0ZzZzvmk.z0qdk( p1.VerifiedAlignment ) ,
                    z0ZzZzvij.z0ylj.z0kdk );
            }
            p0.z0ldk( zzz .z0ZzZzvmk .z0dyj ,
                p1.VerifiedColor );
            // This check is the last step, so returning early only skips the final property when
            // z0ssk() is zero. Any write added below it would also be skipped in that case, so new
            // properties belong above this check.
            if( p1.VerticalLine == 0 )
            {
                return;
            }
            p0.z0ldk( zzz .z0ZzZzvmk .z0jqk ,
                z0ZzZzvmk.z0qdk(p1.VerticalLine) ,
                z0ZzZzvij.z0ylj.z0kdk );
        }
        internal static void z0qdk( zzz.z0ZzZzbmk p0 , RenraNia.TemperatureChart.DCTimeLineLabel p1 )
        {
            if( p1.Alignment != StringAlignment.Center )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0zej ,
                    z0ZzZzvmk.z0qdk( p1.Alignment ) ,
                    z0ZzZzvij.z0ylj.z0kdk );
            }
            Color c = p1.BackColor;
            // 16777215 is 0x00FFFFFF, which is alpha 0 over white, the value Color.Transparent
            // gives from ToArgb. Only other colors are written.
            if( c.ToArgb() != 16777215 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0bwj ,
                    p1.BackColor );
            }
            c = p1.Color;
            // -16777216 is 0xFF000000, opaque black. This color is written only when it differs
            // from that.
            if( c.ToArgb() != -16777216 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0rck ,
                    p1.Color );
            }
            if( p1.Font != null )
            {
                p0.z0jdk( zzz .z0ZzZzvmk .z0rxk );
                z0qdk( p0 ,
                    p1.Font );
                p0.z0hdk();
            }
            if( p1.Height != 100 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0zwj ,
                    p1.Height );
            }
            if( p1.Image != null )
            {
                p0.z0jdk( zzz .z0ZzZzvmk .z0rdk );
                z0qdk( p0 ,
                    p1.Image );
                p0.z0hdk();
            }
            if( p1.Left != 0 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0xik ,
                    p1.Left );
            }
            if( p1.LineAlignment != StringAlignment.Center )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0vwk ,
                    z0ZzZzvmk.z0qdk( p1.LineAlignment ) ,
                    z0ZzZzvij.z0ylj.z0kdk );
            }
            if( p1.MultiLine )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0mek ,
                    p1.MultiLine );
            }
            p0.z0ldk( zzz .z0ZzZzvmk .z0fbk ,
                p1.ParameterName );
            if( p1.PositionFixModeForAutoHeightLine != 0 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0ipk ,
                    z0ZzZzvmk.z0qdk(p1.PositionFixModeForAutoHeightLine) ,
                    z0ZzZzvij.z0ylj.z0kdk );
            }
            if( p1.ShowBorder )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0inj ,
                    p1.ShowBorder );
            }
            p0.z0ldk( zzz .z0ZzZzvmk .z0xsk ,
                p1.Text );
            if( p1.Top != 0 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0aik ,
                    p1.Top );
            }
            if( p1.Width != 100 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0pok ,
                    p1.Width );
            }
        }
        internal static void z0qdk( zzz.z0ZzZzbmk p0 , RenraNia.Writer.Dom.PageImageInfoList p1 )
        {
            if( p1.Count > 0 )
            {
                // An empty list writes nothing at all, not an empty array. Count is read once
                // before the loop.
                p0.z0jdk();
                int num = p1.Count;
                for( int i = 0; i < num; i++ )
                {
                    // Each item gets its own start and end around its properties.
                    p0.z0ldk();
                    DocumentJsonSerializer.z0qdk( p0 ,
                        p1[ i ] );
                    p0.z0adk();
                }
                p0.z0ddk();
            }
        }
        internal static RenraNia.Writer.Security.UserHistoryInfo z0qdk( zzz.z0ZzZznmk p0 ,
            RenraNia.Writer.Security.UserHistoryInfo p1 )
        {
            string text;
            // Reads properties until the EndObject closing this object. Tokens that are not
            // property names are passed over.
            while( p0 .z0cfk     () && p0.z0idk() != z0ZzZzfsk.EndObject )
            {
                if(p0.z0idk() != z0ZzZzfsk.PropertyName )
                {
                    continue;
                }
                text = ( string )p0.z0cdk();
                // Moves to the value. If the input ends here, the loop condition fails next and
                // the object is returned with only the properties read so far.
                if( !p0.z0cfk() )
                {
                    continue;
                }
                if( text == zzz .z0ZzZzvmk.z0cgj )
                {
                    p1.z0ldk( p0.z0wdk() );
                }
                else if( text == zzz .z0ZzZzvmk.z0wdj )
                {
                    p1.z0gdk( p0.z0wdk() );
                }
                else if( text == zzz .z0ZzZzvmk.z0ulj )
                {
                    p1.z0kdk( p0.z0wdk() );
                }
                else if( text == zzz .z0ZzZzvmk.z0orj )
                {
                    p1.z0ldk( p0.z0gdk() );
                }
                else if( text == zzz .z0ZzZzvmk.z0eck )
                {
                    p1.z0zfk( p0.z0gdk() );
                }
                else if( text == zzz .z0ZzZzvmk.z0ujj )
                {
                    p1.z0hdk( p0.z0wdk() );
                }
                else if( text == zzz .z0ZzZzvmk.z0ock )
                {
                    // Several names feed z0zfk, each through a different reader (z0wdk, z0jdk,
                    // z0edk), so the overload used follows the type of value read.
                    p1.z0zfk( p0.z0wdk() );
                }
                else if( text == zzz .z0ZzZzvmk.z0rwj )
                {
                    p1.z0zfk( p0.z0jdk() );
                }
                else if( text == zzz .z0ZzZzvmk.z0ctj )
                {
                    p1.z0zfk( p0.z0edk() );
                }
                else if( text == zzz .z0ZzZzvmk.z0mpk )
                {
                    p1.z0jdk( p0.z0wdk() );
                }
                else
                {
                    // Names not listed go to z0kdk together with the target, so an unknown
                    // property does not end the read.
                    p0.z0kdk( p1 ,
                        text );
                }
            }
            return p1;
        }
        internal static RenraNia.TemperatureChart.YAxisScaleInfo z0qdk( zzz.z0ZzZznmk p0 ,
            RenraNia.TemperatureChart.YAxisScaleInfo p1 )
        {
            string text;
            while( p0 .z0cfk() && p0.z0idk() != z0ZzZzfsk.EndObject )
            {
                if(p0.z0idk() != z0ZzZzfsk.PropertyName )
                {
                    continue;
                }
                text = ( string )p0.z0cdk();
                if( !p0.z0cfk() )
                {
                    continue;
                }
                // Each match assigns directly, so if a name repeats, the later value replaces the
                // earlier one.
                if( text == zzz .z0ZzZzvmk .z0rck )
                {
                    p1.Color = p0.z0kdk( DocumentJsonSerializer.z0lsk );
                }
                else if( text == zzz .z0ZzZzvmk .z0xsk )
                {
                    p1.Text = p0.z0wdk();
                }
                else if( text == zzz .z0ZzZzvmk .z0uoj )
                {
                    p1.Value = p0.z0qdk();
                }
                else if( text == zzz .z0ZzZzvmk .z0stj )
                {
                    p1.ScaleRate = p0.z0qdk();
                }
                else
                {
                    p0.z0kdk( p1 ,
                       text );
                }
            }
            return p1;
        }
        internal static void z0qdk( zzz.z0ZzZzbmk p0 , RenraNia.Writer.Dom.XTextStringElement p1 )
        {
            RenraNia.Writer.Dom.XTextElementList a = p1.Elements;
            if( a != null && a.z0isk() > 0 )
            {
                // The child list is written only when it has items, so a null list and an empty
                // one both produce no property.
                p0.z0kdk( zzz .z0ZzZzvmk .z0ysk );
                z0qdk( p0 ,
                    a );
                p0.z0fdk();
            }
            p0.z0ldk( zzz .z0ZzZzvmk .z0cgj ,
                p1.z0mdk () );
            if(p1.z0kdk() != 0 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0ptk ,
                    p1.z0kdk () );
            }
            // ElementType.All is the default, so only a restricted set of child types is written.
            if( p1.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0oik ,
                    z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0ldk( p1.AcceptChildElementTypes2 ) ,
                    z0ZzZzvij.z0ylj.z0kdk );
            }
            if( p1.z0ksk() != null )
            {
                p0.z0jdk( zzz .z0ZzZzvmk .z0pgj );
                z0qdk( p0 ,
                    p1.z0ksk () );
                p0.z0hdk();
            }
            // The stored integer is cast to ContentReadonlyState for writing, and 2 is the value
            // left out.
            if( p1.z0tdk() != 2 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0rzk ,
                    z0ZzZzvmk.z0qdk( ( RenraNia.Writer.ContentReadonlyState )p1.z0tdk() ) ,
                    z0ZzZzvij.z0ylj.z0kdk );
            }
            p0.z0ldk( zzz .z0ZzZzvmk .z0gbk ,
                p1.z0cdk () );
            p0.z0ldk( zzz .z0ZzZzvmk .z0qmk ,
                p1.z0idk() );
            if(p1.z0edk() != 0 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0wrj ,
                    p1.z0edk () );
            }
            p0.z0ldk( zzz .z0ZzZzvmk .z0rbj ,
                p1.PrintVisibilityExpression );
            // -1 means no style index, and that value is not written.
            if( p1.StyleIndex != -1 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0agj ,
                    p1.StyleIndex );
            }
            if( p1.WhiteSpaceLength != 0 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0koj ,
                    p1.WhiteSpaceLength );
            }
        }
        internal static RenraNia.Writer.Data.ListSourceInfo z0qdk( zzz.z0ZzZznmk p0 , RenraNia.Writer.Data.ListSourceInfo p1 )
        {
            string text;
            while( p0 .z0cfk() && p0.z0idk() != z0ZzZzfsk.EndObject )
            {
                if(p0.z0idk() != z0ZzZzfsk.PropertyName )
                {
                    continue;
                }
                text = ( string )p0.z0cdk();
                if( !p0.z0cfk() )
                {
                    continue;
                }
                if( text == zzz .z0ZzZzvmk .z0uyk )
                {
                    p1.z0zfk( p0.z0wdk() );
                }
                else if( text == zzz .z0ZzZzvmk .z0iej )
                {
                    p1.DisplayPath = p0.z0wdk();
                }
                else if( text == zzz .z0ZzZzvmk.z0auj )
                {
                    p1.ValuePath = p0.z0wdk();
                }
                else if( text == zzz .z0ZzZzvmk.z0xek )
                {
                    p1.BufferItems = p0.z0edk();
                }
                else if( text == zzz .z0ZzZzvmk.z0zhj )
                {
                    // Items are read only when the value opens an array. Any other token, such as
                    // a null, leaves the item list as it was.
                    if(p0.z0idk() == z0ZzZzfsk.StartArray )
                    {
                        p1.z0zfk( z0qdk( p0 ,
                            new RenraNia.Writer.Data.ListItemCollection() ) );
                    }
                }
                else
                {
                    p0.z0kdk( p1 ,
                       text );
                }
            }
            return p1;
        }
        internal static void z0qdk( zzz.z0ZzZzbmk p0 ,
            RenraNia.ShapeEditor.Dom.ShapeContentStyleContainer p1 )
        {
            // The default style is written as a nested object only when one is set.
            if( p1.Default != null )
            {
                p0.z0jdk( z0ZzZzvmk.z0xgj );
                z0qdk( p0 ,
                    p1.Default );
                p0.z0hdk();
            }
            if( p1.Styles != null )
            {
                RenraNia.Drawing.ContentStyleList styles = p1.Styles;
                int num = styles.z0isk();
                if( num > 0 )
                {
                    // The style array is written only when it has items. The order matters:
                    // property start, array start, a start and end per style, array end, then
                    // property end.
                    p0.z0kdk( z0ZzZzvmk.z0cdj );
                    p0.z0jdk();
                    for( int i = 0; i < num; i++ )
                    {
                        p0.z0ldk();
                        z0qdk( p0 ,
                            styles[ i ] );
                        p0.z0adk();
                    }
                    p0.z0ddk();
                    p0.z0fdk();
                }
            }
        }
        internal static void z0qdk( zzz.z0ZzZzbmk p0 ,
            RenraNia.Writer.Dom.XTextTableColumnElement p1 )
        {
            RenraNia.Writer.Dom.XAttributeList a = p1.Attributes;
            if( a != null && a.z0isk () > 0 )
            {
                p0.z0kdk( zzz .z0ZzZzvmk .z0uuk );
                z0qdk( p0 ,
                    a );
                p0.z0fdk();
            }
            p0.z0ldk( zzz .z0ZzZzvmk .z0cgj ,
                p1.z0mdk () );
            if( p1.StyleIndex != -1 )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0agj ,
                    p1.StyleIndex );
            }
            if( p1.ValueBinding != null )
            {
                p0.z0jdk( zzz .z0ZzZzvmk .z0luj );
                z0qdk( p0 ,
                    p1.ValueBinding );
                p0.z0hdk();
            }
            // Visible is written only when false, so a missing value reads as visible. Width is
            // always written.
            if( !p1.Visible )
            {
                p0.z0ldk( zzz .z0ZzZzvmk .z0nck ,
                    p1.Visible );
            }
            p0.z0ldk( zzz .z0ZzZzvmk .z0pok ,
                p1.Width );
        }
    }
}

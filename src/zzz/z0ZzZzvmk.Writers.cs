using System.Drawing;
using System.Xml;
using RenraNia.Common;
using RenraNia.Data;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Expression;
using RenraNia.Writer.Script;
using RenraNia.Writer.Security;

namespace zzz
{
    /// <summary>
    /// Hand-written XML writers converted from the internal format's writers of the same parts
    /// (same names); single values go out as attributes before any nested part or list.
    /// </summary>
    public static partial class z0ZzZzvmk
    {

        /// <summary>
        /// Writes under the names the internal format's writer (DocumentJsonSerializer.KBEntryReader.cs) uses, attributes first and then the nested parts; converted from that writer.
        /// </summary>
        internal static void z0qdk( z0ZzZzzmk writer , RenraNia.Writer.Dom.XTextCustomShapeElement element )
		{
            // The cast to XTextElement calls the base-class member even if the derived type
            // declares one with the same name.
            writer .z0ldk ( z0cgj , element.z0mdk ());
            if ( ((RenraNia.Writer.Dom.XTextElement) element) .z0kdk () != 0 )
			{
				writer .z0ldk ( z0ptk , ((RenraNia.Writer.Dom.XTextElement) element) .z0kdk ());
			}
            RenraNia.Writer.Dom.XAttributeList attributes = element .Attributes;
            if ( element .ChartPageIndex != 0 )
			{
				writer .z0ldk ( z0ooj , element .ChartPageIndex );
			}
            if ( element .ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit )
			{
				// ContentReadonly is turned into a value by z0qdk and written with the
				// option z0ZzZzvij.z0ylj.z0kdk. PrintVisibility and the z-order use the same form.
				writer .z0ldk ( z0rzk , z0qdk ( element .ContentReadonly ));
			}
            if ( ! element .z0gdk ())
			{
				writer .z0ldk ( z0yuj , element .z0gdk ());
			}
            writer .z0ldk ( z0bbj , element .DrawContentHandlerName );
            writer .z0ldk ( z0cik , element .z0kdk ());
            if ( !element.z0ydk())
			{
				writer .z0ldk ( z0unj , element.z0adk());
			}
            writer .z0ldk ( z0gbk , element .z0ddk ());
            writer .z0ldk ( z0qmk , element .z0odk ());
            writer .z0ldk ( z0zwj , element .Height );
            writer .z0ldk ( z0xfj , element .z0sdk ());
            writer .z0ldk ( z0tzk , element .z0fdk ());
            writer .z0ldk ( z0ock , element .z0pdk ());
            if ( element .z0zfk () != 0f)
			{
				writer .z0ldk ( z0sdj , element .z0zfk ());
			}
            if ( element.OffsetY != 0f)
			{
				writer .z0ldk ( z0iak , element.OffsetY);
			}
            if ( element .PrintVisibility != 0 )
			{
				writer .z0ldk ( z0gbj_jiejie20250110151206 , z0qdk ( element .PrintVisibility ));
			}
            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = element .z0edk ();
            RenraNia.Writer.Script.VBScriptItemList scripts = element .ScriptItems;
            writer .z0ldk ( z0hyj , element .z0qdk ());
            if ( element .StyleIndex != -1)
			{
				writer .z0ldk ( z0agj , element .StyleIndex );
			}
            writer .z0ldk ( z0xoj , element .z0ldk ());
            if ( element .z0rdk () != 0 )
			{
				writer .z0ldk ( z0dvk , element .z0rdk ());
			}
            writer .z0ldk ( z0kyj , element .z0udk ());
            if ( ! element .Visible )
			{
				writer .z0ldk ( z0nck , element .Visible );
			}
            writer .z0ldk ( z0pok , element .Width );
            if ( element.ZOrderStyle != 0 )
			{
				// z0adk() is cast to ElementZOrderStyle so that the enum overload of the
				// conversion is chosen.
				writer .z0ldk ( z0mqk , z0qdk (element.ZOrderStyle));
			}
            // Nested parts and lists come after every attribute.
            if ( attributes != null && attributes.z0isk () > 0 )
			{
				writer .z0kdk ( z0uuk );
				z0qdk ( writer , attributes );
				writer.z0gdk();
			}
            if ( element .z0wdk () != null )
			{
				writer.z0ldk(z0ppk);
				z0qdk ( writer , element .z0wdk ());
				writer .z0hdk ();
			}
            if ( element .LinkInfo != null)
			{
				writer.z0ldk(z0lqk);
				z0qdk ( writer , element .LinkInfo );
				writer .z0hdk ();
			}
            if ( expressions != null && expressions .Count > 0)
			{
				writer .z0kdk ( z0mnj );
				z0qdk ( writer , expressions );
				writer.z0gdk();
			}
            if (( scripts != null && scripts.Count > 0))
			{
				writer .z0kdk ( z0nej_jiejie20250110151206 );
				z0qdk ( writer , scripts );
				writer.z0gdk();
			}
        }

        /// <summary>
        /// Writes under the names the internal format's writer (DocumentJsonSerializer.PartitionImageReader.cs) uses, attributes first and then the nested parts; converted from that writer.
        /// </summary>
        internal static void z0qdk( z0ZzZzzmk p0,  XTextPieElement p1)
        {
            XAttributeList Attributes = null;
            bool HasAttr = false;
            bool HasPies = false;
            DCPieDataItemList Pies = null ;
            int PieCount = 0 ;
            int PieIndex = 0;
            PropertyExpressionInfoList Expressions = null;
            RenraNia.Writer.Script.VBScriptItemList Scripts = null;
            p0.z0ldk( z0cgj , p1.z0mdk() );
            // Zero is the default and is not written.
            if( ((XTextElement)p1).z0kdk() != 0 )
            {
                p0.z0ldk( z0ptk , ((XTextElement)p1).z0kdk() );
            }
            Attributes = p1.Attributes;
            // A null or empty attribute list writes no key at all.
            HasAttr = Attributes != null && Attributes.z0isk() > 0;
            if( p1 . ContentReadonly != ContentReadonlyState.Inherit)
            {
                p0.z0ldk( z0rzk , z0qdk( p1.ContentReadonly ));
            }
            p0 . z0ldk ( z0ywk , p1 . DataFieldNameForFillColorString  );
            p0 . z0ldk ( z0uej , p1 . DataFieldNameForGroupName  );
            p0 . z0ldk ( z0jdj , p1 . DataFieldNameForLink  );
            p0 . z0ldk ( z0rej , p1 . DataFieldNameForSeriesName  );
            p0 . z0ldk ( z0ekj , p1 . DataFieldNameForText  );
            p0 . z0ldk ( z0fak , p1 . DataFieldNameForTipText  );
            p0 . z0ldk ( z0exk , p1 . DataFieldNameForValue );
            p0 . z0ldk ( z0cqk , p1 . DataSourceName  );
            // This flag defaults to true, so it is written only when false.
            if( p1 . z0gdk () == false )
            {
                p0.z0ldk( z0yuj , p1 . z0gdk ()  );
            }
            p0.z0ldk( z0cik , p1.z0kdk() );
            if(p1.z0ydk() == false )
            {
                p0.z0ldk( z0unj , p1.z0adk() );
            }
            p0 . z0ldk ( z0gbk , p1 . z0ddk () );
            p0 . z0ldk ( z0qmk , p1 . z0odk () );
            p0 . z0ldk ( z0zwj , p1 . Height );
            p0 . z0ldk ( z0xfj , p1 . z0sdk () );
            p0 . z0ldk ( z0tzk , p1 . z0fdk () );
            p0 . z0ldk ( z0ock , p1 . Name );
            // Zero-valued sizes are omitted.
            if(p1.z0zfk() != 0f )
            {
                p0.z0ldk( z0sdj , p1.z0zfk() );
            }
            if( p1.OffsetY != 0f )
            {
                p0.z0ldk( z0iak , p1.OffsetY );
            }
            if( p1 . PrintVisibility!=ElementVisibility.Visible)
            {
                // PrintVisibility is written as text, and only when it is not Visible.
                p0.z0ldk( z0gbj_jiejie20250110151206 , z0qdk( p1.PrintVisibility ));
            }
            Expressions = p1 . z0edk ();
            Scripts = p1 . ScriptItems;
            p0 . z0ldk ( z0hyj , p1 . z0qdk () );
            // -1 is the default style index and is not written.
            if( p1.StyleIndex != -1 )
            {
                p0.z0ldk( z0agj , p1 . StyleIndex  );
            }
            p0.z0ldk( z0xoj , ((XTextObjectElement)p1).z0ldk() );
            if( p1 . z0rdk () != 0 )
            {
                p0.z0ldk( z0dvk , p1 . z0rdk ()  );
            }
            p0 . z0ldk ( z0kyj , p1 . z0udk () );
            // Visible is written only when false.
            if( p1 . Visible == false )
            {
                p0 . z0ldk ( z0nck , p1 . Visible );
            }
            p0 . z0ldk ( z0pok , p1 . Width );
            // The stored integer is cast to ElementZOrderStyle and written as text. Zero is not
            // written.
            if( p1 .ZOrderStyle != 0 )
            {
                p0.z0ldk( z0mqk , z0qdk(p1.ZOrderStyle));
            }
            // Nested parts and lists come after every attribute.
            if( HasAttr )
            {
                p0.z0kdk( z0uuk );
                z0qdk( p0 , Attributes );
                p0.z0gdk();
            }
            if( p1 . z0ldk () != null )
            {
                Pies = p1 . z0ldk ();
                PieCount = Pies.Count ;
                HasPies = PieCount > 0;
                if( HasPies )
                {
                    // The array calls must stay paired in this order: key, array open, then one
                    // open and close per item, then array close and key close.
                    p0 . z0kdk ( z0tmj );
                    
                    for( PieIndex = 0 ; PieIndex < PieCount ; PieIndex ++ )
                    {
                        p0.z0kdk(z0hsk);
                        z0qdk( p0 , Pies[ PieIndex ] );
                        p0.z0gdk();
                    }
                    
                    p0.z0gdk();
                }
            }
            if( p1 . z0wdk () != null )
            {
                p0.z0ldk(z0ppk);
                z0qdk( p0 , p1 . z0wdk () );
                p0.z0hdk();
            }
            if( p1 . LinkInfo != null )
            {
                p0.z0ldk(z0lqk);
                z0qdk( p0 , p1 . LinkInfo );
                p0.z0hdk();
            }
            if( p1 . z0kdk () != null )
            {
                p0.z0ldk(z0uhj);
                z0qdk( p0 , p1 . PieDocumentStyle );
                p0.z0hdk();
            }
            // Null and empty expression lists are treated alike and write nothing.
            if( Expressions != null && Expressions.Count > 0 )
            {
                p0.z0kdk( z0mnj );
                z0qdk( p0 , Expressions );
                p0.z0gdk();
            }
            if( Scripts != null && Scripts . Count  > 0 )
            {
                p0 . z0kdk ( z0nej_jiejie20250110151206 );
                z0qdk ( p0 , Scripts );
                p0.z0gdk();
            }
        }

    }
}

/*
 * Converts temperature-chart and writer document objects to and from XML through a family of z0qdk
 * overloads. The overloads that take a z0ZzZzzmk write an object's members as named values or
 * nested elements, and the ones that take a z0ZzZzxmk pull an XmlReader from it and fill a
 * passed-in object. Readers expect the reader to sit on the object's own element and leave it past
 * that element's end tag. The same name constants, such as z0xsk and z0uoj, appear on both sides,
 * so each element or attribute name matches between writer and reader.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Xml;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        #region Temperature chart

        /// <summary>
        /// Writes a temperature document in a fixed order: the Config block first, then the three
        /// collections, each wrapped in an outer element with one inner element per item. A null
        /// collection and an empty one give the same output, because empty ones skip the wrapper
        /// entirely.
        /// </summary>
        internal static void z0qdk( z0ZzZzzmk p0 , RenraNia.TemperatureChart.TemperatureDocument p1 )
        {
            if ( p1.Config != null )
            {
                p0.z0ldk( z0uvk );
                z0qdk( p0 , p1.Config );
                p0.z0hdk();
            }
            // z0odk() is called again on the next line rather than cached, so both calls must
            // return the same list for the count and items to agree.
            if ( p1.z0odk() != null )
            {
                RenraNia.TemperatureChart.DocumentDataList lcollist = p1.z0odk();
                int lcount = lcollist.Count;
                if ( lcount > 0 )
                {
                    p0.z0kdk( z0dik );
                    // Each item is framed by its own z0kdk/z0gdk pair and written by the matching
                    // z0qdk overload chosen from the item's type.
                    for ( int nr = 0 ; nr < lcount ; nr++ )
                    {
                        p0.z0kdk( z0vpj );
                        z0qdk( p0 , lcollist[ nr ] );
                        p0.z0gdk();
                    }
                    p0.z0gdk();
                }
            }
            if ( p1.z0jsk() != null )
            {
                RenraNia.TemperatureChart.DCTimeLineParameterList lcollist = p1.z0jsk();
                int lcount = lcollist.Count;
                if ( lcount > 0 )
                {
                    p0.z0kdk( z0pvk );
                    for ( int nr = 0 ; nr < lcount ; nr++ )
                    {
                        p0.z0kdk( z0kej );
                        z0qdk( p0 , lcollist[ nr ] );
                        p0.z0gdk();
                    }
                    p0.z0gdk();
                }
            }
            if ( p1.HeaderLabels != null )
            {
                RenraNia.TemperatureChart.HeaderLabelInfoList lcollist = p1.HeaderLabels;
                int lcount = lcollist.Count;
                if ( lcount > 0 )
                {
                    p0.z0kdk( z0fsk );
                    for ( int nr = 0 ; nr < lcount ; nr++ )
                    {
                        p0.z0kdk( z0mtj );
                        z0qdk( p0 , lcollist[ nr ] );
                        p0.z0gdk();
                    }
                    p0.z0gdk();
                }
            }
        }

        /// <summary>
        /// Reads a wrapper element's children into the given list and returns that same list, with
        /// the new items appended after any it already held. ReadStartElement consumes the
        /// wrapper's start tag, and ReadEndElement consumes its end tag after the loop.
        /// </summary>
        internal static RenraNia.TemperatureChart.YAxisInfoList z0qdk( z0ZzZzxmk p0 , RenraNia.TemperatureChart.YAxisInfoList p1 )
        {
            XmlReader lreader = p0.z0jdk();
            lreader.ReadStartElement();
            lreader.MoveToContent();
            XmlNodeType lnodeType = lreader.NodeType;
            while ( lnodeType != XmlNodeType.EndElement && lnodeType != XmlNodeType.None )
            {
                if ( lnodeType == XmlNodeType.Element )
                {
                    if ( lreader.LocalName == z0hsk )
                    {
                        // Each matching child becomes a fresh YAxisInfo, filled by its own
                        // overload, which also advances the reader past that child.
                        p1.Add( z0qdk( p0 , new RenraNia.TemperatureChart.YAxisInfo() ) );
                    }
                    else
                    {
                        // Any other child name is handed to z0zfk along with the list being
                        // filled.
                        p0.z0zfk(p1, lreader.LocalName );
                    }
                }
                lreader.MoveToContent();
                lnodeType = lreader.NodeType;
            }
            lreader.ReadEndElement();
            return p1;
        }

        internal static void z0qdk( z0ZzZzzmk p0 , RenraNia.TemperatureChart.YAxisScaleInfo p1 )
        {
            // ScaleRate and Value are written only when non-zero, so a zero produces no output for
            // them, while Color and Text are always written.
            if ( p1.ScaleRate != 0f )
            {
                p0.z0ldk( z0stj , p1.ScaleRate );
            }
            if ( p1.Value != 0f )
            {
                p0.z0ldk( z0uoj , p1.Value );
            }
            p0.z0ldk( z0rck , p1.Color );
            p0.z0ldk( z0xsk , p1.Text );
        }

        #endregion

        #region MotherTemplateInfo

        internal static void z0qdk( z0ZzZzzmk p0 , RenraNia.Writer.Dom.MotherTemplateInfo p1 )
        {
            p0.z0ldk( z0pek , p1.FileName );
            p0.z0ldk( z0iij , p1.FileSystemName );
            p0.z0ldk( z0dej , p1.Format );
            // Each import flag is written only when it is false, so true values leave no trace in
            // the output.
            if ( p1.ImportFooter == false )
            {
                p0.z0kdk( z0hzk , p1.ImportFooter );
            }
            if ( p1.ImportHeader == false )
            {
                p0.z0kdk( z0bkj , p1.ImportHeader );
            }
            if ( p1.ImportPageSettings == false )
            {
                p0.z0kdk( z0xwj , p1.ImportPageSettings );
            }
        }

        #endregion

        #region XImagePartition

        internal static RenraNia.Writer.Dom.XImagePartition z0qdk( z0ZzZzxmk p0 , RenraNia.Writer.Dom.XImagePartition p1 )
        {
            XmlReader lxmk = p0.z0jdk();
            // MoveToNextAttribute walks every attribute of the current element, and each name is
            // compared against the known constants. Unrecognised attributes are ignored.
            while ( lxmk.MoveToNextAttribute() )
            {
                string lname = lxmk.LocalName;
                if ( lname == z0dhj )
                {
                    p1.BrushStyle = z0ZzZzgpj<RenraNia.Drawing.XBrushStyleConst>.z0zfk( lxmk.Value );
                }
                else if ( lname == z0knk )
                {
                    p1.ColorValue = p0.z0zfk( lxmk.Value );
                }
                else if ( lname == z0hgj )
                {
                    p1.ImgBase64ForCustomFill = p0.z0zfk( lxmk.Value );
                }
                else if ( lname == z0isj )
                {
                    p1.IsCustomFill = XmlConvert.ToBoolean( lxmk.Value );
                }
                else if ( lname == z0gtj )
                {
                    p1.z0zfk( XmlConvert.ToBoolean( lxmk.Value ) );
                }
                else if ( lname == z0xsk )
                {
                    p1.Text = p0.z0zfk( lxmk.Value );
                }
                else if ( lname == z0uoj )
                {
                    p1.Value = z0ZzZzcmk.z0jdk( lxmk.Value );
                }
            }
            // MoveToElement returns the reader from the last attribute to the element itself,
            // because IsEmptyElement and ReadStartElement need it there.
            lxmk.MoveToElement();
            // A self-closing element has no children or end tag, so Skip steps past it and the
            // attribute values alone form the result.
            if ( lxmk.IsEmptyElement )
            {
                lxmk.Skip();
                return p1;
            }
            lxmk.ReadStartElement();
            lxmk.MoveToContent();
            XmlNodeType lnodeType = lxmk.NodeType;
            while ( lnodeType != XmlNodeType.EndElement && lnodeType != XmlNodeType.None )
            {
                if ( lnodeType == XmlNodeType.Element && lxmk.LocalName == z0whj )
                {
                    // An empty points element is skipped and leaves RatioToPointFsList unchanged.
                    // A non-empty one replaces it with a new list filled by z0adk.
                    if ( lxmk.IsEmptyElement )
                    {
                        lxmk.Skip();
                    }
                    else
                    {
                        p1.RatioToPointFsList = z0adk( p0 , new List<PointF>() );
                    }
                }
                else
                {
                    // Unknown child elements are skipped whole, subtree included, so they cannot
                    // derail the loop.
                    lxmk.Skip();
                }
                lxmk.MoveToContent();
                lnodeType = lxmk.NodeType;
            }
            lxmk.ReadEndElement();
            return p1;
        }

        #endregion

        #region XTextSignElement

        internal static RenraNia.Writer.Dom.XTextSignElement z0qdk(
            z0ZzZzxmk p0 , 
            RenraNia.Writer.Dom.XTextSignElement p1 )
        {
            System.Xml.XmlReader lreader = p0.z0jdk();
            // Reads ID and StyleIndex from attributes. A third attribute is converted to an
            // integer and passed to the z0kdk setter.
            while ( lreader.MoveToNextAttribute() )
            {
                string lname = lreader.LocalName;
                if ( lname == z0cgj )
                {
                    p1.ID = p0.z0zfk( lreader.Value );
                }
                else if ( lname == z0ptk )
                {
                    p1.z0kdk( z0ZzZzcmk.z0jdk( lreader.Value ) );
                }
                else if ( lname == z0agj )
                {
                    p1.StyleIndex = z0ZzZzcmk.z0jdk( lreader.Value );
                }
            }
            lreader.MoveToElement();
            if ( lreader.IsEmptyElement )
            {
                lreader.Skip();
                return p1;
            }
            lreader.ReadStartElement();
            lreader.MoveToContent();
            XmlNodeType lnodeType = lreader.NodeType;
            while ( lnodeType != XmlNodeType.EndElement && lnodeType != XmlNodeType.None )
            {
                if ( lnodeType == XmlNodeType.Element && lreader.LocalName == z0uuk )
                {
                    if ( lreader.IsEmptyElement )
                    {
                        lreader.Skip();
                    }
                    else
                    {
                        p1.Attributes = z0qdk( p0 , new RenraNia.Writer.Dom.XAttributeList() );
                        // After the first non-empty attribute list is read, the loop stops and
                        // goes straight to ReadEndElement. It does not look at further siblings.
                        break;
                    }
                }
                else
                {
                    lreader.Skip();
                }
                lreader.MoveToContent();
                lnodeType = lreader.NodeType;
            }
            lreader.ReadEndElement();
            return p1;
        }
        #endregion
        #region XPointD

        /// <summary>
        /// Builds a PointF only from its two attributes. Either one, if absent, stays 0; for
        /// example, an element carrying only the Y attribute with value 5 gives (0, 5).
        /// </summary>
        internal static System.Drawing.PointF z0qdk( z0ZzZzxmk p0 )
        {
            System.Xml.XmlReader lreader = p0.z0jdk();
            PointF lrst = new PointF();
            while ( lreader.MoveToNextAttribute() )
            {
                string lname = lreader.LocalName;
                if ( lname == z0pmj )
                {
                    lrst.X = z0ZzZzcmk.z0ldk( lreader.Value );
                }
                else if ( lname == z0iqj )
                {
                    lrst.Y = z0ZzZzcmk.z0ldk( lreader.Value );
                }
            }
            // Skip is valid while the reader sits on an attribute: it moves past the whole owning
            // element, including any content.
            lreader.Skip();
            return lrst;
        }
        #endregion
        #region DCDuplexType

        /// <summary>
        /// Maps a duplex value to its text. Values 0 through 4 index directly into the z0vuk table,
        /// so 2 returns z0vuk[2], and any other number, such as 7, is formatted by z0ZzZzkbj.z0hdk
        /// instead.
        /// </summary>
        internal static string z0qdk( RenraNia.Printing.DCDuplexType p0 )
        {
            switch ( ( int ) p0 )
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                    return z0vuk[ ( int ) p0 ];
                default:
                    return z0ZzZzkbj.z0hdk( ( int ) p0 );
            }
        }
        #endregion
    }
}

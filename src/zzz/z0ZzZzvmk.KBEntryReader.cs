/*
 * Reads XML into caller-supplied objects for a writer document, a shape editor and a temperature
 * chart, turns a few enum values into text, and writes one shape style container. Every reader
 * takes the XmlReader from p0.z0jdk(), fills p1 and returns it. It reads attributes first, then
 * walks the child elements, matching names by reference against the class's string fields. Nested
 * objects are read by calling the overload that matches the new object's type, and elements no
 * branch matches go to p0.z0zfk. All readers share that one reader, so each must finish past its
 * own element for the caller's loop to go on.
 */
using System.Collections.Generic;
using System.Xml;
using zzz;

namespace zzz
{
    /// <summary>
    /// 序列化帮助类
    /// Serialization Helper Class
    /// </summary>
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Fills a KBEntry from the current element: its attributes become properties, three known
        /// child elements fill Attributes, ListItems and SubEntries, and other children go to
        /// p0.z0zfk. Nested entries are read by calling this same method again.
        /// </summary>
        internal static global::RenraNia.Writer.Data.KBEntry z0qdk(z0ZzZzxmk p0, global::RenraNia.Writer.Data.KBEntry p1)
        {
            // Only the reader's position is shared with the callers and callees, so every branch
            // below has to consume exactly the nodes it deals with.
            global::System.Xml.XmlReader reader = p0.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;
                // The (object) cast makes this a reference comparison. It matches only when the
                // reader hands back the very same string instance held in the field, not merely an
                // equal string.
                if (attributeName == (object)z0cgj) p1.z0zfk(p0.z0zfk(reader.Value));
                else if (attributeName == (object)z0vhj_caldavel20250110151206) p1.BindingPath = p0.z0zfk(reader.Value);
                else if (attributeName == (object)z0xek) p1.BufferItems = global::System.Xml.XmlConvert.ToBoolean(reader.Value);
                else if (attributeName == (object)z0bok) p1.CopyListItems = global::System.Xml.XmlConvert.ToBoolean(reader.Value);
                else if (attributeName == (object)z0ztj) p1.DataSource = p0.z0zfk(reader.Value);
                else if (attributeName == (object)z0utj) p1.EntryTemplateContent = p0.z0zfk(reader.Value);
                else if (attributeName == (object)z0yyj) p1.ListIndex = z0ZzZzcmk.z0jdk(reader.Value);
                else if (attributeName == (object)z0twj) p1.ListItemsSource = p0.z0zfk(reader.Value);
                else if (attributeName == (object)z0ock) p1.Name = p0.z0zfk(reader.Value);
                else if (attributeName == (object)z0frk) p1.OwnerID = p0.z0zfk(reader.Value);
                else if (attributeName == (object)z0ppj_caldavel20250110151206) p1.OwnerLevel = (global::RenraNia.Writer.Data.EntryOwnerLevel)z0ZzZzcmk.z0zfk(reader.Value, z0gmj);
                else if (attributeName == (object)z0kek) p1.ParentID = p0.z0zfk(reader.Value);
                else if (attributeName == (object)z0bdk) p1.RangeMask = z0ZzZzcmk.z0jdk(reader.Value);
                else if (attributeName == (object)z0hvj) p1.SpellCode = p0.z0zfk(reader.Value);
                else if (attributeName == (object)z0eyk) p1.SpellCode2 = p0.z0zfk(reader.Value);
                else if (attributeName == (object)z0ydk) p1.SpellCode3 = p0.z0zfk(reader.Value);
                else if (attributeName == (object)z0dsj) p1.Style = (global::RenraNia.Writer.Data.KBEntryStyle)z0ZzZzcmk.z0zfk(reader.Value, z0qok);
                else if (attributeName == (object)z0xsk) p1.Text = p0.z0zfk(reader.Value);
                else if (attributeName == (object)z0nkj) p1.Text2 = p0.z0zfk(reader.Value);
                else if (attributeName == (object)z0uoj) p1.Value = p0.z0zfk(reader.Value);
                else if (attributeName == (object)z0nck) p1.Visible = global::System.Xml.XmlConvert.ToBoolean(reader.Value);
            }
            // After the attribute loop the reader sits on the last attribute. IsEmptyElement, Skip
            // and ReadStartElement must be called on the element node, so the reader is moved back
            // to it first.
            reader.MoveToElement();
            // An empty element such as <x a="1"/> has no end tag. Calling ReadStartElement and
            // then ReadEndElement on it would fail, so Skip consumes it and the attribute values
            // are all that gets set.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return p1;
            }
            reader.ReadStartElement();
            // MoveToContent passes over whitespace, comments and processing instructions, so the
            // loop only ever sees elements, text or the closing tag.
            reader.MoveToContent();
            global::System.Xml.XmlNodeType nodeType = reader.NodeType;
            // The loop ends at this element's end tag, or at None if the input runs out. Text
            // nodes are not elements, so they are left to the MoveToContent call at the bottom of
            // the loop.
            while (nodeType != global::System.Xml.XmlNodeType.EndElement && nodeType != global::System.Xml.XmlNodeType.None)
            {
                if (nodeType == global::System.Xml.XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    if (elementName == (object)z0uuk)
                    {
                        // An empty child element is skipped and the property keeps whatever value
                        // it had before.
                        if (reader.IsEmptyElement) reader.Skip();
                        else p1.Attributes = z0qdk(p0, new global::RenraNia.Writer.Dom.XAttributeList());
                    }
                    else if (elementName == (object)z0skj)
                    {
                        if (reader.IsEmptyElement) reader.Skip();
                        else p1.ListItems = z0qdk(p0, new global::RenraNia.Writer.Data.ListItemCollection());
                    }
                    else if (elementName == (object)z0kuk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            global::RenraNia.Writer.Data.KBEntryList subEntries = new global::RenraNia.Writer.Data.KBEntryList();
                            // SubEntries is assigned before its children are read. A non-empty
                            // wrapper that holds no matching children still leaves an empty list,
                            // while an empty wrapper leaves SubEntries untouched.
                            p1.SubEntries = subEntries;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            global::System.Xml.XmlNodeType subNodeType = reader.NodeType;
                            while (subNodeType != global::System.Xml.XmlNodeType.EndElement && subNodeType != global::System.Xml.XmlNodeType.None)
                            {
                                if (subNodeType == global::System.Xml.XmlNodeType.Element)
                                {
                                    // Each z0bik child becomes a new KBEntry read by this method,
                                    // so nesting depth follows the XML. Other children go to
                                    // p0.z0zfk together with the list.
                                    if (reader.LocalName == (object)z0bik) subEntries.Add(z0qdk(p0, new global::RenraNia.Writer.Data.KBEntry()));
                                    else p0.z0zfk(subEntries, reader.LocalName);
                                }
                                // The nested read has already moved past its child, so the loop
                                // only needs to settle on the next content node.
                                reader.MoveToContent();
                                subNodeType = reader.NodeType;
                            }
                            // Consumes the wrapper's end tag so the outer loop continues with the
                            // next sibling of the wrapper.
                            reader.ReadEndElement();
                        }
                    }
                    else
                    {
                        // Any child name not handled above goes to p0.z0zfk together with the
                        // entry being filled.
                        p0.z0zfk(p1, elementName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            // Consumes this entry's own end tag, which leaves the caller positioned after the
            // element.
            reader.ReadEndElement();
            return p1;
        }
        /// <summary>
        /// Fills an ellipse shape from its attributes and then reads at most one z0ynj child as its
        /// ContentStyle.
        /// </summary>
        internal static global::RenraNia.ShapeEditor.Dom.ShapeEllipseElement z0qdk(
            z0ZzZzxmk p0,
            global::RenraNia.ShapeEditor.Dom.ShapeEllipseElement p1)
        {
            global::System.Xml.XmlReader reader = p0.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;
                // The cast makes the call bind to z0zfk as seen on ShapeElement. The z0xsk branch
                // below makes the same call without the cast, so it binds through
                // ShapeEllipseElement and can reach a different member if that type declares one
                // with the same signature.
                if (attributeName == (object)z0cgj) ((global::RenraNia.ShapeEditor.Dom.ShapeElement)p1).z0zfk(p0.z0zfk(reader.Value));
                else if (attributeName == (object)z0zwj) p1.z0jdk(z0ZzZzcmk.z0ldk(reader.Value));
                else if (attributeName == (object)z0xik) p1.z0ldk(z0ZzZzcmk.z0ldk(reader.Value));
                else if (attributeName == (object)z0mwj) p1.Resizeable = global::System.Xml.XmlConvert.ToBoolean(reader.Value);
                else if (attributeName == (object)z0agj) p1.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                else if (attributeName == (object)z0xsk) p1.z0zfk(p0.z0zfk(reader.Value));
                else if (attributeName == (object)z0aik) p1.z0zfk(z0ZzZzcmk.z0ldk(reader.Value));
                else if (attributeName == (object)z0nck) p1.z0kdk(global::System.Xml.XmlConvert.ToBoolean(reader.Value));
                else if (attributeName == (object)z0pok) p1.z0kdk(z0ZzZzcmk.z0ldk(reader.Value));
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return p1;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            global::System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != global::System.Xml.XmlNodeType.EndElement && nodeType != global::System.Xml.XmlNodeType.None)
            {
                if (nodeType == global::System.Xml.XmlNodeType.Element
                    && reader.LocalName == (object)z0ynj)
                {
                    // A child like <z/> with no attributes carries nothing, so it is skipped and
                    // no style is set. An empty child that does have attributes still goes to the
                    // ContentStyle reader.
                    if (reader.IsEmptyElement && reader.AttributeCount == 0)
                    {
                        reader.Skip();
                    }
                    else
                    {
                        // Once a style has been read the loop stops. The next node is then
                        // expected to be the ellipse's end tag, which is consumed straight after.
                        p1.z0zfk(z0qdk(p0, new global::RenraNia.Drawing.ContentStyle()));
                        break;
                    }
                }
                else if (nodeType == global::System.Xml.XmlNodeType.Element)
                {
                    // Elements other than z0ynj go to p0.z0zfk and do not end the loop.
                    p0.z0zfk(p1, reader.LocalName);
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return p1;
        }
        /// <summary>
        /// Maps a PageInfoValueType to text by table lookup. For example, value 2 returns z0qij[2],
        /// while 4 or -1 falls outside 0..3 and goes to z0ZzZzkbj.z0hdk with the number itself.
        /// </summary>
        internal static string z0qdk(global::RenraNia.Writer.Dom.PageInfoValueType p0)
        {
            return ((int)p0 >= 0 && (int)p0 < 4) ? z0qij[(int)p0] : global::zzz.z0ZzZzkbj.z0hdk(
(int)p0);
        }
        /// <summary>
        /// Reads ScaleRate and Value from attributes, both parsed by z0ZzZzcmk.z0ldk. Any child
        /// content is not read.
        /// </summary>
        internal static global::RenraNia.Writer.Dom.ScaleProperty z0qdk(
            z0ZzZzxmk p0,
            global::RenraNia.Writer.Dom.ScaleProperty p1)
        {
            global::System.Xml.XmlReader reader = p0.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;
                if (attributeName == (object)z0stj)
                {
                    p1.ScaleRate = global::zzz.z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (attributeName == (object)z0uoj) p1.Value = global::zzz.z0ZzZzcmk.z0ldk(reader.Value);
            }
            // Skip passes over the whole element, children included, so the caller continues at
            // the next sibling.
            reader.Skip();
            return p1;
        }
        /// <summary>
        /// Same table lookup as above, with three slots in z0nxk. Values outside 0..2 go to
        /// z0ZzZzkbj.z0hdk.
        /// </summary>
        internal static string z0qdk(
            global::RenraNia.Drawing.CharacterCircleStyles p0)
        {
            return ((int)p0 >= 0 && (int)p0 < 3) ? z0nxk[
(int)p0] : global::zzz.z0ZzZzkbj.z0hdk((int)p0);
        }
        /// <summary>
        /// Collects points from the z0hsk children of the current element. Each point is built by
        /// the single-argument z0qdk overload.
        /// </summary>
        internal static global::System.Collections.Generic.List<global::System.Drawing.PointF> z0adk(
            z0ZzZzxmk p0,
            global::System.Collections.Generic.List<global::System.Drawing.PointF> p1)
        {
            global::System.Xml.XmlReader reader = p0.z0jdk();
            // Enters the element without an IsEmptyElement check; the loop then runs until the
            // next end tag or the end of input.
            reader.ReadStartElement();
            reader.MoveToContent();
            global::System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != global::System.Xml.XmlNodeType.EndElement && nodeType != global::System.Xml.XmlNodeType.None)
            {
                if (nodeType == global::System.Xml.XmlNodeType.Element)
                {
                    if (reader.LocalName == (object)z0hsk) p1.Add(z0qdk(p0));
                    else p0.z0zfk(p1, reader.LocalName);
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return p1;
        }
        /// <summary>
        /// Table lookup in z0fej for values 0..2. Any other value goes to z0ZzZzkbj.z0hdk.
        /// </summary>
        internal static string z0qdk(global::RenraNia.Writer.ElementVisibility p0)
        {
            return ((int)p0 >= 0 && (int)p0 < 3) ? z0fej[
(int)p0] : global::zzz.z0ZzZzkbj.z0hdk((int)p0);
        }
        /// <summary>
        /// Table lookup in z0lwk for values 0..6. Any other value goes to z0ZzZzkbj.z0hdk.
        /// </summary>
        internal static string z0qdk(
            global::RenraNia.TemperatureChart.DateTimePrecisionMode p0)
        {
            return ((int)p0 >= 0 && (int)p0 < 7) ? z0lwk[
(int)p0] : global::zzz.z0ZzZzkbj.z0hdk((int)p0);
        }
        /// <summary>
        /// Builds a mixed list of shapes by choosing the object type from each child's element name
        /// and adding the filled object.
        /// </summary>
        internal static global::RenraNia.ShapeEditor.Dom.ShapeElementList z0qdk(z0ZzZzxmk p0, global::RenraNia.ShapeEditor.Dom.ShapeElementList p1)
        {
            global::System.Xml.XmlReader reader = p0.z0jdk();
            reader.ReadStartElement();
            reader.MoveToContent();
            global::System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != global::System.Xml.XmlNodeType.EndElement && nodeType != global::System.Xml.XmlNodeType.None)
            {
                if (nodeType == global::System.Xml.XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    if (elementName == (object)z0dpj)
                    {
                        // The new object's static type picks the reader overload. A new shape kind
                        // therefore needs both a name test here and a matching z0qdk overload.
                        p1.Add(z0qdk(p0, new global::RenraNia.ShapeEditor.Dom.ShapeDocument()));
                    }
                    else if (elementName == (object)z0ouk)
                    {
                        p1.Add(z0qdk(p0, new global::RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage()));
                    }
                    else if (elementName == (object)z0pqj)
                    {
                        p1.Add(z0qdk(p0, new global::RenraNia.ShapeEditor.Dom.ShapeDocumentPage()));
                    }
                    else if (elementName == (object)z0irj)
                    {
                        p1.Add(z0qdk(p0, new global::RenraNia.ShapeEditor.Dom.ShapeContainerElement()));
                    }
                    else if (elementName == (object)z0vnk)
                    {
                        p1.Add(z0qdk(p0, new global::RenraNia.ShapeEditor.Dom.ShapeEllipseElement()));
                    }
                    else if (elementName == (object)z0hrj)
                    {
                        p1.Add(z0qdk(p0, new global::RenraNia.ShapeEditor.Dom.ShapePolygonElement()));
                    }
                    else if (elementName == (object)z0xhj)
                    {
                        p1.Add(z0qdk(p0, new global::RenraNia.ShapeEditor.Dom.ShapeRectangleElement()));
                    }
                    else if (elementName == (object)z0rpj)
                    {
                        p1.Add(z0qdk(p0, new global::RenraNia.ShapeEditor.Dom.ShapeLinesElement()));
                    }
                    else if (elementName == (object)z0bwk)
                    {
                        p1.Add(z0qdk(p0, new global::RenraNia.ShapeEditor.Dom.ShapeWireLabelElement()));
                    }
                    else if (elementName == (object)z0nrk)
                    {
                        p1.Add(z0qdk(p0, new global::RenraNia.ShapeEditor.Dom.ShapeLineElement()));
                    }
                    else if (elementName == (object)z0naj)
                    {
                        p1.Add(z0qdk(p0, new global::RenraNia.ShapeEditor.Dom.ShapeZoomInElement()));
                    }
                    else if (elementName == (object)z0yok)
                    {
                        // The z0yok name yields a plain ShapeElement, read by the base-type
                        // overload.
                        p1.Add(z0qdk(p0, new global::RenraNia.ShapeEditor.Dom.ShapeElement()));
                    }
                    else
                    {
                        // Names that match no shape kind go to p0.z0zfk with the list.
                        p0.z0zfk(p1, elementName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return p1;
        }
        /// <summary>
        /// Reads each z0hsk child into a new YAxisScaleInfo and adds it to the list.
        /// </summary>
        internal static global::RenraNia.TemperatureChart.YAxisScaleInfoList z0qdk(z0ZzZzxmk p0, global::RenraNia.TemperatureChart.YAxisScaleInfoList p1)
        {
            global::System.Xml.XmlReader reader = p0.z0jdk();
            reader.ReadStartElement();
            reader.MoveToContent();
            global::System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != global::System.Xml.XmlNodeType.EndElement && nodeType != global::System.Xml.XmlNodeType.None)
            {
                if (nodeType == global::System.Xml.XmlNodeType.Element)
                {
                    if (reader.LocalName == (object)z0hsk) p1.Add(z0qdk(p0, new global::RenraNia.TemperatureChart.YAxisScaleInfo()));
                    else p0.z0zfk(p1, reader.LocalName);
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return p1;
        }
        /// <summary>
        /// Reads a single boolean attribute into p1 through z0zfk and ignores the element's
        /// content.
        /// </summary>
        internal static global::RenraNia.Writer.Dom.LocalConfig z0qdk(z0ZzZzxmk p0, global::RenraNia.Writer.Dom.LocalConfig p1)
        {
            global::System.Xml.XmlReader reader = p0.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                if (reader.LocalName == (object)z0jmk)
                {
                    p1.z0zfk(global::System.Xml.XmlConvert.ToBoolean(reader.Value));
                    // The loop stops at the first z0jmk attribute, so any attributes after it are
                    // not visited.
                    break;
                }
            }
            // Consumes the element and everything in it.
            reader.Skip();
            return p1;
        }
        /// <summary>
        /// Reads each z0hsk child into a new XMLViewStateBagItem and adds it to the bag.
        /// </summary>
        internal static global::RenraNia.Writer.Data.XMLViewStateBag z0qdk(z0ZzZzxmk p0, global::RenraNia.Writer.Data.XMLViewStateBag p1)
        {
            global::System.Xml.XmlReader reader = p0.z0jdk();
            reader.ReadStartElement();
            reader.MoveToContent();
            global::System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != global::System.Xml.XmlNodeType.EndElement && nodeType != global::System.Xml.XmlNodeType.None)
            {
                if (nodeType == global::System.Xml.XmlNodeType.Element)
                {
                    if (reader.LocalName == (object)z0hsk) p1.Add(z0qdk(p0, new global::RenraNia.Writer.Data.XMLViewStateBagItem()));
                    else p0.z0zfk(p1, reader.LocalName);
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return p1;
        }
        /// <summary>
        /// Writes a style container through the z0ZzZzzmk writer. Default goes in a z0xgj block,
        /// and the list goes in a z0cdj block that holds one z0dsj block per style. Each block is
        /// bracketed by a paired call, and the pairs must stay nested in this order.
        /// </summary>
        internal static void z0qdk(
            z0ZzZzzmk p0,
            global::RenraNia.ShapeEditor.Dom.ShapeContentStyleContainer p1)
        {
            // A null Default writes nothing for it. Default is bracketed by z0ldk and z0hdk, while
            // the list blocks use z0kdk and z0gdk.
            if (p1.Default != null)
            {
                p0.z0ldk(z0xgj);
                z0qdk(p0, p1.Default);
                p0.z0hdk();
            }
            if (p1.Styles != null)
            {
                global::RenraNia.Drawing.ContentStyleList styles = p1.Styles;
                // The count comes from z0ZzZzzmk's counterpart call z0isk on the list and bounds
                // the indexer loop below.
                int count = styles.z0isk();
                // With no styles, the z0cdj wrapper is left out entirely rather than written
                // empty.
                if (count > 0)
                {
                    p0.z0kdk(z0cdj);
                    for (int index = 0; index < count; index++)
                    {
                        // Each style is written inside its own z0dsj block by the ContentStyle
                        // writer overload.
                        p0.z0kdk(z0dsj);
                        z0qdk(p0, styles[index]);
                        p0.z0gdk();
                    }
                    p0.z0gdk();
                }
            }
        }
        /// <summary>
        /// Table lookup in z0bzk for values 0..2. Any other value goes to z0ZzZzkbj.z0hdk.
        /// </summary>
        internal static string z0qdk(global::RenraNia.Writer.ContentProtectType p0)
        {
            return ((int)p0 >= 0 && (int)p0 < 3) ? z0bzk[(int)p0] : global::zzz.z0ZzZzkbj.z0hdk((int)p0);
        }
    }
}

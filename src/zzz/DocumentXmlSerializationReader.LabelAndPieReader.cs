using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace zzz
{
    public partial class DocumentXmlSerializationReader : XmlSerializationReader
    {
        /// <summary>
        /// Reads one label element from the current start tag into a new XTextLabelElement.
        /// Attributes are read first, then each child element in document order. A child that
        /// appears twice overwrites the earlier value, except list children, which append to the
        /// existing list.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextLabelElement z0kak(bool isNullable, bool checkType)
        {
            // The reader is cached once. Every branch below must move it past the node it handles,
            // or the loop stops advancing.
            System.Xml.XmlReader reader = Reader;
            RenraNia.Writer.Dom.XTextLabelElement element = new RenraNia.Writer.Dom.XTextLabelElement();
            int whileIterations;
            int readerCount;
            System.Xml.XmlNodeType nodeType;
            // Attributes are only reachable while the reader sits on the start tag, so they must
            // be read before ReadStartElement moves past it. Attributes with other names are
            // ignored without any UnknownNode call.
            while (reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;
                // This is a reference comparison, not a text comparison. It matches only when both
                // strings are the same instance, as the reader's name table supplies for names it
                // has added. An equal string built elsewhere would fall through to the next test.
                if ((object)attributeName == z0avk)
                {
                    // XmlConvert.ToInt32 throws on text that is not an integer or is outside the
                    // Int32 range. Nothing here catches it, so one bad attribute aborts the whole
                    // read.
                    element.StyleIndex = XmlConvert.ToInt32(reader.Value);
                }
                else if ((object)attributeName == z0vij)
                {
                    // XmlConvert.ToBoolean accepts only "true", "false", "1" and "0", with
                    // surrounding whitespace.
                    element.EnabledTransprentEncrypt = XmlConvert.ToBoolean(reader.Value);
                }
            }
            // The attribute loop leaves the reader on the last attribute. IsEmptyElement and
            // ReadStartElement need it back on the element itself.
            reader.MoveToElement();
            // A self-closing tag has no end tag, so ReadEndElement at the bottom would fail. Skip
            // consumes the tag, and the element is returned with only its attribute values set.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return element;
            }
            // Consumes the start tag. MoveToContent then skips whitespace, comments and processing
            // instructions, so the loop starts on the first child or the end tag.
            reader.ReadStartElement();
            reader.MoveToContent();
            whileIterations = 0;
            // The counter pair belongs to this loop only. CheckReaderCount compares the reader's
            // progress across passes and throws if the loop stops moving the reader.
            readerCount = ReaderCount;
            nodeType = reader.NodeType;
            // Ends on this element's end tag, or on end of input if the document is cut short.
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    if ((object)elementName == z0moj)
                    {
                        // A self-closing list element holds no items. It is skipped without
                        // creating a list, so Attributes stays as the constructor left it.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // A list is created only when none exists. Items then append to
                            // whatever list the element already holds.
                            if (element.Attributes == null) element.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int innerIterations = 0;
                            int innerReaderCount = ReaderCount;
                            System.Xml.XmlNodeType innerNodeType = reader.NodeType;
                            while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (innerNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if ((object)reader.LocalName == z0ljh)
                                    {
                                        // If the property still yields no list, the child is
                                        // skipped so the reader keeps advancing.
                                        if (attributes == null) reader.Skip();
                                        else attributes.Add(z0hqk(true, true));
                                    }
                                    else UnknownNode(null, reader.LocalName);
                                }
                                else UnknownNode(null, reader.LocalName);
                                // Runs after every child, known or not, so whitespace between
                                // items never reaches the type checks above.
                                reader.MoveToContent();
                                CheckReaderCount(ref innerIterations, ref innerReaderCount);
                                innerNodeType = reader.NodeType;
                            }
                            // Consumes the list's end tag, which must pair with the
                            // ReadStartElement above.
                            ReadEndElement();
                        }
                    }
                    else if ((object)elementName == z0yck)
                    {
                        // Numeric and boolean children are skipped when self-closing. Their text
                        // would be empty, which the XmlConvert parsers reject, and the property
                        // keeps its constructor value.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0kdk(XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if ((object)elementName == z0hfj)
                    {
                        ((RenraNia.Writer.Dom.XTextElement)element).ID = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0rxj)
                    {
                        // String children have no empty-element guard. ReadElementString handles a
                        // self-closing tag and returns empty text.
                        element.z0hdk(z0pdk(reader.ReadElementString()));
                    }
                    else if ((object)elementName == z0suj)
                    {
                        element.z0jdk(z0pdk(reader.ReadElementString()));
                    }
                    else if ((object)elementName == z0lwj)
                    {
                        element.z0gdk(z0pdk(reader.ReadElementString()));
                    }
                    else if ((object)elementName == z0zhj)
                    {
                        element.z0zfk(z0zwk(false, true));
                    }
                    else if ((object)elementName == z0jlh)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The cast-free call binds to whichever z0ldk overload accepts this
                            // argument type. The same name is used below with string, int and bool
                            // arguments.
                            element.z0ldk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((object)elementName == z0hmk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Angle = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0fbj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            ((RenraNia.Writer.Dom.XTextObjectElement)element).ZOrderStyle = z0vdk(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0llh)
                    {
                        element.z0fdk(z0pdk(reader.ReadElementString()));
                    }
                    else if ((object)elementName == z0ctk)
                    {
                        element.z0ldk(z0pdk(reader.ReadElementString()));
                    }
                    else if ((object)elementName == z0dpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The same create-if-missing rule applies as for Attributes. Items
                            // found here are appended to the list returned by z0edk.
                            if (element.z0edk() == null) element.z0zfk(new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = element.z0edk();
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int innerIterations = 0;
                            int innerReaderCount = ReaderCount;
                            System.Xml.XmlNodeType innerNodeType = reader.NodeType;
                            while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (innerNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    // Both this list and the script list below expect item
                                    // elements of the same name. What an item becomes depends only
                                    // on which list element encloses it.
                                    if ((object)reader.LocalName == z0hjj)
                                    {
                                        if (expressions == null) reader.Skip();
                                        else expressions.Add(z0fqk(true, true));
                                    }
                                    else UnknownNode(null, reader.LocalName);
                                }
                                else UnknownNode(null, reader.LocalName);
                                reader.MoveToContent();
                                CheckReaderCount(ref innerIterations, ref innerReaderCount);
                                innerNodeType = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if ((object)elementName == z0jfj)
                    {
                        element.ValueExpression = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0mek)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // An element whose text is not a valid XML boolean throws here. The
                            // read does not fall back to a default.
                            element.Visible = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0rrk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The text is mapped by z0qsk. The self-closing check above keeps an
                            // empty tag from reaching it.
                            element.PrintVisibility = z0qsk(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0qtk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // ScriptItems is read back through the property getter after the ScriptItems setter
                            // sets it. The null guard below covers a getter that still returns
                            // null.
                            if (element.ScriptItems == null) element.ScriptItems = new RenraNia.Writer.Script.VBScriptItemList();
                            RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int innerIterations = 0;
                            int innerReaderCount = ReaderCount;
                            System.Xml.XmlNodeType innerNodeType = reader.NodeType;
                            while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (innerNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if ((object)reader.LocalName == z0hjj)
                                    {
                                        if (scriptItems == null) reader.Skip();
                                        else scriptItems.Add(z0iek(true, true));
                                    }
                                    else UnknownNode(null, reader.LocalName);
                                }
                                else UnknownNode(null, reader.LocalName);
                                reader.MoveToContent();
                                CheckReaderCount(ref innerIterations, ref innerReaderCount);
                                innerNodeType = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if ((object)elementName == z0wpj)
                    {
                        element.LinkInfo = z0sak(false, true);
                    }
                    else if ((object)elementName == z0vpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // This is the one-string overload of z0hqk, not the (bool, bool)
                            // overload used for attribute items.
                            element.ContentReadonly = z0hqk(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0bpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            ((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk(XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((object)elementName == z0tdj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            ((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk(XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if ((object)elementName == z0kxj)
                    {
                        element.z0zfk(z0pdk(reader.ReadElementString()));
                    }
                    else if ((object)elementName == z0oyj)
                    {
                        // Name may be set to any text, including empty text from a self-closing
                        // tag.
                        element.Name = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0mik)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0ldk(XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((object)elementName == z0xaj_jiejie20250110151206)
                    {
                        element.z0kdk(z0pdk(reader.ReadElementString()));
                    }
                    else if ((object)elementName == z0sjh)
                    {
                        element.z0zfk(z0nwk(false, true));
                    }
                    else if ((object)elementName == z0kkh)
                    {
                        // Width and Height have no empty-element guard, unlike the other parsed
                        // values. A self-closing tag passes empty text to z0ZzZzknk.z0kdk.
                        element.Width = z0ZzZzknk.z0kdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0tvj)
                    {
                        element.Height = z0ZzZzknk.z0kdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0csj)
                    {
                        element.Text = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0kdj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The cast binds to the parameterless z0zfk declared on
                            // XTextLabelElementBase, which returns the page text list. Without the
                            // cast, a same-named member the derived type declares could be used
                            // instead.
                            if (((RenraNia.Writer.Dom.XTextLabelElementBase)element).z0zfk() == null) element.z0zfk(new RenraNia.Writer.Dom.PageLabelTextList());
                            RenraNia.Writer.Dom.PageLabelTextList pageTexts = ((RenraNia.Writer.Dom.XTextLabelElementBase)element).z0zfk();
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int innerIterations = 0;
                            int innerReaderCount = ReaderCount;
                            System.Xml.XmlNodeType innerNodeType = reader.NodeType;
                            while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (innerNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if ((object)reader.LocalName == z0cvk)
                                    {
                                        // Each matching child becomes one entry, in document
                                        // order.
                                        if (pageTexts == null) reader.Skip();
                                        else pageTexts.Add(z0edk(true, true));
                                    }
                                    else UnknownNode(null, reader.LocalName);
                                }
                                else UnknownNode(null, reader.LocalName);
                                reader.MoveToContent();
                                CheckReaderCount(ref innerIterations, ref innerReaderCount);
                                innerNodeType = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if ((object)elementName == z0wzk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0zfk(XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((object)elementName == z0uik)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.AllowUserEditCurrentPageLabelText = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0nsj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.TitleStyleIndex = XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0txj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The mapping from text to action value is done by z0rak.
                            element.ContactAction = z0rak(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0aik)
                    {
                        element.AttributeNameForContactAction = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0hmj)
                    {
                        element.LinkTextForContactAction = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0jbk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // Alignment text is mapped by the one-string overload of z0ask. The
                            // brush reader below uses the (bool, bool) overload for its image.
                            element.Alignment = z0ask(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0dbj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Multiline = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0fck)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.AutoSize = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else
                    {
                        // Any other child name goes to UnknownNode with the element as target.
                        // UnknownNode consumes the node, so the loop moves on.
                        UnknownNode(element, elementName);
                    }
                }
                else UnknownNode(element, reader.LocalName);
                // The shared tail of each pass runs after every branch, including those that only
                // called Skip.
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            // Consumes the label's own end tag, leaving the reader on whatever follows it.
            ReadEndElement();
            return element;
        }

        /// <summary>
        /// Reads a brush fill. No attributes are taken from the start tag; only child elements set
        /// values.
        /// </summary>
        protected internal RenraNia.Drawing.XBrushStyle z0jak(bool isNullable, bool checkType)
        {
            System.Xml.XmlReader reader = Reader;
            RenraNia.Drawing.XBrushStyle brush = new RenraNia.Drawing.XBrushStyle();
            // Puts the reader back on the element if a caller left it on an attribute. It has no
            // effect when already there.
            reader.MoveToElement();
            // A self-closing brush yields a brush with all constructor defaults.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return brush;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    if ((object)elementName == z0joj)
                    {
                        // Both color strings are stored as text. Empty text from a self-closing
                        // tag is passed on unchanged.
                        brush.ColorString = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0ogj)
                    {
                        brush.Color2String = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0mfj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            brush.Style = z0iqk(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0uok)
                    {
                        brush.Image = z0ask(false, true);
                    }
                    else if ((object)elementName == z0flh)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            brush.Repeat = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0jlh)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // These child names are the ones the label reader uses for other
                            // values. Here they set OffsetX and OffsetY, so the same name means
                            // different things depending on the enclosing element.
                            brush.OffsetX = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0hmk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            brush.OffsetY = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else
                    {
                        // Unknown children of the brush are consumed by UnknownNode with the brush
                        // as target.
                        UnknownNode(brush, elementName);
                    }
                }
                else UnknownNode(brush, reader.LocalName);
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return brush;
        }

        /// <summary>
        /// Maps stored text to a vertical alignment. The string == operator compares contents, so
        /// these tests match any equal text, unlike the reference tests in the element readers.
        /// Null or unmatched text gives Top, the same result as the first name.
        /// </summary>
        protected internal RenraNia.Drawing.VerticalAlignStyle z0wsk(string value)
        {
            if (value == z0ZzZzkkf.z0adk)
            {
                return RenraNia.Drawing.VerticalAlignStyle.Top;
            }
            if (value == z0ZzZzpxg.z0psk)
            {
                return RenraNia.Drawing.VerticalAlignStyle.Middle;
            }
            if (value == z0ZzZzbhf.z0zdk)
            {
                return RenraNia.Drawing.VerticalAlignStyle.Bottom;
            }
            // Every unmatched value falls back here.
            return RenraNia.Drawing.VerticalAlignStyle.Top;
        }

        /// <summary>
        /// Maps stored text to a layout direction. Null or unmatched text gives Default, the same
        /// result as the first name. Only an exact match gives Invalidate.
        /// </summary>
        protected internal RenraNia.Writer.ContentLayoutDirectionStyle z0esk(string value)
        {
            if (value == z0ZzZzfgf.z0cdk)
            {
                return RenraNia.Writer.ContentLayoutDirectionStyle.Default;
            }
            if (value == z0ZzZzzkf.z0wsk)
            {
                return RenraNia.Writer.ContentLayoutDirectionStyle.LeftToRight;
            }
            if (value == z0ZzZzuff.z0xdk)
            {
                return RenraNia.Writer.ContentLayoutDirectionStyle.RightToLeft;
            }
            if (value == z0ZzZzygf.z0gsk)
            {
                return RenraNia.Writer.ContentLayoutDirectionStyle.Invalidate;
            }
            return RenraNia.Writer.ContentLayoutDirectionStyle.Default;
        }

        /// <summary>
        /// Reads one pie chart element. Its common part matches the label reader, with the same
        /// child names and handling, followed by data-field names, data items and the pie style.
        /// Only the StyleIndex attribute is read.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextPieElement z0hak(bool isNullable, bool checkType)
        {
            System.Xml.XmlReader reader = Reader;
            RenraNia.Writer.Dom.XTextPieElement element = new RenraNia.Writer.Dom.XTextPieElement();
            int whileIterations;
            int readerCount;
            System.Xml.XmlNodeType nodeType;
            while (reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;
                if ((object)attributeName == z0avk)
                {
                    // A non-integer attribute throws here, as in the label reader.
                    element.StyleIndex = XmlConvert.ToInt32(reader.Value);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return element;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            whileIterations = 0;
            readerCount = ReaderCount;
            nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    if ((object)elementName == z0moj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            if (element.Attributes == null) element.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int innerIterations = 0;
                            int innerReaderCount = ReaderCount;
                            System.Xml.XmlNodeType innerNodeType = reader.NodeType;
                            while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (innerNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if ((object)reader.LocalName == z0ljh)
                                    {
                                        if (attributes == null) reader.Skip();
                                        else attributes.Add(z0hqk(true, true));
                                    }
                                    else UnknownNode(null, reader.LocalName);
                                }
                                else UnknownNode(null, reader.LocalName);
                                reader.MoveToContent();
                                CheckReaderCount(ref innerIterations, ref innerReaderCount);
                                innerNodeType = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if ((object)elementName == z0yck)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0kdk(XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if ((object)elementName == z0hfj)
                    {
                        ((RenraNia.Writer.Dom.XTextElement)element).ID = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0rxj)
                    {
                        element.z0hdk(z0pdk(reader.ReadElementString()));
                    }
                    else if ((object)elementName == z0suj)
                    {
                        element.ToolTip = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0lwj)
                    {
                        element.EmitDataFieldName = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0zhj)
                    {
                        element.z0zfk(z0zwk(false, true));
                    }
                    else if ((object)elementName == z0jlh)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0ldk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((object)elementName == z0hmk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The cast used at this point in the label reader is absent here. The
                            // call binds to whichever z0zfk XTextPieElement itself exposes.
                            element.Angle = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0fbj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ZOrderStyle = z0vdk(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0llh)
                    {
                        element.JavaScriptForClick = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0ctk)
                    {
                        element.z0ldk(z0pdk(reader.ReadElementString()));
                    }
                    else if ((object)elementName == z0dpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            if (element.z0edk() == null) element.z0zfk(new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = element.z0edk();
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int innerIterations = 0;
                            int innerReaderCount = ReaderCount;
                            System.Xml.XmlNodeType innerNodeType = reader.NodeType;
                            while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (innerNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if ((object)reader.LocalName == z0hjj)
                                    {
                                        if (expressions == null) reader.Skip();
                                        else expressions.Add(z0fqk(true, true));
                                    }
                                    else UnknownNode(null, reader.LocalName);
                                }
                                else UnknownNode(null, reader.LocalName);
                                reader.MoveToContent();
                                CheckReaderCount(ref innerIterations, ref innerReaderCount);
                                innerNodeType = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if ((object)elementName == z0jfj)
                    {
                        element.ValueExpression = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0mek)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Visible = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0rrk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.PrintVisibility = z0qsk(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0qtk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            if (element.ScriptItems == null) element.ScriptItems = new RenraNia.Writer.Script.VBScriptItemList();
                            RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int innerIterations = 0;
                            int innerReaderCount = ReaderCount;
                            System.Xml.XmlNodeType innerNodeType = reader.NodeType;
                            while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (innerNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if ((object)reader.LocalName == z0hjj)
                                    {
                                        if (scriptItems == null) reader.Skip();
                                        else scriptItems.Add(z0iek(true, true));
                                    }
                                    else UnknownNode(null, reader.LocalName);
                                }
                                else UnknownNode(null, reader.LocalName);
                                reader.MoveToContent();
                                CheckReaderCount(ref innerIterations, ref innerReaderCount);
                                innerNodeType = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if ((object)elementName == z0wpj)
                    {
                        element.LinkInfo = z0sak(false, true);
                    }
                    else if ((object)elementName == z0vpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ContentReadonly = z0hqk(reader.ReadElementString());
                        }
                    }
                    else if ((object)elementName == z0bpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0zfk(XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((object)elementName == z0tdj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0zfk(XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if ((object)elementName == z0kxj)
                    {
                        element.z0zfk(z0pdk(reader.ReadElementString()));
                    }
                    else if ((object)elementName == z0oyj)
                    {
                        element.Name = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0mik)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0ldk(XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((object)elementName == z0xaj_jiejie20250110151206)
                    {
                        element.z0kdk(z0pdk(reader.ReadElementString()));
                    }
                    else if ((object)elementName == z0kkh)
                    {
                        element.Width = z0ZzZzknk.z0kdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0tvj)
                    {
                        element.Height = z0ZzZzknk.z0kdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0vtk)
                    {
                        // The DataFieldNameFor... properties hold field names as text. Empty text
                        // from a self-closing tag is stored as it is.
                        element.DataSourceName = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0myk)
                    {
                        element.DataFieldNameForSeriesName = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0jvj)
                    {
                        element.DataFieldNameForGroupName = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0zyk)
                    {
                        element.DataFieldNameForFillColorString = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0wuk)
                    {
                        element.DataFieldNameForText = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0lvk)
                    {
                        element.DataFieldNameForValue = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0gck)
                    {
                        element.DataFieldNameForLink = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0hzk)
                    {
                        element.DataFieldNameForTipText = z0pdk(reader.ReadElementString());
                    }
                    else if ((object)elementName == z0isj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The list is read back through z0ldk() but assigned through
                            // DataItems. Items are appended to whatever z0ldk() returns
                            // afterwards.
                            if (element.z0ldk() == null) element.DataItems = new RenraNia.Writer.Dom.DCPieDataItemList();
                            RenraNia.Writer.Dom.DCPieDataItemList dataItems = element.z0ldk();
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int innerIterations = 0;
                            int innerReaderCount = ReaderCount;
                            System.Xml.XmlNodeType innerNodeType = reader.NodeType;
                            while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (innerNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if ((object)reader.LocalName == z0wlh)
                                    {
                                        // If no list is available, the item is skipped so the loop
                                        // still advances.
                                        if (dataItems == null) reader.Skip();
                                        else dataItems.Add(z0wsk(true, true));
                                    }
                                    else UnknownNode(null, reader.LocalName);
                                }
                                else UnknownNode(null, reader.LocalName);
                                reader.MoveToContent();
                                CheckReaderCount(ref innerIterations, ref innerReaderCount);
                                innerNodeType = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if ((object)elementName == z0dgj)
                    {
                        // The pie style child is handed to z0eqk with the reader on its start tag.
                        element.PieDocumentStyle = z0eqk(false, true);
                    }
                    else
                    {
                        UnknownNode(element, elementName);
                    }
                }
                else UnknownNode(element, reader.LocalName);
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return element;
        }

        /// <summary>
        /// Maps stored text to a fast input mode. Unmatched text gives None. The text must not be
        /// null, because Dictionary lookup throws on a null key.
        /// </summary>
        protected internal RenraNia.Writer.DCFastInputMode z0rsk(string value)
        {
            RenraNia.Writer.DCFastInputMode result;
            // The table is built on first use and then shared by all instances, since z0zzj is
            // read without an instance check.
            if (z0zzj == null)
            {
                // The table is filled completely in a local variable and published by a single
                // assignment. A caller that sees a non-null table therefore never sees a partly
                // filled one.
                lock (z0wnj)
                {
                    System.Collections.Generic.Dictionary<string, RenraNia.Writer.DCFastInputMode> table = new System.Collections.Generic.Dictionary<string, RenraNia.Writer.DCFastInputMode>();
                    // Dictionary.Add throws on a repeated key, so the six key strings must all
                    // differ.
                    table.Add(z0ZzZzoxg.z0tsk, RenraNia.Writer.DCFastInputMode.None);
                    table.Add(z0ZzZzggf.z0bdk, RenraNia.Writer.DCFastInputMode.NextField);
                    table.Add(z0ZzZzixg.z0edk, RenraNia.Writer.DCFastInputMode.BeforeFieldBegin);
                    table.Add(z0ZzZztlf.z0dsk, RenraNia.Writer.DCFastInputMode.AfterFieldBegin);
                    table.Add(z0ZzZzkff.z0yak, RenraNia.Writer.DCFastInputMode.BeforeFieldEnd);
                    table.Add(z0ZzZzckf.z0msk, RenraNia.Writer.DCFastInputMode.AfterFieldEnd);
                    z0zzj = table;
                }
            }
            // TryGetValue overwrites result on both hit and miss. The explicit return below
            // decides the fallback.
            result = RenraNia.Writer.DCFastInputMode.None;
            if (z0zzj.TryGetValue(value, out result))
            {
                return result;
            }
            return RenraNia.Writer.DCFastInputMode.None;
        }

        /// <summary>
        /// Maps stored text to a line spacing style. Unmatched text gives SpaceSingle. Null text
        /// throws, as in the fast input lookup.
        /// </summary>
        protected internal RenraNia.Drawing.LineSpacingStyle z0tsk(string value)
        {
            RenraNia.Drawing.LineSpacingStyle result;
            if (z0ouk == null)
            {
                // The table uses the same lock object as the fast input table. Both builds
                // therefore run one at a time, and each publishes only a complete table.
                lock (z0wnj)
                {
                    System.Collections.Generic.Dictionary<string, RenraNia.Drawing.LineSpacingStyle> table = new System.Collections.Generic.Dictionary<string, RenraNia.Drawing.LineSpacingStyle>();
                    // As above, a repeated key would make Add throw on first use.
                    table.Add(z0ZzZzbhf.z0fsk, RenraNia.Drawing.LineSpacingStyle.SpaceSingle);
                    table.Add(z0ZzZzhjf.z0odk, RenraNia.Drawing.LineSpacingStyle.Space1pt5);
                    table.Add(z0ZzZzkgf.z0hsk, RenraNia.Drawing.LineSpacingStyle.SpaceDouble);
                    table.Add(z0ZzZzflf.z0gsk, RenraNia.Drawing.LineSpacingStyle.SpaceExactly);
                    table.Add(z0ZzZzizg.z0sak, RenraNia.Drawing.LineSpacingStyle.SpaceSpecify);
                    table.Add(z0ZzZztff.z0dsk, RenraNia.Drawing.LineSpacingStyle.SpaceMultiple);
                    z0ouk = table;
                }
            }
            result = RenraNia.Drawing.LineSpacingStyle.SpaceSingle;
            if (z0ouk.TryGetValue(value, out result))
            {
                return result;
            }
            return RenraNia.Drawing.LineSpacingStyle.SpaceSingle;
        }

        /// <summary>
        /// Maps stored text to a three-way boolean. Null or unmatched text gives True, not Default,
        /// so an unknown value turns the setting on.
        /// </summary>
        protected internal RenraNia.Writer.DCBooleanValueHasDefault z0ysk(string value)
        {
            if (value == z0ZzZzdlf.z0ksk)
            {
                return RenraNia.Writer.DCBooleanValueHasDefault.True;
            }
            if (value == z0ZzZzslf.z0qak)
            {
                return RenraNia.Writer.DCBooleanValueHasDefault.False;
            }
            // The same key constant as the Default case of the layout direction mapping.
            if (value == z0ZzZzfgf.z0cdk)
            {
                return RenraNia.Writer.DCBooleanValueHasDefault.Default;
            }
            return RenraNia.Writer.DCBooleanValueHasDefault.True;
        }

        protected internal RenraNia.Writer.Dom.XTextEOFElement z0gak(bool isNullable, bool checkType)
        {
            return null;
        }
    }
}

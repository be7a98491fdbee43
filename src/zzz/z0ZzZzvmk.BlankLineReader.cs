/*
 * Reads and writes several document-model objects as XML through overloads of z0qdk. Writer
 * overloads take a z0ZzZzzmk and hand name constants and values to its z0ldk calls, placing nested
 * objects and list items between a z0kdk/z0gdk or z0ldk/z0hdk pair. Reader overloads take a
 * z0ZzZzxmk, get its XmlReader from z0jdk, copy recognized attributes onto the instance passed in,
 * then walk the child elements and call other z0qdk overloads for nested objects. Readers fill and
 * return the same instance they are given, so callers pass a new object and keep the result. Two
 * small overloads turn enum values into strings through a lookup array with a numeric fallback.
 */
namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Writes every item of the list, in index order, by calling p0.z0kdk(z0hsk), then the item
        /// overload, then p0.z0gdk, so each item's output sits between that pair. An empty list
        /// makes no calls at all. The reader for the field info list uses the same z0hsk constant
        /// as the name of each item element.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0,RenraNia.Writer.Dom.PageContentVersionInfoList p1 )
        {
            if(p1.Count > 0)
            {
                int num = p1.Count;
                for(int i=0;i<num;i++)
                {
                    p0.z0kdk( z0hsk);
                    z0qdk(p0, p1[i]);
                    p0.z0gdk();
                }
            }
        }
        /// <summary>
        /// Color is passed only when its ARGB integer differs from -16777216. MinHeightInCMUnit is
        /// passed only when it is not exactly 2f; the float comparison is exact, so 2.0001f is
        /// still written.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, RenraNia.Drawing.DocumentTerminalTextInfo p1)
        {
            if (p1.Color.ToArgb() != -16777216)
            {
                p0.z0ldk(z0rck, p1.Color);
            }
            if (p1.MinHeightInCMUnit != 2f)
            {
                p0.z0ldk(z0sok, p1.MinHeightInCMUnit);
            }
            // Text and TextInMiddlePage are passed on every call, with no check of their values.
            p0.z0ldk(z0xsk, p1.Text);
            p0.z0ldk(z0vmj, p1.TextInMiddlePage);
            // The Font's output goes between z0ldk(z0rxk) and z0hdk. Changing this order would
            // move the font values out of that pair.
            if (p1.Font != null)
            {
                p0.z0ldk(z0rxk);
                z0qdk(p0, p1.Font);
                p0.z0hdk();
            }
        }
        /// <summary>
        /// Fills p1 from the current element, first from its attributes and then from its child
        /// elements, and returns p1.
        /// </summary>
        internal static RenraNia.Chart.PieDocumentStyle z0qdk(z0ZzZzxmk p0,RenraNia.Chart.PieDocumentStyle p1)
        {
            System.Xml.XmlReader reader = p0.z0jdk();
            // Attribute names are compared with == (object), which tests reference equality, so a
            // name only matches when the reader returns the same string instance as the constant.
            // Equal text in a separate instance does not match. Attributes that match no constant
            // are ignored. Enum values are parsed through z0ZzZzcmk.z0zfk, which takes a second
            // argument.
            while(reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;
                if(attributeName == (object)z0znj)
                {
                    p1.ColorTheme = (RenraNia.Chart.ColorThemeType)z0ZzZzcmk.z0zfk(reader.Value, z0brk);
                }
                else if(attributeName == (object)z0efj)
                {
                    p1.DrawingStyle = (RenraNia.Chart.DrawingStyle)z0ZzZzcmk.z0zfk(reader.Value, z0vxk);
                }
                else if(attributeName == (object)z0suj)
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", and throws
                    // FormatException for any other value.
                    p1.EllipseStyle = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if(attributeName == (object)z0duk)
                {
                    p1.InitialAngle = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if(attributeName == (object)z0lxk)
                {
                    p1.PieHeight = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if(attributeName == (object)z0svk)
                {
                    p1.PieOpacity = z0ZzZzcmk.z0zfk(reader.Value);
                }
                else if(attributeName == (object)z0fqj)
                {
                    p1.SliceRelativeDisplacement = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if(attributeName == (object)z0tej)
                {
                    p1.Thickness = z0ZzZzcmk.z0jdk(reader.Value);
                }
            }
            // Moves back from the last attribute to the element node, so that IsEmptyElement and
            // ReadStartElement act on the element itself.
            reader.MoveToElement();
            // For a self-closing element, Skip moves the reader past it, so the caller's loop
            // continues at the next sibling. The attribute values are kept.
            if(reader.IsEmptyElement)
            {
                reader.Skip();
                return p1;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            System.Xml.XmlNodeType nodeType=reader.NodeType;
            // Stops at this element's end tag, or at None when input runs out. Each child reader
            // must leave the reader past its own element, or this loop cannot move on.
            while(nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if(nodeType == System.Xml.XmlNodeType.Element)
                {
                    string elementName;
                    elementName = reader.LocalName;
                    if(elementName == (object)z0ftk)
                    {
                        // A child such as <X/> with no attributes is skipped and leaves the
                        // property unchanged. <X a="1"/> is not skipped: it creates a new object
                        // and replaces the property.
                        if(reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.Caption = z0qdk(p0,new RenraNia.Chart.ChartCaptionStyle());
                        }
                    }
                    else
                    {
                        if(elementName == (object)z0htk)
                        {
                            if(reader.IsEmptyElement && reader.AttributeCount == 0)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                p1.CustomColorTheme = z0qdk(p0,new RenraNia.Chart.ColorTheme());
                            }
                        }
                        else
                        {
                            if(elementName == (object)z0dnj)
                            {
                                if(!(reader.IsEmptyElement && reader.AttributeCount == 0))
                                {
                                    p1.ItemBorderStyle = z0qdk(p0,new RenraNia.Drawing.XPenStyle());
                                }
                                else
                                {
                                    reader.Skip();
                                }
                            }
                            else
                            {
                                if(elementName == (object)z0alj)
                                {
                                    if(reader.IsEmptyElement && reader.AttributeCount == 0)
                                    {
                                        reader.Skip();
                                    }
                                    else
                                    {
                                        p1.LabelStyle = z0qdk(p0,new RenraNia.Chart.PieLabelStyle());
                                    }
                                }
                                else
                                {
                                    if(elementName == (object)z0blj)
                                    {
                                        if(reader.IsEmptyElement && reader.AttributeCount == 0)
                                        {
                                            reader.Skip();
                                        }
                                        else
                                        {
                                            p1.LegendStyle = z0qdk(p0,new RenraNia.Chart.ChartLegendStyle());
                                        }
                                    }
                                    else
                                    {
                                        // Any other child element is handed to p0.z0zfk together
                                        // with the target object and the element name.
                                        p0.z0zfk(p1, elementName);
                                    }
                                }
                            }
                        }
                    }
                }
                // MoveToContent skips whitespace, comments and processing instructions, so the
                // next test sees either an element or an end tag.
                reader.MoveToContent();
                nodeType=reader.NodeType;
            }
            // Consumes this element's end tag. XmlReader.ReadEndElement throws XmlException if the
            // current node is not an end tag, for example when the loop stopped at None.
            reader.ReadEndElement();
            return p1;
        }
        /// <summary>
        /// Values 0 to 8 index z0aoj. For example, value 3 returns z0aoj[3]. Any value outside that
        /// range, such as -1 or 12, is passed as an int to z0ZzZzkbj.z0hdk.
        /// </summary>
        internal static string z0qdk(RenraNia.Drawing.RectangleSlantSplitStyle p0)
        {
            if((int)p0 >= 0 && (int)p0 < 9)
            {
                return z0aoj[(int)p0];
            }
            return z0ZzZzkbj.z0hdk((int)p0);
        }
        /// <summary>
        /// Fills a blank-line element by the same two passes as the pie style reader: attributes
        /// first, then child elements. It returns p1.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextBlankLineElement z0qdk(z0ZzZzxmk p0,RenraNia.Writer.Dom.XTextBlankLineElement p1)
        {
            System.Xml.XmlReader reader = p0.z0jdk();
            while(reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;
                // ID is set through a cast to XTextElement. String attributes go through
                // p0.z0zfk(reader.Value), numbers through z0ZzZzcmk.z0jdk or z0ldk, and enums
                // through z0ZzZzcmk.z0zfk with a table argument. Several values are stored through
                // p1 methods rather than through properties.
                if(attributeName == (object)z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)p1).ID = p0.z0zfk(reader.Value);
                }
                else if(attributeName == (object)z0ptk)
                {
                    p1.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if(attributeName == (object)z0rzk)
                {
                    p1.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)z0ZzZzcmk.z0zfk(reader.Value, z0gpj);
                }
                else if(attributeName == (object)z0yuj)
                {
                    p1.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if(attributeName == (object)z0cik)
                {
                    p1.EmitDataFieldName = p0.z0zfk(reader.Value);
                }
                else if(attributeName == (object)z0unj)
                {
                    p1.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if(attributeName == (object)z0gbk)
                {
                    p1.z0hdk(p0.z0zfk(reader.Value));
                }
                else if(attributeName == (object)z0qmk)
                {
                    p1.z0zfk(p0.z0zfk(reader.Value));
                }
                else if(attributeName == (object)z0zwj)
                {
                    p1.Height = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if(attributeName == (object)z0xfj)
                {
                    p1.JavaScriptForClick = p0.z0zfk(reader.Value);
                }
                else if(attributeName == (object)z0tzk)
                {
                    p1.z0ldk(p0.z0zfk(reader.Value));
                }
                else if(attributeName == (object)z0ock)
                {
                    p1.Name = p0.z0zfk(reader.Value);
                }
                else if(attributeName == (object)z0sdj)
                {
                    p1.z0ldk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if(attributeName == (object)z0iak)
                {
                    p1.OffsetY = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if(attributeName == (object)z0gbj_jiejie20250110151206)
                {
                    p1.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if(attributeName == (object)z0hyj)
                {
                    p1.z0kdk(p0.z0zfk(reader.Value));
                }
                else if(attributeName == (object)z0agj)
                {
                    p1.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if(attributeName == (object)z0xoj)
                {
                    p1.ToolTip = p0.z0zfk(reader.Value);
                }
                else if(attributeName == (object)z0dvk)
                {
                    p1.z0zfk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if(attributeName == (object)z0kyj)
                {
                    p1.ValueExpression = p0.z0zfk(reader.Value);
                }
                else if(attributeName == (object)z0nck)
                {
                    p1.Visible = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if(attributeName == (object)z0mqk)
                {
                    p1.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)z0ZzZzcmk.z0zfk(reader.Value, z0vek);
                }
            }
            reader.MoveToElement();
            if(reader.IsEmptyElement)
            {
                reader.Skip();
                return p1;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            System.Xml.XmlNodeType nodeType=reader.NodeType;
            while(nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if(nodeType == System.Xml.XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    // For z0uuk, z0mnj and the script items element, any empty element is skipped,
                    // even one with attributes. For z0ppk and z0lqk, an empty element is skipped
                    // only when it also has no attributes.
                    if(elementName == (object)z0uuk)
                    {
                        if(reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.Attributes = z0qdk(p0, new RenraNia.Writer.Dom.XAttributeList());
                        }
                    }
                    else if(elementName == (object)z0ppk)
                    {
                        if(reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The data source that was read is handed to p1.z0zfk instead of being
                            // assigned to a property.
                            p1.z0zfk(z0qdk(p0, new RenraNia.Writer.Data.DCEmitDataSource()));
                        }
                    }
                    else if(elementName == (object)z0lqk)
                    {
                        if(reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.LinkInfo = z0qdk(p0, new RenraNia.Common.HyperlinkInfo());
                        }
                    }
                    else if(elementName == (object)z0mnj)
                    {
                        if(reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.z0zfk(z0qdk(p0, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                        }
                    }
                    else if(elementName == (object)z0nej_jiejie20250110151206)
                    {
                        if(reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.ScriptItems = z0qdk(p0, new RenraNia.Writer.Script.VBScriptItemList());
                        }
                    }
                    else
                    {
                        // Unrecognized child elements go to p0.z0zfk with the element and the
                        // name, as in the pie style reader.
                        p0.z0zfk(p1, elementName);
                    }
                }
                reader.MoveToContent();
                nodeType=reader.NodeType;
            }
            reader.ReadEndElement();
            return p1;
        }
        /// <summary>
        /// This reader has no attribute pass and no empty-element check. The caller needs the
        /// reader on a start element that has content, because ReadStartElement is called at once.
        /// </summary>
        internal static RenraNia.Writer.Data.DCEmitDataSourceFieldInfoList z0qdk(z0ZzZzxmk p0,RenraNia.Writer.Data.DCEmitDataSourceFieldInfoList p1)
        {
            System.Xml.XmlReader reader = p0.z0jdk();
            reader.ReadStartElement();
            reader.MoveToContent();
            System.Xml.XmlNodeType nodeType=reader.NodeType;
            while(nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if(nodeType == System.Xml.XmlNodeType.Element)
                {
                    // Each child named z0hsk becomes a new field info added in document order, and
                    // repeated entries are all kept. Other element names go to p0.z0zfk with the
                    // list.
                    if(reader.LocalName == (object)z0hsk)
                    {
                        p1.Add(z0qdk(p0,new RenraNia.Writer.Data.DCEmitDataSourceFieldInfo()));
                    }
                    else
                    {
                        p0.z0zfk(p1, reader.LocalName);
                    }
                }
                reader.MoveToContent();
                nodeType=reader.NodeType;
            }
            reader.ReadEndElement();
            return p1;
        }
        /// <summary>
        /// Values 0 to 2 index z0htj. Any other value, such as 3, is formatted by z0ZzZzkbj.z0hdk.
        /// </summary>
        internal static string z0qdk(RenraNia.TemperatureChart.DCExtendGridLineType p0)
        {
            if((int)p0 >= 0 && (int)p0 < 3)
            {
                return z0htj[(int)p0];
            }
            return z0ZzZzkbj.z0hdk((int)p0);
        }
    }
}

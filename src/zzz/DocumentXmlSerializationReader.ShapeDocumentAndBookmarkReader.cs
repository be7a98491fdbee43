#pragma warning disable 1591

namespace zzz
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using RenraNia.Drawing;
    using RenraNia.Printing;
    using RenraNia.ShapeEditor.Dom;
    using RenraNia.TemperatureChart;
    using RenraNia.Writer;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Expression;

    public partial class DocumentXmlSerializationReader : XmlSerializationReader
    {
        /// <summary>
        /// Reads one ValuePointDataSourceInfo from the element under the reader. The field-name
        /// settings come from attributes and the SQL text comes from a child element. On return the
        /// reader is past this element.
        /// </summary>
        protected internal ValuePointDataSourceInfo z0kwk(bool p0, bool
            p1)
        {
            XmlReader reader = Reader;
            ValuePointDataSourceInfo o = new
                ValuePointDataSourceInfo();
            while (reader.MoveToNextAttribute())
            {
                string name;
                name = reader.LocalName;
                // Names are compared by reference, not by content. Each name field must therefore
                // be the same string instance that the reader's name table hands back. An equal
                // string built elsewhere never matches, and that attribute is then skipped without
                // any notice. Attributes that match no branch are ignored, and UnknownNode is not
                // called for them.
                if (object.ReferenceEquals(name, z0rnj))
                {
                    o.FieldNameForID = reader.Value;
                }
                else if (object.ReferenceEquals(name, z0euk))
                {
                    o.FieldNameForLink = reader.Value;
                }
                else if (object.ReferenceEquals(name, z0ipj))
                {
                    o.FieldNameForTitle = reader.Value;
                }
                else if (object.ReferenceEquals(name, z0qoj_jiejie20250110151206))
                {
                    o.FieldNameForTime = reader.Value;
                }
                else if (object.ReferenceEquals(name, z0hyk))
                {
                    o.FieldNameForValue = reader.Value;
                }
                else if (object.ReferenceEquals(name, z0ezj))
                {
                    o.FieldNameForLanternValue = reader.Value;
                }
                else if (object.ReferenceEquals(name, z0kij))
                {
                    o.FieldNameForText = reader.Value;
                }
            }
            // Reading the attributes leaves the reader on the last one. This moves it back to the
            // element so that IsEmptyElement and ReadStartElement see the element itself.
            reader.MoveToElement();
            // A self-closing element has no separate end tag. It is skipped here and returned with
            // only its attributes applied. Going on to ReadStartElement and ReadEndElement would
            // look for an end tag that is not there.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return o;
            }

            reader.ReadStartElement();
            reader.MoveToContent();
            // ReaderCount and the iteration counter let CheckReaderCount notice a pass of the loop
            // that did not move the reader. A malformed document then ends in an error rather than
            // an endless loop. Every branch must therefore consume the node it handles.
            int whileIterations = 0, readerCount = ReaderCount;
            XmlNodeType nodeType = reader.NodeType;
            // The loop stops at this element's end tag, or at None when the input runs out.
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string n;
                    n = reader.LocalName;
                    if (object.ReferenceEquals(n, z0vok))
                    {
                        // There is no empty check here. An empty element reads as "" and is still
                        // passed through z0pdk.
                        o.SQLText = z0pdk(reader.ReadElementString());
                    }
                    else
                    {
                        // UnknownNode consumes the unrecognised node and reports it through the
                        // serializer's unknown-node events. The object is passed so that handlers
                        // can see what was being filled.
                        UnknownNode(o, n);
                    }
                }
                else
                {
                    UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            // Consumes the end tag that matches the ReadStartElement above.
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Builds, once, a map from stored names to bit values. Each value is a single bit, with
        /// two exceptions: 0 stands for no bits, and 16777215 is 0xFFFFFF, the low 24 bits set.
        /// That last value covers every single bit listed, the highest being 32768, which is bit
        /// 15.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal Dictionary<string, long> z0hdk()
        {
            // No lock is taken here. Two first callers may each build a map; the later assignment
            // wins, and both maps hold the same entries.
            if (z0ewj == null)
            {
                Dictionary<string, long> values = new
                    Dictionary<string, long>();
                // Dictionary.Add throws on a repeated key, so all names here must be distinct
                // strings. If one Add throws, the field stays null and every later call tries
                // again and fails the same way.
                values.Add(z0ZzZzoxg.z0tsk, 0L);
                values.Add(z0ZzZzthf.z0zsk, 1L);
                values.Add(z0ZzZzdzg.z0esk, 2L);
                values.Add(z0ZzZzsjf.z0ysk, 4L);
                values.Add(z0ZzZzigf.z0qak, 8L);
                values.Add(z0ZzZzwff.z0gak, 16L);
                values.Add(z0ZzZzdlf.z0bsk, 32L);
                values.Add(z0ZzZzgff.z0lqk, 64L);
                values.Add(z0ZzZzhlf.z0fqk, 128L);
                values.Add(z0ZzZzalf.z0fdk, 256L);
                values.Add(z0ZzZzkhf.z0qsk, 512L);
                values.Add(z0ZzZztlf.z0mak, 1024L);
                values.Add(z0ZzZzrhf.z0aak, 2048L);
                // This name gives the same bit as the one above, so either name reads to 2048.
                values.Add(z0ZzZzgzg.z0wdk, 2048L);
                values.Add(z0ZzZzbxg.z0adk, 4096L);
                values.Add(z0ZzZzljf.z0dqk, 8192L);
                values.Add(z0ZzZzfff.z0pak, 16384L);
                values.Add(z0ZzZzzxg.z0nak, 32768L);
                values.Add(z0ZzZzyhf.z0xsk, 16777215L);
                z0ewj = values;
            }
            return z0ewj;
        }

        /// <summary>
        /// Reads one DocumentParameter. The text fields come from attributes and the serialized
        /// value from a child element.
        /// </summary>
        protected internal DocumentParameter z0jwk(bool p0, bool p1)
        {
            XmlReader reader = Reader;
            DocumentParameter o = new DocumentParameter();
            while (reader.MoveToNextAttribute())
            {
                string n;
                n = reader.LocalName;
                if (object.ReferenceEquals(n, z0oyj))
                {
                    o.Name = reader.Value;
                }
                else if (object.ReferenceEquals(n, z0pcj))
                {
                    o.Description = reader.Value;
                }
                else if (object.ReferenceEquals(n, z0kck))
                {
                    o.TypeName = reader.Value;
                }
                else if (object.ReferenceEquals(n, z0brk))
                {
                    // Text that matches no known value type reads as Text; see z0cak.
                    o.ValueType = z0cak(reader.Value);
                }
                else if (object.ReferenceEquals(n, z0fwj))
                {
                    o.SourceColumn = reader.Value;
                }
                else if (object.ReferenceEquals(n, z0nzj))
                {
                    o.DefaultValue = reader.Value;
                }
                else if (object.ReferenceEquals(n, z0qgj))
                {
                    o.ValueTypeFullName = reader.Value;
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return o;
            }

            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0, readerCount = ReaderCount;
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string h;
                    h = reader.LocalName;
                    if (object.ReferenceEquals(h, z0woj))
                    {
                        // ReadSerializable hands the reader to the new package's own ReadXml. That
                        // package decides how its content is read, whether empty or not.
                        o.SerializeValue = (DCXmlSerializablePackage)
                            ReadSerializable(new DCXmlSerializablePackage());
                    }
                    else
                    {
                        UnknownNode(o, h);
                    }
                }
                else
                {
                    UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Reads one ShapePolygonElement: the style index from an attribute, then geometry and
        /// flags from child elements.
        /// </summary>
        protected internal ShapePolygonElement z0hwk(bool p0, bool p1)
        {
            XmlReader reader = Reader;
            ShapePolygonElement o = new ShapePolygonElement();
            while (reader.MoveToNextAttribute())
            {
                string name;
                name = reader.LocalName;
                if (object.ReferenceEquals(name, z0avk))
                {
                    // XmlConvert.ToInt32 accepts only invariant integer text. For example, "12"
                    // gives 12, but "1.5" or a value beyond Int32 throws and ends the read.
                    o.StyleIndex = XmlConvert.ToInt32(reader.Value);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return o;
            }

            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0, readerCount = ReaderCount;
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string l;
                    l = reader.LocalName;
                    // The typed children below share one pattern. An empty element such as <x/> is
                    // skipped and the property keeps its default, because parsing "" would throw.
                    // Non-empty text must parse; for example, XmlConvert.ToBoolean accepts "true",
                    // "false", "1" or "0" and throws on "yes". The string-valued children passed
                    // to z0pdk have no such guard, since ReadElementString returns "" for an empty
                    // element.
                    if (object.ReferenceEquals(l, z0xnj))
                    {
                        o.z0zfk(z0csk(false, true));
                    }
                    else if (object.ReferenceEquals(l, z0mek))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.z0kdk(XmlConvert.ToBoolean(reader.ReadElementString())); })();
                    }
                    else if (object.ReferenceEquals(l, z0hfj))
                    {
                        ((ShapeElement)o).z0zfk(z0pdk(reader.ReadElementString()));
                    }
                    else if (object.ReferenceEquals(l, z0zbj))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.z0ldk(z0ZzZzknk.z0kdk(reader.ReadElementString())); })();
                    }
                    else if (object.ReferenceEquals(l, z0zkh))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.z0zfk(z0ZzZzknk.z0kdk(reader.ReadElementString())); })();
                    }
                    else if (object.ReferenceEquals(l, z0kkh))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.z0kdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); })();
                    }
                    else if (object.ReferenceEquals(l, z0tvj))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.z0jdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); })();
                    }
                    else if (object.ReferenceEquals(l, z0xtj))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.Resizeable = XmlConvert.ToBoolean(reader.ReadElementString()); })();
                    }
                    else if (object.ReferenceEquals(l, z0csj))
                    {
                        o.z0zfk(z0pdk(reader.ReadElementString()));
                    }
                    else if (object.ReferenceEquals(l, z0wxk))
                    {
                        // Unlike the typed children, an empty element here reads as "" rather than
                        // being skipped.
                        o.PointsString = z0pdk(
                            reader.ReadElementString());
                    }
                    else
                    {
                        UnknownNode(o, l);
                    }
                }
                else
                {
                    UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Reads one EventExpressionInfo from child elements only; any attributes on the element
        /// are not read.
        /// </summary>
        protected internal EventExpressionInfo z0gwk(
            bool p0, bool p1)
        {
            XmlReader reader = Reader;
            EventExpressionInfo o = new EventExpressionInfo()
                ;
            // The reader is expected on the element start. This call keeps the empty check correct
            // even if the reader was left on an attribute.
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return o;
            }

            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0, readerCount = ReaderCount;
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string n;
                    n = reader.LocalName;
                    if (object.ReferenceEquals(n, z0snk))
                    {
                        o.EventName = z0pdk(reader.ReadElementString());
                    }
                    else if (object.ReferenceEquals(n, z0rfj))
                    {
                        o.Expression = z0pdk(reader.ReadElementString());
                    }
                    else if (object.ReferenceEquals(n, z0hej))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.Target = z0eak(reader.ReadElementString()); })();
                    }
                    else if (object.ReferenceEquals(n, z0xlh))
                    {
                        o.CustomTargetName = z0pdk(
                            reader.ReadElementString());
                    }
                    else if (object.ReferenceEquals(n, z0lvj))
                    {
                        o.TargetPropertyName = z0pdk(
                            reader.ReadElementString());
                    }
                    else
                    {
                        UnknownNode(o, n);
                    }
                }
                else
                {
                    UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Reads one XTextBookmark: the style index from an attribute, then an attribute list, a
        /// value and a name from child elements.
        /// </summary>
        protected internal XTextBookmark z0fwk(bool p0, bool
            p1)
        {
            XmlReader reader = Reader;
            XTextBookmark o = new XTextBookmark()
                ;
            while (reader.MoveToNextAttribute())
            {
                string name;
                name = reader.LocalName;
                if (object.ReferenceEquals(name, z0avk))
                {
                    o.StyleIndex = XmlConvert.ToInt32(
                        reader.Value);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return o;
            }

            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0, readerCount = ReaderCount;
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string h;
                    h = reader.LocalName;
                    if (object.ReferenceEquals(h, z0moj))
                    {
                        // An empty list element leaves Attributes as it was, which may still be
                        // null.
                        if ((reader.IsEmptyElement))
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // Items are appended to any list the new bookmark already holds. A
                            // list is created only when there is none.
                            if (o.Attributes == null) o.Attributes
                                    = new XAttributeList();
                            XAttributeList attributes = o.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            // The list has its own counters, so CheckReaderCount tracks progress
                            // inside the wrapper separately from the outer loop.
                            int listIterations = 0, listReaderCount = ReaderCount;
                            XmlNodeType listNodeType = reader.NodeType;
                            while (listNodeType != XmlNodeType.EndElement &&
                                listNodeType != XmlNodeType.None)
                            {
                                if (listNodeType == XmlNodeType.Element)
                                {
                                    if (object.ReferenceEquals(reader.
                                        LocalName, z0ljh))
                                    {
                                        if (attributes == null) reader.Skip();
                                        else attributes.Add(z0hqk(true, true));
                                    }
                                    else
                                    {
                                        // Unknown items inside the list are reported with no
                                        // owning object, since they belong to the list rather than
                                        // to the bookmark.
                                        UnknownNode(null, reader.LocalName
                                            );
                                    }
                                }
                                else
                                {
                                    UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                CheckReaderCount(ref listIterations, ref listReaderCount);
                                listNodeType = reader.NodeType;
                            }
                            // Closes the list wrapper, not the bookmark. The bookmark's own end
                            // tag is read after the outer loop.
                            ReadEndElement();
                        }
                    }
                    else if (object.ReferenceEquals(h, z0yck))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.z0kdk(XmlConvert.ToInt32(reader.ReadElementString())); })();
                    }
                    else if (object.ReferenceEquals(h, z0hfj))
                    {
                        o.ID = z0pdk(
                            reader.ReadElementString());
                    }
                    else if (object.ReferenceEquals(h, z0oyj))
                    {
                        o.Name = z0pdk(reader.ReadElementString())
                            ;
                    }
                    else
                    {
                        UnknownNode(o, h);
                    }
                }
                else
                {
                    UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Turns stored text into a CheckBoxVisualStyle. Text that matches no entry gives Default.
        /// </summary>
        protected internal CheckBoxVisualStyle z0bak(string p0)
        {
            // The null check sits outside the lock. Two first callers may both build the map under
            // the lock, one after the other; the second replaces the first with equal content. A
            // repeated key would make Add throw and leave the field null.
            if (z0iyj == null)
            {
                lock (z0wnj)
                {
                    Dictionary<string, CheckBoxVisualStyle> styles = new Dictionary<string, CheckBoxVisualStyle>();
                    styles.Add(z0ZzZzfgf.z0cdk, CheckBoxVisualStyle.Default);
                    styles.Add(z0ZzZzgzg.z0wdk, CheckBoxVisualStyle.CheckBox);
                    styles.Add(z0ZzZzozg.z0csk, CheckBoxVisualStyle.RadioBox);
                    styles.Add(z0ZzZzjlf.z0bdk, CheckBoxVisualStyle.SystemDefault);
                    styles.Add(z0ZzZzohf.z0qsk, CheckBoxVisualStyle.SystemCheckBox);
                    styles.Add(z0ZzZzblf.z0usk, CheckBoxVisualStyle.SystemRadioBox);
                    z0iyj = styles;
                }
            }
            CheckBoxVisualStyle style;
            // The lookup compares string content and is case-sensitive. A null p0 throws
            // ArgumentNullException instead of falling back to Default.
            if (z0iyj.TryGetValue(p0, out style))
            {
                return style;
            }
            else
            {
                return CheckBoxVisualStyle.Default;
            }
        }

        /// <summary>
        /// Reads one ShapeDocument: the shared shape settings, then its child shapes, display
        /// flags, graphics unit, default font and content styles.
        /// </summary>
        protected internal ShapeDocument z0dwk(bool p0, bool p1)
        {
            XmlReader reader = Reader;
            ShapeDocument o = new ShapeDocument();
            while (reader.MoveToNextAttribute())
            {
                string n;
                n = reader.LocalName;
                if (object.ReferenceEquals(n, z0avk))
                {
                    o.StyleIndex = XmlConvert.ToInt32(reader.Value);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return o;
            }

            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0, readerCount = ReaderCount;
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name;
                    name = reader.LocalName;
                    if (object.ReferenceEquals(name, z0xnj))
                    {
                        o.z0zfk(z0csk(false, true));
                    }
                    else if (object.ReferenceEquals(name, z0mek))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.z0kdk(XmlConvert.ToBoolean(reader.ReadElementString())); })();
                    }
                    else if (object.ReferenceEquals(name, z0hfj))
                    {
                        ((ShapeElement)o).z0zfk(z0pdk(reader.ReadElementString()));
                    }
                    else if (object.ReferenceEquals(name, z0zbj))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.z0ldk(z0ZzZzknk.z0kdk(reader.ReadElementString())); })();
                    }
                    else if (object.ReferenceEquals(name, z0zkh))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.z0zfk(z0ZzZzknk.z0kdk(reader.ReadElementString())); })();
                    }
                    else if (object.ReferenceEquals(name, z0kkh))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.z0kdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); })();
                    }
                    else if (object.ReferenceEquals(name, z0tvj))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.z0jdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); })();
                    }
                    else if (object.ReferenceEquals(name, z0xtj))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.Resizeable = XmlConvert.ToBoolean(reader.ReadElementString()); })();
                    }
                    else if (object.ReferenceEquals(name, z0csj))
                    {
                        o.z0zfk(z0pdk(reader.ReadElementString()));
                    }
                    else if (object.ReferenceEquals(name, z0mbj))
                    {
                        if ((reader.IsEmptyElement))
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // Shapes are appended to the list the new document already holds; a
                            // list is created only when it is null. An empty wrapper element
                            // leaves the list unchanged.
                            if (o.Elements == null) o.Elements = new
                                    ShapeElementList();
                            ShapeElementList elements = o.Elements;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int listIterations = 0, listReaderCount = ReaderCount;
                            XmlNodeType listNodeType = reader.NodeType;
                            while (listNodeType != XmlNodeType.EndElement && listNodeType != XmlNodeType.None)
                            {
                                if (listNodeType == XmlNodeType.Element)
                                {
                                    if (object.ReferenceEquals(reader.LocalName, z0xpk))
                                    {
                                        if (elements == null) reader.Skip();
                                        else elements.Add(z0tdk(true, true));
                                    }
                                    else
                                    {
                                        UnknownNode(null, reader.LocalName
                                            );
                                    }
                                }
                                else
                                {
                                    UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                CheckReaderCount(ref listIterations, ref listReaderCount);
                                listNodeType = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (object.ReferenceEquals(name, z0azk))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.LocalElementStyleMode = XmlConvert.ToBoolean(reader.ReadElementString()); })();
                    }
                    else if (object.ReferenceEquals(name, z0jjh))
                    {
                        o.TextBackColorString = z0pdk(reader.ReadElementString());
                    }
                    else if (object.ReferenceEquals(name, z0itk))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.AutoZoomFontSize = XmlConvert.ToBoolean(reader.ReadElementString()); })();
                    }
                    else if (object.ReferenceEquals(name, z0tcj))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.EditMode = XmlConvert.ToBoolean(reader.ReadElementString()); })();
                    }
                    else if (object.ReferenceEquals(name, z0bok))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.DocumentGraphicsUnit = z0vsk(reader.ReadElementString()); })();
                    }
                    else if (object.ReferenceEquals(name, z0xmj))
                    {
                        // Each occurrence replaces the earlier value, so if this child repeats,
                        // the last one wins; the same holds for ContentStyles below.
                        o.DefaultFont = z0gqk(false, true);
                    }
                    else if (object.ReferenceEquals(name, z0kmk))
                    {
                        o.ContentStyles = z0xwk(false, true);
                    }
                    else
                    {
                        UnknownNode(o, name);
                    }
                }
                else
                {
                    UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Reads one ShapeEllipseElement with the same child elements as z0hwk, apart from the
        /// points.
        /// </summary>
        protected internal ShapeEllipseElement z0swk(bool p0
            , bool p1)
        {
            XmlReader reader = Reader;
            ShapeEllipseElement o = new ShapeEllipseElement()
                ;
            while (reader.MoveToNextAttribute())
            {
                string attributeName;
                attributeName = reader.LocalName;
                if (object.ReferenceEquals(attributeName, z0avk))
                {
                    o.StyleIndex = XmlConvert.ToInt32(reader.Value);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return o;
            }

            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0, readerCount = ReaderCount;
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name;
                    name = reader.LocalName;
                    if (object.ReferenceEquals(name, z0xnj))
                    {
                        o.z0zfk(z0csk(false, true));
                    }
                    else if (object.ReferenceEquals(name, z0mek))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.z0kdk(XmlConvert.ToBoolean(reader.ReadElementString())); })();
                    }
                    else if (object.ReferenceEquals(name, z0hfj))
                    {
                        ((ShapeElement)o).z0zfk(z0pdk(reader.ReadElementString()));
                    }
                    else if (object.ReferenceEquals(name, z0zbj))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.z0ldk(z0ZzZzknk.z0kdk(reader.ReadElementString())); })();
                    }
                    else if (object.ReferenceEquals(name, z0zkh))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.z0zfk(z0ZzZzknk.z0kdk(reader.ReadElementString())); })();
                    }
                    else if (object.ReferenceEquals(name, z0kkh))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.z0kdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); })();
                    }
                    else if (object.ReferenceEquals(name, z0tvj))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.z0jdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); })();
                    }
                    else if (object.ReferenceEquals(name, z0xtj))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.Resizeable = XmlConvert.ToBoolean(reader.ReadElementString()); })();
                    }
                    else if (object.ReferenceEquals(name, z0csj))
                    {
                        o.z0zfk(z0pdk(reader.ReadElementString()));
                    }
                    else
                    {
                        UnknownNode(o, name);
                    }
                }
                else
                {
                    UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Maps stored text to a LabelPositionFixMode. The == operator compares string content, and
        /// null or unmatched text gives None.
        /// </summary>
        protected internal LabelPositionFixMode z0vak(string p0)
        {
            if (p0 == z0ZzZzoxg.z0tsk)
            {
                return LabelPositionFixMode.None;
            }
            else if (p0 == z0ZzZzzjf.z0sak)
            {
                return LabelPositionFixMode.InsideDataGrid;
            }
            else if (p0 == z0ZzZzqhf.z0xdk)
            {
                return LabelPositionFixMode.InsideAutoHeightLine;
            }
            else if (p0 == z0ZzZzczg.z0cdk)
            {
                return LabelPositionFixMode.AboveAutoHeightLine;
            }
            // Fallback for unknown text; it gives the same result as the first branch.
            return LabelPositionFixMode.None;
        }

        /// <summary>
        /// Turns stored text into a DocumentParameterValueType. The map is built and used like the
        /// one in z0bak, with Text as the fallback and the same null rule.
        /// </summary>
        protected internal DocumentParameterValueType z0cak(string p0)
        {
            if (z0hzj == null)
            {
                lock (z0wnj)
                {
                    Dictionary<string, DocumentParameterValueType> valueTypes = new Dictionary<string, DocumentParameterValueType>();
                    valueTypes.Add(z0ZzZzthf.z0zsk, DocumentParameterValueType.Text);
                    valueTypes.Add(z0ZzZzvhf.z0qsk, DocumentParameterValueType.Boolean);
                    valueTypes.Add(z0ZzZzxjf.z0sdk, DocumentParameterValueType.Numeric);
                    valueTypes.Add(z0ZzZzxff.z0jsk, DocumentParameterValueType.Date);
                    valueTypes.Add(z0ZzZzylf.z0qak, DocumentParameterValueType.Time);
                    valueTypes.Add(z0ZzZzyzg.z0ddk, DocumentParameterValueType.DateTime);
                    valueTypes.Add(z0ZzZzfgf.z0csk, DocumentParameterValueType.Binary);
                    valueTypes.Add(z0ZzZzhlf.z0fqk, DocumentParameterValueType.Object);
                    z0hzj = valueTypes;
                }
            }
            DocumentParameterValueType valueType;
            if (z0hzj.TryGetValue(p0, out valueType))
            {
                return valueType;
            }
            else
            {
                // Unknown text falls back to Text, so an unrecognised type name still loads as a
                // text parameter.
                return DocumentParameterValueType.Text;
            }
        }

        /// <summary>
        /// Maps stored text to a DCDuplexType. Null or unmatched text gives NoSpecify, the same
        /// result as the first branch.
        /// </summary>
        protected internal DCDuplexType z0xak(string p0)
        {
            if (p0 == z0ZzZzdkf.z0vsk)
            {
                return DCDuplexType.NoSpecify;
            }
            else if (p0 == z0ZzZzfgf.z0cdk)
            {
                return DCDuplexType.Default;
            }
            else if (p0 == z0ZzZzxlf.z0gak)
            {
                return DCDuplexType.Horizontal;
            }
            else if (p0 == z0ZzZzphf.z0jdk)
            {
                return DCDuplexType.Simplex;
            }
            else if (p0 == z0ZzZzeff.z0wsk)
            {
                return DCDuplexType.Vertical;
            }
            return DCDuplexType.NoSpecify;
        }

        /// <summary>
        /// Reads one XPenStyle from child elements only. Children that are absent or empty keep the
        /// defaults of a new XPenStyle. StartCap and EndCap are parsed by the same method.
        /// </summary>
        protected internal XPenStyle z0awk(bool p0, bool p1)
        {
            XmlReader reader = Reader;
            XPenStyle o = new XPenStyle();
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return o;
            }

            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0, readerCount = ReaderCount;
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string n;
                    n = reader.LocalName;
                    if (object.ReferenceEquals(n, z0joj))
                    {
                        o.ColorString = z0pdk(reader.ReadElementString());
                    }
                    else if (object.ReferenceEquals(n, z0kkh))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.Width = z0ZzZzknk.z0kdk(reader.ReadElementString()); })();
                    }
                    else if (object.ReferenceEquals(n, z0gdj))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.DashStyle = z0kqk(reader.ReadElementString()); })();
                    }
                    else if (object.ReferenceEquals(n, z0tuj))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.DashCap = z0zak(reader.ReadElementString()); })();
                    }
                    else if (object.ReferenceEquals(n, z0yuj))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.LineJoin = z0pak(reader.ReadElementString()); })();
                    }
                    else if (object.ReferenceEquals(n, z0ork))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.StartCap = z0aak(reader.ReadElementString()); })();
                    }
                    else if (object.ReferenceEquals(n, z0dqj))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.EndCap = z0aak(reader.ReadElementString()); })();
                    }
                    else if (object.ReferenceEquals(n, z0vfj))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.MiterLimit = z0ZzZzknk.z0kdk(reader.ReadElementString()); })();
                    }
                    else if (object.ReferenceEquals(n, z0jbk))
                    {
                        ((reader.IsEmptyElement) ? new System.Action(reader.Skip) : delegate { o.Alignment = z0zsk(reader.ReadElementString()); })();
                    }
                    else
                    {
                        UnknownNode(o, n);
                    }
                }
                else
                {
                    UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Builds, once and without a lock, a second map from stored names to single bits from 1
        /// through 64. It has no entry for 0. Each value is a distinct bit, so any combination is a
        /// unique sum; for example, 1 and 4 give 5.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal Dictionary<string, long> z0gdk()
        {
            if (z0pvj == null)
            {
                Dictionary<string, long> values = new
                    Dictionary<string, long>();
                values.Add(z0ZzZztlf.z0vak, 1L);
                values.Add(z0ZzZzohf.z0tdk, 2L);
                values.Add(z0ZzZzpxg.z0bsk, 4L);
                values.Add(z0ZzZzkhf.z0edk, 8L);
                values.Add(z0ZzZzzhf.z0vak, 16L);
                values.Add(z0ZzZztzg.z0xdk, 32L);
                values.Add(z0ZzZzukf.z0fsk, 64L);
                z0pvj = values;
            }
            return z0pvj;
        }
    }
}

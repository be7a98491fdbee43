namespace zzz
{
    
    
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader
    {
        
        /// <summary>
        /// Reads one ListItem element. The reader must start on that element, and on return it sits
        /// just past the element's end tag.
        /// </summary>
        protected internal global::RenraNia.Writer.Data.ListItem z0wek(bool p0, bool p1)
        {
            System.Xml.XmlReader reader = base.Reader;
            global::RenraNia.Writer.Data.ListItem o = new global::RenraNia.Writer.Data.ListItem();
            reader.MoveToElement();
            // A self-closing element has no end tag. It is skipped and returned with constructor
            // defaults; ReadStartElement here would leave the closing ReadEndElement nothing to
            // match.
            if ((reader.IsEmptyElement == true))
            {
                reader.Skip();
                return o;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations0 = 0;
            int readerCount0 = base.ReaderCount;
            global::System.Xml.XmlNodeType nodeType = reader.NodeType;
            // The None test ends the loop at end of input, so truncated XML stops here instead of
            // spinning.
            while (((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None)))
            {
                if ((nodeType == System.Xml.XmlNodeType.Element))
                {
                    string elementName = reader.LocalName;
                    // Element names are matched by reference, not by value. A branch fires only
                    // when its field holds the very string instance the reader's name table
                    // returns. An equal string built elsewhere never matches, and that element
                    // falls through to UnknownNode.
                    if ((object.ReferenceEquals(elementName, this.z0hfj) == true))
                    {
                        // String-valued members need no empty check, because ReadElementString
                        // yields an empty string for an empty element and that is passed on to
                        // z0pdk.
                        o.ID = this.z0pdk(reader.ReadElementString());
                    }
                    else
                    {
                        if ((object.ReferenceEquals(elementName, this.z0ltj) == true))
                        {
                            o.EntryID = this.z0pdk(reader.ReadElementString());
                        }
                        else
                        {
                            if ((object.ReferenceEquals(elementName, this.z0mrj) == true))
                            {
                                // A typed value must not be parsed from an empty element.
                                // ReadElementString returns an empty string for it, and
                                // XmlConvert.ToBoolean throws on that. So the element is skipped
                                // and LonelyChecked keeps the value the constructor gave it.
                                if ((reader.IsEmptyElement == true))
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.LonelyChecked = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                }
                            }
                            else
                            {
                                if ((object.ReferenceEquals(elementName, this.z0muj) == true))
                                {
                                    // Both this element and the one matched against z0mlj further
                                    // down call z0zfk, one with a z0pdk result and one with an
                                    // Int32. When both are present, the one later in the document
                                    // makes its call last.
                                    o.z0zfk(this.z0pdk(reader.ReadElementString()));
                                }
                                else
                                {
                                    if ((object.ReferenceEquals(elementName, this.z0csj) == true))
                                    {
                                        o.z0gdk(this.z0pdk(reader.ReadElementString()));
                                    }
                                    else
                                    {
                                        if ((object.ReferenceEquals(elementName, this.z0gaj) == true))
                                        {
                                            o.z0hdk(this.z0pdk(reader.ReadElementString()));
                                        }
                                        else
                                        {
                                            if ((object.ReferenceEquals(elementName, this.z0tfj) == true))
                                            {
                                                o.z0ldk(this.z0pdk(reader.ReadElementString()));
                                            }
                                            else
                                            {
                                                if ((object.ReferenceEquals(elementName, this.z0uuk) == true))
                                                {
                                                    o.z0fdk(this.z0pdk(reader.ReadElementString()));
                                                }
                                                else
                                                {
                                                    if ((object.ReferenceEquals(elementName, this.z0qij) == true))
                                                    {
                                                        // CheckedTime is parsed with the serializer's xsd
                                                        // dateTime rules. An empty element is skipped so the
                                                        // property keeps its default, while non-empty
                                                        // malformed text still throws.
                                                        if ((reader.IsEmptyElement == true))
                                                        {
                                                            reader.Skip();
                                                        }
                                                        else
                                                        {
                                                            o.CheckedTime = System.Xml.Serialization.XmlSerializationReader.ToDateTime(reader.ReadElementString());
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if ((object.ReferenceEquals(elementName, this.z0hbj) == true))
                                                        {
                                                            o.z0jdk(this.z0pdk(reader.ReadElementString()));
                                                        }
                                                        else
                                                        {
                                                            if ((object.ReferenceEquals(elementName, this.z0wvk) == true))
                                                            {
                                                                o.z0kdk(this.z0pdk(reader.ReadElementString()));
                                                            }
                                                            else
                                                            {
                                                                if ((object.ReferenceEquals(elementName, this.z0qrk) == true))
                                                                {
                                                                    o.SpellCode2 = this.z0pdk(reader.ReadElementString());
                                                                }
                                                                else
                                                                {
                                                                    if ((object.ReferenceEquals(elementName, this.z0kbj) == true))
                                                                    {
                                                                        o.SpellCode3 = this.z0pdk(reader.ReadElementString());
                                                                    }
                                                                    else
                                                                    {
                                                                        if ((object.ReferenceEquals(elementName, this.z0mlj) == true))
                                                                        {
                                                                            // Same empty guard as the other typed members.
                                                                            // XmlConvert.ToInt32 throws on empty, non-numeric or
                                                                            // out-of-range text such as 2147483648.
                                                                            if ((reader.IsEmptyElement == true))
                                                                            {
                                                                                reader.Skip();
                                                                            }
                                                                            else
                                                                            {
                                                                                o.z0zfk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // Unrecognised children go to UnknownNode instead of
                                                                            // failing the read, so input carrying extra members
                                                                            // still loads.
                                                                            base.UnknownNode(o, elementName);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Text, CDATA and any other non-element content between members is also passed
                    // to UnknownNode.
                    base.UnknownNode(o, reader.LocalName);
                }
                // Skips whitespace, comments and processing instructions so the loop condition
                // sees the next significant node.
                reader.MoveToContent();
                // Compares iterations with the reader's read count, so a pass that consumes no
                // input is detected instead of looping forever.
                base.CheckReaderCount(ref whileIterations0, ref readerCount0);
                nodeType = reader.NodeType;
            }
            base.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds the shared name-to-number table on first use and caches it in a static field.
        /// Apart from 0, the values 1, 2 and 4 are distinct single bits. So a combined value is
        /// unambiguous: 1 and 4 together give 5, and no single entry has that value.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal global::System.Collections.Generic.Dictionary<string, long> z0fdk()
        {
            if ((zzz.DocumentXmlSerializationReader.z0osj == null))
            {
                global::System.Collections.Generic.Dictionary<string, long> table = new System.Collections.Generic.Dictionary<string, long>();
                // The same z0ZzZzoxg.z0tsk string maps to 0 here and to the None member in z0pqk,
                // z0mqk and z0nqk.
                table.Add(global::zzz.z0ZzZzoxg.z0tsk, 0);
                table.Add(global::zzz.z0ZzZzfgf.z0cdk, 1);
                table.Add(global::zzz.z0ZzZzbxg.z0jdk, 2);
                // The table skips 3 and jumps to 4, so that 3 can only arise as the combination of
                // 1 and 2.
                table.Add(global::zzz.z0ZzZzolf.z0vsk, 4);
                zzz.DocumentXmlSerializationReader.z0osj = table;
            }
            return zzz.DocumentXmlSerializationReader.z0osj;
        }
        
        /// <summary>
        /// Maps a brush pattern name to XBrushStyleConst. Text that is not in the table maps to
        /// Horizontal, not to Disabled. A null argument is not covered by that fallback, because
        /// Dictionary.TryGetValue throws ArgumentNullException for a null key.
        /// </summary>
        protected internal global::RenraNia.Drawing.XBrushStyleConst z0iqk(string p0)
        {
            // The table is built on first use under the z0wnj lock. It is kept in a static field
            // that is assigned only after every entry has been added.
            if ((zzz.DocumentXmlSerializationReader.z0vyk == null))
            {
                lock (zzz.DocumentXmlSerializationReader.z0wnj)
                {
                    global::System.Collections.Generic.Dictionary<string, global::RenraNia.Drawing.XBrushStyleConst> table = new System.Collections.Generic.Dictionary<string, global::RenraNia.Drawing.XBrushStyleConst>();
                    // Keys must be pairwise distinct. Dictionary.Add throws ArgumentException on a
                    // duplicate, which would fail the first brush lookup as a whole rather than
                    // just one entry.
                    table.Add(global::zzz.z0ZzZzbzg.z0dak, global::RenraNia.Drawing.XBrushStyleConst.Disabled);
                    table.Add(global::zzz.z0ZzZzxzg.z0tqk, global::RenraNia.Drawing.XBrushStyleConst.Solid);
                    table.Add(global::zzz.z0ZzZzxlf.z0gak, global::RenraNia.Drawing.XBrushStyleConst.Horizontal);
                    table.Add(global::zzz.z0ZzZzeff.z0wsk, global::RenraNia.Drawing.XBrushStyleConst.Vertical);
                    table.Add(global::zzz.z0ZzZzzff.z0nak, global::RenraNia.Drawing.XBrushStyleConst.ForwardDiagonal);
                    table.Add(global::zzz.z0ZzZzqzg.z0rqk, global::RenraNia.Drawing.XBrushStyleConst.BackwardDiagonal);
                    table.Add(global::zzz.z0ZzZzlkf.z0vsk, global::RenraNia.Drawing.XBrushStyleConst.Cross);
                    table.Add(global::zzz.z0ZzZzigf.z0gqk, global::RenraNia.Drawing.XBrushStyleConst.DiagonalCross);
                    table.Add(global::zzz.z0ZzZzplf.z0mdk, global::RenraNia.Drawing.XBrushStyleConst.Percent05);
                    table.Add(global::zzz.z0ZzZzwff.z0pdk, global::RenraNia.Drawing.XBrushStyleConst.Percent10);
                    table.Add(global::zzz.z0ZzZzljf.z0tak, global::RenraNia.Drawing.XBrushStyleConst.Percent20);
                    table.Add(global::zzz.z0ZzZzslf.z0edk, global::RenraNia.Drawing.XBrushStyleConst.Percent25);
                    table.Add(global::zzz.z0ZzZzjhf.z0jak, global::RenraNia.Drawing.XBrushStyleConst.Percent30);
                    table.Add(global::zzz.z0ZzZziff.z0usk, global::RenraNia.Drawing.XBrushStyleConst.Percent40);
                    table.Add(global::zzz.z0ZzZzlhf.z0xdk, global::RenraNia.Drawing.XBrushStyleConst.Percent50);
                    table.Add(global::zzz.z0ZzZzvkf.z0csk, global::RenraNia.Drawing.XBrushStyleConst.Percent60);
                    table.Add(global::zzz.z0ZzZzigf.z0ssk, global::RenraNia.Drawing.XBrushStyleConst.Percent70);
                    table.Add(global::zzz.z0ZzZzglf.z0nsk, global::RenraNia.Drawing.XBrushStyleConst.Percent75);
                    table.Add(global::zzz.z0ZzZzfkf.z0tsk, global::RenraNia.Drawing.XBrushStyleConst.Percent80);
                    table.Add(global::zzz.z0ZzZzylf.z0adk, global::RenraNia.Drawing.XBrushStyleConst.Percent90);
                    table.Add(global::zzz.z0ZzZzhff.z0yak, global::RenraNia.Drawing.XBrushStyleConst.LightDownwardDiagonal);
                    table.Add(global::zzz.z0ZzZzmhf.z0csk, global::RenraNia.Drawing.XBrushStyleConst.LightUpwardDiagonal);
                    table.Add(global::zzz.z0ZzZzpff.z0hdk, global::RenraNia.Drawing.XBrushStyleConst.DarkDownwardDiagonal);
                    table.Add(global::zzz.z0ZzZzqzg.z0tak, global::RenraNia.Drawing.XBrushStyleConst.DarkUpwardDiagonal);
                    table.Add(global::zzz.z0ZzZzchf.z0ndk, global::RenraNia.Drawing.XBrushStyleConst.WideDownwardDiagonal);
                    table.Add(global::zzz.z0ZzZzfff.z0idk, global::RenraNia.Drawing.XBrushStyleConst.WideUpwardDiagonal);
                    table.Add(global::zzz.z0ZzZzkdf.z0yqk, global::RenraNia.Drawing.XBrushStyleConst.LightVertical);
                    table.Add(global::zzz.z0ZzZzvzg.z0gdk, global::RenraNia.Drawing.XBrushStyleConst.LightHorizontal);
                    table.Add(global::zzz.z0ZzZzlff.z0aak, global::RenraNia.Drawing.XBrushStyleConst.NarrowVertical);
                    table.Add(global::zzz.z0ZzZzyff.z0kdk, global::RenraNia.Drawing.XBrushStyleConst.NarrowHorizontal);
                    table.Add(global::zzz.z0ZzZzezg.z0jak, global::RenraNia.Drawing.XBrushStyleConst.DarkVertical);
                    table.Add(global::zzz.z0ZzZzezg.z0ask, global::RenraNia.Drawing.XBrushStyleConst.DarkHorizontal);
                    table.Add(global::zzz.z0ZzZzrlf.z0uqk, global::RenraNia.Drawing.XBrushStyleConst.DashedDownwardDiagonal);
                    table.Add(global::zzz.z0ZzZzvxg.z0vak, global::RenraNia.Drawing.XBrushStyleConst.DashedUpwardDiagonal);
                    table.Add(global::zzz.z0ZzZzmhf.z0mdk, global::RenraNia.Drawing.XBrushStyleConst.DashedHorizontal);
                    table.Add(global::zzz.z0ZzZzxjf.z0hqk, global::RenraNia.Drawing.XBrushStyleConst.DashedVertical);
                    table.Add(global::zzz.z0ZzZzrhf.z0bdk, global::RenraNia.Drawing.XBrushStyleConst.SmallConfetti);
                    table.Add(global::zzz.z0ZzZzfjf.z0osk, global::RenraNia.Drawing.XBrushStyleConst.LargeConfetti);
                    table.Add(global::zzz.z0ZzZzhjf.z0dsk, global::RenraNia.Drawing.XBrushStyleConst.ZigZag);
                    table.Add(global::zzz.z0ZzZzzlf.z0ssk, global::RenraNia.Drawing.XBrushStyleConst.Wave);
                    table.Add(global::zzz.z0ZzZzwkf.z0bdk, global::RenraNia.Drawing.XBrushStyleConst.DiagonalBrick);
                    table.Add(global::zzz.z0ZzZzoxg.z0pak, global::RenraNia.Drawing.XBrushStyleConst.HorizontalBrick);
                    table.Add(global::zzz.z0ZzZztff.z0bdk, global::RenraNia.Drawing.XBrushStyleConst.Weave);
                    table.Add(global::zzz.z0ZzZzoff.z0vdk, global::RenraNia.Drawing.XBrushStyleConst.Plaid);
                    table.Add(global::zzz.z0ZzZzghf.z0dak, global::RenraNia.Drawing.XBrushStyleConst.Divot);
                    table.Add(global::zzz.z0ZzZzqff.z0zdk, global::RenraNia.Drawing.XBrushStyleConst.DottedGrid);
                    table.Add(global::zzz.z0ZzZzjgf.z0cdk, global::RenraNia.Drawing.XBrushStyleConst.DottedDiamond);
                    table.Add(global::zzz.z0ZzZzezg.z0zdk, global::RenraNia.Drawing.XBrushStyleConst.Shingle);
                    table.Add(global::zzz.z0ZzZzoxg.z0xdk, global::RenraNia.Drawing.XBrushStyleConst.Trellis);
                    table.Add(global::zzz.z0ZzZzckf.z0dsk, global::RenraNia.Drawing.XBrushStyleConst.Sphere);
                    table.Add(global::zzz.z0ZzZzejf.z0idk, global::RenraNia.Drawing.XBrushStyleConst.SmallGrid);
                    table.Add(global::zzz.z0ZzZzqzg.z0jsk, global::RenraNia.Drawing.XBrushStyleConst.SmallCheckerBoard);
                    table.Add(global::zzz.z0ZzZzphf.z0rdk, global::RenraNia.Drawing.XBrushStyleConst.LargeCheckerBoard);
                    table.Add(global::zzz.z0ZzZzvjf.z0ksk, global::RenraNia.Drawing.XBrushStyleConst.OutlinedDiamond);
                    table.Add(global::zzz.z0ZzZzxlf.z0fsk, global::RenraNia.Drawing.XBrushStyleConst.SolidDiamond);
                    table.Add(global::zzz.z0ZzZzaxg.z0zsk, global::RenraNia.Drawing.XBrushStyleConst.GradientBackwardDiagonal);
                    table.Add(global::zzz.z0ZzZzcjf.z0esk, global::RenraNia.Drawing.XBrushStyleConst.GradientForwardDiagonal);
                    table.Add(global::zzz.z0ZzZzukf.z0fak, global::RenraNia.Drawing.XBrushStyleConst.GradientHorizontal);
                    table.Add(global::zzz.z0ZzZzrkf.z0tsk, global::RenraNia.Drawing.XBrushStyleConst.GradientVertical);
                    table.Add(global::zzz.z0ZzZzkdf.z0iqk, global::RenraNia.Drawing.XBrushStyleConst.BackImage1);
                    table.Add(global::zzz.z0ZzZzehf.z0isk, global::RenraNia.Drawing.XBrushStyleConst.BackImage2);
                    table.Add(global::zzz.z0ZzZzixg.z0idk, global::RenraNia.Drawing.XBrushStyleConst.BackImage3);
                    table.Add(global::zzz.z0ZzZzzzg.z0hdk, global::RenraNia.Drawing.XBrushStyleConst.BackImage4);
                    table.Add(global::zzz.z0ZzZzchf.z0kdk, global::RenraNia.Drawing.XBrushStyleConst.BackImage5);
                    table.Add(global::zzz.z0ZzZzthf.z0iak, global::RenraNia.Drawing.XBrushStyleConst.BackImage6);
                    table.Add(global::zzz.z0ZzZzwgf.z0sak, global::RenraNia.Drawing.XBrushStyleConst.BackImage7);
                    table.Add(global::zzz.z0ZzZzwzg.z0usk, global::RenraNia.Drawing.XBrushStyleConst.BackImage8);
                    table.Add(global::zzz.z0ZzZzllf.z0nak, global::RenraNia.Drawing.XBrushStyleConst.BackImage9);
                    table.Add(global::zzz.z0ZzZzajf.z0lak, global::RenraNia.Drawing.XBrushStyleConst.BackImage10);
                    table.Add(global::zzz.z0ZzZzslf.z0oak, global::RenraNia.Drawing.XBrushStyleConst.BackImage11);
                    table.Add(global::zzz.z0ZzZzsff.z0oak, global::RenraNia.Drawing.XBrushStyleConst.BackImage12);
                    table.Add(global::zzz.z0ZzZzwff.z0fak, global::RenraNia.Drawing.XBrushStyleConst.BackImage13);
                    table.Add(global::zzz.z0ZzZzmxg.z0jdk, global::RenraNia.Drawing.XBrushStyleConst.Black);
                    table.Add(global::zzz.z0ZzZzvff.z0osk, global::RenraNia.Drawing.XBrushStyleConst.White);
                    zzz.DocumentXmlSerializationReader.z0vyk = table;
                }
            }
            global::RenraNia.Drawing.XBrushStyleConst value;
            if ((zzz.DocumentXmlSerializationReader.z0vyk.TryGetValue(p0, out value) == true))
            {
                return value;
            }
            return global::RenraNia.Drawing.XBrushStyleConst.Horizontal;
        }
        
        /// <summary>
        /// Reads a ShapeDocumentPage. Attributes are read first, while the reader is still on the
        /// start tag. Only the z0avk attribute is used; any other attribute is passed over without
        /// reaching UnknownNode.
        /// </summary>
        protected internal global::RenraNia.ShapeEditor.Dom.ShapeDocumentPage z0eek(bool p0, bool p1)
        {
            System.Xml.XmlReader reader = base.Reader;
            global::RenraNia.ShapeEditor.Dom.ShapeDocumentPage o = new global::RenraNia.ShapeEditor.Dom.ShapeDocumentPage();
            while (reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;
                if ((object.ReferenceEquals(attributeName, this.z0avk) == true))
                {
                    // XmlConvert.ToInt32 throws on text that is not a whole number within Int32
                    // range, such as 2147483648 or 1.5. That failure aborts the whole page.
                    o.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                    continue;
                }
            }
            // Moves back from the last attribute to the element node. IsEmptyElement and
            // ReadStartElement are only meaningful there.
            reader.MoveToElement();
            if ((reader.IsEmptyElement == true))
            {
                reader.Skip();
                return o;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations1 = 0;
            int readerCount1 = base.ReaderCount;
            global::System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None)))
            {
                if ((nodeType == System.Xml.XmlNodeType.Element))
                {
                    string elementName = reader.LocalName;
                    if ((object.ReferenceEquals(elementName, this.z0xnj) == true))
                    {
                        o.z0zfk(this.z0csk(false, true));
                    }
                    else
                    {
                        // The ShapeElement cast in this branch and the z0hfj branch decides the
                        // binding. The call binds to the member named z0kdk or z0zfk that is
                        // visible on ShapeElement. Without the cast, a member of the same name
                        // declared lower in the hierarchy could be picked instead.
                        if ((object.ReferenceEquals(elementName, this.z0mek) == true))
                        {
                            if ((reader.IsEmptyElement == true))
                            {
                                reader.Skip();
                            }
                            else
                            {
                                o.z0kdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                            }
                        }
                        else
                        {
                            if ((object.ReferenceEquals(elementName, this.z0hfj) == true))
                            {
                                ((global::RenraNia.ShapeEditor.Dom.ShapeElement)(o)).z0zfk(this.z0pdk(reader.ReadElementString()));
                            }
                            else
                            {
                                if ((object.ReferenceEquals(elementName, this.z0zbj) == true))
                                {
                                    if ((reader.IsEmptyElement == true))
                                    {
                                        reader.Skip();
                                    }
                                    else
                                    {
                                        // z0ldk, z0kdk and z0jdk receive the result of the shared
                                        // z0ZzZzknk.z0kdk conversion. As with the other typed
                                        // members, an empty element is skipped before conversion.
                                        o.z0ldk(zzz.z0ZzZzknk.z0kdk(reader.ReadElementString()));
                                    }
                                }
                                else
                                {
                                    // The cast to ShapeRectangleElement here selects which z0zfk
                                    // overload receives the converted value. o.z0zfk in the z0csj
                                    // branch may reach a different member.
                                    if ((object.ReferenceEquals(elementName, this.z0zkh) == true))
                                    {
                                        if ((reader.IsEmptyElement == true))
                                        {
                                            reader.Skip();
                                        }
                                        else
                                        {
                                            o.z0zfk(zzz.z0ZzZzknk.z0kdk(reader.ReadElementString()));
                                        }
                                    }
                                    else
                                    {
                                        if ((object.ReferenceEquals(elementName, this.z0kkh) == true))
                                        {
                                            if ((reader.IsEmptyElement == true))
                                            {
                                                reader.Skip();
                                            }
                                            else
                                            {
                                                o.z0kdk(zzz.z0ZzZzknk.z0kdk(reader.ReadElementString()));
                                            }
                                        }
                                        else
                                        {
                                            if ((object.ReferenceEquals(elementName, this.z0tvj) == true))
                                            {
                                                if ((reader.IsEmptyElement == true))
                                                {
                                                    reader.Skip();
                                                }
                                                else
                                                {
                                                    o.z0jdk(zzz.z0ZzZzknk.z0kdk(reader.ReadElementString()));
                                                }
                                            }
                                            else
                                            {
                                                if ((object.ReferenceEquals(elementName, this.z0xtj) == true))
                                                {
                                                    if ((reader.IsEmptyElement == true))
                                                    {
                                                        reader.Skip();
                                                    }
                                                    else
                                                    {
                                                        // XmlConvert.ToBoolean accepts only true, false, 1
                                                        // and 0, with surrounding whitespace allowed. Any
                                                        // other text throws.
                                                        o.Resizeable = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                    }
                                                }
                                                else
                                                {
                                                    // Both this branch and the z0hfj branch pass a z0pdk
                                                    // result to z0zfk. The z0hfj call goes through the
                                                    // ShapeElement cast, so the two calls are not
                                                    // guaranteed to reach the same member.
                                                    if ((object.ReferenceEquals(elementName, this.z0csj) == true))
                                                    {
                                                        o.z0zfk(this.z0pdk(reader.ReadElementString()));
                                                    }
                                                    else
                                                    {
                                                        if ((object.ReferenceEquals(elementName, this.z0mbj) == true))
                                                        {
                                                            if ((reader.IsEmptyElement == true))
                                                            {
                                                                reader.Skip();
                                                            }
                                                            else
                                                            {
                                                                // An Elements list already present on the new page
                                                                // is kept and appended to. A fresh list is created
                                                                // only when the property is null.
                                                                if ((o.Elements == null))
                                                                {
                                                                    o.Elements = new global::RenraNia.ShapeEditor.Dom.ShapeElementList();
                                                                }
                                                                global::RenraNia.ShapeEditor.Dom.ShapeElementList elements = o.Elements;
                                                                // Steps inside the list wrapper. The inner loop
                                                                // consumes its items, and the inner ReadEndElement
                                                                // consumes its end tag.
                                                                reader.ReadStartElement();
                                                                reader.MoveToContent();
                                                                int whileIterations2 = 0;
                                                                int readerCount2 = base.ReaderCount;
                                                                global::System.Xml.XmlNodeType nodeType2 = reader.NodeType;
                                                                while (((nodeType2 != System.Xml.XmlNodeType.EndElement) 
                                                                            && (nodeType2 != System.Xml.XmlNodeType.None)))
                                                                {
                                                                    if ((nodeType2 == System.Xml.XmlNodeType.Element))
                                                                    {
                                                                        // Only children whose name matches z0xpk become list
                                                                        // items. Each one is read by z0tdk with both flags
                                                                        // set to true.
                                                                        if ((object.ReferenceEquals(reader.LocalName, this.z0xpk) == true))
                                                                        {
                                                                            if ((elements == null))
                                                                            {
                                                                                reader.Skip();
                                                                            }
                                                                            else
                                                                            {
                                                                                elements.Add(this.z0tdk(true, true));
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // Unknown children inside the list are reported with
                                                                            // a null owner, since no single object is being
                                                                            // filled at this level.
                                                                            base.UnknownNode(null, reader.LocalName);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        base.UnknownNode(null, reader.LocalName);
                                                                    }
                                                                    reader.MoveToContent();
                                                                    // Each loop has its own counter pair, so the guard
                                                                    // for the inner list is independent of the page's
                                                                    // outer loop.
                                                                    base.CheckReaderCount(ref whileIterations2, ref readerCount2);
                                                                    nodeType2 = reader.NodeType;
                                                                }
                                                                // Closes the list wrapper before the outer loop
                                                                // moves on to the page's next member.
                                                                base.ReadEndElement();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            base.UnknownNode(o, elementName);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    base.UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                base.CheckReaderCount(ref whileIterations1, ref readerCount1);
                nodeType = reader.NodeType;
            }
            base.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Compares with ==, which is a value comparison, unlike the reference checks on element
        /// names. Unmatched text, including null, gives Visible, the same as the first explicit
        /// case.
        /// </summary>
        protected internal global::RenraNia.Writer.Dom.PrintVisibilityModeWhenUnchecked z0oqk(string p0)
        {
            string text = p0;
            if ((text == global::zzz.z0ZzZzwxg.z0ksk))
            {
                return global::RenraNia.Writer.Dom.PrintVisibilityModeWhenUnchecked.Visible;
            }
            if ((text == global::zzz.z0ZzZzmhf.z0tak))
            {
                return global::RenraNia.Writer.Dom.PrintVisibilityModeWhenUnchecked.HiddenCheckBoxOnly;
            }
            if ((text == global::zzz.z0ZzZzrff.z0sak))
            {
                return global::RenraNia.Writer.Dom.PrintVisibilityModeWhenUnchecked.HiddenAll;
            }
            return global::RenraNia.Writer.Dom.PrintVisibilityModeWhenUnchecked.Visible;
        }
        
        /// <summary>
        /// Value comparison as in z0oqk. Unmatched or null text gives None, so an unknown name and
        /// the explicit None name read back the same.
        /// </summary>
        protected internal global::RenraNia.TemperatureChart.DCExtendGridLineType z0pqk(string p0)
        {
            string text = p0;
            if ((text == global::zzz.z0ZzZzoxg.z0tsk))
            {
                return global::RenraNia.TemperatureChart.DCExtendGridLineType.None;
            }
            if ((text == global::zzz.z0ZzZzzkf.z0pak))
            {
                return global::RenraNia.TemperatureChart.DCExtendGridLineType.Above;
            }
            if ((text == global::zzz.z0ZzZzmff.z0hak))
            {
                return global::RenraNia.TemperatureChart.DCExtendGridLineType.Below;
            }
            return global::RenraNia.TemperatureChart.DCExtendGridLineType.None;
        }
        
        /// <summary>
        /// Four names are recognised. Anything else, including null, gives None.
        /// </summary>
        protected internal global::RenraNia.TemperatureChart.EditValuePointEventHandleMode z0mqk(string p0)
        {
            string text = p0;
            if ((text == global::zzz.z0ZzZzoxg.z0tsk))
            {
                return global::RenraNia.TemperatureChart.EditValuePointEventHandleMode.None;
            }
            if ((text == global::zzz.z0ZzZzwkf.z0msk))
            {
                return global::RenraNia.TemperatureChart.EditValuePointEventHandleMode.Program;
            }
            if ((text == global::zzz.z0ZzZzbjf.z0gsk))
            {
                return global::RenraNia.TemperatureChart.EditValuePointEventHandleMode.Silent;
            }
            if ((text == global::zzz.z0ZzZzgjf.z0gsk))
            {
                return global::RenraNia.TemperatureChart.EditValuePointEventHandleMode.OwnedUI;
            }
            return global::RenraNia.TemperatureChart.EditValuePointEventHandleMode.None;
        }
        
        /// <summary>
        /// Unmatched or null text gives None, the same as the explicit None name.
        /// </summary>
        protected internal global::RenraNia.Drawing.PageBorderRangeTypes z0nqk(string p0)
        {
            string text = p0;
            if ((text == global::zzz.z0ZzZzoxg.z0tsk))
            {
                return global::RenraNia.Drawing.PageBorderRangeTypes.None;
            }
            if ((text == global::zzz.z0ZzZzckf.z0vsk))
            {
                return global::RenraNia.Drawing.PageBorderRangeTypes.Page;
            }
            if ((text == global::zzz.z0ZzZzmxg.z0csk))
            {
                return global::RenraNia.Drawing.PageBorderRangeTypes.Body;
            }
            return global::RenraNia.Drawing.PageBorderRangeTypes.None;
        }
        
        /// <summary>
        /// Reads a ShapeContainerElement, or a derived type chosen by xsi:type when p1 is true. A
        /// missing xsi:type, or one naming the container's own type (z0etk), falls through to
        /// reading a plain container below.
        /// </summary>
        protected internal global::RenraNia.ShapeEditor.Dom.ShapeContainerElement z0rek(bool p0, bool p1)
        {
            System.Xml.XmlReader reader = base.Reader;
            System.Xml.XmlQualifiedName xsiType = ((p1 == true) 
                        ? base.GetXsiType() : null);
            if ((p1 == true))
            {
                string typeName = ((xsiType == null) 
                            ? null : xsiType.Name);
                if (((typeName != null) 
                            && (object.ReferenceEquals(typeName, this.z0etk) == false)))
                {
                    if ((object.ReferenceEquals(typeName, this.z0zck) == true))
                    {
                        // Derived readers get false for p1 so they do not inspect xsi:type a
                        // second time. z0eek can be returned here because ShapeDocumentPage
                        // converts to ShapeContainerElement.
                        return this.z0eek(p0, false);
                    }
                    if ((object.ReferenceEquals(typeName, this.z0irk) == true))
                    {
                        return this.z0esk(p0, false);
                    }
                    if ((object.ReferenceEquals(typeName, this.z0pmj) == true))
                    {
                        return this.z0dwk(p0, false);
                    }
                    // An xsi:type naming any type other than the three above yields null.
                    return null;
                }
            }
            // From here on, the member handling repeats z0eek branch for branch. A member added to
            // one form needs the same branch in the other, or it is reported as unknown there.
            global::RenraNia.ShapeEditor.Dom.ShapeContainerElement o = new global::RenraNia.ShapeEditor.Dom.ShapeContainerElement();
            while (reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;
                if ((object.ReferenceEquals(attributeName, this.z0avk) == true))
                {
                    o.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                    continue;
                }
            }
            reader.MoveToElement();
            if ((reader.IsEmptyElement == true))
            {
                reader.Skip();
                return o;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations3 = 0;
            int readerCount3 = base.ReaderCount;
            global::System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None)))
            {
                if ((nodeType == System.Xml.XmlNodeType.Element))
                {
                    string elementName = reader.LocalName;
                    if ((object.ReferenceEquals(elementName, this.z0xnj) == true))
                    {
                        o.z0zfk(this.z0csk(false, true));
                    }
                    else
                    {
                        if ((object.ReferenceEquals(elementName, this.z0mek) == true))
                        {
                            if ((reader.IsEmptyElement == true))
                            {
                                reader.Skip();
                            }
                            else
                            {
                                o.z0kdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                            }
                        }
                        else
                        {
                            if ((object.ReferenceEquals(elementName, this.z0hfj) == true))
                            {
                                ((global::RenraNia.ShapeEditor.Dom.ShapeElement)(o)).z0zfk(this.z0pdk(reader.ReadElementString()));
                            }
                            else
                            {
                                if ((object.ReferenceEquals(elementName, this.z0zbj) == true))
                                {
                                    if ((reader.IsEmptyElement == true))
                                    {
                                        reader.Skip();
                                    }
                                    else
                                    {
                                        o.z0ldk(zzz.z0ZzZzknk.z0kdk(reader.ReadElementString()));
                                    }
                                }
                                else
                                {
                                    if ((object.ReferenceEquals(elementName, this.z0zkh) == true))
                                    {
                                        if ((reader.IsEmptyElement == true))
                                        {
                                            reader.Skip();
                                        }
                                        else
                                        {
                                            o.z0zfk(zzz.z0ZzZzknk.z0kdk(reader.ReadElementString()));
                                        }
                                    }
                                    else
                                    {
                                        if ((object.ReferenceEquals(elementName, this.z0kkh) == true))
                                        {
                                            if ((reader.IsEmptyElement == true))
                                            {
                                                reader.Skip();
                                            }
                                            else
                                            {
                                                o.z0kdk(zzz.z0ZzZzknk.z0kdk(reader.ReadElementString()));
                                            }
                                        }
                                        else
                                        {
                                            if ((object.ReferenceEquals(elementName, this.z0tvj) == true))
                                            {
                                                if ((reader.IsEmptyElement == true))
                                                {
                                                    reader.Skip();
                                                }
                                                else
                                                {
                                                    o.z0jdk(zzz.z0ZzZzknk.z0kdk(reader.ReadElementString()));
                                                }
                                            }
                                            else
                                            {
                                                if ((object.ReferenceEquals(elementName, this.z0xtj) == true))
                                                {
                                                    if ((reader.IsEmptyElement == true))
                                                    {
                                                        reader.Skip();
                                                    }
                                                    else
                                                    {
                                                        o.Resizeable = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                    }
                                                }
                                                else
                                                {
                                                    if ((object.ReferenceEquals(elementName, this.z0csj) == true))
                                                    {
                                                        o.z0zfk(this.z0pdk(reader.ReadElementString()));
                                                    }
                                                    else
                                                    {
                                                        if ((object.ReferenceEquals(elementName, this.z0mbj) == true))
                                                        {
                                                            if ((reader.IsEmptyElement == true))
                                                            {
                                                                reader.Skip();
                                                            }
                                                            else
                                                            {
                                                                if ((o.Elements == null))
                                                                {
                                                                    o.Elements = new global::RenraNia.ShapeEditor.Dom.ShapeElementList();
                                                                }
                                                                global::RenraNia.ShapeEditor.Dom.ShapeElementList elements = o.Elements;
                                                                reader.ReadStartElement();
                                                                reader.MoveToContent();
                                                                int whileIterations4 = 0;
                                                                int readerCount4 = base.ReaderCount;
                                                                global::System.Xml.XmlNodeType nodeType4 = reader.NodeType;
                                                                while (((nodeType4 != System.Xml.XmlNodeType.EndElement) 
                                                                            && (nodeType4 != System.Xml.XmlNodeType.None)))
                                                                {
                                                                    if ((nodeType4 == System.Xml.XmlNodeType.Element))
                                                                    {
                                                                        if ((object.ReferenceEquals(reader.LocalName, this.z0xpk) == true))
                                                                        {
                                                                            if ((elements == null))
                                                                            {
                                                                                reader.Skip();
                                                                            }
                                                                            else
                                                                            {
                                                                                elements.Add(this.z0tdk(true, true));
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            base.UnknownNode(null, reader.LocalName);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        base.UnknownNode(null, reader.LocalName);
                                                                    }
                                                                    reader.MoveToContent();
                                                                    base.CheckReaderCount(ref whileIterations4, ref readerCount4);
                                                                    nodeType4 = reader.NodeType;
                                                                }
                                                                // Closes the container's list wrapper before the
                                                                // outer loop continues.
                                                                base.ReadEndElement();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            base.UnknownNode(o, elementName);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    base.UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                base.CheckReaderCount(ref whileIterations3, ref readerCount3);
                nodeType = reader.NodeType;
            }
            base.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Maps a medical expression style name. Unknown text gives FourValues, the same result as
        /// the first table entry. A null argument throws from TryGetValue instead of falling back.
        /// </summary>
        protected internal global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle z0bqk(string p0)
        {
            if ((zzz.DocumentXmlSerializationReader.z0ygj == null))
            {
                // Shares the z0wnj lock with the brush table. The static field is assigned only
                // once the table is complete.
                lock (zzz.DocumentXmlSerializationReader.z0wnj)
                {
                    global::System.Collections.Generic.Dictionary<string, global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle> table = new System.Collections.Generic.Dictionary<string, global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle>();
                    // As with the brush table, a duplicate key here would make Dictionary.Add
                    // throw while the table is being built.
                    table.Add(global::zzz.z0ZzZzkdf.z0dqk, global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.FourValues);
                    table.Add(global::zzz.z0ZzZzdff.z0vsk, global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.FourValues1);
                    table.Add(global::zzz.z0ZzZzelf.z0wsk, global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.FourValues2);
                    table.Add(global::zzz.z0ZzZzrxg.z0vsk, global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.ThreeValues);
                    table.Add(global::zzz.z0ZzZzykf.z0lak, global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.Pupil);
                    table.Add(global::zzz.z0ZzZzjjf.z0gsk, global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.LightPositioning);
                    table.Add(global::zzz.z0ZzZzulf.z0nak, global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.FetalHeart);
                    table.Add(global::zzz.z0ZzZzfhf.z0hak, global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.PermanentTeethBitmap);
                    table.Add(global::zzz.z0ZzZzjhf.z0msk, global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.DeciduousTeech);
                    table.Add(global::zzz.z0ZzZzsff.z0eak, global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.PainIndex);
                    zzz.DocumentXmlSerializationReader.z0ygj = table;
                }
            }
            global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle value;
            if ((zzz.DocumentXmlSerializationReader.z0ygj.TryGetValue(p0, out value) == true))
            {
                return value;
            }
            return global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.FourValues;
        }
        
        /// <summary>
        /// Parsing is delegated to z0ZzZzknk.z0zfk together with the table from z0kdk. An enum cast
        /// never checks that a number is a named member, so a combined value passes through
        /// unchanged.
        /// </summary>
        protected internal global::RenraNia.Drawing.RenderVisibility z0vqk(string p0)
        {
            return ((global::RenraNia.Drawing.RenderVisibility)(global::zzz.z0ZzZzknk.z0zfk(p0, this.z0kdk(), zzz.z0ZzZzgjf.z0udk, true)));
        }
        
        /// <summary>
        /// Never builds an XTextDocumentContentElement itself. It returns an object only when p1 is
        /// true and xsi:type names one of the five handled derived types. It returns null in every
        /// other case, including a missing xsi:type or one that names this type (z0kgj).
        /// </summary>
        protected internal global::RenraNia.Writer.Dom.XTextDocumentContentElement z0tek(bool p0, bool p1)
        {
            System.Xml.XmlQualifiedName xsiType = ((p1 == true) 
                        ? base.GetXsiType() : null);
            if ((p1 == true))
            {
                string typeName = ((xsiType == null) 
                            ? null : xsiType.Name);
                if (((typeName != null) 
                            && (object.ReferenceEquals(typeName, this.z0kgj) == false)))
                {
                    if ((object.ReferenceEquals(typeName, this.z0gcj_jiejie20250110151206) == true))
                    {
                        return this.z0zqk(p0, false);
                    }
                    if ((object.ReferenceEquals(typeName, this.z0ofj) == true))
                    {
                        return this.z0ldk(p0, false);
                    }
                    if ((object.ReferenceEquals(typeName, this.z0cqj) == true))
                    {
                        return this.z0idk(p0, false);
                    }
                    if ((object.ReferenceEquals(typeName, this.z0ayk) == true))
                    {
                        // This z0oqk takes (bool, bool) and is a different overload from the
                        // z0oqk(string) that returns PrintVisibilityModeWhenUnchecked.
                        return this.z0oqk(p0, false);
                    }
                    if ((object.ReferenceEquals(typeName, this.z0uvj) == true))
                    {
                        return this.z0sqk(p0, false);
                    }
                    return null;
                }
            }
            return null;
        }
    }
}

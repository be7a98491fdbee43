using System;
using System.Drawing;
using System.Xml.Serialization;

namespace zzz
{
    public partial class DocumentXmlSerializationReader : XmlSerializationReader
    {
        /// <summary>
        /// Maps stored text to a field value type through a table kept in z0aok, built on first use
        /// and reused by later calls.
        /// </summary>
        protected internal RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType z0xsk(string p0)
        {
            if (z0aok is null)
            {
                // The lock object z0wnj is shared with the list style table, so building one table
                // blocks building the other.
                lock (z0wnj)
                {
                    // Each key must be distinct and non-null, because Dictionary.Add throws on a
                    // duplicate or null key. If it throws, z0aok stays null, so the next call
                    // rebuilds the table and throws again.
                    var tempVar = new System.Collections.Generic.Dictionary<string, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType>();
                    tempVar.Add(z0ZzZzxlf.z0zsk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.AnsiString);
                    tempVar.Add(z0ZzZzfgf.z0csk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Binary);
                    tempVar.Add(z0ZzZzuzg.z0fsk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Byte);
                    tempVar.Add(z0ZzZzvhf.z0qsk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Boolean);
                    tempVar.Add(z0ZzZzyjf.z0qak, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Currency);
                    tempVar.Add(z0ZzZzxff.z0jsk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Date);
                    tempVar.Add(z0ZzZzyzg.z0ddk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.DateTime);
                    tempVar.Add(z0ZzZzxzg.z0jsk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Decimal);
                    tempVar.Add(z0ZzZzilf.z0wak, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Double);
                    tempVar.Add(z0ZzZzjzg.z0pdk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Guid);
                    tempVar.Add(z0ZzZzuzg.z0cdk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Int16);
                    tempVar.Add(z0ZzZzgjf.z0pdk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Int32);
                    tempVar.Add(z0ZzZzugf.z0wak, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Int64);
                    tempVar.Add(z0ZzZzhlf.z0fqk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Object);
                    tempVar.Add(z0ZzZzmjf.z0udk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.SByte);
                    tempVar.Add(z0ZzZzuxg.z0jak, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Single);
                    tempVar.Add(z0ZzZzmxg.z0udk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.String);
                    tempVar.Add(z0ZzZzylf.z0qak, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Time);
                    tempVar.Add(z0ZzZzygf.z0dak, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.UInt16);
                    tempVar.Add(z0ZzZzexg.z0edk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.UInt32);
                    tempVar.Add(z0ZzZzyjf.z0ssk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.UInt64);
                    tempVar.Add(z0ZzZzrff.z0odk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.VarNumeric);
                    tempVar.Add(z0ZzZzkdf.z0oak, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.AnsiStringFixedLength);
                    tempVar.Add(z0ZzZzolf.z0tsk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.StringFixedLength);
                    tempVar.Add(z0ZzZzgjf.z0tsk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Xml);
                    tempVar.Add(z0ZzZzvlf.z0wsk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.DateTime2);
                    tempVar.Add(z0ZzZzxxg.z0fqk, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.DateTimeOffset);
                    // The table is assigned only after every entry has been added. A thread that
                    // sees z0aok as non-null therefore never reads a half-filled dictionary.
                    z0aok = tempVar;
                }
            }

            // TryGetValue writes this variable whether or not the key is found, so only the
            // explicit returns decide the result.
            var resultEnum = RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.AnsiString;
            // p0 must not be null, because TryGetValue throws ArgumentNullException for a null
            // key. Unlike the switch-based readers, this method does not turn null into an empty
            // string.
            if (z0aok.TryGetValue(p0, out resultEnum))
            {
                return resultEnum;
            }

            // Unrecognised text falls back to AnsiString, which is also what the AnsiString text
            // returns, so the caller cannot tell the two apart.
            return RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.AnsiString;
        }

        protected internal System.Drawing.Drawing2D.PenAlignment z0zsk(string p0)
        {
            // Null input is compared as the empty string, and each constant is coalesced the same
            // way, so null input matches a case whose constant is null or empty. Cases are tested
            // top to bottom, so if two constants hold the same text, the earlier case wins.
            switch (p0 ?? "")
            {
                case var @case when @case == (z0ZzZzvkf.z0gak ?? ""):
                    {
                        return System.Drawing.Drawing2D.PenAlignment.Center;
                    }

                case var case1 when case1 == (z0ZzZzugf.z0ydk ?? ""):
                    {
                        return System.Drawing.Drawing2D.PenAlignment.Inset;
                    }

                case var case2 when case2 == (z0ZzZzdjf.z0vdk ?? ""):
                    {
                        return System.Drawing.Drawing2D.PenAlignment.Outset;
                    }

                case var case3 when case3 == (z0ZzZzsff.z0xsk ?? ""):
                    {
                        return System.Drawing.Drawing2D.PenAlignment.Left;
                    }

                case var case4 when case4 == (z0ZzZzngf.z0idk ?? ""):
                    {
                        return System.Drawing.Drawing2D.PenAlignment.Right;
                    }
            }

            // Any unmatched text, including null, yields Center, the same as the Center text
            // itself.
            return System.Drawing.Drawing2D.PenAlignment.Center;
        }

        protected internal RenraNia.Drawing.ParagraphListStyle z0lak_jiejie20250110151206(string p0)
        {
            // Built lazily under the same lock and pattern as the field type table. Keys must be
            // distinct and non-null, or Add throws and the table stays unassigned.
            if (z0xik is null)
            {
                lock (z0wnj)
                {
                    var tempVar2 = new System.Collections.Generic.Dictionary<string, RenraNia.Drawing.ParagraphListStyle>();
                    tempVar2.Add(z0ZzZzoxg.z0tsk, RenraNia.Drawing.ParagraphListStyle.None);
                    tempVar2.Add(z0ZzZzvff.z0bsk, RenraNia.Drawing.ParagraphListStyle.ListNumberStyle);
                    tempVar2.Add(z0ZzZzkhf.z0zdk, RenraNia.Drawing.ParagraphListStyle.ListNumberStyleArabic1);
                    tempVar2.Add(z0ZzZzixg.z0yak, RenraNia.Drawing.ParagraphListStyle.ListNumberStyleArabic2);
                    tempVar2.Add(z0ZzZzgff.z0iak, RenraNia.Drawing.ParagraphListStyle.ListNumberStyleLowercaseLetter);
                    tempVar2.Add(z0ZzZzkkf.z0rsk, RenraNia.Drawing.ParagraphListStyle.ListNumberStyleLowercaseRoman);
                    tempVar2.Add(z0ZzZzjgf.z0dak, RenraNia.Drawing.ParagraphListStyle.ListNumberStyleNumberInCircle);
                    tempVar2.Add(z0ZzZzfhf.z0tdk, RenraNia.Drawing.ParagraphListStyle.ListNumberStyleSimpChinNum1);
                    tempVar2.Add(z0ZzZzzxg.z0fqk, RenraNia.Drawing.ParagraphListStyle.ListNumberStyleSimpChinNum2);
                    tempVar2.Add(z0ZzZzwhf.z0nsk, RenraNia.Drawing.ParagraphListStyle.ListNumberStyleTradChinNum1);
                    tempVar2.Add(z0ZzZzakf.z0jak, RenraNia.Drawing.ParagraphListStyle.ListNumberStyleTradChinNum2);
                    tempVar2.Add(z0ZzZzcgf.z0jdk, RenraNia.Drawing.ParagraphListStyle.ListNumberStyleUppercaseLetter);
                    tempVar2.Add(z0ZzZzrff.z0bdk, RenraNia.Drawing.ParagraphListStyle.ListNumberStyleUppercaseRoman);
                    tempVar2.Add(z0ZzZzzzg.z0bak, RenraNia.Drawing.ParagraphListStyle.ListNumberStyleZodiac1);
                    tempVar2.Add(z0ZzZzlzg.z0ssk, RenraNia.Drawing.ParagraphListStyle.ListNumberStyleZodiac2);
                    tempVar2.Add(z0ZzZznkf.z0sdk, RenraNia.Drawing.ParagraphListStyle.BulletedList);
                    tempVar2.Add(z0ZzZzazg.z0isk, RenraNia.Drawing.ParagraphListStyle.BulletedListBlock);
                    tempVar2.Add(z0ZzZzngf.z0fdk, RenraNia.Drawing.ParagraphListStyle.BulletedListDiamond);
                    tempVar2.Add(z0ZzZzkjf.z0nsk, RenraNia.Drawing.ParagraphListStyle.BulletedListCheck);
                    tempVar2.Add(z0ZzZzslf.z0lsk, RenraNia.Drawing.ParagraphListStyle.BulletedListRightArrow);
                    tempVar2.Add(z0ZzZzngf.z0ldk, RenraNia.Drawing.ParagraphListStyle.BulletedListHollowStar);
                    // Assigned last, so readers never see a partly filled table.
                    z0xik = tempVar2;
                }
            }

            var resultEnum = RenraNia.Drawing.ParagraphListStyle.None;
            // p0 must not be null, because TryGetValue throws for a null key.
            if (z0xik.TryGetValue(p0, out resultEnum))
            {
                return resultEnum;
            }

            // Unrecognised text yields None, the same as the None text itself.
            return RenraNia.Drawing.ParagraphListStyle.None;
        }

        protected internal System.Drawing.Color z0zfk(bool checkType)
        {
            var reader = Reader;
            // GetXsiType is called only when checkType is true; otherwise any xsi:type on the
            // element is ignored.
            var xsiType = checkType ? GetXsiType() : null;
            if (checkType)
            {
                string xsiType_Name = xsiType == null ? null : xsiType.Name;
                // The xsi:type check passes only when no type is given or its name equals z0joj.
                // Any other name throws before a value is created. The check runs only when
                // checkType is true.
                if (!(xsiType_Name is null || xsiType_Name == z0joj))
                    throw CreateUnknownTypeException(xsiType);
            }

            Color o;
            try
            {
                // Color is a value type, so creating it with an empty argument list gives its
                // default value with every field zero. Nothing below fills it in, so for any
                // element that reads without error the method returns that same value.
                o = (Color)Activator.CreateInstance(typeof(Color), System.Reflection.BindingFlags.CreateInstance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new object[0], null);
            }
            catch (System.MissingMethodException)
            {
                // A missing or inaccessible constructor is reported as the serializer's own
                // exception naming the type, not as the reflection error.
                throw CreateInaccessibleConstructorException(z0ZzZzqzg.z0tqk_jiejie20250110151206);
            }
            catch (System.Security.SecurityException)
            {
                // A security failure during creation is likewise reported as a serializer
                // exception naming the type.
                throw CreateCtorHasSecurityException(z0ZzZzqzg.z0tqk_jiejie20250110151206);
            }

            // IsEmptyElement and ReadStartElement must be called on the element node, so the
            // reader returns there in case it was left on an attribute.
            reader.MoveToElement();
            // A self-closing element has no content or end tag. Skip consumes it, and the method
            // returns before ReadStartElement.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return o;
            }

            reader.ReadStartElement();
            // MoveToContent skips whitespace, comments and processing instructions, so the loop
            // sees only elements, text or the closing tag.
            reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = ReaderCount;
            // The loop ends at the closing tag, or at None when the input runs out.
            while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None)
            {
                if (reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // Every child node, element or not, goes to UnknownNode; no content of the
                    // element affects the colour.
                    UnknownNode(o, reader.LocalName);
                }
                else
                {
                    UnknownNode(o, reader.LocalName);
                }

                reader.MoveToContent();
                // Fails the read if the loop stops advancing the reader.
                CheckReaderCount(ref whileIterations, ref readerCount);
            }

            // Consumes the closing tag so the caller continues at the next node.
            ReadEndElement();
            return o;
        }

        protected internal RenraNia.Writer.EnableState z0kak(string p0)
        {
            // Null input is compared as the empty string, and so is each constant. The first
            // matching case wins.
            switch (p0 ?? "")
            {
                case var @case when @case == (z0ZzZzfgf.z0cdk ?? ""):
                    {
                        return RenraNia.Writer.EnableState.Default;
                    }

                case var case1 when case1 == (z0ZzZzzlf.z0ndk ?? ""):
                    {
                        return RenraNia.Writer.EnableState.Enabled;
                    }

                case var case2 when case2 == (z0ZzZzbzg.z0dak ?? ""):
                    {
                        return RenraNia.Writer.EnableState.Disabled;
                    }
            }

            // Unmatched text, including null, yields Default.
            return RenraNia.Writer.EnableState.Default;
        }

        /// <summary>
        /// Reads one checkbox element. The StyleIndex attribute is read first, then child elements
        /// in any order, each matched by local name. A repeated child is applied again, so the
        /// later value wins for plain properties.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextCheckBoxElement z0oak(bool isNullable, bool checkType)
        {
            var reader = Reader;
            var o = new RenraNia.Writer.Dom.XTextCheckBoxElement();
            // Attributes are matched by local name only. The namespace is not checked, and
            // attributes with other names are ignored.
            while (reader.MoveToNextAttribute())
            {
                string id99_StyleIndex = reader.LocalName;
                if (id99_StyleIndex == z0avk)
                {
                    // ToInt32 throws FormatException for non-numeric text and OverflowException
                    // outside the Int32 range, for example for "2147483648".
                    o.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                }
            }

            // Moves back from the last attribute to the element node, where IsEmptyElement and
            // ReadStartElement must be called.
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return o;
            }

            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations6 = 0;
            int readerCount6 = ReaderCount;
            while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None)
            {
                if (reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    switch (reader.LocalName ?? "")
                    {
                        case var @case when @case == (z0moj ?? ""):
                            {
                                // An empty list element is skipped without creating the list, so
                                // Attributes stays null if it was null before.
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    // An existing list is kept and new items are appended to it.
                                    // If this element appears twice, both sets of items end up in
                                    // one list.
                                    if (o.Attributes == null) o.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                                    var collection = o.Attributes;
                                    reader.ReadStartElement();
                                    reader.MoveToContent();
                                    // Each nested list keeps its own counters, so its reads do not
                                    // disturb the guard of the enclosing loop.
                                    int whileIterations = 0;
                                    int readerCount = ReaderCount;
                                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None)
                                    {
                                        if (reader.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            // Only children named z0ljh become list items; any
                                            // other child goes to UnknownNode and is not added.
                                            if (reader.LocalName == z0ljh)
                                            {
                                                if (collection == null)
                                                    reader.Skip();
                                                else
                                                    collection.Add(z0hqk(true, true));
                                            }
                                            else
                                            {
                                                UnknownNode(null, reader.LocalName);
                                            }
                                        }
                                        else
                                        {
                                            UnknownNode(null, reader.LocalName);
                                        }

                                        reader.MoveToContent();
                                        CheckReaderCount(ref whileIterations, ref readerCount);
                                    }

                                    ReadEndElement();
                                }

                                break;
                            }

                        // Numeric and boolean fields check IsEmptyElement first. ReadElementString
                        // returns an empty string for a self-closing element, and
                        // XmlConvert.ToInt32 or ToBoolean would throw FormatException on it. The
                        // check leaves the property at its constructor value instead.
                        case var case1 when case1 == (z0yck ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                                }

                                break;
                            }

                        // The cast binds the call to the member declared on XTextElement. Several
                        // members here share names (z0hdk, z0ldk, z0zfk, z0kdk), and the cast
                        // decides which of them receives the value. Removing it may route the
                        // value to a different member.
                        case var case2 when case2 == (z0hfj ?? ""):
                            {
                                ((RenraNia.Writer.Dom.XTextElement)o).ID = z0pdk(reader.ReadElementString());
                                break;
                            }

                        // Same member name as the previous case but called without a cast, so it
                        // reaches the member visible on XTextCheckBoxElement.
                        case var case3 when case3 == (z0rxj ?? ""):
                            {
                                o.z0hdk(z0pdk(reader.ReadElementString()));
                                break;
                            }

                        case var case4 when case4 == (z0suj ?? ""):
                            {
                                o.z0jdk(z0pdk(reader.ReadElementString()));
                                break;
                            }

                        case var case5 when case5 == (z0lwj ?? ""):
                            {
                                o.z0gdk(z0pdk(reader.ReadElementString()));
                                break;
                            }

                        case var case6 when case6 == (z0zhj ?? ""):
                            {
                                // The nested object is read with isNullable false and type
                                // checking on.
                                o.z0zfk(z0zwk(false, true));
                                break;
                            }

                        case var case7 when case7 == (z0jlh ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.z0ldk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                                }

                                break;
                            }

                        case var case8 when case8 == (z0hmk ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.Angle = z0ZzZzknk.z0kdk(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case9 when case9 == (z0fbj ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.ZOrderStyle = z0vdk(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case10 when case10 == (z0llh ?? ""):
                            {
                                o.z0fdk(z0pdk(reader.ReadElementString()));
                                break;
                            }

                        case var case11 when case11 == (z0ctk ?? ""):
                            {
                                ((RenraNia.Writer.Dom.XTextObjectElement)o).z0ldk(z0pdk(reader.ReadElementString()));
                                break;
                            }

                        case var case12 when case12 == (z0dpk ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    // The list is read back through z0edk after being set, so
                                    // collection2 is whatever the element actually holds, not
                                    // necessarily the instance created here.
                                    if (o.z0edk() == null) o.z0zfk(new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                                    var collection2 = o.z0edk();
                                    reader.ReadStartElement();
                                    reader.MoveToContent();
                                    int whileIterations2 = 0;
                                    int readerCount2 = ReaderCount;
                                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None)
                                    {
                                        if (reader.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            // Only children named z0hjj become items. The same
                                            // name is used for the script item and user history
                                            // lists below.
                                            if (reader.LocalName == z0hjj)
                                            {
                                                if (collection2 == null)
                                                    reader.Skip();
                                                else
                                                    collection2.Add(z0fqk(true, true));
                                            }
                                            else
                                            {
                                                UnknownNode(null, reader.LocalName);
                                            }
                                        }
                                        else
                                        {
                                            UnknownNode(null, reader.LocalName);
                                        }

                                        reader.MoveToContent();
                                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                                    }

                                    ReadEndElement();
                                }

                                break;
                            }

                        case var case13 when case13 == (z0jfj ?? ""):
                            {
                                // String fields have no empty-element check; a self-closing
                                // element passes an empty string to z0pdk.
                                o.ValueExpression = z0pdk(reader.ReadElementString());
                                break;
                            }

                        case var case14 when case14 == (z0mek ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case15 when case15 == (z0rrk ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.PrintVisibility = z0qsk(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case16 when case16 == (z0qtk ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    if (o.ScriptItems == null) o.ScriptItems = new RenraNia.Writer.Script.VBScriptItemList();
                                    var collection3 = o.ScriptItems;
                                    reader.ReadStartElement();
                                    reader.MoveToContent();
                                    int whileIterations3 = 0;
                                    int readerCount3 = ReaderCount;
                                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None)
                                    {
                                        if (reader.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            if (reader.LocalName == z0hjj)
                                            {
                                                if (collection3 == null)
                                                    reader.Skip();
                                                else
                                                    collection3.Add(z0iek(true, true));
                                            }
                                            else
                                            {
                                                UnknownNode(null, reader.LocalName);
                                            }
                                        }
                                        else
                                        {
                                            UnknownNode(null, reader.LocalName);
                                        }

                                        reader.MoveToContent();
                                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                                    }

                                    ReadEndElement();
                                }

                                break;
                            }

                        case var case17 when case17 == (z0wpj ?? ""):
                            {
                                o.LinkInfo = z0sak(false, true);
                                break;
                            }

                        case var case18 when case18 == (z0vpk ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.ContentReadonly = z0hqk(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case19 when case19 == (z0bpk ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    ((RenraNia.Writer.Dom.XTextObjectElement)o).z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                                }

                                break;
                            }

                        case var case20 when case20 == (z0tdj ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    ((RenraNia.Writer.Dom.XTextObjectElement)o).z0zfk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                                }

                                break;
                            }

                        case var case21 when case21 == (z0kxj ?? ""):
                            {
                                ((RenraNia.Writer.Dom.XTextObjectElement)o).z0zfk(z0pdk(reader.ReadElementString()));
                                break;
                            }

                        case var case22 when case22 == (z0oyj ?? ""):
                            {
                                o.Name = z0pdk(reader.ReadElementString());
                                break;
                            }

                        case var case23 when case23 == (z0mik ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    ((RenraNia.Writer.Dom.XTextObjectElement)o).z0ldk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                                }

                                break;
                            }

                        case var case24 when case24 == (z0xaj_jiejie20250110151206 ?? ""):
                            {
                                o.z0kdk(z0pdk(reader.ReadElementString()));
                                break;
                            }

                        case var case25 when case25 == (z0cyj ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    if (o.UserTrace == null) o.SetUserTrace(new RenraNia.Writer.Security.UserHistoryInfoList());
                                    var collection4 = o.UserTrace;
                                    reader.ReadStartElement();
                                    reader.MoveToContent();
                                    int whileIterations4 = 0;
                                    int readerCount4 = ReaderCount;
                                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None)
                                    {
                                        if (reader.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            if (reader.LocalName == z0hjj)
                                            {
                                                if (collection4 == null)
                                                    reader.Skip();
                                                else
                                                    collection4.Add(z0nqk(true, true));
                                            }
                                            else
                                            {
                                                UnknownNode(null, reader.LocalName);
                                            }
                                        }
                                        else
                                        {
                                            UnknownNode(null, reader.LocalName);
                                        }

                                        reader.MoveToContent();
                                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                                    }

                                    ReadEndElement();
                                }

                                break;
                            }

                        case var case26 when case26 == (z0oik ?? ""):
                            {
                                o.DataFeedback = z0jek(false, true);
                                break;
                            }

                        case var case27 when case27 == (z0fyk ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.Requried = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case28 when case28 == (z0kwj ?? ""):
                            {
                                o.DataName = z0pdk(reader.ReadElementString());
                                break;
                            }

                        case var case29 when case29 == (z0drk ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case30 when case30 == (z0zmj ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.BringoutToSave = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case31 when case31 == (z0ipk ?? ""):
                            {
                                o.ReferencedDataName = z0pdk(reader.ReadElementString());
                                break;
                            }

                        case var case32 when case32 == (z0qnk ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.CheckboxVisibility = z0vqk(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case33 when case33 == (z0igj_jiejie20250110151206 ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.PrintVisibilityWhenUnchecked = z0oqk(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case34 when case34 == (z0rok ?? ""):
                            {
                                o.PrintTextForChecked = z0pdk(reader.ReadElementString());
                                break;
                            }

                        case var case35 when case35 == (z0qzj_jiejie20250110151206 ?? ""):
                            {
                                o.PrintTextForUnChecked = z0pdk(reader.ReadElementString());
                                break;
                            }

                        case var case36 when case36 == (z0sck ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.CheckAlignLeft = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case37 when case37 == (z0dwj ?? ""):
                            {
                                o.Caption = z0pdk(reader.ReadElementString());
                                break;
                            }

                        case var case38 when case38 == (z0kpk ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.Multiline = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case39 when case39 == (z0tyj ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.CaptionAlign = z0isk(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case40 when case40 == (z0sjh ?? ""):
                            {
                                o.ValueBinding = z0nwk(false, true);
                                break;
                            }

                        case var case41 when case41 == (z0mmj ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.AutoHeightForMultiline = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case42 when case42 == (z0kkh ?? ""):
                            {
                                o.Width = z0ZzZzknk.z0kdk(reader.ReadElementString());
                                break;
                            }

                        case var case43 when case43 == (z0tvj ?? ""):
                            {
                                o.Height = z0ZzZzknk.z0kdk(reader.ReadElementString());
                                break;
                            }

                        case var case44 when case44 == (z0vlh ?? ""):
                            {
                                o.GroupName = z0pdk(reader.ReadElementString());
                                break;
                            }

                        case var case45 when case45 == (z0blh ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.ControlStyle = z0tqk(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case46 when case46 == (z0fvj ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.Checked = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case47 when case47 == (z0juk ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.DefaultCheckedForValueBinding = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case48 when case48 == (z0kfj ?? ""):
                            {
                                o.Caption = z0pdk(reader.ReadElementString());
                                break;
                            }

                        case var case49 when case49 == (z0oyk ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.Readonly = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case50 when case50 == (z0huk ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.EnableHighlight = z0kak(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case51 when case51 == (z0pxj ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    if (o.EventExpressions == null) o.EventExpressions = new RenraNia.Writer.Expression.EventExpressionInfoList();
                                    var collection5 = o.EventExpressions;
                                    reader.ReadStartElement();
                                    reader.MoveToContent();
                                    int whileIterations5 = 0;
                                    int readerCount5 = ReaderCount;
                                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None)
                                    {
                                        if (reader.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            if (reader.LocalName == z0rfj)
                                            {
                                                if (collection5 == null)
                                                    reader.Skip();
                                                else
                                                    collection5.Add(z0gwk(true, true));
                                            }
                                            else
                                            {
                                                UnknownNode(null, reader.LocalName);
                                            }
                                        }
                                        else
                                        {
                                            UnknownNode(null, reader.LocalName);
                                        }

                                        reader.MoveToContent();
                                        CheckReaderCount(ref whileIterations5, ref readerCount5);
                                    }

                                    ReadEndElement();
                                }

                                break;
                            }

                        case var case52 when case52 == (z0stk ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.CheckBoxVisible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                }

                                break;
                            }

                        case var case53 when case53 == (z0qsj ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    // The parsed value is passed on as an int.
                                    o.z0ldk((int)z0bak(reader.ReadElementString()));
                                }

                                break;
                            }

                        case var case54 when case54 == (z0dbj ?? ""):
                            {
                                if (reader.IsEmptyElement)
                                {
                                    reader.Skip();
                                }
                                else
                                {
                                    o.Multiline = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                }

                                break;
                            }

                        // Children with unmatched names go to UnknownNode with the checkbox as the
                        // target object.
                        default:
                            {
                                UnknownNode(o, reader.LocalName);
                                break;
                            }
                    }
                }
                else
                {
                    UnknownNode(o, reader.LocalName);
                }

                reader.MoveToContent();
                // Fails the read if the loop stops advancing the reader, so a node that is never
                // consumed cannot loop forever.
                CheckReaderCount(ref whileIterations6, ref readerCount6);
            }

            // Consumes the closing tag of the checkbox element.
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Reads one scale entry entirely from its attributes; any child content carries no data
        /// and is handed to UnknownNode.
        /// </summary>
        protected internal RenraNia.TemperatureChart.YAxisScaleInfo z0pak(bool isNullable, bool checkType)
        {
            var reader = Reader;
            var o = new RenraNia.TemperatureChart.YAxisScaleInfo();
            while (reader.MoveToNextAttribute())
            {
                // Attributes are matched by local name only, and unrecognised names are ignored.
                // Text and ColorValue keep the raw attribute text, while Value and ScaleRate go
                // through z0ZzZzknk.z0kdk.
                string id1999_Text = reader.LocalName;
                if (id1999_Text == z0csj)
                {
                    o.Text = reader.Value;
                }
                else if (id1999_Text == z0tfj)
                {
                    o.Value = z0ZzZzknk.z0kdk(reader.Value);
                }
                else if (id1999_Text == z0qcj)
                {
                    o.ScaleRate = z0ZzZzknk.z0kdk(reader.Value);
                }
                else if (id1999_Text == z0abj)
                {
                    // The colour is stored as text and is not parsed here.
                    o.ColorValue = reader.Value;
                }
            }

            reader.MoveToElement();
            // A self-closing entry is skipped and returned with its attribute values already set.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return o;
            }

            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations7 = 0;
            int readerCount7 = ReaderCount;
            while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None)
            {
                if (reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    {
                        // Child elements have no matching field, so each one goes to UnknownNode.
                        UnknownNode(o, reader.LocalName);
                    }
                }
                else
                {
                    UnknownNode(o, reader.LocalName);
                }

                reader.MoveToContent();
                // Fails the read if the loop stops advancing the reader.
                CheckReaderCount(ref whileIterations7, ref readerCount7);
            }

            ReadEndElement();
            return o;
        }
    }
}

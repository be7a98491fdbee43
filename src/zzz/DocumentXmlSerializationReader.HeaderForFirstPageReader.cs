using RenraNia.TemperatureChart;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace zzz
{
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader
    {
        /// <summary>
        /// Reads the header element the reader is positioned on into a new
        /// XTextDocumentHeaderForFirstPageElement. Attributes are read first, then children in any
        /// order. On return the reader is past the header's end tag, or past the self-closing tag.
        /// A repeated scalar child overwrites the earlier value. A repeated list child appends to
        /// the same list. A malformed number or boolean throws from XmlConvert and aborts the whole
        /// read.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement z0ldk(bool p0, bool p1)
        {
            System.Xml.XmlReader r = this.Reader;
            RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement o = new RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement();
            // Only the two attribute names below are acted on. Any other attribute, namespace
            // declarations included, is passed over silently and never reaches UnknownNode.
            while (r.MoveToNextAttribute())
            {
                string name = r.LocalName;
                // Names are compared by reference, not by text. This only works because the
                // reader's name table returns the same atomized string instance held in these
                // fields. A name with equal text that did not come from that table would never
                // match, and the child would fall through to UnknownNode.
                if (name == (object)this.z0avk)
                {
                    // XmlConvert.ToInt32 allows surrounding white space and a sign: " 7 " gives 7
                    // and "-2" gives -2. "3.0" throws FormatException, and "2147483648" throws
                    // OverflowException.
                    o.StyleIndex = System.Xml.XmlConvert.ToInt32(r.Value);
                }
                else
                    if (name == (object)this.z0mej)
                    {
                        o.z0edk(System.Xml.XmlConvert.ToInt32(r.Value));
                    }
            }
            // The attribute loop leaves the reader on the last attribute, and IsEmptyElement is
            // false there. The reader must go back to the element first, or an empty header would
            // be treated as having content.
            r.MoveToElement();
            // A self-closing header has no end tag. Skip consumes it, and the object is returned
            // holding only what the attributes set. Calling ReadStartElement here instead would
            // move onto the next sibling, and the loop below would then read the parent's content
            // as if it were header children.
            if (r.IsEmptyElement)
            {
                r.Skip();
                return o;
            }
            // Consumes the header start tag. MoveToContent then skips white space, comments and
            // processing instructions, so the loop test sees either a child element or the end
            // tag.
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations0 = 0;
            // The iteration counter and the ReaderCount snapshot feed CheckReaderCount at the end
            // of each pass. This stops the loop from spinning forever if a pass leaves the reader
            // where it was.
            int readerCount0 = base.ReaderCount;
            // The loop ends at the header's own end tag, or at None when input runs out, so a
            // truncated document cannot keep the loop going.
            while (r.NodeType != System.Xml.XmlNodeType.EndElement && r.NodeType != System.Xml.XmlNodeType.None)
            {
                // Text or other non-element content directly inside the header is not read as a
                // value. It goes to UnknownNode below.
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    string name = r.LocalName;
                    if (name == (object)this.z0moj)
                    {
                        // A self-closing list element creates no list. Attributes keeps whatever
                        // the new object already held.
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            // The list is created only when the object has none. Items are then
                            // appended, so anything already in Attributes is kept. Two occurrences
                            // of this list element add to one list instead of replacing it.
                            if ((null == o.Attributes)) o.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            RenraNia.Writer.Dom.XAttributeList attributes = o.Attributes;
                            r.ReadStartElement();
                            r.MoveToContent();
                            int whileIterations1 = 0;
                            int readerCount1 = base.ReaderCount;
                            while (r.NodeType != System.Xml.XmlNodeType.EndElement && r.NodeType != System.Xml.XmlNodeType.None)
                            {
                                if (r.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    // Only items named z0ljh are added. Any other element inside
                                    // the list is reported through UnknownNode and not added.
                                    if (r.LocalName == (object)this.z0ljh)
                                    {
                                        if ((null == attributes)) r.Skip(); else attributes.Add(this.z0hqk(true, true));
                                    }
                                    else
                                    {
                                        this.UnknownNode(null, r.LocalName);
                                    }
                                }
                                else
                                {
                                    // Non-element content between list items, such as stray text,
                                    // is reported and dropped.
                                    this.UnknownNode(null, r.LocalName);
                                }
                                // Skips white space and comments between items so the loop test
                                // sees the next item or the list's end tag.
                                r.MoveToContent();
                                CheckReaderCount(ref whileIterations1, ref readerCount1);
                            }
                            // Consumes the list's end tag, matching ReadStartElement above.
                            // Without it the outer loop would see this end tag as the header's own
                            // and stop reading early.
                            ReadEndElement();
                        }
                    }
                    else
                        if (name == (object)this.z0yck)
                        {
                            // Value-typed children check for a self-closing element because
                            // ReadElementString returns an empty string for it, and
                            // XmlConvert.ToInt32 throws FormatException on that. An empty element
                            // therefore leaves the member at its default.
                            if (r.IsEmptyElement)
                            {
                                r.Skip();
                            }
                            else
                            {
                                // Same int conversion rule as the attribute values. Element z0xkh
                                // further down feeds z0kdk from text, and if both appear, the one
                                // later in the document is applied last.
                                o.z0kdk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                            }
                        }
                        else
                            if (name == (object)this.z0hfj)
                            {
                                // String-valued children have no empty check. ReadElementString
                                // returns an empty string for a self-closing element, and that is
                                // what z0pdk receives. ReadElementString throws XmlException if
                                // the element holds child elements instead of text.
                                o.ID = this.z0pdk(r.ReadElementString());
                            }
                            else
                                if (name == (object)this.z0rxj)
                                {
                                    o.Name = this.z0pdk(r.ReadElementString());
                                }
                                else
                                    if (name == (object)this.z0ank)
                                    {
                                        if (r.IsEmptyElement)
                                        {
                                            r.Skip();
                                        }
                                        else
                                        {
                                            // The empty check keeps a self-closing element from
                                            // passing an empty string to z0tdk. The member keeps
                                            // its default in that case.
                                            o.TransparentEncryptMode = this.z0tdk(r.ReadElementString());
                                        }
                                    }
                                    else
                                        if (name == (object)this.z0lwj)
                                        {
                                            o.EmitDataFieldName = this.z0pdk(r.ReadElementString());
                                        }
                                        else
                                            if (name == (object)this.z0zhj)
                                            {
                                                // No self-closing check here. The nested element,
                                                // empty or not, is left to z0zwk to read and
                                                // consume.
                                                o.EmitDataSource = this.z0zwk(false, true);
                                            }
                                            else
                                                if (name == (object)this.z0huj)
                                                {
                                                    if (r.IsEmptyElement)
                                                    {
                                                        r.Skip();
                                                    }
                                                    else
                                                    {
                                                        // A self-closing element skips z0mak and leaves
                                                        // AutoFixTextMode as it was.
                                                        o.AutoFixTextMode = this.z0mak(r.ReadElementString());
                                                    }
                                                }
                                                else
                                                    if (name == (object)this.z0yhj)
                                                    {
                                                        o.LimitedInputChars = this.z0pdk(r.ReadElementString());
                                                    }
                                                    else
                                                        if (name == (object)this.z0ikj)
                                                        {
                                                            if (r.IsEmptyElement)
                                                            {
                                                                r.Skip();
                                                            }
                                                            else
                                                            {
                                                                // XmlConvert.ToBoolean accepts only "true", "false",
                                                                // "1" and "0", with surrounding white space ignored.
                                                                // "1" gives true, and "True" throws FormatException.
                                                                o.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                            }
                                                        }
                                                        else
                                                            if (name == (object)this.z0oik)
                                                            {
                                                                // Read by z0jek, which also handles a self-closing
                                                                // element since no check is made here.
                                                                o.DataFeedback = this.z0jek(false, true);
                                                            }
                                                            else
                                                                if (name == (object)this.z0ldj)
                                                                {
                                                                    if (r.IsEmptyElement)
                                                                    {
                                                                        r.Skip();
                                                                    }
                                                                    else
                                                                    {
                                                                        // No range check is applied, so "-1" is stored as -1
                                                                        // and "0" as 0. Limits on the value are enforced
                                                                        // elsewhere, if at all.
                                                                        o.MaxInputLength = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
                                                                    }
                                                                }
                                                                else
                                                                    if (name == (object)this.z0kwj)
                                                                    {
                                                                        o.DataName = this.z0pdk(r.ReadElementString());
                                                                    }
                                                                    else
                                                                        if (name == (object)this.z0drk)
                                                                        {
                                                                            if (r.IsEmptyElement)
                                                                            {
                                                                                r.Skip();
                                                                            }
                                                                            else
                                                                            {
                                                                                // Same boolean rule: "0" gives false, and "yes"
                                                                                // throws FormatException.
                                                                                o.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                            }
                                                                        }
                                                                        else
                                                                            if (name == (object)this.z0zmj)
                                                                            {
                                                                                if (r.IsEmptyElement)
                                                                                {
                                                                                    r.Skip();
                                                                                }
                                                                                else
                                                                                {
                                                                                    o.BringoutToSave = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                }
                                                                            }
                                                                            else
                                                                                if (name == (object)this.z0ipk)
                                                                                {
                                                                                    o.ReferencedDataName = this.z0pdk(r.ReadElementString());
                                                                                }
                                                                                else
                                                                                    if (name == (object)this.z0suj)
                                                                                    {
                                                                                        o.ToolTip = this.z0pdk(r.ReadElementString());
                                                                                    }
                                                                                    else
                                                                                        if (name == (object)this.z0bcj)
                                                                                        {
                                                                                            if (r.IsEmptyElement)
                                                                                            {
                                                                                                r.Skip();
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                o.AcceptTab = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                            if (name == (object)this.z0llh)
                                                                                            {
                                                                                                o.JavaScriptForClick = this.z0pdk(r.ReadElementString());
                                                                                            }
                                                                                            else
                                                                                                if (name == (object)this.z0ctk)
                                                                                                {
                                                                                                    o.JavaScriptForDoubleClick = this.z0pdk(r.ReadElementString());
                                                                                                }
                                                                                                else
                                                                                                    if (name == (object)this.z0dpk)
                                                                                                    {
                                                                                                        if (r.IsEmptyElement)
                                                                                                        {
                                                                                                            r.Skip();
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            // Same rule as Attributes: created only when
                                                                                                            // missing, then appended to. A second list element
                                                                                                            // adds to the same list.
                                                                                                            if ((null == o.PropertyExpressions)) o.PropertyExpressions = new RenraNia.Writer.Dom.PropertyExpressionInfoList();
                                                                                                            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = o.PropertyExpressions;
                                                                                                            r.ReadStartElement();
                                                                                                            r.MoveToContent();
                                                                                                            int whileIterations2 = 0;
                                                                                                            int readerCount2 = base.ReaderCount;
                                                                                                            while (r.NodeType != System.Xml.XmlNodeType.EndElement && r.NodeType != System.Xml.XmlNodeType.None)
                                                                                                            {
                                                                                                                if (r.NodeType == System.Xml.XmlNodeType.Element)
                                                                                                                {
                                                                                                                    // The same item name z0hjj is also used for script
                                                                                                                    // items. The enclosing list element decides whether
                                                                                                                    // z0fqk or z0iek reads it.
                                                                                                                    if (r.LocalName == (object)this.z0hjj)
                                                                                                                    {
                                                                                                                        // Each item is read by z0fqk. It is appended in
                                                                                                                        // document order, with no check for duplicates.
                                                                                                                        if ((null == propertyExpressions)) r.Skip(); else propertyExpressions.Add(this.z0fqk(true, true));
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        this.UnknownNode(null, r.LocalName);
                                                                                                                    }
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    this.UnknownNode(null, r.LocalName);
                                                                                                                }
                                                                                                                r.MoveToContent();
                                                                                                                CheckReaderCount(ref whileIterations2, ref readerCount2);
                                                                                                            }
                                                                                                            // Consumes the list's end tag so the outer loop
                                                                                                            // continues with the next header child.
                                                                                                            ReadEndElement();
                                                                                                        }
                                                                                                    }
                                                                                                    else
                                                                                                        if (name == (object)this.z0cwj)
                                                                                                        {
                                                                                                            if (r.IsEmptyElement)
                                                                                                            {
                                                                                                                r.Skip();
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                o.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                                            }
                                                                                                        }
                                                                                                        else
                                                                                                            if (name == (object)this.z0hpk)
                                                                                                            {
                                                                                                                // Read by z0twk. A self-closing element is left to
                                                                                                                // z0twk since no check is made here.
                                                                                                                o.ValidateStyle = this.z0twk(false, true);
                                                                                                            }
                                                                                                            else
                                                                                                                if (name == (object)this.z0okj)
                                                                                                                {
                                                                                                                    if (r.IsEmptyElement)
                                                                                                                    {
                                                                                                                        r.Skip();
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        // This call takes the element text and is a
                                                                                                                        // different overload from the element reader it sits
                                                                                                                        // in. The empty check keeps an empty string from
                                                                                                                        // reaching it.
                                                                                                                        o.AutoHideMode = this.z0ldk(r.ReadElementString());
                                                                                                                    }
                                                                                                                }
                                                                                                                else
                                                                                                                    if (name == (object)this.z0sjh)
                                                                                                                    {
                                                                                                                        // The nested binding element is read whole by z0nwk.
                                                                                                                        // Its default value comes from a separate child,
                                                                                                                        // z0vxj.
                                                                                                                        o.ValueBinding = this.z0nwk(false, true);
                                                                                                                    }
                                                                                                                    else
                                                                                                                        if (name == (object)this.z0vxj)
                                                                                                                        {
                                                                                                                            o.DefaultValueForValueBinding = this.z0pdk(r.ReadElementString());
                                                                                                                        }
                                                                                                                        else
                                                                                                                            if (name == (object)this.z0llj)
                                                                                                                            {
                                                                                                                                o.ElementIDForEditableDependent = this.z0pdk(r.ReadElementString());
                                                                                                                            }
                                                                                                                            else
                                                                                                                                if (name == (object)this.z0sfj)
                                                                                                                                {
                                                                                                                                    o.ContentReadonlyExpression = this.z0pdk(r.ReadElementString());
                                                                                                                                }
                                                                                                                                else
                                                                                                                                    if (name == (object)this.z0epk)
                                                                                                                                    {
                                                                                                                                        o.VisibleExpression = this.z0pdk(r.ReadElementString());
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                        if (name == (object)this.z0ghj)
                                                                                                                                        {
                                                                                                                                            o.PrintVisibilityExpression = this.z0pdk(r.ReadElementString());
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                            if (name == (object)this.z0jfj)
                                                                                                                                            {
                                                                                                                                                o.ValueExpression = this.z0pdk(r.ReadElementString());
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                                if (name == (object)this.z0tdj)
                                                                                                                                                {
                                                                                                                                                    if (r.IsEmptyElement)
                                                                                                                                                    {
                                                                                                                                                        r.Skip();
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                    {
                                                                                                                                                        // Same int rule as the other integer children: "5"
                                                                                                                                                        // gives 5, and non-numeric text throws
                                                                                                                                                        // FormatException.
                                                                                                                                                        o.UserFlags = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                    if (name == (object)this.z0ajj)
                                                                                                                                                    {
                                                                                                                                                        if (r.IsEmptyElement)
                                                                                                                                                        {
                                                                                                                                                            r.Skip();
                                                                                                                                                        }
                                                                                                                                                        else
                                                                                                                                                        {
                                                                                                                                                            // A self-closing element skips z0aqk and leaves
                                                                                                                                                            // EnablePermission unchanged.
                                                                                                                                                            o.EnablePermission = this.z0aqk(r.ReadElementString());
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                        if (name == (object)this.z0ykh)
                                                                                                                                                        {
                                                                                                                                                            // This child and z0vpk both feed overloads of z0ddk.
                                                                                                                                                            // When both appear, the later one in the document is
                                                                                                                                                            // applied last.
                                                                                                                                                            o.z0ddk(this.z0lak_jiejie20250110151206(false, true));
                                                                                                                                                        }
                                                                                                                                                        else
                                                                                                                                                            if (name == (object)this.z0vpk)
                                                                                                                                                            {
                                                                                                                                                                if (r.IsEmptyElement)
                                                                                                                                                                {
                                                                                                                                                                    r.Skip();
                                                                                                                                                                }
                                                                                                                                                                else
                                                                                                                                                                {
                                                                                                                                                                    // This z0hqk takes the element text, unlike the flag
                                                                                                                                                                    // overload used for attribute items. Its result is
                                                                                                                                                                    // cast to int before reaching z0ddk.
                                                                                                                                                                    o.z0ddk((int)this.z0hqk(r.ReadElementString()));
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                            else
                                                                                                                                                                if (name == (object)this.z0tpk)
                                                                                                                                                                {
                                                                                                                                                                    if (r.IsEmptyElement)
                                                                                                                                                                    {
                                                                                                                                                                        r.Skip();
                                                                                                                                                                    }
                                                                                                                                                                    else
                                                                                                                                                                    {
                                                                                                                                                                        // Created only when missing. Items from repeated
                                                                                                                                                                        // list elements are appended to one list.
                                                                                                                                                                        if ((null == o.Expressions)) o.Expressions = new RenraNia.Writer.Script.DomExpressionList();
                                                                                                                                                                        RenraNia.Writer.Script.DomExpressionList expressions = o.Expressions;
                                                                                                                                                                        r.ReadStartElement();
                                                                                                                                                                        r.MoveToContent();
                                                                                                                                                                        int whileIterations3 = 0;
                                                                                                                                                                        int readerCount3 = base.ReaderCount;
                                                                                                                                                                        while (r.NodeType != System.Xml.XmlNodeType.EndElement && r.NodeType != System.Xml.XmlNodeType.None)
                                                                                                                                                                        {
                                                                                                                                                                            if (r.NodeType == System.Xml.XmlNodeType.Element)
                                                                                                                                                                            {
                                                                                                                                                                                // Only items named z0rfj are read, each by z0qqk.
                                                                                                                                                                                // Other elements in the list are reported and
                                                                                                                                                                                // dropped.
                                                                                                                                                                                if (r.LocalName == (object)this.z0rfj)
                                                                                                                                                                                {
                                                                                                                                                                                    if ((null == expressions)) r.Skip(); else expressions.Add(this.z0qqk(true, true));
                                                                                                                                                                                }
                                                                                                                                                                                else
                                                                                                                                                                                {
                                                                                                                                                                                    this.UnknownNode(null, r.LocalName);
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                            else
                                                                                                                                                                            {
                                                                                                                                                                                this.UnknownNode(null, r.LocalName);
                                                                                                                                                                            }
                                                                                                                                                                            r.MoveToContent();
                                                                                                                                                                            CheckReaderCount(ref whileIterations3, ref readerCount3);
                                                                                                                                                                        }
                                                                                                                                                                        // Consumes the list's end tag so the header loop
                                                                                                                                                                        // resumes with the next child.
                                                                                                                                                                        ReadEndElement();
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                                else
                                                                                                                                                                    if (name == (object)this.z0qtk)
                                                                                                                                                                    {
                                                                                                                                                                        if (r.IsEmptyElement)
                                                                                                                                                                        {
                                                                                                                                                                            r.Skip();
                                                                                                                                                                        }
                                                                                                                                                                        else
                                                                                                                                                                        {
                                                                                                                                                                            // The new list is handed to z0ddk instead of a
                                                                                                                                                                            // setter. The line below then reads ScriptItems
                                                                                                                                                                            // back, and whatever that returns is the list that
                                                                                                                                                                            // gets filled.
                                                                                                                                                                            if ((null == o.ScriptItems)) o.z0ddk(new RenraNia.Writer.Script.VBScriptItemList());
                                                                                                                                                                            RenraNia.Writer.Script.VBScriptItemList scriptItems = o.ScriptItems;
                                                                                                                                                                            r.ReadStartElement();
                                                                                                                                                                            r.MoveToContent();
                                                                                                                                                                            int whileIterations4 = 0;
                                                                                                                                                                            int readerCount4 = base.ReaderCount;
                                                                                                                                                                            while (r.NodeType != System.Xml.XmlNodeType.EndElement && r.NodeType != System.Xml.XmlNodeType.None)
                                                                                                                                                                            {
                                                                                                                                                                                if (r.NodeType == System.Xml.XmlNodeType.Element)
                                                                                                                                                                                {
                                                                                                                                                                                    // Same item name as the property-expression items.
                                                                                                                                                                                    // Inside this list it is read by z0iek and added to
                                                                                                                                                                                    // ScriptItems.
                                                                                                                                                                                    if (r.LocalName == (object)this.z0hjj)
                                                                                                                                                                                    {
                                                                                                                                                                                        if ((null == scriptItems)) r.Skip(); else scriptItems.Add(this.z0iek(true, true));
                                                                                                                                                                                    }
                                                                                                                                                                                    else
                                                                                                                                                                                    {
                                                                                                                                                                                        this.UnknownNode(null, r.LocalName);
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                                else
                                                                                                                                                                                {
                                                                                                                                                                                    this.UnknownNode(null, r.LocalName);
                                                                                                                                                                                }
                                                                                                                                                                                r.MoveToContent();
                                                                                                                                                                                CheckReaderCount(ref whileIterations4, ref readerCount4);
                                                                                                                                                                            }
                                                                                                                                                                            // Consumes the end tag of the script list, matching
                                                                                                                                                                            // ReadStartElement above.
                                                                                                                                                                            ReadEndElement();
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                    else
                                                                                                                                                                        if (name == (object)this.z0wik)
                                                                                                                                                                        {
                                                                                                                                                                            // Read whole by z0hek, including a self-closing
                                                                                                                                                                            // element, since no check is made here.
                                                                                                                                                                            o.CopySource = this.z0hek(false, true);
                                                                                                                                                                        }
                                                                                                                                                                        else
                                                                                                                                                                            if (name == (object)this.z0kxj)
                                                                                                                                                                            {
                                                                                                                                                                                o.z0idk(this.z0pdk(r.ReadElementString()));
                                                                                                                                                                            }
                                                                                                                                                                            else
                                                                                                                                                                                if (name == (object)this.z0btj_jiejie20250110151206)
                                                                                                                                                                                {
                                                                                                                                                                                    if (r.IsEmptyElement)
                                                                                                                                                                                    {
                                                                                                                                                                                        r.Skip();
                                                                                                                                                                                    }
                                                                                                                                                                                    else
                                                                                                                                                                                    {
                                                                                                                                                                                        // Child elements are appended to
                                                                                                                                                                                        // ElementsForSerialize in document order. A second
                                                                                                                                                                                        // occurrence of this list element adds to the same
                                                                                                                                                                                        // list.
                                                                                                                                                                                        if ((null == o.ElementsForSerialize)) o.ElementsForSerialize = new RenraNia.Writer.Dom.XTextElementList();
                                                                                                                                                                                        RenraNia.Writer.Dom.XTextElementList elements = o.ElementsForSerialize;
                                                                                                                                                                                        r.ReadStartElement();
                                                                                                                                                                                        r.MoveToContent();
                                                                                                                                                                                        int whileIterations5 = 0;
                                                                                                                                                                                        int readerCount5 = base.ReaderCount;
                                                                                                                                                                                        while (r.NodeType != System.Xml.XmlNodeType.EndElement && r.NodeType != System.Xml.XmlNodeType.None)
                                                                                                                                                                                        {
                                                                                                                                                                                            if (r.NodeType == System.Xml.XmlNodeType.Element)
                                                                                                                                                                                            {
                                                                                                                                                                                                // Only items named z0qlj are accepted. Each is read
                                                                                                                                                                                                // by z0nak and added without a duplicate check.
                                                                                                                                                                                                if (r.LocalName == (object)this.z0qlj)
                                                                                                                                                                                                {
                                                                                                                                                                                                    if ((null == elements)) r.Skip(); else elements.Add(this.z0nak(true, true));
                                                                                                                                                                                                }
                                                                                                                                                                                                else
                                                                                                                                                                                                {
                                                                                                                                                                                                    this.UnknownNode(null, r.LocalName);
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                            else
                                                                                                                                                                                            {
                                                                                                                                                                                                this.UnknownNode(null, r.LocalName);
                                                                                                                                                                                            }
                                                                                                                                                                                            r.MoveToContent();
                                                                                                                                                                                            CheckReaderCount(ref whileIterations5, ref readerCount5);
                                                                                                                                                                                        }
                                                                                                                                                                                        // Consumes the end tag of the child element list so
                                                                                                                                                                                        // the header loop resumes with its next child.
                                                                                                                                                                                        ReadEndElement();
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                                else
                                                                                                                                                                                    if (name == (object)this.z0guk)
                                                                                                                                                                                    {
                                                                                                                                                                                        if (r.IsEmptyElement)
                                                                                                                                                                                        {
                                                                                                                                                                                            r.Skip();
                                                                                                                                                                                        }
                                                                                                                                                                                        else
                                                                                                                                                                                        {
                                                                                                                                                                                            // A self-closing element skips z0hsk and leaves
                                                                                                                                                                                            // AcceptChildElementTypes2 unchanged.
                                                                                                                                                                                            o.AcceptChildElementTypes2 = this.z0hsk(r.ReadElementString());
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                    else
                                                                                                                                                                                        if (name == (object)this.z0rrk)
                                                                                                                                                                                        {
                                                                                                                                                                                            if (r.IsEmptyElement)
                                                                                                                                                                                            {
                                                                                                                                                                                                r.Skip();
                                                                                                                                                                                            }
                                                                                                                                                                                            else
                                                                                                                                                                                            {
                                                                                                                                                                                                // A self-closing element keeps an empty string from
                                                                                                                                                                                                // reaching z0qsk, and PrintVisibility keeps its
                                                                                                                                                                                                // prior value.
                                                                                                                                                                                                o.PrintVisibility = this.z0qsk(r.ReadElementString());
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                        else
                                                                                                                                                                                            if (name == (object)this.z0mek)
                                                                                                                                                                                            {
                                                                                                                                                                                                if (r.IsEmptyElement)
                                                                                                                                                                                                {
                                                                                                                                                                                                    r.Skip();
                                                                                                                                                                                                }
                                                                                                                                                                                                else
                                                                                                                                                                                                {
                                                                                                                                                                                                    // Same boolean rule: "1" gives true, and anything
                                                                                                                                                                                                    // other than the four accepted forms throws.
                                                                                                                                                                                                    o.Visible = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                            else
                                                                                                                                                                                                if (name == (object)this.z0bpk)
                                                                                                                                                                                                {
                                                                                                                                                                                                    if (r.IsEmptyElement)
                                                                                                                                                                                                    {
                                                                                                                                                                                                        r.Skip();
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else
                                                                                                                                                                                                    {
                                                                                                                                                                                                        o.Deleteable = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                                else
                                                                                                                                                                                                    if (name == (object)this.z0axk)
                                                                                                                                                                                                    {
                                                                                                                                                                                                        // Read whole by z0iwk. A self-closing element is
                                                                                                                                                                                                        // left to z0iwk since no check is made here.
                                                                                                                                                                                                        o.GridLine = this.z0iwk(false, true);
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else
                                                                                                                                                                                                        if (name == (object)this.z0xkh)
                                                                                                                                                                                                        {
                                                                                                                                                                                                            if (r.IsEmptyElement)
                                                                                                                                                                                                            {
                                                                                                                                                                                                                r.Skip();
                                                                                                                                                                                                            }
                                                                                                                                                                                                            else
                                                                                                                                                                                                            {
                                                                                                                                                                                                                // The text is converted by the static
                                                                                                                                                                                                                // z0ZzZzknk.z0kdk before being passed on. It reaches
                                                                                                                                                                                                                // the same z0kdk name as child z0yck.
                                                                                                                                                                                                                o.z0kdk(z0ZzZzknk.z0kdk(r.ReadElementString()));
                                                                                                                                                                                                            }
                                                                                                                                                                                                        }
                                                                                                                                                                                                        else
                                                                                                                                                                                                        {
                                                                                                                                                                                                            // An unrecognised child name is reported with the
                                                                                                                                                                                                            // header object, so handlers of the unknown-node
                                                                                                                                                                                                            // event can see which object was being filled.
                                                                                                                                                                                                            // Reading then continues with the next child.
                                                                                                                                                                                                            this.UnknownNode(o, name);
                                                                                                                                                                                                        }
                                }
                                else
                                {
                                    // Non-element content directly inside the header is reported
                                    // the same way as an unknown child and does not stop the read.
                                    this.UnknownNode(o, r.LocalName);
                                }
                                r.MoveToContent();
                                // Throws if this pass consumed nothing, instead of looping on the
                                // same node.
                                CheckReaderCount(ref whileIterations0, ref readerCount0);
                            }
                            // Consumes the header's end tag, so the caller continues with the node
                            // after it.
                            ReadEndElement();
                            return o;
                        }
        /// <summary>
        /// Turns a saved point symbol name back into a ValuePointSymbolStyle by exact text match
        /// against the cached table. Any name not listed gives None.
        /// </summary>
        protected internal RenraNia.TemperatureChart.ValuePointSymbolStyle z0jdk(string p0)
        {
            // The name table is built on first use and kept in a static field shared by all reader
            // instances. Later calls skip the lock and go straight to the lookup.
            if ((null == DocumentXmlSerializationReader.z0ukj))
            {
                lock (DocumentXmlSerializationReader.z0wnj)
                {
                    // The default string comparer is ordinal and case-sensitive. A saved name
                    // differing only in letter case is not found and maps to None.
                    System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.ValuePointSymbolStyle> dictionary = new System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.ValuePointSymbolStyle>();
                    // Dictionary.Add throws ArgumentException on a key it already holds. Every
                    // name constant below must therefore have distinct text, or building the table
                    // fails on every first call.
                    dictionary.Add(zzz.z0ZzZzoxg.z0tsk, RenraNia.TemperatureChart.ValuePointSymbolStyle.None);
                    dictionary.Add(zzz.z0ZzZzfgf.z0cdk, RenraNia.TemperatureChart.ValuePointSymbolStyle.Default);
                    dictionary.Add(zzz.z0ZzZzcjf.z0gsk, RenraNia.TemperatureChart.ValuePointSymbolStyle.SolidCicle);
                    dictionary.Add(zzz.z0ZzZzyxg.z0jsk, RenraNia.TemperatureChart.ValuePointSymbolStyle.HollowCicle);
                    dictionary.Add(zzz.z0ZzZzfff.z0dak, RenraNia.TemperatureChart.ValuePointSymbolStyle.OpaqueHollowCicle);
                    dictionary.Add(zzz.z0ZzZzlkf.z0vsk, RenraNia.TemperatureChart.ValuePointSymbolStyle.Cross);
                    dictionary.Add(zzz.z0ZzZzrxg.z0fsk, RenraNia.TemperatureChart.ValuePointSymbolStyle.Square);
                    dictionary.Add(zzz.z0ZzZzyzg.z0usk, RenraNia.TemperatureChart.ValuePointSymbolStyle.HollowSquare);
                    dictionary.Add(zzz.z0ZzZzthf.z0wak, RenraNia.TemperatureChart.ValuePointSymbolStyle.Diamond);
                    dictionary.Add(zzz.z0ZzZzalf.z0qdk, RenraNia.TemperatureChart.ValuePointSymbolStyle.HollowDiamond);
                    dictionary.Add(zzz.z0ZzZzzgf.z0vdk, RenraNia.TemperatureChart.ValuePointSymbolStyle.V);
                    dictionary.Add(zzz.z0ZzZzukf.z0ndk, RenraNia.TemperatureChart.ValuePointSymbolStyle.VReversed);
                    dictionary.Add(zzz.z0ZzZzkdf.z0ssk_jiejie20250110151206, RenraNia.TemperatureChart.ValuePointSymbolStyle.SolidTriangle);
                    dictionary.Add(zzz.z0ZzZzykf.z0bsk, RenraNia.TemperatureChart.ValuePointSymbolStyle.SolidTriangleReversed);
                    dictionary.Add(zzz.z0ZzZzpkf.z0cdk, RenraNia.TemperatureChart.ValuePointSymbolStyle.HollowTriangle);
                    dictionary.Add(zzz.z0ZzZzszg.z0edk, RenraNia.TemperatureChart.ValuePointSymbolStyle.HollowTriangleReversed);
                    dictionary.Add(zzz.z0ZzZzjgf.z0fdk, RenraNia.TemperatureChart.ValuePointSymbolStyle.Character);
                    dictionary.Add(zzz.z0ZzZztzg.z0vak, RenraNia.TemperatureChart.ValuePointSymbolStyle.CharacterCircle);
                    dictionary.Add(zzz.z0ZzZzcxg.z0pdk, RenraNia.TemperatureChart.ValuePointSymbolStyle.Custom);
                    // The shared field is assigned only after every entry has been added.
                    DocumentXmlSerializationReader.z0ukj = dictionary;
                }
            }
            RenraNia.TemperatureChart.ValuePointSymbolStyle value = RenraNia.TemperatureChart.ValuePointSymbolStyle.None;
            // TryGetValue throws ArgumentNullException for a null p0, so a null name is not mapped
            // to None.
            if ((DocumentXmlSerializationReader.z0ukj.TryGetValue(p0, out value)))
            {
                return value;
            }
            // A name not in the table yields None, the same result as the saved name for None. A
            // caller cannot tell an unrecognised name from an explicit None.
            return RenraNia.TemperatureChart.ValuePointSymbolStyle.None;
        }
    }
}

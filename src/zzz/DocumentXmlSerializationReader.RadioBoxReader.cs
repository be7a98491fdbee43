namespace zzz
{
    using System.CodeDom.Compiler;
    using System.Web;
    using System.Web.SessionState;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;

    public partial class DocumentXmlSerializationReader : XmlSerializationReader
    {
        /// <summary>
        /// Reads one radio-box field from the current reader position, attributes first and then
        /// child elements in any order. Each child is matched by local name against the name fields
        /// of this reader. A missing child leaves that property at its constructed value.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextRadioBoxElement z0vak(bool p0, bool p1)
        {
            string str;
            XmlReader reader = base.Reader;
            RenraNia.Writer.Dom.XTextRadioBoxElement target = new RenraNia.Writer.Dom.XTextRadioBoxElement();
            // Only the attribute named by z0avk is read. All others, namespace declarations
            // included, are passed over without raising UnknownAttribute. A StyleIndex that is not
            // an integer throws FormatException, and one out of Int32 range throws
            // OverflowException.
            while (reader.MoveToNextAttribute())
            {
                if (((str = reader.LocalName) != null) && (str == this.z0avk))
                {
                    target.StyleIndex = XmlConvert.ToInt32(reader.Value);
                }
            }
            // This returns from the last attribute to the element node. IsEmptyElement, Skip and
            // ReadStartElement must all act on the element itself.
            reader.MoveToElement();
            // An empty element has no children and no end tag. Skip moves past it, and the field
            // keeps its defaults apart from StyleIndex.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return target;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int num = 0;
            // num and readerCount are the state for CheckReaderCount at 677, the base class check
            // that each pass moves the reader forward. Every nested loop keeps its own pair so the
            // counts never mix.
            int readerCount = base.ReaderCount;
            // The loop stops at the radio element's own end tag. The None test also ends it when
            // the input runs out.
            while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    string localName = reader.LocalName;
                    if (localName == this.z0moj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The list is created only when the wrapper has content, so an empty
                            // wrapper leaves Attributes as it was, possibly null. An existing list
                            // is reused, so items are appended. A second wrapper in the same
                            // element adds to the first instead of replacing it.
                            if (target.Attributes == null)
                            {
                                target.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            }
                            RenraNia.Writer.Dom.XAttributeList attributes = target.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int num3 = 0;
                            int num4 = base.ReaderCount;
                            while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
                            {
                                if (reader.NodeType == XmlNodeType.Element)
                                {
                                    if (reader.LocalName == this.z0ljh)
                                    {
                                        // If the property still yields null, each item is skipped
                                        // whole so the loop keeps advancing.
                                        if (attributes == null)
                                        {
                                            reader.Skip();
                                        }
                                        else
                                        {
                                            // z0hqk(true, true) reads one attribute item. It is a
                                            // different overload from z0hqk(string) used for
                                            // ContentReadonly at 294, and the argument list
                                            // decides which one runs.
                                            attributes.Add(this.z0hqk(true, true));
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
                                // MoveToContent skips whitespace, comments and processing
                                // instructions, so the loop test sees either the next element or
                                // the closing tag.
                                reader.MoveToContent();
                                base.CheckReaderCount(ref num3, ref num4);
                            }
                            // This consumes the wrapper's closing tag. Without it, the outer loop
                            // would meet that EndElement, stop early and drop every field after
                            // the wrapper.
                            base.ReadEndElement();
                        }
                    }
                    else if (localName == this.z0yck)
                    {
                        // Typed values are parsed only from non-empty elements, because XmlConvert
                        // throws FormatException on empty text. An element written as <x/> leaves
                        // the property at its constructed value. Text that is present but not a
                        // valid number or xs:boolean still throws, and an integer outside the
                        // Int32 range throws OverflowException.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.z0kdk(XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if (localName == this.z0hfj)
                    {
                        ((RenraNia.Writer.Dom.XTextElement)target).ID = this.z0pdk(reader.ReadElementString());
                    }
                    else if (localName == this.z0rxj)
                    {
                        // This branch calls z0hdk directly on the radio-box type, while the branch
                        // above calls it through an XTextElement cast. A call through a base-type
                        // cast binds to the member as declared on that base. If the radio-box type
                        // declares its own z0hdk, the two element names feed different settings,
                        // so keep each cast exactly as written.
                        target.z0hdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (localName == this.z0suj)
                    {
                        // Text fields have no empty check. ReadElementString returns an empty
                        // string for an empty element, and that string goes through z0pdk to the
                        // setter.
                        target.z0jdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (localName == this.z0lwj)
                    {
                        target.z0gdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (localName == this.z0zhj)
                    {
                        // Sub-objects read with (false, true) consume their own element, including
                        // the empty form. The result replaces any earlier value, so with duplicate
                        // elements the last one wins. The same holds for every scalar field here,
                        // while list wrappers accumulate.
                        target.z0zfk(this.z0zwk(false, true));
                    }
                    else if (localName == this.z0jlh)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.z0ldk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if (localName == this.z0hmk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.Angle = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0fbj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.ZOrderStyle = this.z0vdk(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0llh)
                    {
                        target.z0fdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (localName == this.z0ctk)
                    {
                        ((RenraNia.Writer.Dom.XTextObjectElement)target).z0ldk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (localName == this.z0dpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The list is read through z0edk and set through the list overload of
                            // z0zfk. Reading it back through z0edk after setting makes the loop
                            // append to the list the element actually holds.
                            if (target.z0edk() == null)
                            {
                                target.z0zfk(new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                            }
                            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = target.z0edk();
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int num5 = 0;
                            int num6 = base.ReaderCount;
                            while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
                            {
                                if (reader.NodeType == XmlNodeType.Element)
                                {
                                    // z0hjj is also the item name inside the script item and user
                                    // history wrappers. Only the enclosing wrapper decides which
                                    // item reader runs and which list the item joins.
                                    if (reader.LocalName == this.z0hjj)
                                    {
                                        if (propertyExpressions == null)
                                        {
                                            reader.Skip();
                                        }
                                        else
                                        {
                                            propertyExpressions.Add(this.z0fqk(true, true));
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
                                base.CheckReaderCount(ref num5, ref num6);
                            }
                            base.ReadEndElement();
                        }
                    }
                    else if (localName == this.z0jfj)
                    {
                        target.ValueExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if (localName == this.z0mek)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.Visible = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0rrk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // Enumerated settings go through their own text converters. Skipping
                            // an empty element keeps the converter from seeing empty text and
                            // leaves the default in place.
                            target.PrintVisibility = this.z0qsk(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0qtk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            if (target.ScriptItems == null)
                            {
                                target.ScriptItems = new RenraNia.Writer.Script.VBScriptItemList();
                            }
                            RenraNia.Writer.Script.VBScriptItemList scriptItems = target.ScriptItems;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int num7 = 0;
                            int num8 = base.ReaderCount;
                            while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
                            {
                                if (reader.NodeType == XmlNodeType.Element)
                                {
                                    // Script items reuse an existing ScriptItems list and append
                                    // to it. The null test here only matters if the setter leaves
                                    // the list unset.
                                    if (reader.LocalName == this.z0hjj)
                                    {
                                        if (scriptItems == null)
                                        {
                                            reader.Skip();
                                        }
                                        else
                                        {
                                            scriptItems.Add(this.z0iek(true, true));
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
                                base.CheckReaderCount(ref num7, ref num8);
                            }
                            base.ReadEndElement();
                        }
                    }
                    else if (localName == this.z0wpj)
                    {
                        target.LinkInfo = this.z0sak(false, true);
                    }
                    else if (localName == this.z0vpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The text converter for ContentReadonly only sees non-empty text, and
                            // an empty element keeps the default.
                            target.ContentReadonly = this.z0hqk(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0bpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            ((RenraNia.Writer.Dom.XTextObjectElement)target).z0zfk(XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (localName == this.z0tdj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            ((RenraNia.Writer.Dom.XTextObjectElement)target).z0zfk(XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if (localName == this.z0kxj)
                    {
                        ((RenraNia.Writer.Dom.XTextObjectElement)target).z0zfk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (localName == this.z0oyj)
                    {
                        target.Name = this.z0pdk(reader.ReadElementString());
                    }
                    else if (localName == this.z0mik)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            ((RenraNia.Writer.Dom.XTextObjectElement)target).z0ldk(XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (localName == this.z0xaj_jiejie20250110151206)
                    {
                        target.z0kdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (localName == this.z0cyj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            if (target.UserTrace == null)
                            {
                                target.SetUserTrace(new RenraNia.Writer.Security.UserHistoryInfoList());
                            }
                            RenraNia.Writer.Security.UserHistoryInfoList userHistories = target.UserTrace;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int num9 = 0;
                            int num10 = base.ReaderCount;
                            while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
                            {
                                if (reader.NodeType == XmlNodeType.Element)
                                {
                                    // User history items are added in document order to the list
                                    // returned by z0fdk.
                                    if (reader.LocalName == this.z0hjj)
                                    {
                                        if (userHistories == null)
                                        {
                                            reader.Skip();
                                        }
                                        else
                                        {
                                            userHistories.Add(this.z0nqk(true, true));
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
                                base.CheckReaderCount(ref num9, ref num10);
                            }
                            base.ReadEndElement();
                        }
                    }
                    else if (localName == this.z0oik)
                    {
                        target.DataFeedback = this.z0jek(false, true);
                    }
                    else if (localName == this.z0fyk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.Requried = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0kwj)
                    {
                        target.DataName = this.z0pdk(reader.ReadElementString());
                    }
                    else if (localName == this.z0drk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.CanBeReferenced = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0zmj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.BringoutToSave = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0ipk)
                    {
                        target.ReferencedDataName = this.z0pdk(reader.ReadElementString());
                    }
                    else if (localName == this.z0qnk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.CheckboxVisibility = this.z0vqk(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0igj_jiejie20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.PrintVisibilityWhenUnchecked = this.z0oqk(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0rok)
                    {
                        target.PrintTextForChecked = this.z0pdk(reader.ReadElementString());
                    }
                    else if (localName == this.z0qzj_jiejie20250110151206)
                    {
                        target.PrintTextForUnChecked = this.z0pdk(reader.ReadElementString());
                    }
                    else if (localName == this.z0sck)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.CheckAlignLeft = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0dwj)
                    {
                        target.Caption = this.z0pdk(reader.ReadElementString());
                    }
                    else if (localName == this.z0kpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.Multiline = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0tyj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.CaptionAlign = this.z0isk(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0sjh)
                    {
                        target.ValueBinding = this.z0nwk(false, true);
                    }
                    else if (localName == this.z0mmj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.AutoHeightForMultiline = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0kkh)
                    {
                        target.Width = z0ZzZzknk.z0kdk(reader.ReadElementString());
                    }
                    else if (localName == this.z0tvj)
                    {
                        target.Height = z0ZzZzknk.z0kdk(reader.ReadElementString());
                    }
                    else if (localName == this.z0vlh)
                    {
                        target.GroupName = this.z0pdk(reader.ReadElementString());
                    }
                    else if (localName == this.z0blh)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.ControlStyle = this.z0tqk(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0fvj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.Checked = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0juk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.DefaultCheckedForValueBinding = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0kfj)
                    {
                        target.Caption = this.z0pdk(reader.ReadElementString());
                    }
                    else if (localName == this.z0oyk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.Readonly = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0huk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.EnableHighlight = this.z0kak(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0pxj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            if (target.EventExpressions == null)
                            {
                                target.EventExpressions = new RenraNia.Writer.Expression.EventExpressionInfoList();
                            }
                            RenraNia.Writer.Expression.EventExpressionInfoList eventExpressions = target.EventExpressions;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int num18 = 0;
                            int num19 = base.ReaderCount;
                            while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
                            {
                                if (reader.NodeType == XmlNodeType.Element)
                                {
                                    // Event expression items use their own item name, z0rfj,
                                    // unlike the three other lists, which share z0hjj.
                                    if (reader.LocalName == this.z0rfj)
                                    {
                                        if (eventExpressions == null)
                                        {
                                            reader.Skip();
                                        }
                                        else
                                        {
                                            eventExpressions.Add(this.z0gwk(true, true));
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
                                base.CheckReaderCount(ref num18, ref num19);
                            }
                            base.ReadEndElement();
                        }
                    }
                    else if (localName == this.z0stk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.CheckBoxVisible = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (localName == this.z0qsj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The same rule holds for z0ldk. The int cast selects its int
                            // overload, while the calls at 563 and 664 pass a string and a bool
                            // and so reach other overloads of the same name.
                            target.z0ldk((int)this.z0bak(reader.ReadElementString()));
                        }
                    }
                    else if (localName == this.z0dbj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            target.Multiline = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else
                    {
                        // Unrecognised element names go to UnknownNode with the target. It
                        // consumes the node, so the loop still advances. Nested lists pass null
                        // instead, because their stray nodes belong to the wrapper, not to the
                        // field.
                        base.UnknownNode(target, localName);
                    }
                }
                else
                {
                    // Text, CDATA and other non-element nodes at this level are handed to
                    // UnknownNode too, so they are consumed rather than looping forever.
                    base.UnknownNode(target, reader.LocalName);
                }
                reader.MoveToContent();
                base.CheckReaderCount(ref num, ref readerCount);
            }
            // This consumes the radio element's end tag, so the caller resumes at the next
            // sibling.
            base.ReadEndElement();
            return target;
        }

        /// <summary>
        /// Turns stored text into an ObjectHostMode.
        /// </summary>
        protected internal RenraNia.Writer.Dom.ObjectHostMode z0jak(string p0)
        {
            string key = p0;
            // String == compares ordinally and is case sensitive. Unrecognised text and null fall
            // through to Disable, the same result as the first key, so an unknown stored value
            // cannot be told apart from Disable after reading.
            if (key == z0ZzZzgdf.z0ysk)
            {
                return RenraNia.Writer.Dom.ObjectHostMode.Disable;
            }
            if (key == z0ZzZzczg.z0fdk)
            {
                return RenraNia.Writer.Dom.ObjectHostMode.Static;
            }
            if (key == z0ZzZzbhf.z0jdk)
            {
                return RenraNia.Writer.Dom.ObjectHostMode.Dynamic;
            }
            return RenraNia.Writer.Dom.ObjectHostMode.Disable;
        }

        /// <summary>
        /// Turns stored text into a ContentViewEncryptType.
        /// </summary>
        protected internal RenraNia.Writer.ContentViewEncryptType z0hak(string p0)
        {
            string key = p0;
            // Unrecognised text and null end up as None, the same as the first key, so unknown
            // values read back as no encryption.
            if (key == z0ZzZzoxg.z0tsk)
            {
                return RenraNia.Writer.ContentViewEncryptType.None;
            }
            if (key == z0ZzZzfgf.z0zsk)
            {
                return RenraNia.Writer.ContentViewEncryptType.Partial;
            }
            if (key == z0ZzZzohf.z0iak)
            {
                return RenraNia.Writer.ContentViewEncryptType.Both;
            }
            return RenraNia.Writer.ContentViewEncryptType.None;
        }
    }
}

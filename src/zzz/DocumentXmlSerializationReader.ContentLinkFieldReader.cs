namespace zzz
{
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Script;
    using System;
    using System.Xml;
    using System.Xml.Serialization;

    public partial class DocumentXmlSerializationReader : XmlSerializationReader
    {
        /// <summary>
        /// Reads one linked-content field. The reader must be on the field's start tag, and a new
        /// element is always returned. Attributes are read first, then children in any order. A
        /// repeated scalar child overwrites the earlier value, and a repeated list child appends.
        /// </summary>
        protected internal XTextContentLinkFieldElement z0ydk(bool p0, bool p1)
		{
            XmlReader reader = base.Reader;
            // Every call builds a fresh element. Properties with no matching attribute or child
            // keep whatever the constructor set.
            XTextContentLinkFieldElement element = new XTextContentLinkFieldElement();
            while (reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;

                // Attributes are matched by local name only, so their namespace is ignored. Any
                // attribute not listed here is passed over without being reported.
                if (attributeName == z0avk)
                {
                    // XmlConvert.ToInt32 throws on text that is not an integer or is out of range,
                    // and that aborts the whole read.
                    element.StyleIndex = XmlConvert.ToInt32(reader.Value);
                }
                else if (attributeName == z0mej)
                {
                    element.z0edk(XmlConvert.ToInt32(reader.Value));
                }
            }
            // After the attribute loop the reader sits on the last attribute. IsEmptyElement, Skip
            // and ReadStartElement all need it back on the element node.
            reader.MoveToElement();
            // An empty field tag carries only attributes. Skip consumes it, and the element is
            // returned with just those values set.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return element;
            }
            // Moves onto the first child, or onto the closing tag when the field has no children.
            reader.ReadStartElement();
            reader.MoveToContent();
            int loopCount0 = 0;
            // This snapshot of ReaderCount pairs with loopCount0 so CheckReaderCount can tell when
            // a pass of the loop stopped advancing the reader. The same pairing is repeated for
            // every nested list loop.
            int arrayLen0 = base.ReaderCount;
            // The loop ends on this field's closing tag, or on None if the input runs out. Each
            // branch must leave the reader past the child it handled, or the next pass sees the
            // same node.
            for (XmlNodeType nodeType0 = reader.NodeType; (nodeType0 != XmlNodeType.EndElement) && (nodeType0 != XmlNodeType.None); nodeType0 = reader.NodeType)
            {
                if (nodeType0 == XmlNodeType.Element)
                {
                    string name = reader.LocalName;

                    if(name == z0moj)
                    {
                        // An empty list tag is skipped and leaves the list as it is, possibly
                        // null. A non-empty one creates the list only if missing and appends to
                        // it, so a repeated list tag adds to the earlier entries.
                        if((reader.IsEmptyElement) == false)
                        {
                            if(element.Attributes == null)
                                element.Attributes = new XAttributeList();
                            XAttributeList attributes = element.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int loopCount1 = 0;
                            int arrayLen1 = base.ReaderCount;
                            for(XmlNodeType nodeType1 = reader.NodeType; (nodeType1 != XmlNodeType.EndElement) && (nodeType1 != XmlNodeType.None); nodeType1 = reader.NodeType)
                            {
                                if(nodeType1 == XmlNodeType.Element)
                                {
                                    if(reader.LocalName == z0ljh)
                                    {
                                        if(attributes == null)
                                            reader.Skip();
                                        else
                                            attributes.Add(this.z0hqk(true, true));
                                    }
                                    else
                                        base.UnknownNode(null, reader.LocalName);
                                }
                                else
                                    base.UnknownNode(null, reader.LocalName);
                                // Skips whitespace, comments and processing instructions, so the
                                // next test sees an element or the closing tag.
                                reader.MoveToContent();
                                CheckReaderCount(ref loopCount1, ref arrayLen1);
                            }
                            ReadEndElement();
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0yck)
                    {
                        // The XmlConvert and enum-style conversions cannot take an empty tag, so
                        // an empty tag is skipped and the property keeps the value the new element
                        // was built with.
                        if((reader.IsEmptyElement) == false)
                        {
                            element.z0kdk(XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0hfj)
                    {
                        // String-valued children are read even when the tag is empty.
                        // ReadElementString returns an empty string for an empty tag, and that
                        // string goes on to z0pdk.
                        element.ID = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0rxj)
                    {
                        element.Name = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0ank)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.TransparentEncryptMode = this.z0tdk(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0lwj)
                    {
                        element.EmitDataFieldName = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0zhj)
                    {
                        // Nested objects are read by their own methods, which start on the child's
                        // start tag and consume through its end tag.
                        element.EmitDataSource = this.z0zwk(false, true);
                    }
                    else if(name == z0huj)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.AutoFixTextMode = this.z0mak(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0yhj)
                    {
                        element.LimitedInputChars = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0ikj)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            // XmlConvert.ToBoolean accepts only true, false, 1 or 0, with
                            // surrounding whitespace allowed. Anything else throws.
                            element.HiddenPrintWhenEmpty = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0oik)
                    {
                        element.DataFeedback = this.z0jek(false, true);
                    }
                    else if(name == z0ldj)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.MaxInputLength = XmlConvert.ToInt32(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0kwj)
                    {
                        element.DataName = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0drk)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.CanBeReferenced = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0zmj)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.BringoutToSave = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0ipk)
                    {
                        element.ReferencedDataName = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0suj)
                    {
                        element.ToolTip = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0bcj)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.AcceptTab = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0llh)
                    {
                        element.JavaScriptForClick = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0ctk)
                    {
                        element.JavaScriptForDoubleClick = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0dpk)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            if(element.PropertyExpressions == null)
                                element.PropertyExpressions = new PropertyExpressionInfoList();
                            PropertyExpressionInfoList item = element.PropertyExpressions;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int loopCount2 = 0;
                            int arrayLen2 = base.ReaderCount;
                            for(XmlNodeType nodeType2 = reader.NodeType; (nodeType2 != XmlNodeType.EndElement) && (nodeType2 != XmlNodeType.None); nodeType2 = reader.NodeType)
                            {
                                if(nodeType2 == XmlNodeType.Element)
                                {
                                    if(reader.LocalName == z0hjj)
                                    {
                                        if(item == null)
                                            reader.Skip();
                                        else
                                            item.Add(this.z0fqk(true, true));
                                    }
                                    else
                                        base.UnknownNode(null, reader.LocalName);
                                }
                                else
                                    base.UnknownNode(null, reader.LocalName);
                                reader.MoveToContent();
                                CheckReaderCount(ref loopCount2, ref arrayLen2);
                            }
                            ReadEndElement();
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0cwj)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.EnableValueValidate = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0hpk)
                    {
                        element.ValidateStyle = this.z0twk(false, true);
                    }
                    else if(name == z0okj)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.AutoHideMode = this.z0ldk(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0sjh)
                    {
                        element.ValueBinding = this.z0nwk(false, true);
                    }
                    else if(name == z0vxj)
                    {
                        element.DefaultValueForValueBinding = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0llj)
                    {
                        element.ElementIDForEditableDependent = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0sfj)
                    {
                        element.ContentReadonlyExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0epk)
                    {
                        element.VisibleExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0ghj)
                    {
                        element.PrintVisibilityExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0jfj)
                    {
                        element.ValueExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0tdj)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.UserFlags = XmlConvert.ToInt32(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0ajj)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.EnablePermission = this.z0aqk(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0ykh)
                    {
                        // z0ddk is reached from three branches with different arguments: a nested
                        // object here, an int just below, and the new script list. Each branch
                        // passes its own kind of value.
                        element.z0ddk(this.z0lak_jiejie20250110151206(false, true));
                    }
                    else if(name == z0vpk)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            // The parsed value is converted to int before being handed to z0ddk.
                            element.z0ddk((int)this.z0hqk(reader.ReadElementString()));
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0tpk)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            if(element.Expressions == null)
                                element.Expressions = new DomExpressionList();
                            DomExpressionList list = element.Expressions;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int loopCount3 = 0;
                            int arrayLen3 = base.ReaderCount;
                            for(XmlNodeType nodeType3 = reader.NodeType; (nodeType3 != XmlNodeType.EndElement) && (nodeType3 != XmlNodeType.None); nodeType3 = reader.NodeType)
                            {
                                if(nodeType3 == XmlNodeType.Element)
                                {
                                    if(reader.LocalName == z0rfj)
                                    {
                                        if(list == null)
                                            reader.Skip();
                                        else
                                            list.Add(this.z0qqk(true, true));
                                    }
                                    else
                                        base.UnknownNode(null, reader.LocalName);
                                }
                                else
                                    base.UnknownNode(null, reader.LocalName);
                                reader.MoveToContent();
                                CheckReaderCount(ref loopCount3, ref arrayLen3);
                            }
                            ReadEndElement();
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0qtk)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            // The empty list is handed over through z0ddk rather than a setter.
                            // ScriptItems is then read back, so entries go into whatever list the
                            // property returns after that call.
                            if(element.ScriptItems == null)
                                element.z0ddk(new VBScriptItemList());
                            VBScriptItemList list2 = element.ScriptItems;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int loopCount4 = 0;
                            int arrayLen4 = base.ReaderCount;
                            for(XmlNodeType nodeType4 = reader.NodeType; (nodeType4 != XmlNodeType.EndElement) && (nodeType4 != XmlNodeType.None); nodeType4 = reader.NodeType)
                            {
                                if(nodeType4 == XmlNodeType.Element)
                                {
                                    // This item tag is the same name the property-expression list
                                    // matches. Only the enclosing list element decides whether a
                                    // child becomes a script item or an expression entry.
                                    if (reader.LocalName == z0hjj)
                                    {
                                        if (list2 == null)
                                            reader.Skip();
                                        else
                                            list2.Add(this.z0iek(true, true));
                                    }
                                    else
                                        base.UnknownNode(null, reader.LocalName);
                                }
                                else
                                    base.UnknownNode(null, reader.LocalName);
                                reader.MoveToContent();
                                CheckReaderCount(ref loopCount4, ref arrayLen4);
                            }
                            ReadEndElement();
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0wik)
                    {
                        element.CopySource = this.z0hek(false, true);
                    }
                    else if(name == z0kxj)
                    {
                        element.z0idk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if(name == z0btj_jiejie20250110151206)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            if(element.ElementsForSerialize == null)
                                element.ElementsForSerialize = new XTextElementList();
                            XTextElementList list3 = element.ElementsForSerialize;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int loopCount5 = 0;
                            int arrayLen5 = base.ReaderCount;
                            for(XmlNodeType nodeType5 = reader.NodeType; (nodeType5 != XmlNodeType.EndElement) && (nodeType5 != XmlNodeType.None); nodeType5 = reader.NodeType)
                            {
                                if(nodeType5 == XmlNodeType.Element)
                                {
                                    if(reader.LocalName == z0qlj)
                                    {
                                        if(list3 == null)
                                            reader.Skip();
                                        else
                                            list3.Add(this.z0nak(true, true));
                                    }
                                    else
                                        base.UnknownNode(null, reader.LocalName);
                                }
                                else
                                    base.UnknownNode(null, reader.LocalName);
                                reader.MoveToContent();
                                CheckReaderCount(ref loopCount5, ref arrayLen5);
                            }
                            ReadEndElement();
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0guk)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.AcceptChildElementTypes2 = this.z0hsk(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0rrk)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.PrintVisibility = this.z0qsk(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0mek)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.Visible = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0bpk)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.Deleteable = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0ark)
                    {
                        // The cast below limits overload resolution to members of
                        // XTextFieldElementBase. Elsewhere z0zfk is also called on the field
                        // itself with a string.
                        if((reader.IsEmptyElement) == false)
                        {
                            element.z0zfk(XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0sok_jiejie20250110151206)
                    {
                        element.SetStartText(this.z0pdk(reader.ReadElementString()));
                    }
                    else if(name == z0baj)
                    {
                        element.z0zfk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if(name == z0clh)
                    {
                        element.BorderColor = this.z0zfk(true);
                    }
                    else if(name == z0vlj)
                    {
                        element.BorderElementColorValue = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0wmj)
                    {
                        element.TextColorString = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0jpk)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            // The parsed value is converted to int before being handed to z0ldk.
                            element.z0ldk((int) this.z0ysk(reader.ReadElementString()));
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0egj)
                    {
                        // As above, the cast binds the call to the XTextFieldElementBase member.
                        // The parsed value is converted to int first.
                        if((reader.IsEmptyElement) == false)
                        {
                            element.z0zfk((int) this.z0ysk(reader.ReadElementString()));
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0gqj)
                    {
                        element.BackgroundTextColorString = this.z0pdk(reader.ReadElementString());
                    }
                    else if(name == z0oyk)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.Readonly = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0wkh)
                    {
                        element.ContentSource = this.z0sdk(false, true);
                    }
                    else if(name == z0rwj)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.UpdateState = this.z0ssk(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0bzk)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.ReplaceUpdateMode = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else if(name == z0oij)
                    {
                        if((reader.IsEmptyElement) == false)
                        {
                            element.SaveLinkedContent = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                        else
                            reader.Skip();
                    }
                    else
                    {
                        // Unrecognised children are reported with the element as owner so the
                        // serializer's unknown-node handling can see them. Inside the list loops,
                        // null is passed instead.
                        base.UnknownNode(element, name);
                    }
                }
                else
                {
                    // Text and other non-element content directly inside the field also goes to
                    // UnknownNode rather than being dropped.
                    base.UnknownNode(element, reader.LocalName);
                }
                reader.MoveToContent();
                // Checks that this pass moved the reader. A branch that consumes nothing would
                // otherwise loop forever on the same node.
                CheckReaderCount(ref loopCount0, ref arrayLen0);
            }
            // Consumes the field's closing tag, matching ReadStartElement. The caller resumes at
            // the node after the field.
            ReadEndElement();
            return element;
        }

        /// <summary>
        /// Reads one page-version record from its start tag through its end tag. Only the two
        /// attributes carry data; every child node goes to UnknownNode with the record as owner.
        /// </summary>
        protected internal PageContentVersionInfo z0udk(bool p0, bool p1)
		{
            XmlReader reader = base.Reader;
            PageContentVersionInfo info = new PageContentVersionInfo();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;

                if(name == z0rzj)
                {
                    // A page index that is not a valid integer throws here and aborts the read.
                    info.PageIndex = XmlConvert.ToInt32(reader.Value);
                }
                else if (name == z0tkj)
                {
                    // Version is kept exactly as the attribute text, with no parsing or check.
                    info.Version = reader.Value;
                }
            }
            // Returns to the element node from the last attribute before testing IsEmptyElement.
            reader.MoveToElement();
            // An empty record tag is consumed and returned with only its attribute values.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return info;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int loopCount0 = 0;
            int arrayLen0 = base.ReaderCount;
            for (XmlNodeType nodeType0 = reader.NodeType; (nodeType0 != XmlNodeType.EndElement) && (nodeType0 != XmlNodeType.None); nodeType0 = reader.NodeType)
            {
                if (nodeType0 == XmlNodeType.Element)
                {
                    // The record defines no child elements, so even element children are handed to
                    // unknown-node handling.
                    base.UnknownNode(info, reader.LocalName);
                }
                else
                {
                    base.UnknownNode(info, reader.LocalName);
                }
                reader.MoveToContent();
                // Guards this loop against passes that do not advance the reader.
                CheckReaderCount(ref loopCount0, ref arrayLen0);
            }
            // Consumes the record's closing tag to balance ReadStartElement.
            ReadEndElement();
            return info;
        }
    }
}

#pragma warning disable 1591

namespace zzz
{

    /// <summary>
    ///Class DocumentXmlSerializationReader.
    ///This class is an internal support class for the XML serializer.
    ///</summary>
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader
    {

        /// <summary>
        ///Method z0rdk.
        ///This method is an internal support function for the XML serializer.
        ///</summary>
        protected internal RenraNia.Writer.Dom.XTextTableRowElement z0rdk(bool isNullable, bool checkType)
        {
            // Reads one row element; the reader must sit on its start tag. Attributes come first,
            // then child elements in any order. A repeated scalar child overwrites the earlier
            // value, while a repeated list child appends to the same list. An empty element
            // returns the row with its defaults.
            System.Xml.XmlReader reader = Reader;
            RenraNia.Writer.Dom.XTextTableRowElement row = new RenraNia.Writer.Dom.XTextTableRowElement();
            // Names are compared by reference, not by content. A match needs the field to hold the
            // same atomized string that the reader's name table hands back; an equal but separate
            // string never matches. Attributes that match nothing are ignored and never reported
            // to UnknownNode.
            while (reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;
                if (attributeName == (object)z0avk)
                {
                    // XmlConvert.ToInt32 allows surrounding white space and a sign, so " 12 "
                    // gives 12. "12.0" throws FormatException and "3000000000" throws
                    // OverflowException, and either one ends the whole read.
                    row.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                }
                else if (attributeName == (object)z0mej)
                {
                    row.z0edk(System.Xml.XmlConvert.ToInt32(reader.Value));
                }
            }
            // Must return to the element before testing IsEmptyElement or calling
            // ReadStartElement. Left on the last attribute, both would act on the attribute node
            // instead.
            reader.MoveToElement();
            // An empty row element has no end tag, so it is skipped here. Going on to
            // ReadStartElement would run the child loop over whatever follows this element.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return row;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            // The counter and the reader count snapshot feed CheckReaderCount. It lets the base
            // class stop with an error when a pass of the loop does not move the reader forward,
            // rather than spinning forever.
            int iterations = 0;
            int readerCount = ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            // None ends the loop as well as EndElement, so input that stops before the closing tag
            // cannot keep the loop running.
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    if (elementName == (object)z0moj)
                    {
                        // An empty list element leaves Attributes as it was, so a null list stays
                        // null rather than becoming an empty one.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // An existing list is reused and appended to, never replaced. Two list
                            // elements for the same setting merge their items in document order.
                            if (row.Attributes == null) row.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            RenraNia.Writer.Dom.XAttributeList attributes = row.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int attributeIterations = 0;
                            int attributeReaderCount = ReaderCount;
                            System.Xml.XmlNodeType attributeNodeType = reader.NodeType;
                            while (attributeNodeType != System.Xml.XmlNodeType.EndElement && attributeNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (attributeNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (reader.LocalName == (object)z0ljh)
                                    {
                                        if (attributes == null)
                                            reader.Skip();
                                        else
                                            attributes.Add(z0hqk(true, true));
                                    }
                                    else
                                    {
                                        // Unexpected children inside the list are reported with a
                                        // null owner, because they belong to no single object.
                                        // UnknownNode consumes the node, so the loop advances.
                                        UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else
                                {
                                    UnknownNode(null, reader.LocalName);
                                }
                                // Passes over white space and comments, so the next test sees an
                                // element or the closing tag.
                                reader.MoveToContent();
                                CheckReaderCount(ref attributeIterations, ref attributeReaderCount);
                                attributeNodeType = reader.NodeType;
                            }
                            // The base ReadEndElement skips trailing white space and tolerates end
                            // of input before it reads the list's end tag.
                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object)z0yck)
                    {
                        // Value-type settings skip an empty element and keep their current value.
                        // XmlConvert would throw FormatException on the empty string that
                        // ReadElementString returns.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // ReadElementString reads the text and moves past the end tag. It
                            // throws if the element holds child elements.
                            row.z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)z0hfj)
                    {
                        // String settings need no empty check, because an empty element yields an
                        // empty string.
                        row.ID = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)z0rxj)
                    {
                        row.Name = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)z0ank)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // This is the one-string overload of z0tdk, the text converter, not
                            // the shape reader of the same name that takes two flags.
                            row.TransparentEncryptMode = z0tdk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0lwj)
                    {
                        row.EmitDataFieldName = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)z0zhj)
                    {
                        // Child objects are read by their own readers, which consume the whole
                        // element, empty or not, so no empty check is made here.
                        row.EmitDataSource = z0zwk(false, true);
                    }
                    else if (elementName == (object)z0huj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.AutoFixTextMode = z0mak(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0yhj)
                    {
                        row.LimitedInputChars = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)z0ikj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // XmlConvert.ToBoolean accepts only "true", "false", "1" and "0", with
                            // optional surrounding white space. "True" or "yes" throws
                            // FormatException.
                            row.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0oik)
                    {
                        row.DataFeedback = z0jek(false, true);
                    }
                    else if (elementName == (object)z0ldj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.MaxInputLength = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0kwj)
                    {
                        row.DataName = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)z0drk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0zmj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.BringoutToSave = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0ipk)
                    {
                        row.ReferencedDataName = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)z0suj)
                    {
                        row.ToolTip = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)z0bcj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.AcceptTab = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0llh)
                    {
                        row.JavaScriptForClick = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)z0ctk)
                    {
                        row.JavaScriptForDoubleClick = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)z0dpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // Same pattern as the attribute list: the list is created only when
                            // the element has content, and appended to if already present.
                            if (row.PropertyExpressions == null) row.PropertyExpressions = new RenraNia.Writer.Dom.PropertyExpressionInfoList();
                            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = row.PropertyExpressions;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int propertyIterations = 0;
                            int propertyReaderCount = ReaderCount;
                            System.Xml.XmlNodeType propertyNodeType = reader.NodeType;
                            while (propertyNodeType != System.Xml.XmlNodeType.EndElement && propertyNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (propertyNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    // z0hjj is also the item name inside the script list below.
                                    // The two lists are told apart only by their enclosing
                                    // element.
                                    if (reader.LocalName == (object)z0hjj)
                                    {
                                        if (propertyExpressions == null)
                                            reader.Skip();
                                        else
                                            propertyExpressions.Add(z0fqk(true, true));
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
                                CheckReaderCount(ref propertyIterations, ref propertyReaderCount);
                                propertyNodeType = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object)z0cwj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0hpk)
                    {
                        row.ValidateStyle = z0twk(false, true);
                    }
                    else if (elementName == (object)z0okj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.AutoHideMode = z0ldk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0sjh)
                    {
                        row.ValueBinding = z0nwk(false, true);
                    }
                    else if (elementName == (object)z0vxj)
                    {
                        row.DefaultValueForValueBinding = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)z0llj)
                    {
                        row.ElementIDForEditableDependent = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)z0sfj)
                    {
                        row.ContentReadonlyExpression = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)z0epk)
                    {
                        row.VisibleExpression = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)z0ghj)
                    {
                        row.PrintVisibilityExpression = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)z0jfj)
                    {
                        row.ValueExpression = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)z0tdj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.UserFlags = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0ajj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.EnablePermission = z0aqk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0ykh)
                    {
                        // z0ddk is called with several argument types in this method: the object
                        // read by a child reader here, an int on the next element, and a new list
                        // for the script items.
                        row.z0ddk(z0lak_jiejie20250110151206(false, true));
                    }
                    else if (elementName == (object)z0vpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // This is the string converter z0hqk, not the two-flag reader used for
                            // attribute items. Its result is cast to int before it is passed on.
                            row.z0ddk((int)z0hqk(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)z0tpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            if (row.Expressions == null) row.Expressions = new RenraNia.Writer.Script.DomExpressionList();
                            RenraNia.Writer.Script.DomExpressionList expressions = row.Expressions;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int expressionIterations = 0;
                            int expressionReaderCount = ReaderCount;
                            System.Xml.XmlNodeType expressionNodeType = reader.NodeType;
                            while (expressionNodeType != System.Xml.XmlNodeType.EndElement && expressionNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (expressionNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (reader.LocalName == (object)z0rfj)
                                    {
                                        if (expressions == null)
                                            reader.Skip();
                                        else
                                            expressions.Add(z0qqk(true, true));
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
                                CheckReaderCount(ref expressionIterations, ref expressionReaderCount);
                                expressionNodeType = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object)z0qtk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // Unlike the other lists, a new list is handed to z0ddk, and the next
                            // line reads it back through ScriptItems. The items land in whatever
                            // list that property returns.
                            if (row.ScriptItems == null) row.z0ddk(new RenraNia.Writer.Script.VBScriptItemList());
                            RenraNia.Writer.Script.VBScriptItemList scriptItems = row.ScriptItems;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int scriptIterations = 0;
                            int scriptReaderCount = ReaderCount;
                            System.Xml.XmlNodeType scriptNodeType = reader.NodeType;
                            while (scriptNodeType != System.Xml.XmlNodeType.EndElement && scriptNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (scriptNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (reader.LocalName == (object)z0hjj)
                                    {
                                        if (scriptItems == null)
                                            reader.Skip();
                                        else
                                            scriptItems.Add(z0iek(true, true));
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
                                CheckReaderCount(ref scriptIterations, ref scriptReaderCount);
                                scriptNodeType = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object)z0wik)
                    {
                        row.CopySource = z0hek(false, true);
                    }
                    else if (elementName == (object)z0kxj)
                    {
                        row.z0idk(z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)z0btj_jiejie20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The row's child elements are collected here in document order, each
                            // read by z0nak.
                            if (row.ElementsForSerialize == null) row.ElementsForSerialize = new RenraNia.Writer.Dom.XTextElementList();
                            RenraNia.Writer.Dom.XTextElementList elements = row.ElementsForSerialize;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int elementIterations = 0;
                            int elementReaderCount = ReaderCount;
                            System.Xml.XmlNodeType elementNodeType = reader.NodeType;
                            while (elementNodeType != System.Xml.XmlNodeType.EndElement && elementNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (elementNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (reader.LocalName == (object)z0qlj)
                                    {
                                        if (elements == null)
                                            reader.Skip();
                                        else
                                            elements.Add(z0nak(true, true));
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
                                CheckReaderCount(ref elementIterations, ref elementReaderCount);
                                elementNodeType = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object)z0guk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.AcceptChildElementTypes2 = z0hsk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0rrk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.PrintVisibility = z0qsk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0mek)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0bpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.Deleteable = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0vlh)
                    {
                        row.GroupName = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)z0tyk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // No range is checked, so zero and negative numbers are stored as
                            // written.
                            row.DataSourceRowSpan = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0mkh)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.CloneMultipleBaseForBindingDataSource = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0kuk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.HeaderStyle = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0izj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.NewPage = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0rgj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.PrintCellBorder = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0zrj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.PrintCellBackground = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0ggj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.AllowInsertRowDownUseHotKey = z0ksk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0gkh)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.AllowUserPressTabKeyToInsertRowDown = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0tok)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.AllowUserToResizeHeight = z0aqk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0kbk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.CanSplitByPageLine = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0hnj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.ExpendForDataBinding = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0ypj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The text is converted by a static member of another class, then
                            // passed to z0zfk. The next element passes a boolean to another
                            // overload of z0zfk.
                            row.SpecifyHeight = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0bxk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)z0buj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // This is the one-string overload of z0csk; the shape reader below
                            // uses the two-flag child reader of the same name.
                            row.CloneType = z0csk(reader.ReadElementString());
                        }
                    }
                    else
                    {
                        // Unknown children are reported with the row as owner, so an
                        // UnknownElement handler can see which row held them.
                        UnknownNode(row, elementName);
                    }
                }
                else
                {
                    // Text and other non-element content directly inside the row is reported the
                    // same way.
                    UnknownNode(row, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref iterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            // Reads the row's end tag, so the whole element has been consumed when this returns.
            ReadEndElement();
            return row;
        }

        /// <summary>
        ///Method z0adk.
        ///This method is an internal support function for the XML serializer.
        ///</summary>
        protected internal RenraNia.Writer.DCDefaultValueType z0adk(string value)
        {
            // Maps stored text to a default-value kind by exact, case-sensitive match. Any text
            // not in the table gives None. A null value throws ArgumentNullException from
            // TryGetValue.
            RenraNia.Writer.DCDefaultValueType result;
            // The table is built once and then shared. It is filled in a local variable before it
            // is assigned to the field. Two threads arriving together may each build one, and the
            // last assignment wins with the same contents.
            if (z0yik == null)
            {
                lock (z0wnj)
                {
                    System.Collections.Generic.Dictionary<string, RenraNia.Writer.DCDefaultValueType>  table = new System.Collections.Generic.Dictionary<string, RenraNia.Writer.DCDefaultValueType> ();
                    // Add throws ArgumentException on a repeated key, so every text constant in
                    // this table must be distinct.
                    table.Add(z0ZzZzoxg.z0tsk, RenraNia.Writer.DCDefaultValueType.None);
                    table.Add(z0ZzZzkzg.z0udk, RenraNia.Writer.DCDefaultValueType.Empty);
                    table.Add(z0ZzZzrff.z0uqk, RenraNia.Writer.DCDefaultValueType.CurrentDate);
                    table.Add(z0ZzZzakf.z0aak, RenraNia.Writer.DCDefaultValueType.CurrentTime);
                    table.Add(z0ZzZzigf.z0yqk, RenraNia.Writer.DCDefaultValueType.CurrentDateTime);
                    table.Add(z0ZzZzblf.z0lsk, RenraNia.Writer.DCDefaultValueType.CurrnetUserID);
                    table.Add(z0ZzZznxg.z0zak, RenraNia.Writer.DCDefaultValueType.CurrentUserName);
                    z0yik = table;
                }
            }
            result = RenraNia.Writer.DCDefaultValueType.None;
            // TryGetValue leaves the enum's default in result on a miss. The explicit None return
            // does not depend on that default.
            if (z0yik.TryGetValue(value, out result))
            {
                return result;
            }
            return RenraNia.Writer.DCDefaultValueType.None;
        }

        /// <summary>
        ///Method z0qdk.
        ///This method is an internal support function for the XML serializer.
        ///</summary>
        protected internal RenraNia.Writer.Script.DomExpressionType z0qdk(string value)
        {
            // Here == compares string contents, unlike the reference comparisons on names in the
            // readers. Unknown text and null fall back to Simple, the same result as the first
            // match.
            var text = value;
            if (text == z0ZzZzekf.z0gdk)
            {
                return RenraNia.Writer.Script.DomExpressionType.Simple;
            }
            else if (text == z0ZzZzzkf.z0ldk)
            {
                return RenraNia.Writer.Script.DomExpressionType.Script;
            }
            else if (text == z0ZzZzcxg.z0pdk)
            {
                return RenraNia.Writer.Script.DomExpressionType.Custom;
            }
            else
            {
                return RenraNia.Writer.Script.DomExpressionType.Simple;
            }
        }

        /// <summary>
        ///Method z0wdk.
        ///This method is an internal support function for the XML serializer.
        ///</summary>
        protected internal RenraNia.Writer.Dom.DCBarcodeStyle z0wdk(string value)
        {
            // Uses the same lazily built shared table as z0adk, guarded by the same lock object.
            // Unknown text gives UNSPECIFIED. Several entries take constants from the same holder
            // class; each key string must still differ, or Add throws while the table is built.
            RenraNia.Writer.Dom.DCBarcodeStyle result;
            if (z0juj == null)
            {
                lock (z0wnj)
                {
                    System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.DCBarcodeStyle>  table = new System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.DCBarcodeStyle> ();
                    table.Add(z0ZzZzcxg.z0wsk, RenraNia.Writer.Dom.DCBarcodeStyle.UNSPECIFIED);
                    table.Add(z0ZzZzizg.z0msk, RenraNia.Writer.Dom.DCBarcodeStyle.UPCA);
                    table.Add(z0ZzZzrxg.z0xdk, RenraNia.Writer.Dom.DCBarcodeStyle.UPCE);
                    table.Add(z0ZzZzvkf.z0ssk, RenraNia.Writer.Dom.DCBarcodeStyle.SUPP2);
                    table.Add(z0ZzZzrgf.z0ysk, RenraNia.Writer.Dom.DCBarcodeStyle.SUPP5);
                    table.Add(z0ZzZzugf.z0iak, RenraNia.Writer.Dom.DCBarcodeStyle.EAN13);
                    table.Add(z0ZzZzhzg.z0isk, RenraNia.Writer.Dom.DCBarcodeStyle.EAN8);
                    table.Add(z0ZzZzfgf.z0dsk, RenraNia.Writer.Dom.DCBarcodeStyle.Interleaved2of5);
                    table.Add(z0ZzZzqxg.z0zsk, RenraNia.Writer.Dom.DCBarcodeStyle.Standard2of5);
                    table.Add(z0ZzZztzg.z0msk, RenraNia.Writer.Dom.DCBarcodeStyle.I2of5);
                    table.Add(z0ZzZzglf.z0gdk, RenraNia.Writer.Dom.DCBarcodeStyle.Code39);
                    table.Add(z0ZzZzrhf.z0fqk, RenraNia.Writer.Dom.DCBarcodeStyle.Code39Extended);
                    table.Add(z0ZzZzykf.z0vdk, RenraNia.Writer.Dom.DCBarcodeStyle.Code93);
                    table.Add(z0ZzZzqhf.z0ask, RenraNia.Writer.Dom.DCBarcodeStyle.Codabar);
                    table.Add(z0ZzZzozg.z0rsk, RenraNia.Writer.Dom.DCBarcodeStyle.PostNet);
                    table.Add(z0ZzZzjjf.z0xdk, RenraNia.Writer.Dom.DCBarcodeStyle.BOOKLAND);
                    table.Add(z0ZzZzkff.z0idk, RenraNia.Writer.Dom.DCBarcodeStyle.ISBN);
                    table.Add(z0ZzZzaff.z0rsk, RenraNia.Writer.Dom.DCBarcodeStyle.JAN13);
                    table.Add(z0ZzZzldf.z0xsk, RenraNia.Writer.Dom.DCBarcodeStyle.MSI_Mod10);
                    table.Add(z0ZzZzjlf.z0wdk, RenraNia.Writer.Dom.DCBarcodeStyle.MSI_2Mod10);
                    table.Add(z0ZzZzvxg.z0wdk, RenraNia.Writer.Dom.DCBarcodeStyle.MSI_Mod11);
                    table.Add(z0ZzZzxjf.z0kak, RenraNia.Writer.Dom.DCBarcodeStyle.MSI_Mod11_Mod10);
                    table.Add(z0ZzZzykf.z0xak, RenraNia.Writer.Dom.DCBarcodeStyle.Modified_Plessey);
                    table.Add(z0ZzZzazg.z0sak, RenraNia.Writer.Dom.DCBarcodeStyle.CODE11);
                    table.Add(z0ZzZzmxg.z0qsk, RenraNia.Writer.Dom.DCBarcodeStyle.USD8);
                    table.Add(z0ZzZzpgf.z0osk, RenraNia.Writer.Dom.DCBarcodeStyle.UCC12);
                    table.Add(z0ZzZzagf.z0pdk, RenraNia.Writer.Dom.DCBarcodeStyle.UCC13);
                    table.Add(z0ZzZzbkf.z0ddk, RenraNia.Writer.Dom.DCBarcodeStyle.LOGMARS);
                    table.Add(z0ZzZzfzg.z0hdk, RenraNia.Writer.Dom.DCBarcodeStyle.Code128Auto);
                    table.Add(z0ZzZzzff.z0fsk, RenraNia.Writer.Dom.DCBarcodeStyle.Code128A);
                    table.Add(z0ZzZzwxg.z0csk, RenraNia.Writer.Dom.DCBarcodeStyle.Code128B);
                    table.Add(z0ZzZztzg.z0ksk, RenraNia.Writer.Dom.DCBarcodeStyle.Code128C);
                    z0juj = table;
                }
            }
            // A miss and an explicit match on the first entry both give UNSPECIFIED, so callers
            // cannot tell them apart.
            result = RenraNia.Writer.Dom.DCBarcodeStyle.UNSPECIFIED;
            if (z0juj.TryGetValue(value, out result))
            {
                return result;
            }
            return RenraNia.Writer.Dom.DCBarcodeStyle.UNSPECIFIED;
        }

        /// <summary>
        ///Method z0tdk.
        ///This method is an internal support function for the XML serializer.
        ///</summary>
        protected internal RenraNia.ShapeEditor.Dom.ShapeElement z0tdk(bool isNullable, bool checkType)
        {
            // Reads a shape element. When checkType is true, the xsi:type name picks the reader
            // for a derived shape. Those readers get checkType false, so they do not look at
            // xsi:type again. No type name, or z0xpk, reads a plain ShapeElement here; any other
            // name returns null.
            System.Xml.XmlReader reader = Reader;
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            if (checkType)
            {
                string typeName = xsiType == null ? null : xsiType.Name;
                if (typeName == null || typeName == (object)z0xpk)
                {
                }
                else if (typeName == (object)z0ozj)
                    return z0yek(isNullable, false);
                else if (typeName == (object)z0lzj)
                    return z0jsk(isNullable, false);
                else if (typeName == (object)z0qbk)
                    return z0uek_jiejie20250110151206(isNullable, false);
                else if (typeName == (object)z0gpk)
                    return z0ddk(isNullable, false);
                else if (typeName == (object)z0atk)
                    return z0cwk(isNullable, false);
                else if (typeName == (object)z0jhj)
                    return z0hwk(isNullable, false);
                else if (typeName == (object)z0tvk)
                    return z0swk(isNullable, false);
                else if (typeName == (object)z0etk)
                    return z0rek(isNullable, false);
                else if (typeName == (object)z0zck)
                    return z0eek(isNullable, false);
                else if (typeName == (object)z0irk)
                    return z0esk(isNullable, false);
                else if (typeName == (object)z0pmj)
                    return z0dwk(isNullable, false);
                else
                    return null;
            }
            // Only the style index attribute is read. Every other attribute, xsi:type included, is
            // passed over.
            RenraNia.ShapeEditor.Dom.ShapeElement shape = new RenraNia.ShapeEditor.Dom.ShapeElement();
            while (reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;
                if (attributeName == (object)z0avk)
                {
                    shape.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                }
            }
            reader.MoveToElement();
            // An empty element is skipped and returned with defaults, as for rows.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return shape;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int iterations = 0;
            int readerCount = ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    if (elementName == (object)z0xnj)
                    {
                        // z0csk with two flags is the child-object reader. The row's CloneType
                        // uses the one-string converter of the same name.
                        shape.z0zfk(z0csk(false, true));
                    }
                    else if (elementName == (object)z0mek)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // An empty element keeps the current boolean, because ToBoolean would
                            // throw on empty text.
                            shape.z0kdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)z0hfj)
                    {
                        // This z0zfk call takes a string; the first child element passes an object
                        // to another overload.
                        shape.z0zfk(z0pdk(reader.ReadElementString()));
                    }
                    else
                    {
                        // Unknown children are reported with the shape as owner and consumed, so
                        // the loop advances.
                        UnknownNode(shape, elementName);
                    }
                }
                else
                {
                    UnknownNode(shape, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref iterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return shape;
        }

        /// <summary>
        ///Method z0edk.
        ///This method is an internal support function for the XML serializer.
        ///</summary>
        protected internal RenraNia.TemperatureChart.DCTimeLineSelectionMode z0edk(string value)
        {
            // Maps stored text to a selection mode by exact, case-sensitive match. Any other text,
            // or null, gives ByStep, the same result as the first match.
            var text = value;
            if (text == z0ZzZzoxg.z0tsk)
            {
                return RenraNia.TemperatureChart.DCTimeLineSelectionMode.ByStep;
            }
            else if (text == z0ZzZzrgf.z0fsk)
            {
                return RenraNia.TemperatureChart.DCTimeLineSelectionMode.FreeTime;
            }
            else if (text == z0ZzZzylf.z0tak)
            {
                return RenraNia.TemperatureChart.DCTimeLineSelectionMode.InDefinedTimeLine;
            }
            else
            {
                return RenraNia.TemperatureChart.DCTimeLineSelectionMode.ByStep;
            }
        }
    }
}
#pragma warning restore 1591

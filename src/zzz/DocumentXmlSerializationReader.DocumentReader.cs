using System.Xml.Serialization;
using System.Xml;


namespace zzz
{
    /// <summary>
    /// XML serialization reading class.
    /// </summary>
	public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader
	{
        #pragma warning disable 169
        #pragma warning disable 219
        /// <summary>
        /// Reads the element at the reader's current position into a new XTextDocument, first its
        /// attributes and then its child elements in any order. The reader must be on the start
        /// tag. On return it is past the end tag, or past the element itself when that element is
        /// self-closing. Child nodes the code does not recognise go to UnknownNode, while
        /// unrecognised attributes are dropped.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextDocument z0gdk( bool p0, bool p1 )
        {
            XmlReader outerReader = Reader;
            RenraNia.Writer.Dom.XTextDocument document = new RenraNia.Writer.Dom.XTextDocument();
            while (outerReader.MoveToNextAttribute())
            {
                string attributeName = outerReader.LocalName;
                // Names are compared by reference, not by value. A match happens only when the
                // name field holds the very string instance that the reader's name table returns
                // for this local name. An equal string from anywhere else never matches, so a new
                // name field must be atomized the same way before it can be recognised.
                if (attributeName == (object) z0avk)
                {
                    // XmlConvert.ToInt32 accepts only an optionally signed integer, with
                    // surrounding whitespace allowed. For example, " 42 " gives 42, "4.2" throws
                    // FormatException and "2147483648" throws OverflowException. Nothing here
                    // catches either exception, so one bad attribute fails the whole load.
                    document.StyleIndex = System.Xml.XmlConvert.ToInt32( outerReader.Value );
                    continue;
                }
                if (attributeName == (object) z0mej)
                {
                    document.z0edk( System.Xml.XmlConvert.ToInt32( outerReader.Value ) );
                    continue;
                }
                if (attributeName == (object) z0brj)
                {
                    document.DataEncryptProviderName = outerReader.Value;
                    continue;
                }
                if (attributeName == (object) z0rck)
                {
                    document.DataEncryptProviderName = outerReader.Value;
                    continue;
                }
                // Any attribute not matched above lands here and is ignored without raising
                // UnknownNode, unlike unknown child elements. The order of attributes in the input
                // has no effect.
                if (attributeName != (object) z0ooj)
                {
                    continue;
                }
                document.EditorVersionString = outerReader.Value;
            }
            // After the attribute loop the reader sits on the last attribute, and there
            // IsEmptyElement reads false. Moving back to the element first is what lets a
            // self-closing document element be detected.
            outerReader.MoveToElement();
            // A self-closing document element has no end tag, so it is skipped and returned with
            // only its attributes applied. Falling through to ReadStartElement and ReadEndElement
            // would look for a closing tag that is not there.
            if (outerReader.IsEmptyElement)
            {
                outerReader.Skip();
                return document;
            }
            // Enters the content, and MoveToContent then steps over leading whitespace and
            // comments, so the first test sees a real child or the end tag.
            outerReader.ReadStartElement();
            outerReader.MoveToContent();
            int whileIterations = 0;
            // The saved ReaderCount lets CheckReaderCount at the foot of the loop detect a pass
            // that consumed no input. Every branch below must therefore move the reader past the
            // current node, by reading it, skipping it or handing it to UnknownNode.
            int readerCount = ReaderCount;
            System.Xml.XmlNodeType nodeType = outerReader.NodeType;
            // The loop runs until the document's end tag, or until the input ends (None) when it
            // is cut short. A scalar element that appears twice keeps the later value, because
            // each occurrence reassigns it. A repeated collection element appends to the same
            // list.
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    string elementName = outerReader.LocalName;
                    if (elementName == (object) z0moj)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            // The list is created only when the element has content and no list
                            // exists yet. An existing list is appended to rather than replaced, so
                            // any entries already in it stay ahead of the loaded ones.
                            if (document.Attributes == null) document.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            RenraNia.Writer.Dom.XAttributeList attributeList = document.Attributes;
                            outerReader.ReadStartElement();
                            outerReader.MoveToContent();
                            int attributeIterations = 0;
                            int attributeReaderCount = ReaderCount;
                            System.Xml.XmlNodeType attributeNodeType = outerReader.NodeType;
                            while (attributeNodeType != System.Xml.XmlNodeType.EndElement && attributeNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (attributeNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (outerReader.LocalName == (object) z0ljh)
                                    {
                                        // The null test keeps the loop advancing: without a list,
                                        // the child is skipped instead of being left unread.
                                        if (attributeList == null) outerReader.Skip(); else attributeList.Add(z0hqk(true, true));
                                    }
                                    else
                                    {
                                        // Inside the wrapper, unknown children and stray text go
                                        // to UnknownNode with no target object, so they are
                                        // reported and consumed but attached to nothing.
                                        UnknownNode(null, outerReader.LocalName);
                                    }
                                }
                                else
                                {
                                    UnknownNode(null, outerReader.LocalName);
                                }

                                outerReader.MoveToContent();
                                // Each wrapper keeps its own counters, separate from the outer
                                // loop's, so a stalled pass inside it is caught inside it.
                                CheckReaderCount(ref attributeIterations, ref attributeReaderCount);
                                attributeNodeType = outerReader.NodeType;
                            }

                            // Consumes the wrapper's end tag, on which the inner loop stopped, so
                            // the outer loop resumes at the next sibling.
                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object) z0yck)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            // The empty-element check matters for number and boolean fields. An
                            // empty element leaves the current value in place, whereas XmlConvert
                            // would throw FormatException on empty text.
                            document.z0kdk( System.Xml.XmlConvert.ToInt32( outerReader.ReadElementString() ) );
                        }
                    }
                    else if (elementName == (object) z0hfj)
                    {
                        // String-valued elements have no empty check, so ReadElementString reads a
                        // self-closing element as an empty string. It throws XmlException if the
                        // element holds child elements instead of text.
                        document.ID = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0rxj)
                    {
                        document.Name = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0ank)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            // The enum-text helpers are only ever called with the content of a
                            // non-empty element. An empty element leaves the property unchanged.
                            document.TransparentEncryptMode = z0tdk( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0lwj)
                    {
                        document.EmitDataFieldName = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0zhj)
                    {
                        // Complex values go to their own reader without the empty check. That
                        // reader must consume the element itself, empty or not, or
                        // CheckReaderCount will see no progress.
                        document.EmitDataSource = z0zwk( false, true );
                    }
                    else if (elementName == (object) z0huj)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            document.AutoFixTextMode = z0mak( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0yhj)
                    {
                        document.LimitedInputChars = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0ikj)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            // XmlConvert.ToBoolean accepts "true", "false", "1" and "0" after
                            // trimming whitespace. "True" or "yes" throws FormatException.
                            document.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0oik)
                    {
                        document.DataFeedback = z0jek( false, true );
                    }
                    else if (elementName == (object) z0ldj)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            // No range check is made here, so "-1" is stored as -1 and any value
                            // in the int range is accepted.
                            document.MaxInputLength = System.Xml.XmlConvert.ToInt32( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0kwj)
                    {
                        document.DataName = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0drk)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            document.CanBeReferenced = System.Xml.XmlConvert.ToBoolean( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0zmj)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            document.BringoutToSave = System.Xml.XmlConvert.ToBoolean( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0ipk)
                    {
                        document.ReferencedDataName = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0suj)
                    {
                        document.ToolTip = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0bcj)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            document.AcceptTab = System.Xml.XmlConvert.ToBoolean( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0llh)
                    {
                        document.JavaScriptForClick = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0ctk)
                    {
                        document.JavaScriptForDoubleClick = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0dpk)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            if (document.PropertyExpressions == null) document.PropertyExpressions = new RenraNia.Writer.Dom.PropertyExpressionInfoList();
                            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = document.PropertyExpressions;
                            outerReader.ReadStartElement();
                            outerReader.MoveToContent();
                            int propertyExpressionIterations = 0;
                            int propertyExpressionReaderCount = ReaderCount;
                            System.Xml.XmlNodeType propertyExpressionNodeType = outerReader.NodeType;
                            while (propertyExpressionNodeType != System.Xml.XmlNodeType.EndElement && propertyExpressionNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (propertyExpressionNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (outerReader.LocalName == (object) z0hjj)
                                    {
                                        if (propertyExpressions == null) outerReader.Skip(); else propertyExpressions.Add(z0fqk(true, true));
                                    }
                                    else
                                    {
                                        UnknownNode(null, outerReader.LocalName);
                                    }
                                }
                                else
                                {
                                    UnknownNode(null, outerReader.LocalName);
                                }

                                outerReader.MoveToContent();
                                CheckReaderCount(ref propertyExpressionIterations, ref propertyExpressionReaderCount);
                                propertyExpressionNodeType = outerReader.NodeType;
                            }

                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object) z0cwj)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            document.EnableValueValidate = System.Xml.XmlConvert.ToBoolean( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0hpk)
                    {
                        document.ValidateStyle = z0twk( false, true );
                    }
                    else if (elementName == (object) z0okj)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            document.AutoHideMode = z0ldk( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0sjh)
                    {
                        document.ValueBinding = z0nwk( false, true );
                    }
                    else if (elementName == (object) z0vxj)
                    {
                        document.DefaultValueForValueBinding = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0llj)
                    {
                        document.ElementIDForEditableDependent = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0sfj)
                    {
                        document.ContentReadonlyExpression = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0epk)
                    {
                        document.VisibleExpression = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0ghj)
                    {
                        document.PrintVisibilityExpression = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0jfj)
                    {
                        document.ValueExpression = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0tdj)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            // The full signed range is kept, so "-2147483648" is valid and stored
                            // as is.
                            document.UserFlags = System.Xml.XmlConvert.ToInt32( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0ajj)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            document.EnablePermission = z0aqk( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0ykh)
                    {
                        ((RenraNia.Writer.Dom.XTextContainerElement) document).z0ddk( z0lak_jiejie20250110151206( false, true ) );
                    }
                    else if (elementName == (object) z0vpk)
                    {
                        // In the non-empty branch the value is cast to int, so the int overload of
                        // z0ddk on XTextContainerElement is chosen. Without the cast the call
                        // would resolve against the helper's own return type instead.
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            ((RenraNia.Writer.Dom.XTextContainerElement) document).z0ddk( (int) z0hqk( outerReader.ReadElementString() ) );
                        }
                    }
                    else if (elementName == (object) z0tpk)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            if (document.Expressions == null) document.Expressions = new RenraNia.Writer.Script.DomExpressionList();
                            RenraNia.Writer.Script.DomExpressionList expressions = document.Expressions;
                            outerReader.ReadStartElement();
                            outerReader.MoveToContent();
                            int expressionIterations = 0;
                            int expressionReaderCount = ReaderCount;
                            System.Xml.XmlNodeType expressionNodeType = outerReader.NodeType;
                            while (expressionNodeType != System.Xml.XmlNodeType.EndElement && expressionNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (expressionNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (outerReader.LocalName == (object) z0rfj)
                                    {
                                        if (expressions == null) outerReader.Skip(); else expressions.Add(z0qqk(true, true));
                                    }
                                    else
                                    {
                                        UnknownNode(null, outerReader.LocalName);
                                    }
                                }
                                else
                                {
                                    UnknownNode(null, outerReader.LocalName);
                                }

                                outerReader.MoveToContent();
                                CheckReaderCount(ref expressionIterations, ref expressionReaderCount);
                                expressionNodeType = outerReader.NodeType;
                            }

                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object) z0qtk)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            // The null test and the read-back use ScriptItems, but the new list is
                            // installed through z0ddk on XTextContainerElement. The loop fills
                            // whatever ScriptItems returns, so the two must share storage.
                            if (document.ScriptItems == null) ((RenraNia.Writer.Dom.XTextContainerElement) document).z0ddk(new RenraNia.Writer.Script.VBScriptItemList());
                            RenraNia.Writer.Script.VBScriptItemList scriptItems = document.ScriptItems;
                            outerReader.ReadStartElement();
                            outerReader.MoveToContent();
                            int scriptItemIterations = 0;
                            int scriptItemReaderCount = ReaderCount;
                            System.Xml.XmlNodeType scriptItemNodeType = outerReader.NodeType;
                            while (scriptItemNodeType != System.Xml.XmlNodeType.EndElement && scriptItemNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (scriptItemNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (outerReader.LocalName == (object) z0hjj)
                                    {
                                        if (scriptItems == null) outerReader.Skip(); else scriptItems.Add(z0iek(true, true));
                                    }
                                    else
                                    {
                                        UnknownNode(null, outerReader.LocalName);
                                    }
                                }
                                else
                                {
                                    UnknownNode(null, outerReader.LocalName);
                                }

                                outerReader.MoveToContent();
                                CheckReaderCount(ref scriptItemIterations, ref scriptItemReaderCount);
                                scriptItemNodeType = outerReader.NodeType;
                            }

                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object) z0wik)
                    {
                        document.CopySource = z0hek( false, true );
                    }
                    else if (elementName == (object) z0kxj)
                    {
                        document.z0idk( z0pdk( outerReader.ReadElementString() ) );
                    }
                    else if (elementName == (object) z0btj_jiejie20250110151206)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            if (document.ElementsForSerialize == null) document.ElementsForSerialize = new RenraNia.Writer.Dom.XTextElementList();
                            RenraNia.Writer.Dom.XTextElementList serializeElements = document.ElementsForSerialize;
                            outerReader.ReadStartElement();
                            outerReader.MoveToContent();
                            int elementIterations = 0;
                            int elementReaderCount = ReaderCount;
                            System.Xml.XmlNodeType elementNodeType = outerReader.NodeType;
                            while (elementNodeType != System.Xml.XmlNodeType.EndElement && elementNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (elementNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (outerReader.LocalName == (object) z0qlj)
                                    {
                                        if (serializeElements == null) outerReader.Skip(); else serializeElements.Add(z0nak(true, true));
                                    }
                                    else
                                    {
                                        UnknownNode(null, outerReader.LocalName);
                                    }
                                }
                                else
                                {
                                    UnknownNode(null, outerReader.LocalName);
                                }

                                outerReader.MoveToContent();
                                CheckReaderCount(ref elementIterations, ref elementReaderCount);
                                elementNodeType = outerReader.NodeType;
                            }

                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object) z0guk)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            document.AcceptChildElementTypes2 = z0hsk( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0rrk)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            document.PrintVisibility = z0qsk( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0mek)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            document.Visible = System.Xml.XmlConvert.ToBoolean( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0bpk)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            document.Deleteable = System.Xml.XmlConvert.ToBoolean( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0zxj)
                    {
                        document.WebClientHtmlText = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0gjj)
                    {
                        document.ScriptText = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0fkj)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            // The value from z0gak is cast to int so that the int overload of
                            // z0qdk is chosen. A later branch passes z0qdk a string instead, which
                            // reaches a different overload.
                            document.z0qdk( (int) z0gak( outerReader.ReadElementString() ) );
                        }
                    }
                    else if (elementName == (object) z0ink)
                    {
                        document.JavaScriptTextForWebClient = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0iij)
                    {
                        document.LocalExcludeKeywords = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0yij)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            // Each entry is the raw element text, so whitespace inside an entry is
                            // kept as written.
                            if (document.DisabledParameterNames == null) document.DisabledParameterNames = new System.Collections.Generic.List<string>();
                            System.Collections.Generic.List<string> disabledNames = document.DisabledParameterNames;
                            outerReader.ReadStartElement();
                            outerReader.MoveToContent();
                            int disabledNameIterations = 0;
                            int disabledNameReaderCount = ReaderCount;
                            System.Xml.XmlNodeType disabledNameNodeType = outerReader.NodeType;
                            while (disabledNameNodeType != System.Xml.XmlNodeType.EndElement && disabledNameNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (disabledNameNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (outerReader.LocalName == (object) z0oyj)
                                    {
                                        // ReadNull consumes an element marked xsi:nil="true" and
                                        // returns true. A null entry is then added so that the
                                        // list keeps the same count and positions as the saved
                                        // one.
                                        if (ReadNull())
                                        {
                                            disabledNames.Add(null);
                                        }
                                        else
                                        {
                                            disabledNames.Add( outerReader.ReadElementString() );
                                        }
                                    }
                                    else
                                    {
                                        UnknownNode(null, outerReader.LocalName);
                                    }
                                }
                                else
                                {
                                    UnknownNode(null, outerReader.LocalName);
                                }

                                outerReader.MoveToContent();
                                CheckReaderCount(ref disabledNameIterations, ref disabledNameReaderCount);
                                disabledNameNodeType = outerReader.NodeType;
                            }

                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object) z0hlj)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            document.z0adk( System.Xml.XmlConvert.ToBoolean( outerReader.ReadElementString() ) );
                        }
                    }
                    else if (elementName == (object) z0qyj)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            // The test and the read-back go through z0ddk(), while the assignment
                            // goes through Parameters. The loop appends to whatever z0ddk()
                            // returns, so both must refer to the same collection for the loaded
                            // parameters to reach the document.
                            if (document.z0ddk() == null) document.Parameters = new RenraNia.Writer.Data.DocumentParameterCollection();
                            RenraNia.Writer.Data.DocumentParameterCollection parameters = document.z0ddk();
                            outerReader.ReadStartElement();
                            outerReader.MoveToContent();
                            int parameterIterations = 0;
                            int parameterReaderCount = ReaderCount;
                            System.Xml.XmlNodeType parameterNodeType = outerReader.NodeType;
                            while (parameterNodeType != System.Xml.XmlNodeType.EndElement && parameterNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (parameterNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (outerReader.LocalName == (object) z0hcj)
                                    {
                                        if (parameters == null) outerReader.Skip(); else parameters.Add(z0jwk(true, true));
                                    }
                                    else
                                    {
                                        UnknownNode(null, outerReader.LocalName);
                                    }
                                }
                                else
                                {
                                    UnknownNode(null, outerReader.LocalName);
                                }

                                outerReader.MoveToContent();
                                CheckReaderCount(ref parameterIterations, ref parameterReaderCount);
                                parameterNodeType = outerReader.NodeType;
                            }

                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object) z0erk)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            document.DetectRepeatImageForSave = System.Xml.XmlConvert.ToBoolean( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0tqj)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            // The null test and the read-back go through z0rdk(), while the list
                            // is installed through z0jdk. Both must refer to the same list, or the
                            // decoded items are lost.
                            if (document.z0rdk() == null) document.z0jdk(new System.Collections.Generic.List<byte[]>());
                            System.Collections.Generic.List<byte[]> binaryItems = document.z0rdk();
                            outerReader.ReadStartElement();
                            outerReader.MoveToContent();
                            int binaryIterations = 0;
                            int binaryReaderCount = ReaderCount;
                            System.Xml.XmlNodeType binaryNodeType = outerReader.NodeType;
                            while (binaryNodeType != System.Xml.XmlNodeType.EndElement && binaryNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (binaryNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (outerReader.LocalName == (object) z0hjj)
                                    {
                                        if (ReadNull())
                                        {
                                            // Nil entries become null rather than empty arrays, so
                                            // the index of every later item is preserved.
                                            binaryItems.Add(null);
                                        }
                                        else
                                        {
                                            // Each binary item is its own child element, and its
                                            // text content is decoded as base64.
                                            binaryItems.Add( ToByteArrayBase64( false ) );
                                        }
                                    }
                                    else
                                    {
                                        UnknownNode(null, outerReader.LocalName);
                                    }
                                }
                                else
                                {
                                    UnknownNode(null, outerReader.LocalName);
                                }

                                outerReader.MoveToContent();
                                CheckReaderCount(ref binaryIterations, ref binaryReaderCount);
                                binaryNodeType = outerReader.NodeType;
                            }

                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object) z0wgj)
                    {
                        document.FileName =  z0pdk( outerReader.ReadElementString() ) ;
                    }
                    else if (elementName == (object) z0srk)
                    {
                        document.FileFormat = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0cnk)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            document.BodyGridLineOffset = z0ZzZzknk.z0kdk( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0tkh)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            // As with the parameters, the test and the read-back use z0nek() and
                            // the assignment uses UserHistories, so both must reach the same list.
                            if (document.z0nek() == null) document.UserHistories = new RenraNia.Writer.Security.UserHistoryInfoList();
                            RenraNia.Writer.Security.UserHistoryInfoList userHistories = document.z0nek();
                            outerReader.ReadStartElement();
                            outerReader.MoveToContent();
                            int historyIterations = 0;
                            int historyReaderCount = ReaderCount;
                            System.Xml.XmlNodeType historyNodeType = outerReader.NodeType;
                            while (historyNodeType != System.Xml.XmlNodeType.EndElement && historyNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (historyNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (outerReader.LocalName == (object) z0oxk)
                                    {
                                        if (userHistories == null) outerReader.Skip(); else userHistories.Add(z0nqk(true, true));
                                    }
                                    else
                                    {
                                        UnknownNode(null, outerReader.LocalName);
                                    }
                                }
                                else
                                {
                                    UnknownNode(null, outerReader.LocalName);
                                }

                                outerReader.MoveToContent();
                                CheckReaderCount(ref historyIterations, ref historyReaderCount);
                                historyNodeType = outerReader.NodeType;
                            }

                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object) z0kmk)
                    {
                        document.ContentStyles = z0zak(false, true );
                    }
                    else if (elementName == (object) z0xtk)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            // The test and the read-back use z0gek() and the assignment uses
                            // RepeatedImages, so both must reach the same list.
                            if (document.z0gek() == null) document.RepeatedImages = new RenraNia.Writer.Dom.RepeatedImageValueList();
                            RenraNia.Writer.Dom.RepeatedImageValueList repeatedImages = document.z0gek();
                            outerReader.ReadStartElement();
                            outerReader.MoveToContent();
                            int imageIterations = 0;
                            int imageReaderCount = ReaderCount;
                            System.Xml.XmlNodeType imageNodeType = outerReader.NodeType;
                            while (imageNodeType != System.Xml.XmlNodeType.EndElement && imageNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (imageNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (outerReader.LocalName == (object) z0uok)
                                    {
                                        if (repeatedImages == null) outerReader.Skip(); else repeatedImages.Add(z0lqk(true, true));
                                    }
                                    else
                                    {
                                        UnknownNode(null, outerReader.LocalName);
                                    }
                                }
                                else
                                {
                                    UnknownNode(null, outerReader.LocalName);
                                }

                                outerReader.MoveToContent();
                                CheckReaderCount(ref imageIterations, ref imageReaderCount);
                                imageNodeType = outerReader.NodeType;
                            }

                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object) z0saj)
                    {
                        document.MotherTemplate = z0eak(false, true);
                    }
                    else if (elementName == (object) z0qpj)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            if (document.PageContentVersions == null) document.PageContentVersions = new RenraNia.Writer.Dom.PageContentVersionInfoList();
                            RenraNia.Writer.Dom.PageContentVersionInfoList pageContentVersions = document.PageContentVersions;
                            outerReader.ReadStartElement();
                            outerReader.MoveToContent();
                            int versionIterations = 0;
                            int versionReaderCount = ReaderCount;
                            System.Xml.XmlNodeType versionNodeType = outerReader.NodeType;
                            while (versionNodeType != System.Xml.XmlNodeType.EndElement && versionNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (versionNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (outerReader.LocalName == (object) z0hjj)
                                    {
                                        if (pageContentVersions == null) outerReader.Skip(); else pageContentVersions.Add(z0udk(true, true));
                                    }
                                    else
                                    {
                                        UnknownNode(null, outerReader.LocalName);
                                    }
                                }
                                else
                                {
                                    UnknownNode(null, outerReader.LocalName);
                                }

                                outerReader.MoveToContent();
                                CheckReaderCount(ref versionIterations, ref versionReaderCount);
                                versionNodeType = outerReader.NodeType;
                            }

                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object) z0slh)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            // The test and the read-back use z0fqk() and the assignment uses
                            // GlobalJavaScriptReferences, so both must reach the same list.
                            if (document.GlobalJavaScriptReferences == null) document.GlobalJavaScriptReferences = new System.Collections.Generic.List<string>();
                            System.Collections.Generic.List<string> scriptReferences = document.GlobalJavaScriptReferences;
                            outerReader.ReadStartElement();
                            outerReader.MoveToContent();
                            int referenceIterations = 0;
                            int referenceReaderCount = ReaderCount;
                            System.Xml.XmlNodeType referenceNodeType = outerReader.NodeType;
                            while (referenceNodeType != System.Xml.XmlNodeType.EndElement && referenceNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (referenceNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (outerReader.LocalName == (object) z0qkh)
                                    {
                                        if (ReadNull())
                                        {
                                            // Nil references are kept as null entries so that
                                            // positions in the list are preserved.
                                            scriptReferences.Add(null);
                                        }
                                        else
                                        {
                                            scriptReferences.Add( outerReader.ReadElementString() );
                                        }
                                    }
                                    else
                                    {
                                        UnknownNode(null, outerReader.LocalName);
                                    }
                                }
                                else
                                {
                                    UnknownNode(null, outerReader.LocalName);
                                }

                                outerReader.MoveToContent();
                                CheckReaderCount(ref referenceIterations, ref referenceReaderCount);
                                referenceNodeType = outerReader.NodeType;
                            }

                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object) z0gjh)
                    {
                        document.GlobalJavaScript = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0dxk_jiejie20250110151206)
                    {
                        document.SpecialTag = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0ifj)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            document.DocumentContentVersion = System.Xml.XmlConvert.ToInt32( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0gok)
                    {
                        document.z0ddk( z0vwk( false, true ) );
                    }
                    else if (elementName == (object) z0fuj)
                    {
                        document.BodyText = z0pdk( outerReader.ReadElementString() );
                    }
                    else if (elementName == (object) z0ebk)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            // The test and the read-back use z0utk() and the list is installed
                            // through z0ddk, so both must reach the same list.
                            if (document.Comments == null) document.z0ddk(new RenraNia.Writer.Dom.DocumentCommentList());
                            RenraNia.Writer.Dom.DocumentCommentList comments = document.Comments;
                            outerReader.ReadStartElement();
                            outerReader.MoveToContent();
                            int commentIterations = 0;
                            int commentReaderCount = ReaderCount;
                            System.Xml.XmlNodeType commentNodeType = outerReader.NodeType;
                            while (commentNodeType != System.Xml.XmlNodeType.EndElement && commentNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (commentNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (outerReader.LocalName == (object) z0soj)
                                    {
                                        if (comments == null) outerReader.Skip(); else comments.Add(z0uqk(true, true));
                                    }
                                    else
                                    {
                                        UnknownNode(null, outerReader.LocalName);
                                    }
                                }
                                else
                                {
                                    UnknownNode(null, outerReader.LocalName);
                                }

                                outerReader.MoveToContent();
                                CheckReaderCount(ref commentIterations, ref commentReaderCount);
                                commentNodeType = outerReader.NodeType;
                            }

                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object) z0evj)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            document.MeasureMode = z0psk( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0rjj)
                    {
                        document.LocalConfig = z0fek( false, true );
                    }
                    else if (elementName == (object) z0bok)
                    {
                        if (outerReader.IsEmptyElement)
                        {
                            outerReader.Skip();
                        }
                        else
                        {
                            document.DocumentGraphicsUnit = z0vsk( outerReader.ReadElementString() );
                        }
                    }
                    else if (elementName == (object) z0bbj)
                    {
                        document.PageSettings = z0adk( false, true );
                    }
                    else
                    {
                        // Unknown child elements of the document are reported with the document as
                        // target. UnknownNode consumes the node, so the loop still advances.
                        UnknownNode(document, elementName);
                    }
                }
                else
                {
                    // Non-element nodes at this level, such as stray text, take the same route as
                    // unknown elements.
                    UnknownNode(document, outerReader.LocalName);
                }

                // Steps over whitespace, comments and processing instructions between children, so
                // the next test sees an element or the end tag.
                outerReader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = outerReader.NodeType;
            }

            // Consumes the document's end tag, leaving the reader on whatever follows it.
            ReadEndElement();
            return document;
        }
        #pragma warning restore 219
        #pragma warning restore 169
        /// <summary>
        /// Because the type declares a static constructor, these assignments run exactly once, at
        /// the first use of the type or its static members. z0wnj is the only field given an
        /// object, and the others listed start as null.
        /// </summary>
        static DocumentXmlSerializationReader()
        {
            z0gyk = null;
            z0wnj = new object();
            z0jyj = null;
            z0xik = null;
            z0xzk = null;
            z0ouk = null;
            z0fyj = null;
            z0pdj = null;
            z0vyk = null;
            z0hzj = null;
            z0ksj = null;
            z0asj_jiejie20250110151206 = null;
            z0aok = null;
            z0udj = null;
            z0akj = null;
            z0auj = null;
            z0otk = null;
            z0avj = null;
            z0xck = null;
            z0yik = null;
            z0pvk = null;
            z0zzj = null;
            z0mkj = null;
            z0ygj = null;
            z0iyj = null;
            z0vvk = null;
            z0dik = null;
            z0yrk = null;
            z0hjh = null;
            z0juj = null;
            z0jzk = null;
            z0nqj = null;
            z0ljj = null;
            z0emk = null;
            z0tmk = null;
            z0ukj = null;
            z0uxk = null;
            z0uyj = null;
            z0wlj = null;
            z0rhj = null;
            z0umk = null;
        }
        #pragma warning disable 169
        #pragma warning disable 219
        /// <summary>
        /// Maps saved alignment text to DCTableAlignment by exact, case-sensitive ordinal
        /// comparison. Text that matches none of the four constants falls back to Default instead
        /// of throwing, unlike the XmlConvert reads above. This includes null, a different letter
        /// case and added surrounding spaces.
        /// </summary>
        protected internal RenraNia.Writer.Dom.DCTableAlignment z0hdk( string p0 )
        {
            string alignmentText;
            string text = p0;
            alignmentText = text;
            // The first match wins. Default is returned both for its own text and for unmatched
            // text, so a saved Default and an unreadable value load the same way.
            if (alignmentText == z0ZzZzfgf.z0cdk)
            {
                return RenraNia.Writer.Dom.DCTableAlignment.Default;
            }
            if (alignmentText == z0ZzZzsff.z0xsk)
            {
                return RenraNia.Writer.Dom.DCTableAlignment.Left;
            }
            if (alignmentText == z0ZzZzvkf.z0gak)
            {
                return RenraNia.Writer.Dom.DCTableAlignment.Center;
            }
            if (alignmentText == z0ZzZzngf.z0idk)
            {
                return RenraNia.Writer.Dom.DCTableAlignment.Right;
            }
            // Reached for null and for any text that matched none of the constants above.
            return RenraNia.Writer.Dom.DCTableAlignment.Default;
        }
        #pragma warning restore 219
        #pragma warning restore 169
    }
}

namespace zzz
{
	public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader
	{
		// Methods
		protected internal RenraNia.Writer.Dom.XTextDocumentHeaderElement z0oqk(bool p0, bool p1)
		{
            // Reads one header element whose start tag is the reader's current node and returns it
            // with the reader positioned after its end tag. Attributes come first, then child
            // elements matched by local name in any order. A child that appears twice overwrites a
            // scalar setting, while a repeated list wrapper appends to the list already present.
            System.Xml.XmlReader reader = Reader;
            RenraNia.Writer.Dom.XTextDocumentHeaderElement xTextDocumentHeaderElement = new RenraNia.Writer.Dom.XTextDocumentHeaderElement();
            // Only the two recognised attribute names are used. Any other attribute, namespace
            // declarations included, is passed over silently with no UnknownNode report.
            while (reader.MoveToNextAttribute())
            {
                string localName = reader.LocalName;
                if (localName == z0avk)
                {
                    // XmlConvert.ToInt32 throws FormatException for non-integer text and
                    // OverflowException outside the Int32 range. For example, "2147483647" is
                    // accepted but "2147483648" aborts the whole read.
                    xTextDocumentHeaderElement.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                }
                else if (localName == z0mej)
                {
                    xTextDocumentHeaderElement.z0edk(System.Xml.XmlConvert.ToInt32(reader.Value));
                }
            }
            // The reader still sits on the last attribute here. IsEmptyElement reports false for
            // an attribute node, so without this step a self-closing tag would miss the early
            // return below.
            reader.MoveToElement();
            // A self-closing header has no children. Skip consumes the tag, and the element is
            // returned with only its attribute values set.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return xTextDocumentHeaderElement;
            }
            // ReadStartElement consumes the start tag. MoveToContent then skips whitespace,
            // comments and processing instructions, so the loop starts on the first child or on
            // the end tag.
            reader.ReadStartElement();
            reader.MoveToContent();
            // These counters feed CheckReaderCount, which lets the base class notice a pass that
            // leaves the reader where it was instead of looping forever.
            int whileIterations = 0;
            int readerCount = ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            // None means the input has ended, so running out of input stops the loop rather than
            // spinning on the same state.
            while (nodeType != System.Xml.XmlNodeType.EndElement && (nodeType != System.Xml.XmlNodeType.None))
            {
                // Every branch must leave the reader past the node it handled. A branch that
                // consumed nothing would be dispatched again on the same node.
                if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    if (elementName == z0moj)
                    {
                        // An empty list wrapper leaves Attributes as it was, null or not. Only a
                        // wrapper with content creates the list.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The list is created only when absent. A second wrapper therefore
                            // appends to the items of the first instead of replacing them.
                            if (xTextDocumentHeaderElement.Attributes == null)
                            {
                                xTextDocumentHeaderElement.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            }
                            RenraNia.Writer.Dom.XAttributeList attributes = xTextDocumentHeaderElement.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int attributeIterations = 0;
                            int attributeReaderCount = ReaderCount;
                            System.Xml.XmlNodeType attributeNodeType = reader.NodeType;
                            while ((attributeNodeType != System.Xml.XmlNodeType.EndElement) && (attributeNodeType != System.Xml.XmlNodeType.None))
                            {
                                if (attributeNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    // Only children with the expected item name become list
                                    // entries. z0hqk must consume each such child through its end
                                    // tag.
                                    if (reader.LocalName == z0ljh)
                                    {
                                        if (attributes == null)
                                        {
                                            reader.Skip();
                                        }
                                        else
                                        {
                                            attributes.Add(z0hqk(true, true));
                                        }
                                    }
                                    else
                                    {
                                        // Unexpected children are reported to UnknownNode, which
                                        // also consumes them. The owner passed is null, so
                                        // handlers do not see the header element.
                                        UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else
                                {
                                    UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                CheckReaderCount(ref attributeIterations, ref attributeReaderCount);
                                attributeNodeType = reader.NodeType;
                            }
                            // Consumes the wrapper's end tag so the outer loop resumes on the
                            // wrapper's next sibling.
                            ReadEndElement();
                        }
                    }
                    else if (elementName == z0yck)
                    {
                        // Numeric and boolean children test for an empty tag first.
                        // ReadElementString returns an empty string for it, and XmlConvert would
                        // reject that. An empty tag keeps the property's current value.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            ((RenraNia.Writer.Dom.XTextElement)xTextDocumentHeaderElement).z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == z0hfj)
                    {
                        // String-valued children have no empty check. An empty tag yields an empty
                        // string, which goes through z0pdk like any other text.
                        xTextDocumentHeaderElement.ID = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0rxj)
                    {
                        xTextDocumentHeaderElement.Name = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0ank)
                    {
                        // Empty tags are skipped before conversion, so z0tdk never receives an
                        // empty string from this branch. The same holds for the other converters
                        // guarded this way.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextDocumentHeaderElement.TransparentEncryptMode = z0tdk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0lwj)
                    {
                        xTextDocumentHeaderElement.EmitDataFieldName = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0zhj)
                    {
                        // No empty check precedes this call. z0zwk receives the reader on the
                        // child's start tag and must itself read through the end tag, empty tags
                        // included.
                        xTextDocumentHeaderElement.EmitDataSource = z0zwk(false, true);
                    }
                    else if (elementName == z0huj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextDocumentHeaderElement.AutoFixTextMode = z0mak(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0yhj)
                    {
                        xTextDocumentHeaderElement.LimitedInputChars = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0ikj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // XmlConvert.ToBoolean accepts only "true", "false", "1" and "0", with
                            // surrounding whitespace trimmed. "True" or "yes" throws
                            // FormatException.
                            xTextDocumentHeaderElement.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0oik)
                    {
                        xTextDocumentHeaderElement.DataFeedback = z0jek(false, true);
                    }
                    else if (elementName == z0ldj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextDocumentHeaderElement.MaxInputLength = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0kwj)
                    {
                        xTextDocumentHeaderElement.DataName = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0drk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextDocumentHeaderElement.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0zmj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextDocumentHeaderElement.BringoutToSave = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0ipk)
                    {
                        xTextDocumentHeaderElement.ReferencedDataName = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0suj)
                    {
                        xTextDocumentHeaderElement.ToolTip = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0bcj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextDocumentHeaderElement.AcceptTab = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0llh)
                    {
                        xTextDocumentHeaderElement.JavaScriptForClick = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0ctk)
                    {
                        xTextDocumentHeaderElement.JavaScriptForDoubleClick = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0dpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // As with Attributes, an existing list is kept and extended rather
                            // than replaced.
                            if (xTextDocumentHeaderElement.PropertyExpressions == null)
                            {
                                xTextDocumentHeaderElement.PropertyExpressions = new RenraNia.Writer.Dom.PropertyExpressionInfoList();
                            }
                            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = xTextDocumentHeaderElement.PropertyExpressions;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int propertyIterations = 0;
                            int propertyReaderCount = ReaderCount;
                            System.Xml.XmlNodeType propertyNodeType = reader.NodeType;
                            while ((propertyNodeType != System.Xml.XmlNodeType.EndElement) && (propertyNodeType != System.Xml.XmlNodeType.None))
                            {
                                if (propertyNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    // Property expression items use z0hjj, the same item name as
                                    // the script items below. The enclosing wrapper alone decides
                                    // which reader builds them.
                                    if (reader.LocalName == z0hjj)
                                    {
                                        if (propertyExpressions == null)
                                        {
                                            reader.Skip();
                                        }
                                        else
                                        {
                                            propertyExpressions.Add(z0fqk(true, true));
                                        }
                                    }
                                    else
                                    {
                                        // An unexpected child inside this wrapper is consumed and
                                        // reported without an owner, and the wrapper's remaining
                                        // items are still read.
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
                    else if (elementName == z0cwj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextDocumentHeaderElement.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0hpk)
                    {
                        xTextDocumentHeaderElement.ValidateStyle = z0twk(false, true);
                    }
                    else if (elementName == z0okj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextDocumentHeaderElement.AutoHideMode = z0ldk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0sjh)
                    {
                        xTextDocumentHeaderElement.ValueBinding = z0nwk(false, true);
                    }
                    else if (elementName == z0vxj)
                    {
                        xTextDocumentHeaderElement.DefaultValueForValueBinding = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0llj)
                    {
                        xTextDocumentHeaderElement.ElementIDForEditableDependent = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0sfj)
                    {
                        xTextDocumentHeaderElement.ContentReadonlyExpression = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0epk)
                    {
                        xTextDocumentHeaderElement.VisibleExpression = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0ghj)
                    {
                        xTextDocumentHeaderElement.PrintVisibilityExpression = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0jfj)
                    {
                        xTextDocumentHeaderElement.ValueExpression = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0tdj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextDocumentHeaderElement.UserFlags = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0ajj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextDocumentHeaderElement.EnablePermission = z0aqk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0ykh)
                    {
                        // z0ddk is called with several argument types in this method. The C# type
                        // of each argument selects the overload, and so the setting that receives
                        // the value.
                        xTextDocumentHeaderElement.z0ddk(z0lak_jiejie20250110151206(false, true));
                    }
                    else if (elementName == z0vpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The int cast fixes which z0ddk overload runs. Removing it would bind
                            // the call to whatever overload matches z0hqk's own return type.
                            xTextDocumentHeaderElement.z0ddk((int) z0hqk(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == z0tpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            if (xTextDocumentHeaderElement.Expressions == null)
                            {
                                xTextDocumentHeaderElement.Expressions = new RenraNia.Writer.Script.DomExpressionList();
                            }
                            RenraNia.Writer.Script.DomExpressionList expressions = xTextDocumentHeaderElement.Expressions;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int expressionIterations = 0;
                            int expressionReaderCount = ReaderCount;
                            System.Xml.XmlNodeType expressionNodeType = reader.NodeType;
                            while ((expressionNodeType != System.Xml.XmlNodeType.EndElement) && (expressionNodeType != System.Xml.XmlNodeType.None))
                            {
                                if (expressionNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (reader.LocalName == z0rfj)
                                    {
                                        if (expressions == null)
                                        {
                                            reader.Skip();
                                        }
                                        else
                                        {
                                            expressions.Add(z0qqk(true, true));
                                        }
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
                    else if (elementName == z0qtk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The list is tested and read back through ScriptItems but stored
                            // through z0ddk. Items land on the element only while both refer to
                            // the same list.
                            if (xTextDocumentHeaderElement.ScriptItems == null)
                            {
                                xTextDocumentHeaderElement.z0ddk(new RenraNia.Writer.Script.VBScriptItemList());
                            }
                            RenraNia.Writer.Script.VBScriptItemList scriptItems = xTextDocumentHeaderElement.ScriptItems;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int scriptIterations = 0;
                            int scriptReaderCount = ReaderCount;
                            System.Xml.XmlNodeType scriptNodeType = reader.NodeType;
                            while ((scriptNodeType != System.Xml.XmlNodeType.EndElement) && (scriptNodeType != System.Xml.XmlNodeType.None))
                            {
                                if (scriptNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    // This is the same item name as in the property expression
                                    // list. Here each item is built by z0iek instead of z0fqk.
                                    if (reader.LocalName == z0hjj)
                                    {
                                        if (scriptItems == null)
                                        {
                                            reader.Skip();
                                        }
                                        else
                                        {
                                            scriptItems.Add(z0iek(true, true));
                                        }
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
                    else if (elementName == z0wik)
                    {
                        // z0hek reads the complete CopySource child, including any empty form,
                        // because no empty check guards this call.
                        xTextDocumentHeaderElement.CopySource = z0hek(false, true);
                    }
                    else if (elementName == z0kxj)
                    {
                        xTextDocumentHeaderElement.z0idk(z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == z0btj_jiejie20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // Child content is appended to any existing ElementsForSerialize. A
                            // second wrapper in the same header adds children rather than
                            // replacing the first set.
                            if (xTextDocumentHeaderElement.ElementsForSerialize == null)
                            {
                                xTextDocumentHeaderElement.ElementsForSerialize = new RenraNia.Writer.Dom.XTextElementList();
                            }
                            RenraNia.Writer.Dom.XTextElementList elementsForSerialize = xTextDocumentHeaderElement.ElementsForSerialize;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int childIterations = 0;
                            int childReaderCount = ReaderCount;
                            System.Xml.XmlNodeType childNodeType = reader.NodeType;
                            while ((childNodeType != System.Xml.XmlNodeType.EndElement) && (childNodeType != System.Xml.XmlNodeType.None))
                            {
                                if (childNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    // Only children named z0qlj are turned into elements by z0nak.
                                    // Any other name inside the wrapper is reported and skipped,
                                    // so it never joins the child list.
                                    if (reader.LocalName == z0qlj)
                                    {
                                        if (elementsForSerialize == null)
                                        {
                                            reader.Skip();
                                        }
                                        else
                                        {
                                            elementsForSerialize.Add(z0nak(true, true));
                                        }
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
                                CheckReaderCount(ref childIterations, ref childReaderCount);
                                childNodeType = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (elementName == z0guk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextDocumentHeaderElement.AcceptChildElementTypes2 = z0hsk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0rrk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextDocumentHeaderElement.PrintVisibility = z0qsk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0mek)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextDocumentHeaderElement.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0bpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextDocumentHeaderElement.Deleteable = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0axk)
                    {
                        xTextDocumentHeaderElement.GridLine = z0iwk(false, true);
                    }
                    else if (elementName == z0xkh)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextDocumentHeaderElement.z0kdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else
                    {
                        // Unrecognised children are reported with the header element as owner, so
                        // UnknownNode handlers receive it. The nested lists above pass no owner.
                        UnknownNode(xTextDocumentHeaderElement, elementName);
                    }
                }
                else
                {
                    // Text or CDATA placed directly inside the header is not kept. It is reported
                    // and consumed like an unrecognised child.
                    UnknownNode(xTextDocumentHeaderElement, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            // Consumes the header's end tag, leaving the reader on whatever follows for the
            // caller.
            ReadEndElement();
            return xTextDocumentHeaderElement;
        }

		/// <summary>
		/// Maps a saved chart style name to a ChartViewStyle. Names are matched by the dictionary's
		/// default ordinal, case-sensitive comparison. Any name not in the table yields Bar rather
		/// than an error.
		/// </summary>
		protected internal RenraNia.Chart.ChartViewStyle z0qak(string p0)
		{
			RenraNia.Chart.ChartViewStyle style;
			// The table is built on first use and shared afterwards. The null test runs outside
			// the lock and is not repeated inside it, so two first callers may each build a table.
			// Both tables hold the same entries, and the last assignment stays.
			if (z0emk == null)
			{
				// z0wnj is also taken while the value-format table is built, so building one table
				// waits for the other.
				lock (z0wnj)
				{
					System.Collections.Generic.Dictionary<string, RenraNia.Chart.ChartViewStyle> dictionary = new System.Collections.Generic.Dictionary<string, RenraNia.Chart.ChartViewStyle>();
					// Dictionary.Add throws ArgumentException on a duplicate key. Every name field
					// listed here must hold distinct text, or the first lookup throws and the
					// table is never stored.
					dictionary.Add(z0ZzZzjkf.z0csk, RenraNia.Chart.ChartViewStyle.Bar);
					dictionary.Add(z0ZzZzpgf.z0xak, RenraNia.Chart.ChartViewStyle.CascadeBar);
					dictionary.Add(z0ZzZzqzg.z0bdk, RenraNia.Chart.ChartViewStyle.PercentBar);
					dictionary.Add(z0ZzZzqzg.z0vdk, RenraNia.Chart.ChartViewStyle.HorizBar);
					dictionary.Add(z0ZzZzqkf.z0kdk, RenraNia.Chart.ChartViewStyle.HorizCascadeBar);
					dictionary.Add(z0ZzZzvjf.z0fak, RenraNia.Chart.ChartViewStyle.HorizPercentBar);
					dictionary.Add(z0ZzZzjgf.z0bdk, RenraNia.Chart.ChartViewStyle.ColumnBar);
					dictionary.Add(z0ZzZzggf.z0ssk, RenraNia.Chart.ChartViewStyle.CascadeColumnBar);
					dictionary.Add(z0ZzZzexg.z0mdk, RenraNia.Chart.ChartViewStyle.PercentColumnBar);
					dictionary.Add(z0ZzZzvxg.z0ssk, RenraNia.Chart.ChartViewStyle.HorizColumnBar);
					dictionary.Add(z0ZzZzfjf.z0cdk, RenraNia.Chart.ChartViewStyle.HorizCascadeColumnBar);
					dictionary.Add(z0ZzZzfgf.z0xsk, RenraNia.Chart.ChartViewStyle.HorizPercentColumnBar);
					dictionary.Add(z0ZzZzaxg.z0tsk, RenraNia.Chart.ChartViewStyle.Line);
					dictionary.Add(z0ZzZzfgf.z0mak, RenraNia.Chart.ChartViewStyle.Area);
					dictionary.Add(z0ZzZzyjf.z0eak, RenraNia.Chart.ChartViewStyle.HorizLine);
					dictionary.Add(z0ZzZzpxg.z0zdk, RenraNia.Chart.ChartViewStyle.HorizArea);
					dictionary.Add(z0ZzZzqkf.z0xak, RenraNia.Chart.ChartViewStyle.Point);
					dictionary.Add(z0ZzZzkdf.z0dak, RenraNia.Chart.ChartViewStyle.HorizPoint);
					// The field is assigned only after every entry has been added.
					z0emk = dictionary;
				}
			}
			style = RenraNia.Chart.ChartViewStyle.Bar;
			// A null p0 makes TryGetValue throw ArgumentNullException instead of taking the Bar
			// fallback.
			if (z0emk.TryGetValue(p0, out style))
			{
				return style;
			}
			// A name that is not in the table gives the same value as a saved Bar, so the two
			// cannot be told apart afterwards.
			return RenraNia.Chart.ChartViewStyle.Bar;
		}

		/// <summary>
		/// Reads one partitioned image element in the same shape as the header reader: attributes,
		/// the empty-tag early return, then children by local name in any order. Several settings
		/// go through same-named methods such as z0ldk, z0zfk and z0hdk. The C# type of each
		/// converted value selects the overload, so changing a converter's return type moves the
		/// value to a different setting.
		/// </summary>
		protected internal RenraNia.Writer.Dom.XTextPartitionImageElement z0pqk(bool p0, bool p1)
		{
            System.Xml.XmlReader reader = Reader;
            RenraNia.Writer.Dom.XTextPartitionImageElement xTextPartitionImageElement = new RenraNia.Writer.Dom.XTextPartitionImageElement();
            // Only the style index attribute is read. Every other attribute is passed over without
            // a report.
            while (reader.MoveToNextAttribute())
            {
                string localName = reader.LocalName;
                if (localName == z0avk)
                {
                    xTextPartitionImageElement.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                }
            }
            // Required before IsEmptyElement, which reports false while the reader is on an
            // attribute.
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return xTextPartitionImageElement;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != System.Xml.XmlNodeType.EndElement && (nodeType != System.Xml.XmlNodeType.None))
            {
                if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    if (elementName == z0moj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            if (xTextPartitionImageElement.Attributes == null)
                            {
                                xTextPartitionImageElement.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            }
                            RenraNia.Writer.Dom.XAttributeList attributes = xTextPartitionImageElement.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int attributeIterations = 0;
                            int attributeReaderCount = ReaderCount;
                            System.Xml.XmlNodeType attributeNodeType = reader.NodeType;
                            while (attributeNodeType != System.Xml.XmlNodeType.EndElement && (attributeNodeType != System.Xml.XmlNodeType.None))
                            {
                                if (attributeNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (reader.LocalName == z0ljh)
                                    {
                                        if (attributes == null)
                                        {
                                            reader.Skip();
                                        }
                                        else
                                        {
                                            attributes.Add(z0hqk(true, true));
                                        }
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
                                CheckReaderCount(ref attributeIterations, ref attributeReaderCount);
                                attributeNodeType = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (elementName == z0yck)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextPartitionImageElement.z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == z0hfj)
                    {
                        ((RenraNia.Writer.Dom.XTextElement)xTextPartitionImageElement).ID = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0rxj)
                    {
                        // The z0hfj branch calls z0hdk through an XTextElement cast, while this
                        // branch calls it on the image element's own type. The two names can
                        // therefore bind to different members.
                        xTextPartitionImageElement.z0hdk(z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == z0suj)
                    {
                        xTextPartitionImageElement.z0jdk(z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == z0lwj)
                    {
                        xTextPartitionImageElement.z0gdk(z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == z0zhj)
                    {
                        // z0zwk reads the whole child itself, and its result type picks this z0zfk
                        // overload.
                        xTextPartitionImageElement.z0zfk(z0zwk(false, true));
                    }
                    else if (elementName == z0jlh)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // Empty tags are skipped here before z0ZzZzknk.z0kdk runs. Width and
                            // Height below pass the text straight through, empty or not.
                            xTextPartitionImageElement.z0ldk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == z0hmk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextPartitionImageElement.Angle = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0fbj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextPartitionImageElement.ZOrderStyle = z0vdk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0llh)
                    {
                        xTextPartitionImageElement.z0fdk(z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == z0ctk)
                    {
                        xTextPartitionImageElement.z0ldk(z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == z0dpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // A list is made only when the element has none; the items are added
                            // to the element's own list.
                            if (xTextPartitionImageElement.PropertyExpressions == null)
                            {
                                xTextPartitionImageElement.PropertyExpressions = new RenraNia.Writer.Dom.PropertyExpressionInfoList();
                            }
                            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = xTextPartitionImageElement.PropertyExpressions;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int propertyIterations = 0;
                            int propertyReaderCount = ReaderCount;
                            System.Xml.XmlNodeType propertyNodeType = reader.NodeType;
                            while (propertyNodeType != System.Xml.XmlNodeType.EndElement && (propertyNodeType != System.Xml.XmlNodeType.None))
                            {
                                if (propertyNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (reader.LocalName == z0hjj)
                                    {
                                        if (propertyExpressions == null)
                                        {
                                            reader.Skip();
                                        }
                                        else
                                        {
                                            propertyExpressions.Add(z0fqk(true, true));
                                        }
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
                    else if (elementName == z0jfj)
                    {
                        xTextPartitionImageElement.ValueExpression = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0mek)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextPartitionImageElement.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0rrk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextPartitionImageElement.PrintVisibility = z0qsk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0qtk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // ScriptItems is read back after the ScriptItems setter stores the new list, so the two
                            // must share storage for the items to be kept.
                            if (xTextPartitionImageElement.ScriptItems == null)
                            {
                                xTextPartitionImageElement.ScriptItems = new RenraNia.Writer.Script.VBScriptItemList();
                            }
                            RenraNia.Writer.Script.VBScriptItemList scriptItems = xTextPartitionImageElement.ScriptItems;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int scriptIterations = 0;
                            int scriptReaderCount = ReaderCount;
                            System.Xml.XmlNodeType scriptNodeType = reader.NodeType;
                            while ((scriptNodeType != System.Xml.XmlNodeType.EndElement) && (scriptNodeType != System.Xml.XmlNodeType.None))
                            {
                                if (scriptNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (reader.LocalName == z0hjj)
                                    {
                                        if (scriptItems == null)
                                        {
                                            reader.Skip();
                                        }
                                        else
                                        {
                                            scriptItems.Add(z0iek(true, true));
                                        }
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
                    else if (elementName == z0wpj)
                    {
                        // z0sak is entered on the child's start tag and must consume it
                        // completely, since there is no empty check before the call.
                        xTextPartitionImageElement.LinkInfo = z0sak(false, true);
                    }
                    else if (elementName == z0vpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextPartitionImageElement.ContentReadonly = z0hqk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0bpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextPartitionImageElement.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == z0tdj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextPartitionImageElement.UserFlags = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (elementName == z0kxj)
                    {
                        xTextPartitionImageElement.z0zfk(z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == z0oyj)
                    {
                        xTextPartitionImageElement.Name = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0mik)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            xTextPartitionImageElement.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == z0xaj_jiejie20250110151206)
                    {
                        xTextPartitionImageElement.z0kdk(z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == z0gxj)
                    {
                        xTextPartitionImageElement.IsMultiSelect = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                    }
                    else if (elementName == z0qpk)
                    {
                        xTextPartitionImageElement.ElementIDForExporting = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0lyj)
                    {
                        // The colour is parsed as a signed Int32. Any value with the top bit of
                        // the alpha byte set reads as negative: opaque white, 0xFFFFFFFF, is -1.
                        xTextPartitionImageElement.IdentyColorARGBValue = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                    }
                    else if (elementName == z0luj)
                    {
                        xTextPartitionImageElement.IsIdentyPartition = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                    }
                    else if (elementName == z0toj)
                    {
                        xTextPartitionImageElement.DivCharForMultiMode = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == z0pnj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            if (xTextPartitionImageElement.PartitionList == null)
                            {
                                xTextPartitionImageElement.PartitionList = new RenraNia.Writer.Dom.XImagePartitionList();
                            }
                            // An existing PartitionList is extended rather than replaced, so
                            // repeated wrappers merge their partitions in document order.
                            RenraNia.Writer.Dom.XImagePartitionList partitionList = xTextPartitionImageElement.PartitionList;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int partitionIterations = 0;
                            int partitionReaderCount = ReaderCount;
                            System.Xml.XmlNodeType partitionNodeType = reader.NodeType;
                            while ((partitionNodeType != System.Xml.XmlNodeType.EndElement) && (partitionNodeType != System.Xml.XmlNodeType.None))
                            {
                                if (partitionNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    // Only children named z0vcj become partitions, each built by
                                    // z0gsk_jiejie20250110151206. Any other name is reported
                                    // without an owner.
                                    if (reader.LocalName == z0vcj)
                                    {
                                        if (partitionList == null)
                                        {
                                            reader.Skip();
                                        }
                                        else
                                        {
                                            partitionList.Add(z0gsk_jiejie20250110151206(true, true));
                                        }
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
                                CheckReaderCount(ref partitionIterations, ref partitionReaderCount);
                                partitionNodeType = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (elementName == z0kkh)
                    {
                        // An empty Width tag sends an empty string to z0ZzZzknk.z0kdk, because
                        // this branch has no empty check.
                        xTextPartitionImageElement.Width = z0ZzZzknk.z0kdk(reader.ReadElementString());
                    }
                    else if (elementName == z0tvj)
                    {
                        xTextPartitionImageElement.Height = z0ZzZzknk.z0kdk(reader.ReadElementString());
                    }
                    else if (elementName == z0fik)
                    {
                        // z0ask must read the whole child through its end tag, since the loop
                        // relies on the reader having advanced.
                        xTextPartitionImageElement.XImage = z0ask(false, true);
                    }
                    else if (elementName == z0naj)
                    {
                        xTextPartitionImageElement.Url = z0pdk(reader.ReadElementString());
                    }
                    else
                    {
                        // Reported with the image element as owner, so UnknownNode handlers can
                        // relate the child to it.
                        UnknownNode(xTextPartitionImageElement, elementName);
                    }
                }
                else
                {
                    UnknownNode(xTextPartitionImageElement, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            // Consumes the image element's end tag, leaving the reader positioned after it for the
            // caller.
            ReadEndElement();
            return xTextPartitionImageElement;
        }

		/// <summary>
		/// Maps a saved value format name to a ValueFormatStyle using exact, case-sensitive
		/// matching. Unknown names yield None.
		/// </summary>
		protected internal RenraNia.Data.ValueFormatStyle z0wak(string p0)
		{
			RenraNia.Data.ValueFormatStyle style;
			// This uses the same unrepeated null test under the shared z0wnj lock as the chart
			// table. Concurrent first callers may each build an identical table.
			if (z0pvk == null)
			{
				lock (z0wnj)
				{
					System.Collections.Generic.Dictionary<string, RenraNia.Data.ValueFormatStyle> dictionary = new System.Collections.Generic.Dictionary<string, RenraNia.Data.ValueFormatStyle>();
					// Add throws ArgumentException if two name fields hold equal text, so these
					// keys must stay distinct.
					dictionary.Add(z0ZzZzoxg.z0tsk, RenraNia.Data.ValueFormatStyle.None);
					dictionary.Add(z0ZzZzxjf.z0sdk, RenraNia.Data.ValueFormatStyle.Numeric);
					dictionary.Add(z0ZzZzyjf.z0qak, RenraNia.Data.ValueFormatStyle.Currency);
					dictionary.Add(z0ZzZzyzg.z0ddk, RenraNia.Data.ValueFormatStyle.DateTime);
					dictionary.Add(z0ZzZzmxg.z0udk, RenraNia.Data.ValueFormatStyle.String);
					dictionary.Add(z0ZzZzkkf.z0edk, RenraNia.Data.ValueFormatStyle.SpecifyLength);
					dictionary.Add(z0ZzZzvhf.z0qsk, RenraNia.Data.ValueFormatStyle.Boolean);
					dictionary.Add(z0ZzZzyff.z0wsk, RenraNia.Data.ValueFormatStyle.Percent);
					z0pvk = dictionary;
				}
			}
			style = RenraNia.Data.ValueFormatStyle.None;
			// A null p0 throws ArgumentNullException here rather than returning None.
			if (z0pvk.TryGetValue(p0, out style))
			{
				return style;
			}
			// An unrecognised name returns None, which is indistinguishable from a saved None.
			return RenraNia.Data.ValueFormatStyle.None;
		}
	}
}

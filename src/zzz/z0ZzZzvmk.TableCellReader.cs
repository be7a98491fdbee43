/*
 * Rebuilds table cells, hyperlink info, chart data item lists and content style lists from XML,
 * and turns two chart-related enum values into strings. Each reader takes the XmlReader from its
 * z0ZzZzxmk source. It first handles the current element's attributes, then walks the child
 * elements, and hands each known child to another z0qdk overload that reads one nested object or
 * list and returns it. All these overloads share one reader, so each one must leave it past its
 * own element before the calling loop goes on. Names the code does not recognise are passed to
 * fallback calls instead of being dropped. The enum methods index a fixed string array when the
 * value is in range and call a fallback otherwise.
 */
namespace zzz
{
    using global::System.Xml;
    using global::RenraNia.Chart;
    using global::RenraNia.Common;
    using global::RenraNia.Drawing;
    using global::RenraNia.Printing;
    using global::RenraNia.Writer;
    using global::RenraNia.Writer.Data;
    using global::RenraNia.Writer.Dom;
    using global::RenraNia.Writer.Script;

    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Fills the given cell from the element the reader is on, in two phases: attributes first,
        /// then child elements. A property whose attribute or child is absent keeps whatever value
        /// the passed-in cell already had. The same cell is returned, so the caller can assign or
        /// add the result directly.
        /// </summary>
        internal static XTextTableCellElement z0qdk(z0ZzZzxmk source, XTextTableCellElement cell)
        {
            // The cell reader and every nested reader it calls share this one reader, so its
            // position is the only state passed between them.
            XmlReader reader = source.z0jdk();
            // Attributes are handled in document order. A boolean value goes through
            // XmlConvert.ToBoolean, so "1" gives true, while "yes" throws a FormatException that
            // ends the whole read.
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                // Casting to object makes == a reference comparison, not a string comparison. A
                // name matches only when the reader's LocalName is the very instance held in the
                // field. An equal string in a different instance falls through to the final
                // fallback.
                if (name == (object)z0ptk)
                {
                    ((XTextElement)cell).z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0agj)
                {
                    cell.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0rwk)
                {
                    cell.ColSpan = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0rzk)
                {
                    // Enum-valued attributes go through z0ZzZzcmk.z0zfk with a per-enum field as
                    // the second argument. The result is then cast to the property's type, or
                    // passed straight to z0ddk here.
                    cell.z0ddk(z0ZzZzcmk.z0zfk(reader.Value, z0gpj));
                }
                else if (name == (object)z0esk)
                {
                    cell.StressBorder = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0jwj)
                {
                    cell.RowSpan = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0cgj)
                {
                    cell.ID = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0vbk)
                {
                    cell.Expression = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0kyj)
                {
                    cell.ValueExpression = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0tek)
                {
                    cell.AutoFixFontSize = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0uyj)
                {
                    cell.AutoFixFontSizeMode = (ContentAutoFixFontSizeMode)z0ZzZzcmk.z0zfk(reader.Value, z0qvk);
                }
                else if (name == (object)z0qaj)
                {
                    cell.SlantSplitLineStyle = (RectangleSlantSplitStyle)z0ZzZzcmk.z0zfk(reader.Value, z0aoj);
                }
                else if (name == (object)z0oik)
                {
                    // This list-valued enum property is parsed by the generic z0ZzZzgpj over the
                    // target enum type, not by the field-based helper used for the other enums.
                    cell.AcceptChildElementTypes2 = z0ZzZzgpj<ElementType>.z0zfk(reader.Value);
                }
                else if (name == (object)z0dxk)
                {
                    cell.AutoFixTextMode = (DCAutoFixTextMode)z0ZzZzcmk.z0zfk(reader.Value, z0wbk);
                }
                else if (name == (object)z0xvk)
                {
                    cell.AutoHideMode = (ContainerAutoHideMode)z0ZzZzcmk.z0zfk(reader.Value, z0ghj);
                }
                else if (name == (object)z0kmj)
                {
                    cell.BorderPrintedWhenJumpPrint = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0ayk)
                {
                    cell.BringoutToSave = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0txk)
                {
                    cell.CanBeReferenced = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0hyk)
                {
                    cell.CloneType = (TableRowCloneType)z0ZzZzcmk.z0zfk(reader.Value, z0djj);
                }
                else if (name == (object)z0gfj)
                {
                    cell.ContentReadonlyExpression = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0dtk)
                {
                    cell.DataName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0zpj)
                {
                    cell.DefaultValueForValueBinding = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0yuj)
                {
                    cell.Deleteable = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0iyk)
                {
                    cell.DesignColIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0qek)
                {
                    cell.DesignRowIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0uck)
                {
                    cell.ElementIDForEditableDependent = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0cik)
                {
                    cell.EmitDataFieldName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0itj)
                {
                    cell.EnablePermission = (DCBooleanValue)z0ZzZzcmk.z0zfk(reader.Value, z0ook);
                }
                else if (name == (object)z0rnj)
                {
                    cell.EnableValueValidate = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0jfj)
                {
                    cell.EnabledTransprentEncrypt = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0gbk)
                {
                    cell.z0cdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0qmk)
                {
                    cell.z0idk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0lwj)
                {
                    cell.HiddenPrintWhenEmpty = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0xfj)
                {
                    cell.JavaScriptForClick = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0tzk)
                {
                    cell.JavaScriptForDoubleClick = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0fkj)
                {
                    cell.LimitedInputChars = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0czk)
                {
                    cell.MaxInputLength = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0nik)
                {
                    cell.MirrorViewForCrossPage = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0hej)
                {
                    cell.MoveFocusHotKey = z0ZzZzgpj<MoveFocusHotKeys>.z0zfk(reader.Value);
                }
                else if (name == (object)z0wrj)
                {
                    cell.z0edk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0gbj_caldavel20250110151206)
                {
                    cell.PrintVisibility = (ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (name == (object)z0rbj)
                {
                    cell.PrintVisibilityExpression = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0ksj)
                {
                    cell.ReferencedDataName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0syk)
                {
                    cell.z0kdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (name == (object)z0bmj)
                {
                    cell.TabStop = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0xoj)
                {
                    cell.ToolTip = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0yqk)
                {
                    cell.TransparentEncryptMode = (DCEncryptMode)z0ZzZzcmk.z0zfk(reader.Value, z0eij);
                }
                else if (name == (object)z0dvk)
                {
                    cell.UserFlags = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0unk)
                {
                    cell.VisibleExpression = source.z0zfk(reader.Value);
                }
                else
                {
                    // Any attribute this chain does not name is passed to the overload that takes
                    // the reader and the cell, so it is not simply dropped.
                    z0qdk(reader, cell);
                }
            }
            // After the attribute loop the reader sits on the last attribute. IsEmptyElement, Skip
            // and ReadStartElement act on the element node, so the reader must be moved back to it
            // first.
            reader.MoveToElement();
            // A self-closing cell has no end tag for ReadEndElement to consume, so Skip moves past
            // it and the child phase is not entered.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return cell;
            }
            // ReadStartElement consumes the start tag. MoveToContent then passes over whitespace,
            // comments and processing instructions to reach the first real child or the end tag.
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            // The loop stops at the cell's end tag, or at None when the input runs out. Each
            // branch relies on the nested reader moving past its whole child element; otherwise
            // the same node would be seen again.
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    if (elementName == (object)z0uuk)
                    {
                        // An empty list element such as <X/> is skipped even if it has attributes.
                        // That leaves cell.Attributes unchanged, and the list reader, which
                        // expects content and an end tag, is never called on it.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            cell.Attributes = z0qdk(source, new XAttributeList());
                        }
                    }
                    else if (elementName == (object)z0ysk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            cell.Elements = z0qdk(source, new XTextElementList());
                        }
                    }
                    else if (elementName == (object)z0yaj)
                    {
                        // For object-valued children an empty element is read if it has
                        // attributes, because the values may sit in those attributes alone. Only a
                        // bare empty element such as <X/> is skipped, leaving the property as it
                        // was.
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            cell.GridLine = z0qdk(source, new DCGridLineInfo());
                        }
                    }
                    else if (elementName == (object)z0mnj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            cell.PropertyExpressions = z0qdk(source, new PropertyExpressionInfoList());
                        }
                    }
                    else if (elementName == (object)z0pgj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            cell.z0ddk(z0qdk(source, new DCContentLockInfo()));
                        }
                    }
                    else if (elementName == (object)z0ptj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            cell.CopySource = z0qdk(source, new CopySourceInfo());
                        }
                    }
                    else if (elementName == (object)z0vwj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            cell.DataFeedback = z0qdk(source, new DataFeedbackInfo());
                        }
                    }
                    else if (elementName == (object)z0ppk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            cell.EmitDataSource = z0qdk(source, new DCEmitDataSource());
                        }
                    }
                    else if (elementName == (object)z0dvj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            cell.Expressions = z0qdk(source, new DomExpressionList());
                        }
                    }
                    else if (elementName == (object)z0nej_caldavel20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            cell.z0ddk(z0qdk(source, new VBScriptItemList()));
                        }
                    }
                    else if (elementName == (object)z0xyk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            cell.ValidateStyle = z0qdk(source, new ValueValidateStyle());
                        }
                    }
                    else if (elementName == (object)z0luj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            cell.ValueBinding = z0qdk(source, new XDataBinding());
                        }
                    }
                    else
                    {
                        // An unrecognised child element goes to source.z0zfk with the cell. The
                        // loop needs that call to move the reader past the element.
                        source.z0zfk(cell, elementName);
                    }
                }
                // This skips to the next content node before the loop tests the node type again.
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            // This consumes the cell's own end tag. If the loop stopped on None instead,
            // ReadEndElement throws an XmlException.
            reader.ReadEndElement();
            return cell;
        }

        /// <summary>
        /// Maps the enum to a string by index into z0nsk, so that array must hold at least three
        /// entries. For example, value 1 returns z0nsk[1], while value 5 is out of range and goes
        /// to z0ZzZzkbj.z0hdk(5).
        /// </summary>
        internal static string z0qdk(ContentGridLineType p0)
        {
            // The range check keeps undefined or combined values cast into the enum from indexing
            // past the array.
            if ((int)p0 >= 0 && (int)p0 < 3)
            {
                return z0nsk[(int)p0];
            }
            else return z0ZzZzkbj.z0hdk((int)p0);
        }

        /// <summary>
        /// Passes two parts of the attribute to p0 in a fixed order: first p1.z0ldk() under the
        /// z0ock name, then p1.z0zfk() through p0.z0jdk.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, XAttribute p1)
        {
            p0.z0ldk(z0ock, p1.z0ldk());
            p0.z0jdk(p1.z0zfk());
        }

        /// <summary>
        /// Reads only the three hyperlink attributes; any other attribute is ignored without a
        /// fallback call. An absent attribute leaves the matching property of the passed-in info
        /// unchanged.
        /// </summary>
        internal static HyperlinkInfo z0qdk(z0ZzZzxmk source, HyperlinkInfo info)
        {
            XmlReader reader = source.z0jdk();
            // Unlike the cell reader, this has no child-element phase, so everything
            // hyperlink-related must come from attributes.
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0ssj)
                {
                    info.Reference = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0tbj)
                {
                    info.Title = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0gaj)
                {
                    info.Target = source.z0zfk(reader.Value);
                }
            }
            // Skip, rather than a ReadStartElement/ReadEndElement pair, finishes the element. Any
            // child content is discarded, and the caller's loop resumes at the next node.
            reader.Skip();
            return info;
        }

        /// <summary>
        /// This works like the grid-line mapping above, but with only two in-range values. Values 0
        /// and 1 index z0kpk, and any other number goes to z0ZzZzkbj.z0hdk.
        /// </summary>
        internal static string z0qdk(PieLabelType p0)
        {
            if ((int)p0 >= 0 && (int)p0 < 2)
            {
                return z0kpk[(int)p0];
            }
            else return z0ZzZzkbj.z0hdk((int)p0);
        }

        /// <summary>
        /// There is no empty-element check, so the caller must not pass a self-closing element.
        /// ReadStartElement would consume it, and ReadEndElement would then act on whatever node
        /// follows.
        /// </summary>
        internal static DCChartDataItemList z0qdk(z0ZzZzxmk source, DCChartDataItemList list)
        {
            XmlReader reader = source.z0jdk();
            // This consumes the list's start tag, so the loop below sees only the item elements
            // and the closing tag.
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    if (reader.LocalName == (object)z0hsk)
                    {
                        // Each matching child becomes a new DCChartDataItem read by its own
                        // overload. Items are added in document order, so list indexes follow the
                        // file.
                        list.Add(z0qdk(source, new DCChartDataItem()));
                    }
                    else
                    {
                        // Other children go to source.z0zfk with the list, which must advance the
                        // reader for the loop to make progress.
                        source.z0zfk(list, reader.LocalName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return list;
        }

        /// <summary>
        /// Reads a style list whose children may be any of three style types. The element name
        /// alone chooses which object is built, and styles are appended in document order. Like the
        /// chart list reader, it expects a non-empty element with an end tag.
        /// </summary>
        internal static RenraNia.Drawing.ContentStyleList z0qdk(z0ZzZzxmk source, RenraNia.Drawing.ContentStyleList list)
        {
            XmlReader reader = source.z0jdk();
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = reader.LocalName;
                    // The more specific style types are tested before the plain ContentStyle name.
                    // Each name maps to exactly one type, so the order changes only which
                    // comparison succeeds first.
                    if (name == (object)z0quj)
                    {
                        list.Add(z0qdk(source, new DocumentContentStyle()));
                    }
                    else if (name == (object)z0jgj)
                    {
                        list.Add(z0qdk(source, new PageBorderBackgroundStyle()));
                    }
                    else if (name == (object)z0eak)
                    {
                        list.Add(z0qdk(source, new RenraNia.Drawing.ContentStyle()));
                    }
                    else
                    {
                        // Unknown child names go to the same fallback used by the other readers,
                        // with the list as the target.
                        source.z0zfk(list, name);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            // This closes the list element, so the caller's loop resumes at the node after it.
            reader.ReadEndElement();
            return list;
        }
    }
}

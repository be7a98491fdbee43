/*
 * Reads table and text elements of a document from XML into the given object instances, using the
 * forward-only XmlReader that the wrapping reader hands out. Each method first walks the current
 * element's attributes and maps recognized names onto properties or setter methods. It then
 * returns to the element and, unless it is self-closing, walks its children. Nested structures go
 * to other z0qdk overloads, and unrecognized children go to reader.z0zfk. Both methods require the
 * reader to sit on the element's start tag and leave it past the element's end, which is what lets
 * the calls nest inside one another.
 */
using System.IO.Compression;
using System.Xml;
using System.Xml.Serialization;

namespace zzz
{
    /// <summary>
    /// 从XML文本文档中读取确文档定义
    /// </summary>
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Fills the given table from the element the XmlReader is positioned on and returns that
        /// same instance. Attributes are read first, then child elements. On return the reader is
        /// past the table's end tag, so a caller's own child loop can continue with MoveToContent.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextTableElement z0qdk( z0ZzZzxmk reader, RenraNia.Writer.Dom.XTextTableElement table)
        {
            // The XmlReader is shared with the wrapping reader, so every position change made here
            // is seen by the caller and by the nested z0qdk calls below.
            System.Xml.XmlReader _xmlReader = reader.z0jdk();
            // MoveToNextAttribute returns false once the attributes are used up, or at once if the
            // element has none. Attribute names that match no branch are ignored without error.
            while ( _xmlReader.MoveToNextAttribute())
            {
                string _attName = _xmlReader.LocalName;
                // The (object) cast makes this a reference comparison, not string equality. It
                // matches only when the field holds the very instance the reader returned as
                // LocalName, as happens when both come from the same name table. An equal string
                // built elsewhere would fall through every branch and the attribute would be
                // ignored.
                if (_attName == (object)z0ptk)
                {
                    // Numeric attributes are converted by z0ZzZzcmk.z0jdk. This one is applied
                    // through the z0kdk method rather than a property setter.
                    table.z0kdk( z0ZzZzcmk.z0jdk( _xmlReader.Value));
                }
                else if (_attName == (object)z0ink)
                {
                    table.NumOfColumns = z0ZzZzcmk.z0jdk( _xmlReader.Value);
                }
                else if (_attName == (object)z0wjj)
                {
                    table.NumOfRows = z0ZzZzcmk.z0jdk( _xmlReader.Value);
                }
                else if (_attName == (object)z0cgj)
                {
                    // String attributes are passed through reader.z0zfk before being stored,
                    // rather than storing the raw attribute text directly.
                    table.ID = reader.z0zfk( _xmlReader.Value);
                }
                else if (_attName == (object)z0agj)
                {
                    table.StyleIndex = z0ZzZzcmk.z0jdk( _xmlReader.Value);
                }
                else if (_attName == (object)z0qmk)
                {
                    table.z0idk( reader.z0zfk( _xmlReader.Value));
                }
                else if (_attName == (object)z0hmk)
                {
                    // XmlConvert.ToBoolean accepts only "true", "false", "1" or "0" after trimming
                    // whitespace. For example, "True" or "yes" throws FormatException, which
                    // aborts the whole read.
                    table.CompressOwnerLineSpacing = System.Xml.XmlConvert.ToBoolean( _xmlReader.Value);
                }
                else if (_attName == (object)z0yuj)
                {
                    table.Deleteable = System.Xml.XmlConvert.ToBoolean( _xmlReader.Value);
                }
                else if (_attName == (object)z0jhj)
                {
                    table.AllowUserToResizeColumns = System.Xml.XmlConvert.ToBoolean( _xmlReader.Value);
                }
                else if (_attName == (object)z0rkj)
                {
                    table.AllowUserToResizeRows = System.Xml.XmlConvert.ToBoolean( _xmlReader.Value);
                }
                else if (_attName == (object)z0ndk)
                {
                    // LeftIndent uses z0ZzZzcmk.z0ldk, a different converter from the z0jdk used
                    // for the other numeric attributes.
                    table.LeftIndent = z0ZzZzcmk.z0ldk( _xmlReader.Value);
                }
                else if (_attName == (object)z0oik)
                {
                    // The accepted child element types are parsed by the generic z0ZzZzgpj helper,
                    // closed over the ElementType enum.
                    table.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk( _xmlReader.Value);
                }
                else if (_attName == (object)z0itj)
                {
                    // Enum-valued attributes call z0ZzZzcmk.z0zfk with the text and a second
                    // argument held in a field, then cast the result to the target type. The same
                    // field z0ook is passed again for ShowCellNoneBorder, since both properties
                    // are DCBooleanValue.
                    table.EnablePermission = (RenraNia.Writer.DCBooleanValue)z0ZzZzcmk.z0zfk( _xmlReader.Value, z0ook);
                }
                else if (_attName == (object)z0zej)
                {
                    table.Alignment = (RenraNia.Writer.Dom.DCTableAlignment) z0ZzZzcmk.z0zfk( _xmlReader.Value, z0kzk);
                }
                else if (_attName == (object)z0hbj)
                {
                    table.AllowReBindingDataSource = System.Xml.XmlConvert.ToBoolean( _xmlReader.Value);
                }
                else if (_attName == (object)z0mdk)
                {
                    table.AllowUserDeleteRow = System.Xml.XmlConvert.ToBoolean( _xmlReader.Value);
                }
                else if (_attName == (object)z0cwj)
                {
                    table.AllowUserInsertRow = System.Xml.XmlConvert.ToBoolean( _xmlReader.Value);
                }
                else if (_attName == (object)z0jij)
                {
                    table.AllowUserToResizeEvenInFormViewMode = System.Xml.XmlConvert.ToBoolean( _xmlReader.Value);
                }
                else if (_attName == (object)z0dxk)
                {
                    table.AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode)z0ZzZzcmk.z0zfk( _xmlReader.Value, z0wbk);
                }
                else if (_attName == (object)z0xvk)
                {
                    table.AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode)z0ZzZzcmk.z0zfk( _xmlReader.Value, z0ghj);
                }
                else if (_attName == (object)z0ayk)
                {
                    table.BringoutToSave = System.Xml.XmlConvert.ToBoolean( _xmlReader.Value);
                }
                else if (_attName == (object)z0txk)
                {
                    table.CanBeReferenced = System.Xml.XmlConvert.ToBoolean( _xmlReader.Value);
                }
                else if (_attName == (object)z0rzk)
                {
                    // This value goes through z0ddk, an overloaded method that is also called
                    // below with a DCContentLockInfo and with a VBScriptItemList. The overload
                    // used follows the argument's type.
                    table.z0ddk( z0ZzZzcmk.z0zfk( _xmlReader.Value, z0gpj));
                }
                else if (_attName == (object)z0gfj)
                {
                    table.ContentReadonlyExpression = reader.z0zfk( _xmlReader.Value);
                }
                else if (_attName == (object)z0vyk)
                {
                    table.z0gdk( reader.z0zfk( _xmlReader.Value));
                }
                else if (_attName == (object)z0dtk)
                {
                    table.DataName = reader.z0zfk( _xmlReader.Value);
                }
                else if (_attName == (object)z0zpj)
                {
                    table.DefaultValueForValueBinding = reader.z0zfk( _xmlReader.Value);
                }
                else if (_attName == (object)z0uck)
                {
                    table.ElementIDForEditableDependent = reader.z0zfk( _xmlReader.Value);
                }
                else if (_attName == (object)z0cik)
                {
                    table.EmitDataFieldName = reader.z0zfk( _xmlReader.Value);
                }
                else if (_attName == (object)z0rnj)
                {
                    table.EnableValueValidate = System.Xml.XmlConvert.ToBoolean( _xmlReader.Value);
                }
                else if (_attName == (object)z0gbk)
                {
                    table.z0cdk(System.Xml.XmlConvert.ToBoolean(_xmlReader.Value));
                }
                else if (_attName == (object)z0lwj)
                {
                    table.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean( _xmlReader.Value);
                }
                else if (_attName == (object)z0egj)
                {
                    table.HoldWholeLine = System.Xml.XmlConvert.ToBoolean( _xmlReader.Value);
                }
                else if (_attName == (object)z0xfj)
                {
                    table.JavaScriptForClick = reader.z0zfk( _xmlReader.Value);
                }
                else if (_attName == (object)z0tzk)
                {
                    table.JavaScriptForDoubleClick = reader.z0zfk( _xmlReader.Value);
                }
                else if (_attName == (object)z0fkj)
                {
                    table.LimitedInputChars = reader.z0zfk( _xmlReader.Value);
                }
                else if (_attName == (object)z0czk)
                {
                    table.MaxInputLength = z0ZzZzcmk.z0jdk( _xmlReader.Value);
                }
                else if (_attName == (object)z0wrj)
                {
                    table.z0edk( z0ZzZzcmk.z0jdk( _xmlReader.Value));
                }
                else if (_attName == (object)z0pjj)
                {
                    table.PrintBothBorderWhenJumpPrint = System.Xml.XmlConvert.ToBoolean( _xmlReader.Value);
                }
                else if (_attName == (object)z0gbj_caldavel20250110151206)
                {
                    table.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk( _xmlReader.Value, z0fej);
                }
                else if (_attName == (object)z0rbj)
                {
                    table.PrintVisibilityExpression = reader.z0zfk( _xmlReader.Value);
                }
                else if (_attName == (object)z0ksj)
                {
                    table.ReferencedDataName = reader.z0zfk( _xmlReader.Value);
                }
                else if (_attName == (object)z0cwk)
                {
                    table.ShowCellNoneBorder = (RenraNia.Writer.DCBooleanValue)z0ZzZzcmk.z0zfk( _xmlReader.Value, z0ook);
                }
                else if (_attName == (object)z0fpj)
                {
                    table.SubfieldMode = (RenraNia.Writer.Dom.TableSubfieldMode)z0ZzZzcmk.z0zfk( _xmlReader.Value, z0gsj);
                }
                else if (_attName == (object)z0oek)
                {
                    table.SubfieldNumber = z0ZzZzcmk.z0jdk( _xmlReader.Value);
                }
                else if (_attName == (object)z0xoj)
                {
                    table.ToolTip = reader.z0zfk( _xmlReader.Value);
                }
                else if (_attName == (object)z0yqk)
                {
                    table.TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode)z0ZzZzcmk.z0zfk( _xmlReader.Value, z0eij);
                }
                else if (_attName == (object)z0dvk)
                {
                    table.UserFlags = z0ZzZzcmk.z0jdk( _xmlReader.Value);
                }
                else if (_attName == (object)z0kyj)
                {
                    table.ValueExpression = reader.z0zfk( _xmlReader.Value);
                }
                else if (_attName == (object)z0nck)
                {
                    table.Visible = System.Xml.XmlConvert.ToBoolean( _xmlReader.Value);
                }
                else if (_attName == (object)z0unk)
                {
                    table.VisibleExpression = reader.z0zfk( _xmlReader.Value);
                }
            }
            // MoveToElement brings the reader back from the last attribute to the element node
            // itself. IsEmptyElement and ReadStartElement below only give the intended result on
            // the element, not on an attribute.
            _xmlReader.MoveToElement();
            // A self-closing table has no end tag, so Skip consumes it and the table keeps only
            // what its attributes set. Calling ReadStartElement and then looking for an end tag
            // would instead misread the following sibling.
            if ( _xmlReader.IsEmptyElement)
            {
                _xmlReader.Skip();
                return table;
            }
            // ReadStartElement consumes the start tag. MoveToContent then passes over whitespace,
            // comments and processing instructions, so the loop starts on the first meaningful
            // child.
            _xmlReader.ReadStartElement();
            _xmlReader.MoveToContent();
            System.Xml.XmlNodeType _nodeType = _xmlReader.NodeType;
            // The loop stops at the table's own end tag. None guards against running past the end
            // of the input.
            while ( _nodeType != System.Xml.XmlNodeType.EndElement && _nodeType != System.Xml.XmlNodeType.None)
            {
                if ( _nodeType == System.Xml.XmlNodeType.Element)
                {
                    string _localName = _xmlReader.LocalName;
                    if (_localName == (object)z0uuk)
                    {
                        // List-like children carry their data only in nested elements, so an empty
                        // one is skipped and the property keeps whatever value it already had.
                        if ( _xmlReader.IsEmptyElement)
                        {
                            _xmlReader.Skip();
                        }
                        else
                        {
                            // The attribute list is filled by the z0qdk overload for
                            // XAttributeList, which returns the instance it was given.
                            table.Attributes = z0qdk( reader, new RenraNia.Writer.Dom.XAttributeList());
                        }
                    }
                    else if (_localName == (object)z0rek)
                    {
                        if ( _xmlReader.IsEmptyElement)
                        {
                            _xmlReader.Skip();
                        }
                        else
                        {
                            // The column list is attached to the table before it is filled, so
                            // table.Columns refers to this same list while entries are added.
                            RenraNia.Writer.Dom.XTextElementList _columnList = new RenraNia.Writer.Dom.XTextElementList();
                            table.Columns = _columnList;
                            _xmlReader.ReadStartElement();
                            _xmlReader.MoveToContent();
                            System.Xml.XmlNodeType _columnNodeType = _xmlReader.NodeType;
                            while ( _columnNodeType != System.Xml.XmlNodeType.EndElement && _columnNodeType != System.Xml.XmlNodeType.None)
                            {
                                if ( _columnNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    // Only elements matching z0aqj become column elements. Any
                                    // other element name inside the column container is handed to
                                    // reader.z0zfk together with the list.
                                    if (_xmlReader.LocalName == (object)z0aqj)
                                    {
                                        _columnList.Add( z0qdk( reader, new RenraNia.Writer.Dom.XTextTableColumnElement()));
                                    }
                                    else
                                    {
                                        reader.z0zfk(_columnList, _xmlReader.LocalName);
                                    }
                                }
                                // The node type is re-read after each child because the nested
                                // call has already moved the reader past that child.
                                _xmlReader.MoveToContent();
                                _columnNodeType = _xmlReader.NodeType;
                            }
                            // Consumes the column container's end tag, leaving the reader on the
                            // table's next child.
                            _xmlReader.ReadEndElement();
                        }
                    }
                    else if (_localName == (object)z0pgj)
                    {
                        // For these object-valued children, an empty element is still parsed when
                        // it carries attributes, because such an object can get all its data from
                        // attributes. Only a bare element with no attributes is skipped. For
                        // example, a self-closing child with one attribute has AttributeCount 1
                        // and is passed to the overload.
                        if ( _xmlReader.IsEmptyElement && _xmlReader.AttributeCount == 0)
                        {
                            _xmlReader.Skip();
                        }
                        else
                        {
                            // The lock information goes through z0ddk, the same method name used
                            // for the attribute read earlier, with the overload chosen by the
                            // DCContentLockInfo argument.
                            table.z0ddk( z0qdk( reader, new RenraNia.Writer.Dom.DCContentLockInfo()));
                        }
                    }
                    else if (_localName == (object)z0ptj)
                    {
                        if ( _xmlReader.IsEmptyElement && _xmlReader.AttributeCount == 0)
                        {
                            _xmlReader.Skip();
                        }
                        else
                        {
                            table.CopySource = z0qdk( reader, new RenraNia.Writer.Dom.CopySourceInfo());
                        }
                    }
                    else if (_localName == (object)z0vwj)
                    {
                        if ( _xmlReader.IsEmptyElement && _xmlReader.AttributeCount == 0)
                        {
                            _xmlReader.Skip();
                        }
                        else
                        {
                            table.DataFeedback = z0qdk( reader, new RenraNia.Writer.Data.DataFeedbackInfo());
                        }
                    }
                    else if (_localName == (object)z0ppk)
                    {
                        if ( _xmlReader.IsEmptyElement && _xmlReader.AttributeCount == 0)
                        {
                            _xmlReader.Skip();
                        }
                        else
                        {
                            table.EmitDataSource = z0qdk( reader, new RenraNia.Writer.Data.DCEmitDataSource());
                        }
                    }
                    else if (_localName == (object)z0dvj)
                    {
                        // Expression lists, like the attribute list, are skipped when empty
                        // regardless of attributes; only element content is expected for them.
                        if ( _xmlReader.IsEmptyElement)
                        {
                            _xmlReader.Skip();
                        }
                        else
                        {
                            table.Expressions = z0qdk( reader, new RenraNia.Writer.Script.DomExpressionList());
                        }
                    }
                    else if (_localName == (object)z0mnj)
                    {
                        if ( _xmlReader.IsEmptyElement)
                        {
                            _xmlReader.Skip();
                        }
                        else
                        {
                            table.PropertyExpressions = z0qdk( reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                        }
                    }
                    else if (_localName == (object)z0daj)
                    {
                        if ( _xmlReader.IsEmptyElement)
                        {
                            _xmlReader.Skip();
                        }
                        else
                        {
                            // Rows follow the same pattern as columns. The list is attached first,
                            // elements named z0ydj are parsed as rows, and any other name goes to
                            // reader.z0zfk with the list.
                            RenraNia.Writer.Dom.XTextElementList _rows = new RenraNia.Writer.Dom.XTextElementList();
                            table.Rows = _rows;
                            _xmlReader.ReadStartElement();
                            _xmlReader.MoveToContent();
                            System.Xml.XmlNodeType _rowNodeType = _xmlReader.NodeType;
                            while ( _rowNodeType != System.Xml.XmlNodeType.EndElement && _rowNodeType != System.Xml.XmlNodeType.None)
                            {
                                if ( _rowNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (_xmlReader.LocalName == (object)z0ydj)
                                    {
                                        _rows.Add( z0qdk( reader, new RenraNia.Writer.Dom.XTextTableRowElement()));
                                    }
                                    else
                                    {
                                        reader.z0zfk(_rows, _xmlReader.LocalName);
                                    }
                                }
                                _xmlReader.MoveToContent();
                                _rowNodeType = _xmlReader.NodeType;
                            }
                            // Consumes the row container's end tag so the outer loop resumes on
                            // the table's next child.
                            _xmlReader.ReadEndElement();
                        }
                    }
                    else if (_localName == (object)z0nej_caldavel20250110151206)
                    {
                        if ( _xmlReader.IsEmptyElement)
                        {
                            _xmlReader.Skip();
                        }
                        else
                        {
                            // The script item list is also passed to z0ddk, this time selecting
                            // the overload that takes a VBScriptItemList.
                            table.z0ddk( z0qdk( reader, new RenraNia.Writer.Script.VBScriptItemList()));
                        }
                    }
                    else if (_localName == (object)z0xyk)
                    {
                        // Validation style and value binding use the attribute-aware empty check,
                        // like the other object-valued children above.
                        if ( _xmlReader.IsEmptyElement && _xmlReader.AttributeCount == 0)
                        {
                            _xmlReader.Skip();
                        }
                        else
                        {
                            table.ValidateStyle = z0qdk( reader, new RenraNia.Common.ValueValidateStyle());
                        }
                    }
                    else if (_localName == (object)z0luj)
                    {
                        if ( _xmlReader.IsEmptyElement && _xmlReader.AttributeCount == 0)
                        {
                            _xmlReader.Skip();
                        }
                        else
                        {
                            table.ValueBinding = z0qdk( reader, new RenraNia.Writer.Data.XDataBinding());
                        }
                    }
                    else
                    {
                        // Child elements with no branch here are handed to reader.z0zfk together
                        // with the table. The loop then re-reads the node type, relying on that
                        // call to have moved the reader past the element.
                        reader.z0zfk(table, _localName);
                    }
                }
                _xmlReader.MoveToContent();
                _nodeType = _xmlReader.NodeType;
            }
            // Consumes the table's end tag. The loop exits only on EndElement or None, and if it
            // stopped on None this call throws XmlException.
            _xmlReader.ReadEndElement();
            return table;
        }

        /// <summary>
        /// Fills a text element from the current XML element and returns the same instance, with
        /// the same entry and exit reader positions as the table overload above. Only six
        /// attributes and one kind of child element are recognized.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextTextElement z0qdk( z0ZzZzxmk reader, RenraNia.Writer.Dom.XTextTextElement element)
        {
            System.Xml.XmlReader xmlReader = reader.z0jdk();
            while ( xmlReader.MoveToNextAttribute())
            {
                string localName = xmlReader.LocalName;
                // Attribute names use the same reference comparison as the table overload, so only
                // instances identical to the fields match.
                if (localName == (object)z0cgj)
                {
                    element.ID = reader.z0zfk( xmlReader.Value);
                }
                else if (localName == (object)z0ptk)
                {
                    element.z0kdk( z0ZzZzcmk.z0jdk( xmlReader.Value));
                }
                else if (localName == (object)z0agj)
                {
                    element.StyleIndex = z0ZzZzcmk.z0jdk( xmlReader.Value);
                }
                else if (localName == (object)z0xsk)
                {
                    // The text content is taken from an attribute, not from element text, and like
                    // other string attributes it is passed through reader.z0zfk.
                    element.TextValue = reader.z0zfk( xmlReader.Value);
                }
                else if (localName == (object)z0iok)
                {
                    // WhitespaceCount and WhiteSpaceLength are separate attributes stored in
                    // separate properties, and both are converted by z0jdk.
                    element.WhitespaceCount = z0ZzZzcmk.z0jdk( xmlReader.Value);
                }
                else if (localName == (object)z0koj)
                {
                    element.WhiteSpaceLength = z0ZzZzcmk.z0jdk( xmlReader.Value);
                }
            }
            // MoveToElement is needed before the empty check because the reader is still on the
            // last attribute after the loop.
            xmlReader.MoveToElement();
            if ( xmlReader.IsEmptyElement)
            {
                xmlReader.Skip();
                return element;
            }
            xmlReader.ReadStartElement();
            xmlReader.MoveToContent();
            System.Xml.XmlNodeType nodeType = xmlReader.NodeType;
            while ( nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                // Element names use the same reference comparison. Any node that is not the
                // attribute-list element is consumed by Skip and discarded.
                if ( nodeType == System.Xml.XmlNodeType.Element
                    && xmlReader.LocalName == (object)z0uuk)
                {
                    // A non-empty attribute list is parsed and the loop then exits at once, so the
                    // next node is expected to be the text element's end tag. An empty attribute
                    // element is skipped and scanning continues.
                    if ( xmlReader.IsEmptyElement == false)
                    {
                        element.Attributes = z0qdk( reader, new RenraNia.Writer.Dom.XAttributeList());
                        break;
                    }
                    xmlReader.Skip();
                }
                else
                {
                    // Skip consumes an element together with its subtree, and any other node is
                    // simply passed over.
                    xmlReader.Skip();
                }
                xmlReader.MoveToContent();
                nodeType = xmlReader.NodeType;
            }
            // Consumes the text element's end tag, leaving the reader on the next sibling for the
            // caller.
            xmlReader.ReadEndElement();
            return element;
        }

    }
}

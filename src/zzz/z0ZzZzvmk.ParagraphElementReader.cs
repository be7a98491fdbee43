/*
 * Converts document objects to and from XML. Two overloads of z0qdk fill a paragraph element and a
 * sub-document settings object from the XmlReader returned by serializer.z0jdk, a third writes
 * each entry of a page label text list through a z0ZzZzzmk writer, and a fourth turns an
 * InputFieldEditStyle value into a string. The paragraph reader shares its reader with other z0qdk
 * overloads of this partial class and calls them for nested child elements; the type of the fresh
 * object it passes picks the overload. Attribute and element names are matched against string
 * fields of the class. Both reading overloads start on their element's start tag and leave the
 * reader after that element.
 */
namespace zzz
{
    using System.Xml;

    /// <summary>
    /// XML序列化辅助方法
    /// </summary>
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Fills element from the current XML element in two passes. First it reads the attributes,
        /// each matched by name and converted to the property's type. Then it reads the child
        /// elements, which other z0qdk overloads read into new objects that are assigned to the
        /// element. Attributes whose names match no field are ignored, and the method returns the
        /// same instance it was given.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextParagraphElement z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Dom.XTextParagraphElement element)
        {
            // The reader must be positioned on the paragraph's start tag, since attribute
            // iteration and the later MoveToElement both work relative to that element.
            System.Xml.XmlReader reader = serializer.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                // Casting to object turns == into a reference comparison, so a branch matches only
                // when LocalName returns the same string instance stored in the field, as when
                // both strings come from the reader's name table.
                if (name == (object)z0cgj)
                {
                    // String-valued attributes are passed through serializer.z0zfk before
                    // assignment, as are DataName, ToolTip, the expression properties and the
                    // other text properties below.
                    element.ID = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0ptk)
                {
                    // The text is converted by z0ZzZzcmk.z0jdk, the same conversion used for
                    // MaxInputLength, StyleIndex and UserFlags, and is passed to the element's
                    // z0kdk method rather than set on a property.
                    element.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0oik)
                {
                    // The whole attribute text is converted by the generic z0ZzZzgpj helper
                    // instantiated for ElementType.
                    element.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(reader.Value);
                }
                else if (name == (object)z0dyk)
                {
                    // XmlConvert.ToBoolean accepts only true, false, 1 or 0, with surrounding
                    // whitespace allowed, and throws FormatException for anything else such as
                    // True, so one malformed flag aborts the whole read.
                    element.AcceptTab = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0dxk)
                {
                    // Enum attributes go through z0ZzZzcmk.z0zfk together with a class field that
                    // differs per enum type, and the result is cast to the enum; AutoHideMode,
                    // EnablePermission, PrintVisibility and TransparentEncryptMode follow the same
                    // pattern.
                    element.AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode)z0ZzZzcmk.z0zfk(reader.Value, z0wbk);
                }
                else if (name == (object)z0xvk)
                {
                    element.AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode)z0ZzZzcmk.z0zfk(reader.Value, z0ghj);
                }
                else if (name == (object)z0ayk)
                {
                    element.BringoutToSave = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0txk)
                {
                    element.CanBeReferenced = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0rzk)
                {
                    // z0ddk is called here with the converted attribute value and again below with
                    // a DCContentLockInfo and a VBScriptItemList, so it is overloaded on the
                    // argument type.
                    element.z0ddk(z0ZzZzcmk.z0zfk(reader.Value, z0gpj));
                }
                else if (name == (object)z0gfj)
                {
                    element.ContentReadonlyExpression = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0dtk)
                {
                    element.DataName = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0zpj)
                {
                    element.DefaultValueForValueBinding = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0yuj)
                {
                    element.Deleteable = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0uck)
                {
                    element.ElementIDForEditableDependent = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0cik)
                {
                    element.EmitDataFieldName = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0itj)
                {
                    // EnablePermission here becomes a DCBooleanValue enum, whereas the
                    // sub-document settings reader parses the same attribute name as a plain bool.
                    element.EnablePermission = (RenraNia.Writer.DCBooleanValue)z0ZzZzcmk.z0zfk(reader.Value, z0ook);
                }
                else if (name == (object)z0rnj)
                {
                    element.EnableValueValidate = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0gbk)
                {
                    element.z0cdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0qmk)
                {
                    element.z0idk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0lwj)
                {
                    element.HiddenPrintWhenEmpty = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0xfj)
                {
                    element.JavaScriptForClick = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0tzk)
                {
                    element.JavaScriptForDoubleClick = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0fkj)
                {
                    element.LimitedInputChars = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0czk)
                {
                    element.MaxInputLength = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0wrj)
                {
                    element.z0edk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0gbj_caldavel20250110151206)
                {
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (name == (object)z0rbj)
                {
                    element.PrintVisibilityExpression = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0ksj)
                {
                    element.ReferencedDataName = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0agj)
                {
                    element.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0xoj)
                {
                    element.ToolTip = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0yqk)
                {
                    element.TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode)z0ZzZzcmk.z0zfk(reader.Value, z0eij);
                }
                else if (name == (object)z0dvk)
                {
                    element.UserFlags = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0kyj)
                {
                    element.ValueExpression = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0nck)
                {
                    element.Visible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0unk)
                {
                    element.VisibleExpression = serializer.z0zfk(reader.Value);
                }
            }
            // After the last attribute the reader still sits on an attribute node, where
            // IsEmptyElement reports false. Moving back to the element first keeps a self-closing
            // paragraph from being treated as if it had content, which would make the loop below
            // read the following siblings as its children.
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                // Skip consumes the self-closing tag so the caller continues at the next node.
                reader.Skip();
                return element;
            }
            reader.ReadStartElement();
            // MoveToContent passes over whitespace, comments and processing instructions, so the
            // loop starts on an element, text or end tag.
            reader.MoveToContent();
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            // The loop stops at the paragraph's end tag or at end of input. Each pass ends with
            // MoveToContent and a fresh NodeType, so every nested reader has to leave the reader
            // past its own child's end tag.
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    if (elementName == (object)z0ysk)
                    {
                        // For list children an empty tag is skipped and the property keeps its
                        // current value.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The nested overload receives a new, empty list, and the returned
                            // instance replaces Elements as a whole rather than being merged into
                            // an existing list.
                            element.Elements = z0qdk(serializer, new RenraNia.Writer.Dom.XTextElementList());
                        }
                    }
                    else if (elementName == (object)z0uuk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Attributes = z0qdk(serializer, new RenraNia.Writer.Dom.XAttributeList());
                        }
                    }
                    else if (elementName == (object)z0pgj)
                    {
                        // Object children are skipped only when they are empty and have no
                        // attributes, so a self-closing tag that carries attributes still goes to
                        // the nested reader to have them applied.
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0ddk(z0qdk(serializer, new RenraNia.Writer.Dom.DCContentLockInfo()));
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
                            element.CopySource = z0qdk(serializer, new RenraNia.Writer.Dom.CopySourceInfo());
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
                            element.DataFeedback = z0qdk(serializer, new RenraNia.Writer.Data.DataFeedbackInfo());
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
                            element.EmitDataSource = z0qdk(serializer, new RenraNia.Writer.Data.DCEmitDataSource());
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
                            element.Expressions = z0qdk(serializer, new RenraNia.Writer.Script.DomExpressionList());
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
                            element.PropertyExpressions = z0qdk(serializer, new RenraNia.Writer.Dom.PropertyExpressionInfoList());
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
                            element.z0ddk(z0qdk(serializer, new RenraNia.Writer.Script.VBScriptItemList()));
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
                            element.ValidateStyle = z0qdk(serializer, new RenraNia.Common.ValueValidateStyle());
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
                            element.ValueBinding = z0qdk(serializer, new RenraNia.Writer.Data.XDataBinding());
                        }
                    }
                    else
                    {
                        // Unrecognized child elements are handed to serializer.z0zfk together with
                        // the paragraph and the child's name instead of being skipped here.
                        serializer.z0zfk(element, elementName);
                    }
                }
                else
                {
                    // Text, CDATA and any other non-element content directly inside the paragraph
                    // is discarded.
                    reader.Skip();
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            // Consumes the paragraph's end tag; if the loop stopped at end of input instead,
            // ReadEndElement throws an XmlException.
            reader.ReadEndElement();
            return element;
        }

        /// <summary>
        /// Fills settings from the attributes of the current element only, matched by the same
        /// reference comparison as the paragraph reader; unmatched attributes are ignored.
        /// </summary>
        internal static RenraNia.Writer.Dom.SubDocumentSettings z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Dom.SubDocumentSettings settings)
        {
            System.Xml.XmlReader reader = serializer.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0xck)
                {
                    settings.AllowSave = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0bwj)
                {
                    // Both colors are parsed by z0ZzZzxbj.z0zfk with the same second argument,
                    // z0tfj.
                    settings.BackColor = z0ZzZzxbj.z0zfk(reader.Value, z0tfj);
                }
                else if (name == (object)z0vyj)
                {
                    settings.BorderColor = z0ZzZzxbj.z0zfk(reader.Value, z0tfj);
                }
                else if (name == (object)z0itj)
                {
                    settings.EnablePermission = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0ahj)
                {
                    settings.Locked = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0lgj)
                {
                    settings.NewPage = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0kwj)
                {
                    settings.Readonly = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0umj)
                {
                    // Spacing is converted by z0ZzZzcmk.z0ldk, not by the z0jdk conversion used
                    // for the paragraph's numeric attributes.
                    settings.SubDocumentSpacing = z0ZzZzcmk.z0ldk(reader.Value);
                }
            }
            // Skip also works from an attribute node: it skips the owning element with all its
            // content. Any child elements of the settings are therefore discarded, and the reader
            // ends after the element.
            reader.Skip();
            return settings;
        }

        /// <summary>
        /// Writes each label in order, placing it between writer.z0kdk(z0hsk) and writer.z0gdk()
        /// and writing its content through the z0qdk overload for a single item. An empty list
        /// makes no writer calls at all.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.PageLabelTextList list)
        {
            if (!(list.Count > 0))
            {
                return;
            }
            // Count is read once, so the list must not change size while it is being written.
            int count = list.Count;
            for (int index = 0; index < count; index++)
            {
                writer.z0kdk(z0hsk);
                z0qdk(writer, list[index]);
                writer.z0gdk();
            }
        }

        /// <summary>
        /// Maps an InputFieldEditStyle to its text. Values 0 through 6 index the z0fnj table
        /// directly, so 2 returns z0fnj[2], while any other value, such as 7 or -1, is passed as an
        /// integer to z0ZzZzkbj.z0hdk.
        /// </summary>
        internal static string z0qdk(RenraNia.Writer.Dom.InputFieldEditStyle p0)
        {
            // Both bounds are checked because an enum variable can hold any int, and only the
            // seven indexes 0 to 6 are read from z0fnj.
            if ((int)p0 >= 0 && (int)p0 < 7)
            {
                return z0fnj[(int)p0];
            }
            else
            {
                return z0ZzZzkbj.z0hdk((int)p0);
            }
        }
    }
}

/*
 * Fills an XTextMedicalExpressionFieldElement from the serializer's XmlReader, which must be
 * positioned on that element's start tag. It first walks the tag's attributes, matches each local
 * name against a fixed set of name fields, converts the text with a helper chosen by the value's
 * kind, and stores the result in the matching property or setter; unmatched attributes are
 * dropped. It then returns to the element node and, unless the tag is self-closing, reads child
 * elements in a loop. Known child names are built by a z0qdk call on a fresh object of the
 * matching type and assigned; any other name goes to serializer.z0zfk. The reader ends just after
 * the element, and the instance passed in is returned.
 */
namespace zzz
{
    using RenraNia.Common;
    using RenraNia.Data;
    using RenraNia.Drawing;
    using RenraNia.Printing;
    using RenraNia.Security;
    using RenraNia.Writer;
    using RenraNia.Writer.Commands;
    using RenraNia.Writer.Controls;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Dom.Undo;
    using RenraNia.Writer.Expression;
    using RenraNia.Writer.Extension.Medical;
    using RenraNia.Writer.Script;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Xml;

    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Only members whose attribute or child element appears are set, so everything absent
        /// keeps the value the passed-in instance already had. Pass a freshly constructed element
        /// to get defaults for absent values.
        /// </summary>
        internal static RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement element)
        {
            // The reader belongs to the serializer, so every read here advances the same cursor
            // used by the caller and by the nested z0qdk calls.
            XmlReader reader = serializer.z0jdk();
            // MoveToNextAttribute visits the attributes in document order and returns false once
            // they run out, or at once if the tag has none. On success it leaves the reader on an
            // attribute node.
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                // The cast to object makes each test a reference comparison rather than a
                // comparison of characters. A branch matches only when LocalName is the very same
                // string instance as the field; an equal string held in another instance falls
                // through every branch, and the attribute is ignored.
                if (name == (object)z0ptk)
                {
                    // This attribute and those for StyleIndex, MaxInputLength, TabIndex, UserFlags
                    // and the z0edk setter all go through z0ZzZzcmk.z0jdk on the raw attribute
                    // text.
                    element.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0ock)
                {
                    // Text-valued attributes are passed through serializer.z0zfk instead of being
                    // stored raw. Whatever that call does to a string therefore applies alike to
                    // DataName, DefaultValue, the expressions, the script texts and the other
                    // string members below.
                    element.z0gdk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0qkj)
                {
                    // Enum attributes share one pattern: z0ZzZzcmk.z0zfk takes the text and a
                    // field chosen per enum (z0gxk here, z0odj for ExpressionStyle, and so on),
                    // and its result is cast to the target enum type.
                    element.EnableHighlight = (EnableState)z0ZzZzcmk.z0zfk(reader.Value, z0gxk);
                }
                else if (name == (object)z0cgj)
                {
                    ((XTextElement)element).ID = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0mrk)
                {
                    element.ExpressionStyle = (MedicalExpressionStyle)z0ZzZzcmk.z0zfk(reader.Value, z0odj);
                }
                else if (name == (object)z0agj)
                {
                    element.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0oik)
                {
                    // Here the type parameter of z0ZzZzgpj, not a cast, selects the target type.
                    // MoveFocusHotKey uses the same helper with MoveFocusHotKeys.
                    element.AcceptChildElementTypes2 = z0ZzZzgpj<ElementType>.z0zfk(reader.Value);
                }
                else if (name == (object)z0dyk)
                {
                    // XmlConvert.ToBoolean accepts only "true", "false", "1" and "0" after
                    // trimming whitespace. Any other text, such as "True" or "yes", throws
                    // FormatException, which aborts the whole read and leaves the element partly
                    // filled.
                    element.AcceptTab = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0zej)
                {
                    element.Alignment = (StringAlignment)z0ZzZzcmk.z0zfk(reader.Value, z0xok);
                }
                else if (name == (object)z0lmj)
                {
                    // z0ldk is overloaded. It gets a boolean here, a string for z0oij and a
                    // z0ZzZzcmk.z0zfk result for z0kdj, and the argument's static type decides
                    // which one runs.
                    element.z0ldk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0tek)
                {
                    element.z0jdk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0dxk)
                {
                    element.AutoFixTextMode = (DCAutoFixTextMode)z0ZzZzcmk.z0zfk(reader.Value, z0wbk);
                }
                else if (name == (object)z0xvk)
                {
                    element.AutoHideMode = (ContainerAutoHideMode)z0ZzZzcmk.z0zfk(reader.Value, z0ghj);
                }
                else if (name == (object)z0iwk)
                {
                    // z0ddk is likewise overloaded. It takes a string here, a converted value for
                    // z0rzk, and the built DCContentLockInfo or VBScriptItemList when those child
                    // elements are read.
                    element.z0ddk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0kvk)
                {
                    // Colour properties are converted by z0ZzZzxbj.z0zfk with a field argument.
                    // BackgroundTextColor and TextColor pass the same field, z0tfj, while
                    // BorderColor passes z0ubk.
                    element.BackgroundTextColor = z0ZzZzxbj.z0zfk(reader.Value, z0tfj);
                }
                else if (name == (object)z0eok)
                {
                    ((XTextFieldElementBase)element).z0ldk(z0ZzZzcmk.z0zfk(reader.Value, z0wuj));
                }
                else if (name == (object)z0tmk_jiejie20250110151206)
                {
                    element.BorderColor = z0ZzZzxbj.z0zfk(reader.Value, z0ubk);
                }
                else if (name == (object)z0qak)
                {
                    element.BorderTextPosition = (RenraNia.Writer.Dom.DCBorderTextPosition)z0ZzZzcmk.z0zfk(reader.Value, z0vjj);
                }
                else if (name == (object)z0jbj)
                {
                    element.z0zfk(z0ZzZzcmk.z0zfk(reader.Value, z0ssk));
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
                    // The z0ddk overload runs again, with the z0gpj conversion rather than a
                    // string. The branch is chosen purely by the attribute name.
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
                else if (name == (object)z0imk)
                {
                    element.DefaultValue = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0zpj)
                {
                    element.DefaultValueForValueBinding = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0yuj)
                {
                    element.Deleteable = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0buk)
                {
                    element.EditValueInDialog = XmlConvert.ToBoolean(reader.Value);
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
                    element.EnablePermission = (DCBooleanValue)z0ZzZzcmk.z0zfk(reader.Value, z0ook);
                }
                else if (name == (object)z0rnj)
                {
                    element.EnableValueValidate = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0unj)
                {
                    element.z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0gbk)
                {
                    element.z0cdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0rtj)
                {
                    // Several nearby branches cast element to XTextFieldElementBase or
                    // XTextInputFieldElementBase before calling a method. The cast limits overload
                    // resolution to members declared on that base type, so a same-named method
                    // declared on the medical field type is bypassed.
                    element.z0zfk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0rsj)
                {
                    ((XTextFieldElementBase)element).z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0qmk)
                {
                    element.z0idk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0nvk)
                {
                    element.z0gdk(z0ZzZzcmk.z0zfk(reader.Value, z0ttj));
                }
                else if (name == (object)z0zwj)
                {
                    // Height, Width and SpecifyWidth share z0ZzZzcmk.z0ldk, a different converter
                    // from the z0jdk used for StyleIndex, TabIndex and the other counts.
                    element.Height = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0lwj)
                {
                    element.HiddenPrintWhenEmpty = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0lvk)
                {
                    element.InnerValue = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0xfj)
                {
                    element.JavaScriptForClick = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0tzk)
                {
                    element.JavaScriptForDoubleClick = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0oij)
                {
                    element.z0ldk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0bvk)
                {
                    ((XTextFieldElementBase)element).z0zfk(z0ZzZzcmk.z0zfk(reader.Value, z0wuj));
                }
                else if (name == (object)z0fkj)
                {
                    element.LimitedInputChars = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0czk)
                {
                    element.MaxInputLength = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0hej)
                {
                    element.MoveFocusHotKey = z0ZzZzgpj<MoveFocusHotKeys>.z0zfk(reader.Value);
                }
                else if (name == (object)z0wrj)
                {
                    element.z0edk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0kdj)
                {
                    element.z0ldk(z0ZzZzcmk.z0zfk(reader.Value, z0ook));
                }
                else if (name == (object)z0gbj_jiejie20250110151206)
                {
                    element.PrintVisibility = (ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (name == (object)z0rbj)
                {
                    element.PrintVisibilityExpression = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0ksj)
                {
                    element.ReferencedDataName = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0jik)
                {
                    element.z0jdk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0lvj)
                {
                    element.SpecifyWidth = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0thj)
                {
                    element.StartBorderText = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0gjj)
                {
                    element.TabIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0bmj)
                {
                    ((XTextInputFieldElementBase)element).z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0waj)
                {
                    element.TextColor = z0ZzZzxbj.z0zfk(reader.Value, z0tfj);
                }
                else if (name == (object)z0xoj)
                {
                    element.ToolTip = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0yqk)
                {
                    element.TransparentEncryptMode = (DCEncryptMode)z0ZzZzcmk.z0zfk(reader.Value, z0eij);
                }
                else if (name == (object)z0ivk)
                {
                    element.z0hdk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0ibk)
                {
                    element.UserEditable = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0dvk)
                {
                    element.UserFlags = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0gnj_jiejie20250110151206)
                {
                    element.VAlign = (VerticalAlignStyle)z0ZzZzcmk.z0zfk(reader.Value, z0srj);
                }
                else if (name == (object)z0kyj)
                {
                    element.ValueExpression = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0fgj)
                {
                    element.z0jdk(z0ZzZzcmk.z0zfk(reader.Value, z0wpk));
                }
                else if (name == (object)z0nck)
                {
                    element.Visible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0unk)
                {
                    element.VisibleExpression = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0pok)
                {
                    element.Width = z0ZzZzcmk.z0ldk(reader.Value);
                }
            }
            // IsEmptyElement is false while the reader sits on an attribute. Without moving back
            // to the element node, a self-closing tag would be treated as having content and
            // ReadStartElement would fail.
            reader.MoveToElement();
            // For a self-closing tag such as `<X DataName="a"/>`, DataName is set, Skip moves past
            // the tag, and no child loop runs.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return element;
            }
            // ReadStartElement consumes the open tag. MoveToContent then passes over whitespace,
            // comments and processing instructions, so the first node tested is real content or
            // the closing tag.
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            // The loop stops at this element's closing tag, or at None when the input ends early.
            // In the None case the final ReadEndElement throws, because the reader is not on an
            // end tag.
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                // Text or CDATA placed directly inside the element is not an Element node, so the
                // else branch skips it without storing anything.
                if (nodeType == XmlNodeType.Element)
                {
                    string localName = reader.LocalName;
                    // Collection children such as Attributes and Elements are skipped only when
                    // the tag is empty, leaving the property as it was. Otherwise a new list is
                    // built by the z0qdk overload for that list type and replaces the property
                    // outright.
                    if (localName == (object)z0uuk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // Each child branch must leave the reader past the child's end. The
                            // loop only calls MoveToContent, so a child left unconsumed would be
                            // seen again on the next pass.
                            element.Attributes = z0qdk(serializer, new RenraNia.Writer.Dom.XAttributeList());
                        }
                    }
                    else if (localName == (object)z0ysk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Elements = z0qdk(serializer, new RenraNia.Writer.Dom.XTextElementList());
                        }
                    }
                    else if (localName == (object)z0xyk)
                    {
                        // Object-valued children are skipped only when empty and attribute-free.
                        // An empty tag such as `<V Required="true"/>` still carries values, so it
                        // is read into a new ValueValidateStyle.
                        if (reader.IsEmptyElement && (reader.AttributeCount == 0))
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The fresh ValueValidateStyle is filled by its own z0qdk overload and
                            // assigned, replacing any instance the element already held.
                            element.ValidateStyle = z0qdk(serializer, new RenraNia.Common.ValueValidateStyle());
                        }
                    }
                    else if (localName == (object)z0luj)
                    {
                        if (reader.IsEmptyElement && (reader.AttributeCount == 0))
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ValueBinding = z0qdk(serializer, new RenraNia.Writer.Data.XDataBinding());
                        }
                    }
                    else if (localName == (object)z0pgj)
                    {
                        if (reader.IsEmptyElement && (reader.AttributeCount == 0))
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The content lock information is passed to the z0ddk overload rather
                            // than assigned to a property, as the bindings and formats above are.
                            element.z0ddk(z0qdk(serializer, new RenraNia.Writer.Dom.DCContentLockInfo()));
                        }
                    }
                    else if (localName == (object)z0ptj)
                    {
                        if (reader.IsEmptyElement && (reader.AttributeCount == 0))
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.CopySource = z0qdk(serializer, new RenraNia.Writer.Dom.CopySourceInfo());
                        }
                    }
                    else if (localName == (object)z0vwj)
                    {
                        if (reader.IsEmptyElement && (reader.AttributeCount == 0))
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.DataFeedback = z0qdk(serializer, new RenraNia.Writer.Data.DataFeedbackInfo());
                        }
                    }
                    else if (localName == (object)z0wgj)
                    {
                        if (reader.IsEmptyElement && (reader.AttributeCount == 0))
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.DisplayFormat = z0qdk(serializer, new RenraNia.Data.ValueFormater());
                        }
                    }
                    else if (localName == (object)z0ppk)
                    {
                        if (reader.IsEmptyElement && (reader.AttributeCount == 0))
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.EmitDataSource = z0qdk(serializer, new RenraNia.Writer.Data.DCEmitDataSource());
                        }
                    }
                    else if (localName == (object)z0tbk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The event expression list is handed to a z0zfk overload, chosen by
                            // its static type from the same overloaded name.
                            element.z0zfk(z0qdk(serializer, new RenraNia.Writer.Expression.EventExpressionInfoList()));
                        }
                    }
                    else if (localName == (object)z0dvj)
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
                    else if (localName == (object)z0mnj)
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
                    else if (localName == (object)z0nej_jiejie20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The VBScriptItemList goes to the z0ddk overload, following the same
                            // empty-check rule as the other list children.
                            element.z0ddk(z0qdk(serializer, new RenraNia.Writer.Script.VBScriptItemList()));
                        }
                    }
                    else
                    {
                        // Any unlisted child name goes to serializer.z0zfk with the element and
                        // the name. Like the branches above, that call must consume the child, or
                        // the loop would meet the same node again.
                        serializer.z0zfk(element, localName);
                    }
                }
                else
                {
                    // Skip moves past a non-element node, so each pass of the loop advances the
                    // reader.
                    reader.Skip();
                }
                // After each child is handled, whitespace and comments are skipped again and the
                // node type is refreshed for the loop test.
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            // ReadEndElement consumes the closing tag, so the caller resumes at the node after
            // this element, just as in the self-closing case.
            reader.ReadEndElement();
            // The same instance that was passed in is returned, now updated from the XML.
            return element;
        }
    }
}

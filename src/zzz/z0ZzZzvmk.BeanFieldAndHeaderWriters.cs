/*
 * Serializes two kinds of document elements, a bean field and a document header, through the
 * z0ZzZzzmk writer. It also reads a time-line image list and grid-line settings from an XmlReader
 * held by z0ZzZzxmk, and maps two enums to strings through lookup arrays. Each writer first emits
 * scalar values, most only when they differ from a default, and then emits child collections and
 * nested objects. A collection is bracketed by writer.z0kdk(name) and writer.z0gdk(), and a nested
 * object by writer.z0ldk(name) and writer.z0hdk(). The reader methods must leave the XmlReader
 * past the element they consume, because their callers loop on the reader's position.
 */
namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Writes a bean field element in a fixed order: style index, flags, expressions and
        /// strings, then child collections and nested objects. Keep each bracket pair intact when
        /// adding an entry.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.XTextBeanFieldElement element)
        {
            RenraNia.Writer.Dom.XTextElementList elements;
            RenraNia.Writer.Dom.XAttributeList attributes;
            RenraNia.Writer.Script.DomExpressionList expressions;
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions;
            RenraNia.Writer.Script.VBScriptItemList scriptItems;

            // A style index of -1 is treated as unset, so nothing is written for it; any other
            // value, including 0, is written.
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0agj, element.StyleIndex);
            }
            // TextColor is read and tested here but written only near the end. Because the test
            // compares ToArgb integers, a named color and an unnamed one with the same ARGB count
            // as equal.
            System.Drawing.Color color = element.TextColor;
            bool writeColor = color.ToArgb() != 16777215;
            // This value is written with no default check, unlike most scalars that follow.
            writer.z0ldk(z0cgj, element.z0mdk());
            // Zero is the default here and is skipped.
            if (element.z0kdk() != 0)
            {
                writer.z0ldk(z0ptk, element.z0kdk());
            }
            if (element.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)
            {
                // Only a restricted set of accepted child types is written; the flags value is
                // turned into text by z0ZzZzgpj<ElementType>.z0ldk.
                writer.z0ldk(z0oik, z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0ldk(element.AcceptChildElementTypes2));
            }
            // Flags that default to false are written only when true, which keeps the output
            // minimal. Deleteable and Visible are the reverse and are written only when false.
            if (element.AcceptTab)
            {
                writer.z0kdk(z0dyk, element.AcceptTab);
            }
            if (element.AutoFixTextMode != 0)
            {
                // The enum-valued properties here and below are skipped at their zero value and
                // are otherwise turned to text by the matching z0qdk overload.
                writer.z0ldk(z0dxk, z0qdk(element.AutoFixTextMode));
            }
            if (element.AutoHideMode != 0)
            {
                writer.z0ldk(z0xvk, z0qdk(element.AutoHideMode));
            }
            // The color local is reused. BackgroundTextColor is tested against the same sentinel
            // ARGB value as TextColor, but BorderColor below is tested against 0.
            color = element.BackgroundTextColor;
            if (color.ToArgb() != 16777215)
            {
                writer.z0ldk(z0kvk, element.BackgroundTextColor);
            }
            // z0udk() is compared with 2, which is treated as the default, and is cast to
            // DCBooleanValueHasDefault only so that the matching z0qdk overload produces the text.
            if (element.z0udk() != 2)
            {
                writer.z0ldk(z0eok, z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)element.z0udk()));
            }
            color = element.BorderColor;
            if (color.ToArgb() != 0)
            {
                writer.z0ldk(z0tmk_jiejie20250110151206, element.BorderColor);
            }
            if (element.BringoutToSave)
            {
                writer.z0kdk(z0ayk, element.BringoutToSave);
            }
            if (element.CanBeReferenced)
            {
                writer.z0kdk(z0txk, element.CanBeReferenced);
            }
            // Same pattern as above: 2 is skipped, and the value is cast to ContentReadonlyState
            // to pick the string overload.
            if (element.z0tdk() != 2)
            {
                writer.z0ldk(z0rzk, z0qdk((RenraNia.Writer.ContentReadonlyState)element.z0tdk()));
            }
            // String-valued properties are passed with no null or empty check here, so any
            // suppression of missing values is up to writer.z0ldk.
            writer.z0ldk(z0gfj, element.ContentReadonlyExpression);
            writer.z0ldk(z0dtk, element.DataName);
            writer.z0ldk(z0zpj, element.DefaultValueForValueBinding);
            if (!element.Deleteable)
            {
                writer.z0kdk(z0yuj, element.Deleteable);
            }
            writer.z0ldk(z0uck, element.ElementIDForEditableDependent);
            writer.z0ldk(z0cik, element.EmitDataFieldName);
            // Inherit is the default permission state and is never written.
            if (element.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)
            {
                writer.z0ldk(z0itj, z0qdk(element.EnablePermission));
            }
            if (element.EnableValueValidate)
            {
                writer.z0kdk(z0rnj, element.EnableValueValidate);
            }
            writer.z0ldk(z0gbk, element.z0cdk());
            writer.z0ldk(z0rtj, element.z0zfk());
            // z0edk() is used here as a bool and written only when true. This differs from the
            // container-level z0edk() at 106, which is compared with 0.
            if (element.z0edk())
            {
                writer.z0kdk(z0rsj, element.z0edk());
            }
            // The cast binds the call to the member declared on XTextContainerElement. Its value
            // is written unconditionally and is separate from element.z0idk(), which is compared
            // with 2 further down.
            writer.z0ldk(z0qmk, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0idk());
            if (element.HiddenPrintWhenEmpty)
            {
                writer.z0kdk(z0lwj, element.HiddenPrintWhenEmpty);
            }
            writer.z0ldk(z0xfj, element.JavaScriptForClick);
            writer.z0ldk(z0tzk, element.JavaScriptForDoubleClick);
            if (element.z0idk() != 2)
            {
                writer.z0ldk(z0bvk, z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)element.z0idk()));
            }
            writer.z0ldk(z0fkj, element.LimitedInputChars);
            if (element.MaxInputLength != 0)
            {
                writer.z0ldk(z0czk, element.MaxInputLength);
            }
            // The cast again selects the container's z0edk(); zero is skipped.
            if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk() != 0)
            {
                writer.z0ldk(z0wrj, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk());
            }
            if (element.PrintVisibility != 0)
            {
                writer.z0ldk(z0gbj_jiejie20250110151206, z0qdk(element.PrintVisibility));
            }
            writer.z0ldk(z0rbj, element.PrintVisibilityExpression);
            writer.z0ldk(z0ksj, element.ReferencedDataName);
            writer.z0ldk(z0thj, element.GetStartText());
            // Uses the flag computed at the top, so TextColor is written only when its ARGB
            // differs from 16777215.
            if (writeColor)
            {
                writer.z0ldk(z0waj, element.TextColor);
            }
            writer.z0ldk(z0xoj, element.ToolTip);
            if (element.TransparentEncryptMode != 0)
            {
                writer.z0ldk(z0yqk, z0qdk(element.TransparentEncryptMode));
            }
            if (element.UserFlags != 0)
            {
                writer.z0ldk(z0dvk, element.UserFlags);
            }
            writer.z0ldk(z0kyj, element.ValueExpression);
            if (!element.Visible)
            {
                writer.z0kdk(z0nck, element.Visible);
            }
            writer.z0ldk(z0unk, element.VisibleExpression);
            // Child elements are written only when the list exists and reports a positive z0isk().
            // An empty list produces no bracket at all.
            elements = element.Elements;
            if (elements != null && elements.z0isk() > 0)
            {
                writer.z0kdk(z0ysk);
                z0qdk(writer, elements);
                writer.z0gdk();
            }
            attributes = element.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0uuk);
                z0qdk(writer, attributes);
                writer.z0gdk();
            }
            // Nested single objects are each wrapped as a named section opened by
            // writer.z0ldk(name) and closed by writer.z0hdk(). A null object produces no section.
            if (element.z0ksk() != null)
            {
                writer.z0ldk(z0pgj);
                z0qdk(writer, element.z0ksk());
                writer.z0hdk();
            }
            if (element.CopySource != null)
            {
                writer.z0ldk(z0ptj);
                z0qdk(writer, element.CopySource);
                writer.z0hdk();
            }
            if (element.DataFeedback != null)
            {
                writer.z0ldk(z0vwj);
                z0qdk(writer, element.DataFeedback);
                writer.z0hdk();
            }
            if (element.EmitDataSource != null)
            {
                writer.z0ldk(z0ppk);
                z0qdk(writer, element.EmitDataSource);
                writer.z0hdk();
            }
            // The script-related lists use Count rather than z0isk(), but the rule is the same:
            // null or empty lists are omitted.
            expressions = element.Expressions;
            if (expressions != null && expressions.Count > 0)
            {
                writer.z0kdk(z0dvj);
                z0qdk(writer, expressions);
                writer.z0gdk();
            }
            propertyExpressions = element.PropertyExpressions;
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                writer.z0kdk(z0mnj);
                z0qdk(writer, propertyExpressions);
                writer.z0gdk();
            }
            scriptItems = element.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                writer.z0kdk(z0nej_jiejie20250110151206);
                z0qdk(writer, scriptItems);
                writer.z0gdk();
            }
            if (element.ValidateStyle != null)
            {
                writer.z0ldk(z0xyk);
                z0qdk(writer, element.ValidateStyle);
                writer.z0hdk();
            }
            if (element.ValueBinding != null)
            {
                writer.z0ldk(z0luj);
                z0qdk(writer, element.ValueBinding);
                writer.z0hdk();
            }
        }

        /// <summary>
        /// Fills the given list from the reader's current element and returns that same list, so
        /// new entries are appended to anything already in it. ReadStartElement consumes the
        /// opening tag. Each child element named z0hsk becomes a new DCTimeLineImage, and every
        /// other element name is passed to reader.z0zfk along with the list. Non-element nodes are
        /// skipped. Each branch must move the reader past its node, or the loop would see the same
        /// node again.
        /// </summary>
        internal static RenraNia.TemperatureChart.DCTimeLineImageList z0qdk(z0ZzZzxmk reader, RenraNia.TemperatureChart.DCTimeLineImageList list)
        {
            System.Xml.XmlReader xmlReader = reader.z0jdk();
            xmlReader.ReadStartElement();
            xmlReader.MoveToContent();
            System.Xml.XmlNodeType nodeType = xmlReader.NodeType;
            // The loop stops at the closing tag of the list, or at None when the input ends.
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    if (xmlReader.LocalName == z0hsk)
                    {
                        list.Add(z0qdk(reader, new RenraNia.TemperatureChart.DCTimeLineImage()));
                    }
                    else
                    {
                        reader.z0zfk(list, xmlReader.LocalName);
                    }
                }
                else
                {
                    xmlReader.Skip();
                }
                // MoveToContent skips whitespace, comments and processing instructions, so only
                // elements, text and end tags reach the checks above.
                xmlReader.MoveToContent();
                nodeType = xmlReader.NodeType;
            }
            // Consumes the list's closing tag, so the caller continues at the node after it.
            xmlReader.ReadEndElement();
            return list;
        }

        /// <summary>
        /// Converts a DCVisibleState to text. Values 0 through 3 index z0ssk, so that array must
        /// hold at least four entries. Any other integer, including a negative one, goes to
        /// z0ZzZzkbj.z0hdk; for example, 2 yields z0ssk[2] and 7 yields z0ZzZzkbj.z0hdk(7).
        /// </summary>
        internal static string z0qdk(RenraNia.Writer.DCVisibleState state)
        {
            if ((int)state >= 0 && (int)state < 4)
            {
                return z0ssk[(int)state];
            }
            else
                return z0ZzZzkbj.z0hdk((int)state);
        }

        /// <summary>
        /// Same scheme for TextUnderlineStyle with eleven table entries: 10 yields z0dkj[10], while
        /// 11 or -1 falls through to z0ZzZzkbj.z0hdk.
        /// </summary>
        internal static string z0qdk(RenraNia.Drawing.TextUnderlineStyle style)
        {
            if ((int)style >= 0 && (int)style < 11)
            {
                return z0dkj[(int)style];
            }
            else
                return z0ZzZzkbj.z0hdk((int)style);
        }

        /// <summary>
        /// Reads grid-line settings only from the attributes of the current element and returns the
        /// same info instance it was given. Attributes with names it does not recognize are
        /// ignored, and the order of attributes does not matter because each one sets a separate
        /// property.
        /// </summary>
        internal static RenraNia.Printing.DCGridLineInfo z0qdk(z0ZzZzxmk reader, RenraNia.Printing.DCGridLineInfo info)
        {
            System.Xml.XmlReader myReader = reader.z0jdk();
            string myAttrName;
            while (myReader.MoveToNextAttribute())
            {
                myAttrName = myReader.LocalName;
                if (myAttrName == z0nqk)
                {
                    info.GridSpanInCM = z0ZzZzcmk.z0ldk(myReader.Value);
                }
                else if (myAttrName == z0nck)
                {
                    // XmlConvert.ToBoolean accepts true, false, 1 and 0 (surrounding whitespace
                    // allowed) and throws a FormatException for other text.
                    info.z0zfk(System.Xml.XmlConvert.ToBoolean(myReader.Value));
                }
                else if (myAttrName == z0qrk)
                {
                    info.AlignToGridLine = System.Xml.XmlConvert.ToBoolean(myReader.Value);
                }
                else if (myAttrName == z0rck)
                {
                    // The z0zfk overloads on info are chosen by argument type: bool here and
                    // above, the result of z0ZzZzxbj.z0zfk here, and DashStyle below.
                    info.z0zfk(z0ZzZzxbj.z0zfk(myReader.Value, z0wyk));
                }
                else if (myAttrName == z0soj)
                {
                    info.GridNumInOnePage = z0ZzZzcmk.z0jdk(myReader.Value);
                }
                else if (myAttrName == z0fsj)
                {
                    // The parsed integer is cast to DashStyle without a range check, so an
                    // out-of-range number is stored as is.
                    info.z0zfk((System.Drawing.Drawing2D.DashStyle)z0ZzZzcmk.z0zfk(myReader.Value, z0caj));
                }
                else if (myAttrName == z0kaj)
                {
                    info.LineWidth = z0ZzZzcmk.z0ldk(myReader.Value);
                }
                else if (myAttrName == z0zck)
                {
                    info.z0ldk(System.Xml.XmlConvert.ToBoolean(myReader.Value));
                }
            }
            // Skip, called while positioned on an attribute or on the element, moves past the
            // whole element. Any child content is ignored, which leaves the reader ready for the
            // caller's loop.
            myReader.Skip();
            return info;
        }

        /// <summary>
        /// Writes a document header element with the same bracket scheme as the bean field writer,
        /// but with a smaller, reordered set of values. There is no style index and no colors. The
        /// value written unconditionally first in the bean field writer appears mid-list here, and
        /// Attributes are written before Elements.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.XTextDocumentHeaderElement element)
        {
            RenraNia.Writer.Dom.XAttributeList myAtts;
            RenraNia.Writer.Script.DomExpressionList myEs;
            RenraNia.Writer.Dom.PropertyExpressionInfoList myPEs;
            RenraNia.Writer.Script.VBScriptItemList myVBSL;

            // The cast binds to the member declared on XTextElement, which is compared with int 0.
            // It is separate from element.z0kdk(), compared with 0f further down.
            if (((RenraNia.Writer.Dom.XTextElement)element).z0kdk() != 0)
                writer.z0ldk(z0ptk, ((RenraNia.Writer.Dom.XTextElement)element).z0kdk());
            if (element.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)
                writer.z0ldk(z0oik, z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0ldk(element.AcceptChildElementTypes2));
            if (element.AutoFixTextMode != 0)
                writer.z0ldk(z0dxk, z0qdk(element.AutoFixTextMode));
            if (element.AutoHideMode != 0)
                writer.z0ldk(z0xvk, z0qdk(element.AutoHideMode));
            if (element.BringoutToSave)
                writer.z0kdk(z0ayk, element.BringoutToSave);
            if (element.CanBeReferenced)
                writer.z0kdk(z0txk, element.CanBeReferenced);
            // The cast selects the container's z0tdk(); 2 is the skipped default, as in the bean
            // field writer.
            if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk() != 2)
                writer.z0ldk(z0rzk, z0qdk((RenraNia.Writer.ContentReadonlyState)((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk()));
            writer.z0ldk(z0gfj, element.ContentReadonlyExpression);
            writer.z0ldk(z0dtk, element.DataName);
            writer.z0ldk(z0zpj, element.DefaultValueForValueBinding);
            if (element.Deleteable == false)
                writer.z0kdk(z0yuj, element.Deleteable);
            writer.z0ldk(z0uck, element.ElementIDForEditableDependent);
            writer.z0ldk(z0cik, element.EmitDataFieldName);
            if (element.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)
                writer.z0ldk(z0itj, z0qdk(element.EnablePermission));
            if (element.EnableValueValidate)
                writer.z0kdk(z0rnj, element.EnableValueValidate);
            writer.z0ldk(z0gbk, element.z0cdk());
            writer.z0ldk(z0qmk, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0idk());
            if (element.HiddenPrintWhenEmpty)
                writer.z0kdk(z0lwj, element.HiddenPrintWhenEmpty);
            writer.z0ldk(z0cgj, ((RenraNia.Writer.Dom.XTextElement)element).z0mdk());
            writer.z0ldk(z0xfj, element.JavaScriptForClick);
            writer.z0ldk(z0tzk, element.JavaScriptForDoubleClick);
            writer.z0ldk(z0fkj, element.LimitedInputChars);
            if (element.MaxInputLength != 0)
                writer.z0ldk(z0czk, element.MaxInputLength);
            if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk() != 0)
                writer.z0ldk(z0wrj, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk());
            if (element.PrintVisibility != 0)
                writer.z0ldk(z0gbj_jiejie20250110151206, z0qdk(element.PrintVisibility));
            writer.z0ldk(z0rbj, element.PrintVisibilityExpression);
            writer.z0ldk(z0ksj, element.ReferencedDataName);
            // This float value is written only when it is non-zero.
            if (element.z0kdk() != 0f)
                writer.z0ldk(z0syk, element.z0kdk());
            writer.z0ldk(z0xoj, element.ToolTip);
            if (element.TransparentEncryptMode != 0)
                writer.z0ldk(z0yqk, z0qdk(element.TransparentEncryptMode));
            if (element.UserFlags != 0)
                writer.z0ldk(z0dvk, element.UserFlags);
            writer.z0ldk(z0kyj, element.ValueExpression);
            if (element.Visible == false)
                writer.z0kdk(z0nck, element.Visible);
            writer.z0ldk(z0unk, element.VisibleExpression);
            myAtts = element.Attributes;
            if (myAtts != null && myAtts.z0isk() > 0)
            {
                writer.z0kdk(z0uuk);
                z0qdk(writer, myAtts);
                writer.z0gdk();
            }
            // Child elements are checked through the static XTextElementList.z0gdk helper rather
            // than a null-and-count test. The list is written only when that helper returns true.
            if (RenraNia.Writer.Dom.XTextElementList.z0gdk(element.Elements))
            {
                writer.z0kdk(z0ysk);
                z0qdk(writer, element.Elements);
                writer.z0gdk();
            }
            if (element.z0ksk() != null)
            {
                writer.z0ldk(z0pgj);
                z0qdk(writer, element.z0ksk());
                writer.z0hdk();
            }
            if (element.CopySource != null)
            {
                writer.z0ldk(z0ptj);
                z0qdk(writer, element.CopySource);
                writer.z0hdk();
            }
            if (element.DataFeedback != null)
            {
                writer.z0ldk(z0vwj);
                z0qdk(writer, element.DataFeedback);
                writer.z0hdk();
            }
            if (element.EmitDataSource != null)
            {
                writer.z0ldk(z0ppk);
                z0qdk(writer, element.EmitDataSource);
                writer.z0hdk();
            }
            myEs = element.Expressions;
            if (myEs != null && myEs.Count > 0)
            {
                writer.z0kdk(z0dvj);
                z0qdk(writer, myEs);
                writer.z0gdk();
            }
            myPEs = element.PropertyExpressions;
            if (myPEs != null && myPEs.Count > 0)
            {
                writer.z0kdk(z0mnj);
                z0qdk(writer, myPEs);
                writer.z0gdk();
            }
            myVBSL = element.ScriptItems;
            if (myVBSL != null && myVBSL.Count > 0)
            {
                writer.z0kdk(z0nej_jiejie20250110151206);
                z0qdk(writer, myVBSL);
                writer.z0gdk();
            }
            if (element.ValidateStyle != null)
            {
                writer.z0ldk(z0xyk);
                z0qdk(writer, element.ValidateStyle);
                writer.z0hdk();
            }
            // ValueBinding is the last section, matching the bean field writer, so both element
            // kinds end their output in the same order.
            if (element.ValueBinding != null)
            {
                writer.z0ldk(z0luj);
                z0qdk(writer, element.ValueBinding);
                writer.z0hdk();
            }
        }
    }
}

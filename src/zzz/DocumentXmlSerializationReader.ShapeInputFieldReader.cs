using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace zzz {
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {
        /// <summary>
        ///元素文本框输入域
        ///</summary>
        protected internal RenraNia.Writer.Dom.XTextShapeInputFieldElement z0qsk(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = Reader;
            // GetXsiType is consulted only when checkType is set. Otherwise xsiType stays null and
            // this exact type is read.
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            if (checkType) {
                string typeName = xsiType == null ? null : xsiType.Name;
                // Type names are compared by reference, not by text, so a match needs the very
                // string instance held in the field. A null type name or the base name falls
                // through and reads this element type itself.
                if ((object)(typeName) == null || typeName == (object)(this.z0eij)) {
                }
                else if (typeName == (object)(this.z0jxk)) { return z0bak(isNullable, false); }
                else if (typeName == (object)(this.z0kik)) { return z0nsk(isNullable, false); }
                else if (typeName == (object)(this.z0xlj)) { return z0wdk(isNullable, false); }
                else { throw CreateUnknownTypeException(xsiType); }
            }
            RenraNia.Writer.Dom.XTextShapeInputFieldElement element;
            {try { element = (RenraNia.Writer.Dom.XTextShapeInputFieldElement)System.Activator.CreateInstance(typeof(RenraNia.Writer.Dom.XTextShapeInputFieldElement), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.CreateInstance, null, new object[0] { }, null); }
                catch (System.MissingMethodException) { throw CreateInaccessibleConstructorException(@"RenraNia.Writer.Dom.XTextShapeInputFieldElement"); }
                catch (System.Security.SecurityException) { throw CreateCtorHasSecurityException(@"RenraNia.Writer.Dom.XTextShapeInputFieldElement"); }}
            while (reader.MoveToNextAttribute()) {
                string attributeName = reader.LocalName;
                // Attribute names use the same reference comparison. An unmatched attribute is
                // ignored silently, while unmatched child elements go to UnknownNode.
                if (attributeName == (object)(this.z0avk)) {
                    // XmlConvert.ToInt32 throws FormatException for non-integer text and
                    // OverflowException outside Int32, for example "2147483648". Either one aborts
                    // the whole read.
                    element.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                }
                else if (attributeName == (object)(this.z0mej)) {
                    element.z0edk(System.Xml.XmlConvert.ToInt32(reader.Value));
                }
            }
            // After the attribute loop the reader sits on the last attribute. MoveToElement
            // returns it to the element so IsEmptyElement and ReadStartElement act on the element.
            reader.MoveToElement();
            // A self-closing element carries attributes only. Skip consumes it, because
            // ReadEndElement would fail with no end tag to read.
            if (reader.IsEmptyElement) {
                reader.Skip();
                return element;
            }
            // ReadStartElement steps past the start tag, and MoveToContent skips whitespace and
            // comments to the first child or the end tag.
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0;
            // Snapshot of ReaderCount for CheckReaderCount at the bottom of the loop. It stops the
            // loop if an iteration fails to advance the reader.
            int readerCount = base.ReaderCount;
            while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None) {
                if (reader.NodeType == System.Xml.XmlNodeType.Element) {
                    string elementName = reader.LocalName;
                    if (elementName == (object)(this.z0moj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
                            // A missing list is created and stored, then read back through the
                            // getter, so the items land in the instance the element actually
                            // holds.
                            if (attributes == null) { element.Attributes = new RenraNia.Writer.Dom.XAttributeList(); attributes = element.Attributes; }
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = base.ReaderCount;
                            while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None) {
                                if (reader.NodeType == System.Xml.XmlNodeType.Element) {
                                    if (reader.LocalName == (object)(this.z0ljh)) {
                                        // If the getter still returns null after that, each item
                                        // element is skipped rather than read.
                                        if (attributes == null) { reader.Skip(); } else
                                        attributes.Add(z0hqk(true, true)
                                            );
                                    }
                                    else {
                                        // Unknown nodes inside a list are reported with no owning
                                        // object.
                                        UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    UnknownNode(null, reader.LocalName);
                                }
                                // Skips whitespace after each item, so the loop test sees only an
                                // element or the closing tag.
                                reader.MoveToContent();
                                base.CheckReaderCount(ref listIterations, ref listReaderCount);
                            }
                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object)(this.z0yck)) {
                        // Value-type fields test for an empty element first. ReadElementString
                        // returns "" for it and XmlConvert.ToInt32("") throws, so an empty element
                        // leaves the default value in place.
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)(this.z0hfj)) {
                        ((RenraNia.Writer.Dom.XTextElement)element).ID = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0rxj)) {
                        // String fields have no empty-element test. An empty element passes an
                        // empty string to z0pdk.
                        element.Name = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0ank)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.TransparentEncryptMode = z0tdk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0lwj)) {
                        element.EmitDataFieldName = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0zhj)) {
                        // Complex values are read with checkType true, so an xsi:type on the child
                        // element can select a derived reader.
                        element.EmitDataSource = z0zwk(false, true
                            );
                    }
                    else if (elementName == (object)(this.z0huj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.AutoFixTextMode = z0mak(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0yhj)) {
                        element.LimitedInputChars = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0ikj)) {
                        // Boolean text goes through XmlConvert.ToBoolean, which accepts "true",
                        // "false", "1" and "0" and throws FormatException for other text such as
                        // "yes".
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0oik)) {
                        element.DataFeedback = z0jek(false, true
                            );
                    }
                    else if (elementName == (object)(this.z0ldj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.MaxInputLength = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0kwj)) {
                        element.DataName = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0drk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0zmj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.BringoutToSave = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0ipk)) {
                        element.ReferencedDataName = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0suj)) {
                        element.ToolTip = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0bcj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.AcceptTab = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0llh)) {
                        element.JavaScriptForClick = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0ctk)) {
                        element.JavaScriptForDoubleClick = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0dpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // Property expressions follow the same ensure-then-read-back pattern
                            // as the attribute list above.
                            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = element.PropertyExpressions;
                            if (propertyExpressions == null) { element.PropertyExpressions = new RenraNia.Writer.Dom.PropertyExpressionInfoList(); propertyExpressions = element.PropertyExpressions; }
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = base.ReaderCount;
                            while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None) {
                                if (reader.NodeType == System.Xml.XmlNodeType.Element) {
                                    if (reader.LocalName == (object)(this.z0hjj)) {
                                        if (propertyExpressions == null) { reader.Skip(); } else
                                        propertyExpressions.Add(z0fqk(true, true)
                                            );
                                    }
                                    else {
                                        UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                base.CheckReaderCount(ref listIterations, ref listReaderCount);
                            }
                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object)(this.z0cwj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0hpk)) {
                        element.ValidateStyle = z0twk(false, true
                            );
                    }
                    else if (elementName == (object)(this.z0okj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.AutoHideMode = z0ldk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0sjh)) {
                        element.ValueBinding = z0nwk(false, true
                            );
                    }
                    else if (elementName == (object)(this.z0vxj)) {
                        element.DefaultValueForValueBinding = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0llj)) {
                        element.ElementIDForEditableDependent = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0sfj)) {
                        element.ContentReadonlyExpression = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0epk)) {
                        element.VisibleExpression = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0ghj)) {
                        element.PrintVisibilityExpression = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0jfj)) {
                        element.ValueExpression = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0tdj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.UserFlags = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0ajj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.EnablePermission = z0aqk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0ykh)) {
                        element.z0ddk(z0lak_jiejie20250110151206(false, true));
                    }
                    else if (elementName == (object)(this.z0vpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.z0ddk(
                                (int)z0hqk(reader.ReadElementString())
                            );
                        }
                    }
                    else if (elementName == (object)(this.z0tpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // Expressions are collected the same way. Items are only added while
                            // the list read back from the element is not null.
                            RenraNia.Writer.Script.DomExpressionList expressions = element.Expressions;
                            if (expressions == null) { element.Expressions = new RenraNia.Writer.Script.DomExpressionList(); expressions = element.Expressions; }
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = base.ReaderCount;
                            while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None) {
                                if (reader.NodeType == System.Xml.XmlNodeType.Element) {
                                    if (reader.LocalName == (object)(this.z0rfj)) {
                                        if (expressions == null) { reader.Skip(); } else
                                        expressions.Add(z0qqk(true, true)
                                            );
                                    }
                                    else {
                                        UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                base.CheckReaderCount(ref listIterations, ref listReaderCount);
                            }
                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object)(this.z0qtk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
                            // The new list is handed to z0ddk rather than a setter, and
                            // ScriptItems is then read back. If that call does not store the list,
                            // scriptItems stays null and the check below skips every item.
                            if (scriptItems == null) { element.z0ddk(new RenraNia.Writer.Script.VBScriptItemList()); scriptItems = element.ScriptItems; }
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = base.ReaderCount;
                            while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None) {
                                if (reader.NodeType == System.Xml.XmlNodeType.Element) {
                                    if (reader.LocalName == (object)(this.z0hjj)) {
                                        if (scriptItems == null) { reader.Skip(); } else
                                        scriptItems.Add(z0iek(true, true)
                                            );
                                    }
                                    else {
                                        UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                base.CheckReaderCount(ref listIterations, ref listReaderCount);
                            }
                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object)(this.z0wik)) {
                        element.CopySource = z0hek(false, true
                            );
                    }
                    else if (elementName == (object)(this.z0kxj)) {
                        element.z0idk(z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)(this.z0btj_jiejie20250110151206)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // Child elements are read into ElementsForSerialize. A missing list is
                            // created first, and each recognised item is read with type checking
                            // enabled.
                            RenraNia.Writer.Dom.XTextElementList childElements = element.ElementsForSerialize;
                            if (childElements == null) { element.ElementsForSerialize = new RenraNia.Writer.Dom.XTextElementList(); childElements = element.ElementsForSerialize; }
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = base.ReaderCount;
                            while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None) {
                                if (reader.NodeType == System.Xml.XmlNodeType.Element) {
                                    if (reader.LocalName == (object)(this.z0qlj)) {
                                        if (childElements == null) { reader.Skip(); } else
                                        childElements.Add(z0nak(true, true)
                                            );
                                    }
                                    else {
                                        UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                base.CheckReaderCount(ref listIterations, ref listReaderCount);
                            }
                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object)(this.z0guk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.AcceptChildElementTypes2 = z0hsk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0rrk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.PrintVisibility = z0qsk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0mek)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0bpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.Deleteable = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0ark)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            ((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)(this.z0sok_jiejie20250110151206)) {
                        element.SetStartText(z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)(this.z0baj)) {
                        element.z0zfk(z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)(this.z0clh)) {
                        element.BorderColor = z0zfk(true
                            );
                    }
                    else if (elementName == (object)(this.z0vlj)) {
                        element.BorderElementColorValue = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0wmj)) {
                        element.TextColorString = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0jpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            ((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0ldk(
                                (int)z0ysk(reader.ReadElementString())
                            );
                        }
                    }
                    else if (elementName == (object)(this.z0egj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            ((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0zfk(
                                (int)z0ysk(reader.ReadElementString())
                            );
                        }
                    }
                    else if (elementName == (object)(this.z0gqj)) {
                        element.BackgroundTextColorString = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0mwj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.BorderTextPosition = z0yak(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0eaj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.z0gdk(
                                (int)z0rsk(reader.ReadElementString())
                            );
                        }
                    }
                    else if (elementName == (object)(this.z0jxj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            ((RenraNia.Writer.Dom.XTextInputFieldElementBase)element).z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)(this.z0lyk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.MoveFocusHotKey = z0fsk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0hxj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.TabIndex = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0lej)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.SpecifyWidth = z0ZzZzknk.z0kdk(reader.ReadElementString()
                                );
                        }
                    }
                    else if (elementName == (object)(this.z0jbk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.Alignment = z0isk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0tik)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.AutoFixFontSize = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0foj)) {
                        element.DefaultValue = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0pxj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            RenraNia.Writer.Expression.EventExpressionInfoList eventExpressions = element.EventExpressions;
                            // Same pattern for event expressions: the list goes through z0zfk and
                            // EventExpressions is read back. The null check below then decides
                            // whether items are read or skipped.
                            if (eventExpressions == null) { element.EventExpressions = new RenraNia.Writer.Expression.EventExpressionInfoList(); eventExpressions = element.EventExpressions; }
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = base.ReaderCount;
                            while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None) {
                                if (reader.NodeType == System.Xml.XmlNodeType.Element) {
                                    if (reader.LocalName == (object)(this.z0rfj)) {
                                        if (eventExpressions == null) { reader.Skip(); } else
                                        eventExpressions.Add(z0gwk(true, true)
                                            );
                                    }
                                    else {
                                        UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                base.CheckReaderCount(ref listIterations, ref listReaderCount);
                            }
                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object)(this.z0lsj)) {
                        element.z0hdk(z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)(this.z0zpk)) {
                        element.PostValue = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0hok)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.CanBeViewEncryedText = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0oyj)) {
                        element.Name = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0mvj)) {
                        element.DisplayFormat = z0zsk(false, true
                            );
                    }
                    else if (elementName == (object)(this.z0twj)) {
                        element.ValueListItems = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0npk)) {
                        element.InnerValue = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0zuj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.z0ldk(
                                (int)z0aqk(reader.ReadElementString())
                            );
                        }
                    }
                    else if (elementName == (object)(this.z0rtj)) {
                        element.BackgroundText = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(this.z0ibk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.z0jdk(
                                (int)z0hak(reader.ReadElementString())
                            );
                        }
                    }
                    else if (elementName == (object)(this.z0xbk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.z0zfk((int)z0idk(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)(this.z0huk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.EnableHighlight = z0kak(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(this.z0ejj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)(this.z0mik)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else {
                        // Unknown child elements of the field are reported with the element as
                        // owner.
                        UnknownNode(element, elementName);
                    }
                }
                else {
                    // Text and other non-element nodes directly under the field are reported the
                    // same way.
                    UnknownNode(element, reader.LocalName);
                }
                reader.MoveToContent();
                // Each pass must move the reader. A branch that leaves it in place is caught here
                // instead of looping forever.
                base.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            // Consumes the field's end tag, so the caller continues at the following sibling.
            ReadEndElement();
            return element;
        }
        /// <summary>
        ///饼状图的数据单元
        ///</summary>
        protected internal RenraNia.Writer.Dom.DCPieDataItem z0wsk(bool isNullable, bool checkType) {
            // Reads a pie data item. It always creates a DCPieDataItem with new, and xsi:type is
            // not consulted.
            System.Xml.XmlReader reader = Reader;
            RenraNia.Writer.Dom.DCPieDataItem item = new RenraNia.Writer.Dom.DCPieDataItem();
            while (reader.MoveToNextAttribute()) {
                string attributeName = reader.LocalName;
                // Text, tip, link and colour attributes keep their raw text. Only Value goes
                // through a converter, and absent attributes leave the constructor's values.
                if (attributeName == (object)(this.z0csj)) {
                    item.Text = reader.Value;
                }
                else if (attributeName == (object)(this.z0taj)) {
                    item.TipText = reader.Value;
                }
                else if (attributeName == (object)(this.z0nnj)) {
                    item.Link = reader.Value;
                }
                else if (attributeName == (object)(this.z0abj)) {
                    item.ColorValue = reader.Value;
                }
                else if (attributeName == (object)(this.z0tfj)) {
                    item.Value = z0ZzZzknk.z0ldk(reader.Value);
                }
            }
            reader.MoveToElement();
            // A self-closing item is complete after its attributes and is consumed with Skip.
            if (reader.IsEmptyElement) {
                reader.Skip();
                return item;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            // The item has no recognised children. Every child node is passed to UnknownNode with
            // the item as owner.
            while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None) {
                if (reader.NodeType == System.Xml.XmlNodeType.Element) {
                    UnknownNode(item, reader.LocalName);
                }
                else {
                    UnknownNode(item, reader.LocalName);
                }
                reader.MoveToContent();
                // Guards this loop against a pass that does not advance the reader.
                base.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            // Consumes the item's end tag so reading resumes at the next sibling.
            ReadEndElement();
            return item;
        }
        /// <summary>
        /// Maps stored text to a FormButtonStyle. The lookup is exact and case-sensitive, so
        /// "button" gives None. Any unknown text also gives None, and null text makes TryGetValue
        /// throw ArgumentNullException.
        /// </summary>
        protected internal RenraNia.Drawing.FormButtonStyle z0cdk(System.String text) {
            // The table is built lazily. The null test runs outside the lock and is not repeated
            // inside, so two threads may each build a table. The field is assigned only after all
            // entries are added, and a later build replaces an earlier one with the same content.
            if (z0otk == null) {
                lock (z0wnj) {
                    System.Collections.Generic.Dictionary<string, RenraNia.Drawing.FormButtonStyle> table = new System.Collections.Generic.Dictionary<string, RenraNia.Drawing.FormButtonStyle>();
                    // Dictionary.Add throws ArgumentException on a duplicate key, so each text
                    // must appear only once in this list.
                    table.Add(z0ZzZzoxg.z0tsk, RenraNia.Drawing.FormButtonStyle.None);
                    table.Add(z0ZzZzmxg.z0zdk, RenraNia.Drawing.FormButtonStyle.Auto);
                    table.Add(z0ZzZzfff.z0pak, RenraNia.Drawing.FormButtonStyle.Button);
                    table.Add(z0ZzZzpkf.z0sdk, RenraNia.Drawing.FormButtonStyle.FloatButton);
                    table.Add(z0ZzZzklf.z0jsk, RenraNia.Drawing.FormButtonStyle.ComboBoxButton);
                    table.Add(z0ZzZzjjf.z0nsk, RenraNia.Drawing.FormButtonStyle.DateTimePicker);
                    z0otk = table;
                }
            }
            // On a miss TryGetValue sets result to the enum default, overwriting this value. The
            // explicit return below supplies the fallback.
            RenraNia.Drawing.FormButtonStyle result = RenraNia.Drawing.FormButtonStyle.None;
            if (z0otk.TryGetValue(text, out result)) {
                return result;
            }
            return RenraNia.Drawing.FormButtonStyle.None;
        }
        /// <summary>
        /// Maps stored text to a RectangleSlantSplitStyle with the same lazy table and
        /// case-sensitive lookup. Unknown text gives None, and null text throws
        /// ArgumentNullException.
        /// </summary>
        protected internal RenraNia.Drawing.RectangleSlantSplitStyle z0xdk(System.String text) {
            // Built under the shared lock object z0wnj, like the other tables. The field is
            // assigned only once the table is full.
            if (z0auj == null) {
                lock (z0wnj) {
                    System.Collections.Generic.Dictionary<string, RenraNia.Drawing.RectangleSlantSplitStyle> table = new System.Collections.Generic.Dictionary<string, RenraNia.Drawing.RectangleSlantSplitStyle>();
                    table.Add(z0ZzZzoxg.z0tsk, RenraNia.Drawing.RectangleSlantSplitStyle.None);
                    table.Add(z0ZzZzelf.z0sak, RenraNia.Drawing.RectangleSlantSplitStyle.TopLeftOneLine);
                    table.Add(z0ZzZzkjf.z0cdk, RenraNia.Drawing.RectangleSlantSplitStyle.TopLeftTwoLines);
                    table.Add(z0ZzZztgf.z0hak, RenraNia.Drawing.RectangleSlantSplitStyle.TopRightOneLine);
                    table.Add(z0ZzZztkf.z0rak, RenraNia.Drawing.RectangleSlantSplitStyle.TopRightTwoLines);
                    table.Add(z0ZzZzqxg.z0msk, RenraNia.Drawing.RectangleSlantSplitStyle.BottomRightOneLine);
                    // Stored text must match the key exactly as written here, spelling included.
                    // Any other spelling falls back to None.
                    table.Add(z0ZzZzxff.z0dsk, RenraNia.Drawing.RectangleSlantSplitStyle.BottomRigthTwoLines);
                    table.Add(z0ZzZzzlf.z0rsk, RenraNia.Drawing.RectangleSlantSplitStyle.BottomLeftOneLine);
                    table.Add(z0ZzZzzff.z0vsk, RenraNia.Drawing.RectangleSlantSplitStyle.BottomLeftTwoLines);
                    z0auj = table;
                }
            }
            // A miss resets result to the enum default, so the return below states the fallback
            // explicitly.
            RenraNia.Drawing.RectangleSlantSplitStyle result = RenraNia.Drawing.RectangleSlantSplitStyle.None;
            if (z0auj.TryGetValue(text, out result)) {
                return result;
            }
            return RenraNia.Drawing.RectangleSlantSplitStyle.None;
        }
        /// <summary>
        /// Maps stored text to a ValueTypeStyle. Unknown text falls back to Text, for example
        /// "Decimal" gives Text and "integer" in lower case also gives Text. Null text throws
        /// ArgumentNullException.
        /// </summary>
        protected internal RenraNia.Common.ValueTypeStyle z0zdk(System.String text) {
            // Lazy build under z0wnj with the null test outside the lock. The field is published
            // after all seven entries are added.
            if (z0ksj == null) {
                lock (z0wnj) {
                    System.Collections.Generic.Dictionary<string, RenraNia.Common.ValueTypeStyle> table = new System.Collections.Generic.Dictionary<string, RenraNia.Common.ValueTypeStyle>();
                    table.Add(@"Text", RenraNia.Common.ValueTypeStyle.Text);
                    table.Add(@"Integer", RenraNia.Common.ValueTypeStyle.Integer);
                    table.Add(@"Numeric", RenraNia.Common.ValueTypeStyle.Numeric);
                    table.Add(@"Date", RenraNia.Common.ValueTypeStyle.Date);
                    table.Add(@"Time", RenraNia.Common.ValueTypeStyle.Time);
                    table.Add(@"DateTime", RenraNia.Common.ValueTypeStyle.DateTime);
                    table.Add(@"RegExp", RenraNia.Common.ValueTypeStyle.RegExpress);
                    z0ksj = table;
                }
            }
            // TryGetValue overwrites result on a miss as well, so the Text fallback is returned
            // explicitly below.
            RenraNia.Common.ValueTypeStyle result = RenraNia.Common.ValueTypeStyle.Text;
            if (z0ksj.TryGetValue(text, out result)) {
                return result;
            }
            return RenraNia.Common.ValueTypeStyle.Text;
        }
    }
}

/*
 * Writes section and container elements of a document tree as XML through XmlSerializationWriter.
 * The container overload only routes: it compares the element's exact runtime type with a fixed
 * set of subclasses and calls the matching z0zfk overload with needType true, so that the nested
 * call marks its output with xsi:type. The section overload opens the element and writes its three
 * attributes first. It then writes its child values in a fixed order, leaving out most values that
 * equal the one tested, and calls further overloads for attributes, expressions, scripts and child
 * elements. Both overloads store the current Writer in the shared field z0kdk, and the two-string
 * helper at the end writes through that field.
 */
#pragma warning disable 1591
namespace zzz {

    public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        /// Writes one section element. When needType is false and the runtime type is exactly the
        /// section type, no xsi:type is emitted. A sub-document element is handed to its own
        /// overload with needType true, and any other subtype throws the base class unknown-type
        /// exception. A null element writes nothing at all, whatever isNullable says.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextSectionElement element, bool isNullable, bool needType) {
            // This must happen before any call to the two-string z0zfk helper, which writes
            // through z0kdk rather than through a parameter. Nested calls for child items assign
            // it again from Writer.
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((element == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type t = element.GetType();
                // This is an exact type comparison, not an is-test. A subclass instance never
                // takes this empty branch, so it cannot be written here without its xsi:type.
                if ((t == typeof(RenraNia.Writer.Dom.XTextSectionElement))) {
                }
                else {
                    if ((t == typeof(RenraNia.Writer.Dom.XTextSubDocumentElement))) {
                        // The cast makes overload resolution pick the most specific z0zfk overload
                        // at compile time. needType true makes that overload skip its own type
                        // check and emit xsi:type.
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextSubDocumentElement)(element)), isNullable, true);
                        return;
                    }
                    throw this.CreateUnknownTypeException(element);
                }
            }
            // The element object is passed so the base class can track it while it is open, which
            // lets it detect a circular reference. The matching WriteEndElement(element) at the
            // end releases it, so the two calls must stay paired.
            this.WriteStartElement(name, ns, element, false, null);
            if ((needType == true)) {
                // The type name and an empty namespace come from constants. The xsi:type attribute
                // is written right after the start tag, before the element's own attributes.
                this.WriteXsiType(z0ZzZzpff.z0osk, string.Empty);
            }
            // Attributes have to be written before any child element, because XmlWriter rejects an
            // attribute once content has started, so these three come first. A StyleIndex of -1
            // writes no attribute, while 3 is written as "3".
            if ((element.StyleIndex != -1)) {
                writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(element.StyleIndex));
            }
            // The value from z0edk() becomes an attribute only when it is non-zero.
            if ((((RenraNia.Writer.Dom.XTextContainerElement)(element)).z0edk() != 0)) {
                writer.WriteAttributeString(z0ZzZzixg.z0jdk, null, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContainerElement)(element)).z0edk()));
            }
            // Only a true value produces this attribute, written as "true". False leaves it out.
            if ((element.EnabledTransprentEncrypt == true)) {
                writer.WriteAttributeString(z0ZzZznff.z0wdk, null, System.Xml.XmlConvert.ToString(element.EnabledTransprentEncrypt));
            }
            RenraNia.Writer.Dom.XAttributeList Attributes = element.Attributes;
            // A null or empty attribute list writes no wrapper element at all. Otherwise each item
            // goes inside one wrapper and is written as nullable, without a forced type.
            if (((Attributes != null) 
                        && (Attributes.z0isk() > 0))) {
                // The count is read once before the loop, so the loop relies on the list not
                // changing while it is written.
                int count = Attributes.z0isk();
                writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                int index = 0;
                for (; (index < count); index = (index + 1)) {
                    this.z0zfk(z0ZzZzzff.z0qsk, string.Empty, Attributes[index], true, false);
                }
                writer.WriteEndElement();
            }
            // From here on, values become child elements. Simple values go to z0ldk as XmlConvert
            // text, and enums go to WriteElementString as text from a one-argument z0zfk overload.
            // Strings go through the two-string helper, and objects go through their own overloads
            // with needType false.
            if ((((RenraNia.Writer.Dom.XTextElement)(element)).z0kdk() != 0)) {
                this.z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)(element)).z0kdk()));
            }
            // The two-string helper drops null and empty strings, so these entries appear only
            // when they have text.
            this.z0zfk(z0ZzZzngf.z0gdk, ((RenraNia.Writer.Dom.XTextElement)(element)).z0mdk());
            this.z0zfk(z0ZzZzexg.z0hak, element.Name);
            if ((element.TransparentEncryptMode != 0)) {
                writer.WriteElementString(z0ZzZzrff.z0zak, null, this.z0zfk(element.TransparentEncryptMode));
            }
            this.z0zfk(z0ZzZzrgf.z0kdk, element.EmitDataFieldName);
            this.z0zfk(z0ZzZzqzg.z0osk, string.Empty, element.EmitDataSource, false, false);
            if ((element.AutoFixTextMode != 0)) {
                writer.WriteElementString(z0ZzZzuzg.z0rqk, null, this.z0zfk(element.AutoFixTextMode));
            }
            this.z0zfk(z0ZzZznjf.z0pak, element.LimitedInputChars);
            // Booleans are written only when they differ from the default. For most flags only
            // true is written, while Visible, Deleteable and ExpendForDataBinding further down are
            // written only when false.
            if ((element.HiddenPrintWhenEmpty == true)) {
                this.z0ldk(z0ZzZzrxg.z0gdk, System.Xml.XmlConvert.ToString(element.HiddenPrintWhenEmpty));
            }
            this.z0zfk(z0ZzZzojf.z0qsk, string.Empty, element.DataFeedback, false, false);
            // Numbers are skipped at zero. A MaxInputLength of 20 is written as the text "20".
            if ((element.MaxInputLength != 0)) {
                this.z0ldk(z0ZzZzwkf.z0mdk, System.Xml.XmlConvert.ToString(element.MaxInputLength));
            }
            this.z0zfk(z0ZzZzelf.z0ndk, element.DataName);
            if ((element.CanBeReferenced == true)) {
                this.z0ldk(z0ZzZzeff.z0aak, System.Xml.XmlConvert.ToString(element.CanBeReferenced));
            }
            if ((element.BringoutToSave == true)) {
                this.z0ldk(z0ZzZzldf.z0tsk, System.Xml.XmlConvert.ToString(element.BringoutToSave));
            }
            this.z0zfk(z0ZzZzpjf.z0sak, element.ReferencedDataName);
            this.z0zfk(z0ZzZzxkf.z0mqk, element.ToolTip);
            if ((element.AcceptTab == true)) {
                this.z0ldk(z0ZzZzmzg.z0fdk, System.Xml.XmlConvert.ToString(element.AcceptTab));
            }
            this.z0zfk(z0ZzZzdjf.z0rdk, element.JavaScriptForClick);
            this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, element.JavaScriptForDoubleClick);
            RenraNia.Writer.Dom.PropertyExpressionInfoList PropertyExpressions = element.PropertyExpressions;
            // Property expressions, expressions, script items and child elements below follow the
            // same pattern as the attribute list. A wrapper element is written only when the list
            // is non-null and non-empty, followed by one nullable call per item.
            if (((PropertyExpressions != null) 
                        && (PropertyExpressions.Count > 0))) {
                int count = PropertyExpressions.Count;
                writer.WriteStartElement(null, z0ZzZznff.z0edk, null);
                int index = 0;
                for (; (index < count); index = (index + 1)) {
                    this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, PropertyExpressions[index], true, false);
                }
                writer.WriteEndElement();
            }
            if ((element.EnableValueValidate == true)) {
                this.z0ldk(z0ZzZzrhf.z0qqk, System.Xml.XmlConvert.ToString(element.EnableValueValidate));
            }
            this.z0zfk(z0ZzZzyhf.z0sak, string.Empty, element.ValidateStyle, false, false);
            if ((element.AutoHideMode != 0)) {
                writer.WriteElementString(z0ZzZzqzg.z0ssk, null, this.z0zfk(element.AutoHideMode));
            }
            this.z0zfk(z0ZzZzwjf.z0cdk, string.Empty, element.ValueBinding, false, false);
            this.z0zfk(z0ZzZzejf.z0mdk, element.DefaultValueForValueBinding);
            this.z0zfk(z0ZzZzskf.z0xak, element.ElementIDForEditableDependent);
            this.z0zfk(z0ZzZzczg.z0yak, element.ContentReadonlyExpression);
            this.z0zfk(z0ZzZzylf.z0zsk, element.VisibleExpression);
            this.z0zfk(z0ZzZzigf.z0kdk, element.PrintVisibilityExpression);
            this.z0zfk(z0ZzZzyhf.z0wsk, element.ValueExpression);
            if ((element.UserFlags != 0)) {
                this.z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(element.UserFlags));
            }
            // Inherit is the value left out. Any other DCBooleanValue is written as text.
            if ((element.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)) {
                writer.WriteElementString(z0ZzZzgff.z0nak, null, this.z0zfk(element.EnablePermission));
            }
            this.z0zfk(z0ZzZzghf.z0jdk, string.Empty, element.z0ksk(), false, false);
            // The state is held as a number and compared with 2. Any other value is cast to
            // ContentReadonlyState before it is converted to text.
            if ((((RenraNia.Writer.Dom.XTextContainerElement)(element)).z0tdk() != 2)) {
                writer.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(((RenraNia.Writer.ContentReadonlyState)(((RenraNia.Writer.Dom.XTextContainerElement)(element)).z0tdk()))));
            }
            RenraNia.Writer.Script.DomExpressionList Expressions = element.Expressions;
            if (((Expressions != null) 
                        && (Expressions.Count > 0))) {
                int count = Expressions.Count;
                writer.WriteStartElement(null, z0ZzZzvkf.z0xsk, null);
                int index = 0;
                for (; (index < count); index = (index + 1)) {
                    this.z0zfk(z0ZzZzzjf.z0dsk, string.Empty, Expressions[index], true, false);
                }
                writer.WriteEndElement();
            }
            RenraNia.Writer.Script.VBScriptItemList ScriptItems = element.ScriptItems;
            if (((ScriptItems != null) 
                        && (ScriptItems.Count > 0))) {
                int count = ScriptItems.Count;
                writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                int index = 0;
                for (; (index < count); index = (index + 1)) {
                    this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, ScriptItems[index], true, false);
                }
                writer.WriteEndElement();
            }
            this.z0zfk(z0ZzZzczg.z0xdk, string.Empty, element.CopySource, false, false);
            this.z0zfk(z0ZzZzphf.z0sak, ((RenraNia.Writer.Dom.XTextContainerElement)(element)).z0idk());
            // Child content is written after the element's own settings and before the layout,
            // page and collapse values that follow.
            RenraNia.Writer.Dom.XTextElementList elements = element.ElementsForSerialize;
            if (((elements != null) 
                        && (elements.z0isk() > 0))) {
                int count = elements.z0isk();
                writer.WriteStartElement(null, z0ZzZzkjf.z0vsk, null);
                int index = 0;
                for (; (index < count); index = (index + 1)) {
                    this.z0zfk(z0ZzZzjdf.z0rak, string.Empty, elements[index], true, false);
                }
                writer.WriteEndElement();
            }
            // All is the value left out. This value goes through the base class WriteElementString
            // with an empty namespace, not directly through the writer.
            if ((element.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)) {
                this.WriteElementString(z0ZzZzjdf.z0pdk, string.Empty, this.z0zfk(element.AcceptChildElementTypes2));
            }
            if ((element.PrintVisibility != 0)) {
                writer.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(element.PrintVisibility));
            }
            if ((element.Visible == false)) {
                this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(element.Visible));
            }
            if ((element.Deleteable == false)) {
                this.z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(element.Deleteable));
            }
            this.z0zfk(z0ZzZzexg.z0ddk, string.Empty, element.GridLine, false, false);
            // For float values, exactly 0 is omitted. Any other value, including NaN, is written
            // by XmlConvert, so 12.5 becomes "12.5".
            if ((((RenraNia.Writer.Dom.XTextContentElement)(element)).z0kdk() != 0F)) {
                this.z0ldk(z0ZzZzrhf.z0vak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContentElement)(element)).z0kdk()));
            }
            if ((element.NewPage == true)) {
                this.z0ldk(z0ZzZzczg.z0sdk, System.Xml.XmlConvert.ToString(element.NewPage));
            }
            if ((element.InsertEmptyPageForNewPage == true)) {
                this.z0ldk(z0ZzZzrkf.z0kqk, System.Xml.XmlConvert.ToString(element.InsertEmptyPageForNewPage));
            }
            if ((element.ExpendForDataBinding == false)) {
                this.z0ldk(z0ZzZzckf.z0tsk, System.Xml.XmlConvert.ToString(element.ExpendForDataBinding));
            }
            this.z0zfk(z0ZzZzbxg.z0sdk, element.ForeColorValueForCollapsed);
            if ((element.EnableCollapse == true)) {
                this.z0ldk(z0ZzZzdkf.z0fak, System.Xml.XmlConvert.ToString(element.EnableCollapse));
            }
            if ((element.IsCollapsed == true)) {
                this.z0ldk(z0ZzZzrhf.z0odk, System.Xml.XmlConvert.ToString(element.IsCollapsed));
            }
            this.z0zfk(z0ZzZzjgf.z0udk, element.z0edk());
            if ((element.CompressOwnerLineSpacing == true)) {
                this.z0ldk(z0ZzZzvgf.z0mdk, System.Xml.XmlConvert.ToString(element.CompressOwnerLineSpacing));
            }
            if ((element.SpecifyHeight != 0F)) {
                this.z0ldk(z0ZzZzrkf.z0jqk, System.Xml.XmlConvert.ToString(element.SpecifyHeight));
            }
            this.z0zfk(z0ZzZzwjf.z0cak, element.Name);
            // Closes the element opened by WriteStartElement. Everything written above sits inside
            // it.
            this.WriteEndElement(element);
        }
        
        /// <summary>
        /// Routes a container element to the overload for its exact runtime type. With needType
        /// false, a listed subclass is passed on with needType true and an unlisted one throws. In
        /// the remaining cases, when the type is exactly XTextContainerElement or needType is
        /// already true, the method returns without writing anything itself.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextContainerElement element, bool isNullable, bool needType) {
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((element == null)) {
                return;
            }
            if ((needType == false)) {
                // Each test below compares exact types, so the order of the checks does not change
                // the result: a subclass matches only its own line, never the line of its base
                // class.
                System.Type t = element.GetType();
                if ((t == typeof(RenraNia.Writer.Dom.XTextContainerElement))) {
                }
                else {
                    // This is the same forwarding as in the section overload: the cast picks the
                    // overload, and needType true adds xsi:type.
                    if ((t == typeof(RenraNia.Writer.Dom.XTextFieldElementBase))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextFieldElementBase)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextBeanFieldElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextBeanFieldElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextContentLinkFieldElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextContentLinkFieldElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextInputFieldElementBase))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextInputFieldElementBase)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextShapeInputFieldElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextShapeInputFieldElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextBarcodeFieldElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextBarcodeFieldElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextAccountingNumberElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextAccountingNumberElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextDirectoryFieldElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextDirectoryFieldElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextInputFieldElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextInputFieldElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextTableRowElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextTableRowElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextTableElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextTableElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextContentElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextContentElement)(element)), isNullable, true);
                        return;
                    }
                    // A section element goes to the section overload above, which writes its
                    // attributes and children with xsi:type set.
                    if ((t == typeof(RenraNia.Writer.Dom.XTextSectionElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextSectionElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextSubDocumentElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextSubDocumentElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextTableCellElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextTableCellElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextDocumentContentElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextDocumentContentElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextDocumentFooterElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextDocumentFooterElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextDocumentHeaderElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextDocumentHeaderElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextDocumentBodyElement))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextDocumentBodyElement)(element)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(RenraNia.Writer.Dom.XTextDocument))) {
                        this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextDocument)(element)), isNullable, true);
                        return;
                    }
                    // Any runtime type not listed here ends serialization with the base class
                    // unknown-type exception. A new container subclass needs its own test added
                    // above to be written.
                    throw this.CreateUnknownTypeException(element);
                }
            }
        }
        
        /// <summary>
        /// Writes name and value as a simple element in no namespace through the shared z0kdk
        /// writer. Null and "" produce nothing, so a ToolTip of "" gives the same output as a null
        /// ToolTip, while "Hint" gives an element with the text Hint. The caller must have set
        /// z0kdk first.
        /// </summary>
        private void z0zfk(string name, string value) {
            if (((value != null) 
                        && (value.Length > 0))) {
                z0kdk.WriteElementString(name, null, value);
            }
        }
    }
}
#pragma warning restore 1591

/*
 * Serializes document-model objects to XML for a partial XmlSerializationWriter subclass. It has
 * one z0zfk overload per object type, plus private converters that turn enum values into their XML
 * text. Each object overload follows one path: store the current writer in z0kdk, write nothing
 * for null, and reject an unexpected subclass unless needType is set. It then opens the element,
 * adds xsi:type when needType is true, writes attributes and then child elements whose values
 * differ from their defaults, and closes the element. The overloads for XTextInputFieldElementBase
 * and XTextContentElement only route known runtime classes to their own overloads, and nested
 * objects and lists recurse through these same overloads.
 */
namespace zzz {
    using System;
    using System.Xml.Serialization;
    
    
    public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        /// Writes one XTextSubDocumentElement as an element called name in namespace ns. Attributes
        /// come first, then child elements in the fixed order below. Most members are compared with
        /// a default and skipped when equal, so a value left at its default produces no XML.
        /// isNullable is accepted but never read in this method.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextSubDocumentElement o, bool isNullable, bool needType) {
            // The writer is stored in the field z0kdk on every entry, including the recursive
            // calls made for nested objects, before any output is produced.
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = Writer;
            // A null object produces no output at all; no empty or nil element is written,
            // whatever isNullable says.
            if ((o == null)) {
            }
            else {
                System.Type type;
                // With needType false the caller expects this exact class, so an instance of any
                // subclass makes the base class throw its unknown-type exception before anything
                // is written.
                if ((needType == false)) {
                    type = o.GetType();
                    if ((type == typeof(RenraNia.Writer.Dom.XTextSubDocumentElement))) {
                    }
                    else {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                // Opens the element without a prefix and without extra namespace declarations;
                // everything written until WriteEndElement(o) at the end is nested inside it.
                this.WriteStartElement(name, ns, o, false, null);
                // The xsi:type value is how a reader tells this element apart when it
                // stands in for a base-typed member.
                if ((needType == true)) this.WriteXsiType(z0ZzZzthf.z0wsk, "");
                // Attribute writes must stay ahead of the first child element, because once
                // writer.WriteStartElement opens a child, WriteAttributeString attaches to that
                // child instead. StyleIndex is skipped when it is -1.
                if ((o.StyleIndex != -1)) {
                    writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(o.StyleIndex));
                }
                // The object is cast to XTextContainerElement so the call reaches that class's
                // z0edk member; the attribute is written only when it returns something other than
                // 0.
                if ((((RenraNia.Writer.Dom.XTextContainerElement)(o)).z0edk() != 0)) {
                    writer.WriteAttributeString(z0ZzZzixg.z0jdk, null, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContainerElement)(o)).z0edk()));
                }
                // Written as an attribute only when true, since false is treated as the default.
                if ((o.EnabledTransprentEncrypt != false)) {
                    writer.WriteAttributeString(z0ZzZznff.z0wdk, null, System.Xml.XmlConvert.ToString(o.EnabledTransprentEncrypt));
                }
                // The wrapper element appears only when the list exists and z0isk reports at least
                // one item, so a null list and an empty list both leave nothing in the output.
                RenraNia.Writer.Dom.XAttributeList attributes = o.Attributes;
                if (((attributes != null) 
                            && (attributes.z0isk() > 0))) {
                    // The count is read once before the loop, so with a count of 3 the items at
                    // indexes 0, 1 and 2 are written, each passed with isNullable true and
                    // needType false.
                    int attributeCount = attributes.z0isk();
                    writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                    {
                        int i = 0;
                        for (; (i < attributeCount); i = (i + 1)) {
                            this.z0zfk(z0ZzZzzff.z0qsk, "", attributes[i], true, false);
                        }
                    }
                    // Closes the wrapper opened above before the next member is written, so later
                    // children land beside it rather than inside it.
                    writer.WriteEndElement();
                }
                // Cast to XTextElement so the call reaches that class's z0kdk member; 0 is treated
                // as the default and skipped.
                if ((((RenraNia.Writer.Dom.XTextElement)(o)).z0kdk() != 0)) {
                    this.z0ldk("SubDocumentType", System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)(o)).z0kdk()));
                }
                // The two-argument z0zfk overloads used from here on take an element name and a
                // value with no default check made at the call site; any handling of null or empty
                // values happens inside them.
                this.z0zfk(z0ZzZzngf.z0gdk, ((RenraNia.Writer.Dom.XTextElement)(o)).z0mdk());
                this.z0zfk("DocumentContent", o.Name);
                // Enum members are cast to uint and compared with 0U, so the member whose number
                // is 0 is the omitted default. Any other value is turned into text by the matching
                // private converter before writing.
                if ((((uint)(o.TransparentEncryptMode)) != 0U)) {
                    writer.WriteElementString(z0ZzZzrff.z0zak, null, this.z0zfk(o.TransparentEncryptMode));
                }
                this.z0zfk(z0ZzZzrgf.z0kdk, o.EmitDataFieldName);
                // Nested objects are passed with isNullable false and needType false; the called
                // overload decides whether anything is written for a null value.
                this.z0zfk(z0ZzZzqzg.z0osk, "", o.EmitDataSource, false, false);
                if ((((uint)(o.AutoFixTextMode)) != 0U)) {
                    writer.WriteElementString(z0ZzZzuzg.z0rqk, null, this.z0zfk(o.AutoFixTextMode));
                }
                this.z0zfk(z0ZzZznjf.z0pak, o.LimitedInputChars);
                if ((o.HiddenPrintWhenEmpty != false)) {
                    this.z0ldk("HiddenPrintWhenEmpty", System.Xml.XmlConvert.ToString(o.HiddenPrintWhenEmpty));
                }
                this.z0zfk(z0ZzZzojf.z0qsk, "", o.DataFeedback, false, false);
                if ((o.MaxInputLength != 0)) {
                    this.z0ldk(z0ZzZzwkf.z0mdk, System.Xml.XmlConvert.ToString(o.MaxInputLength));
                }
                this.z0zfk(z0ZzZzelf.z0ndk, o.DataName);
                if ((o.CanBeReferenced != false)) {
                    this.z0ldk(z0ZzZzeff.z0aak, System.Xml.XmlConvert.ToString(o.CanBeReferenced));
                }
                if ((o.BringoutToSave != false)) {
                    this.z0ldk(z0ZzZzldf.z0tsk, System.Xml.XmlConvert.ToString(o.BringoutToSave));
                }
                this.z0zfk(z0ZzZzpjf.z0sak, o.ReferencedDataName);
                this.z0zfk(z0ZzZzxkf.z0mqk, o.ToolTip);
                if ((o.AcceptTab != false)) {
                    this.z0ldk(z0ZzZzmzg.z0fdk, System.Xml.XmlConvert.ToString(o.AcceptTab));
                }
                this.z0zfk(z0ZzZzdjf.z0rdk, o.JavaScriptForClick);
                this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, o.JavaScriptForDoubleClick);
                // Property expressions follow the same wrapper pattern as the attribute list, but
                // are counted with Count instead of z0isk.
                RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = o.PropertyExpressions;
                if (((propertyExpressions != null) 
                            && (propertyExpressions.Count > 0))) {
                    int propertyExpressionCount = propertyExpressions.Count;
                    writer.WriteStartElement(null, z0ZzZznff.z0edk, null);
                    {
                        int i = 0;
                        for (; (i < propertyExpressionCount); i = (i + 1)) {
                            this.z0zfk(z0ZzZzszg.z0xsk, "", propertyExpressions[i], true, false);
                        }
                    }
                    writer.WriteEndElement();
                }
                if ((o.EnableValueValidate != false)) {
                    this.z0ldk(z0ZzZzrhf.z0qqk, System.Xml.XmlConvert.ToString(o.EnableValueValidate));
                }
                // Like the other nested objects, ValidateStyle is handed on without a null check
                // here.
                this.z0zfk(z0ZzZzyhf.z0sak, "", o.ValidateStyle, false, false);
                if ((((uint)(o.AutoHideMode)) != 0U)) {
                    writer.WriteElementString(z0ZzZzqzg.z0ssk, null, this.z0zfk(o.AutoHideMode));
                }
                this.z0zfk(z0ZzZzwjf.z0cdk, "", o.ValueBinding, false, false);
                this.z0zfk(z0ZzZzejf.z0mdk, o.DefaultValueForValueBinding);
                this.z0zfk(z0ZzZzskf.z0xak, o.ElementIDForEditableDependent);
                this.z0zfk(z0ZzZzczg.z0yak, o.ContentReadonlyExpression);
                this.z0zfk(z0ZzZzylf.z0zsk, o.VisibleExpression);
                this.z0zfk(z0ZzZzigf.z0kdk, o.PrintVisibilityExpression);
                this.z0zfk(z0ZzZzyhf.z0wsk, o.ValueExpression);
                if ((o.UserFlags != 0)) {
                    this.z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(o.UserFlags));
                }
                // Unlike the enums compared with 0U, EnablePermission is compared with the named
                // member DCBooleanValue.Inherit, and only other values are written.
                if ((o.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)) {
                    writer.WriteElementString(z0ZzZzgff.z0nak, null, this.z0zfk(o.EnablePermission));
                }
                this.z0zfk(z0ZzZzghf.z0jdk, "", o.z0ksk(), false, false);
                // The base-class value is compared as a plain number against 2. When it differs,
                // it is cast to ContentReadonlyState so that enum's converter can produce its
                // text.
                if ((((RenraNia.Writer.Dom.XTextContainerElement)(o)).z0tdk() != 2)) {
                    writer.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(((RenraNia.Writer.ContentReadonlyState)(((RenraNia.Writer.Dom.XTextContainerElement)(o)).z0tdk()))));
                }
                // Expressions and ScriptItems each get their own wrapper element and loop, read
                // once into a local and counted once before iterating.
                RenraNia.Writer.Script.DomExpressionList expressions = o.Expressions;
                if (((expressions != null) 
                            && (expressions.Count > 0))) {
                    int expressionCount = expressions.Count;
                    writer.WriteStartElement(null, z0ZzZzvkf.z0xsk, null);
                    {
                        int i = 0;
                        for (; (i < expressionCount); i = (i + 1)) {
                            this.z0zfk(z0ZzZzzjf.z0dsk, "", expressions[i], true, false);
                        }
                    }
                    writer.WriteEndElement();
                }
                RenraNia.Writer.Script.VBScriptItemList scriptItems = o.ScriptItems;
                if (((scriptItems != null) 
                            && (scriptItems.Count > 0))) {
                    int scriptItemCount = scriptItems.Count;
                    writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                    {
                        int i = 0;
                        for (; (i < scriptItemCount); i = (i + 1)) {
                            this.z0zfk(z0ZzZzszg.z0xsk, "", scriptItems[i], true, false);
                        }
                    }
                    writer.WriteEndElement();
                }
                this.z0zfk(z0ZzZzczg.z0xdk, "", o.CopySource, false, false);
                this.z0zfk(z0ZzZzphf.z0sak, ((RenraNia.Writer.Dom.XTextContainerElement)(o)).z0idk());
                // Child elements are written after the other lists, under their own wrapper, taken
                // from ElementsForSerialize and each passed with needType false.
                RenraNia.Writer.Dom.XTextElementList elements = o.ElementsForSerialize;
                if (((elements != null) 
                            && (elements.z0isk() > 0))) {
                    int elementCount = elements.z0isk();
                    writer.WriteStartElement(null, z0ZzZzkjf.z0vsk, null);
                    {
                        int i = 0;
                        for (; (i < elementCount); i = (i + 1)) {
                            this.z0zfk(z0ZzZzjdf.z0rak, "", elements[i], true, false);
                        }
                    }
                    writer.WriteEndElement();
                }
                // Omitted when equal to ElementType.All. This write goes through the base-class
                // WriteElementString with an empty namespace rather than through the raw writer
                // used for the other enums.
                if ((o.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)) {
                    this.WriteElementString(z0ZzZzjdf.z0pdk, "", this.z0zfk(o.AcceptChildElementTypes2));
                }
                if ((((uint)(o.PrintVisibility)) != 0U)) {
                    writer.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(o.PrintVisibility));
                }
                // Boolean members that default to true, such as Visible and Deleteable, are
                // written only when false.
                if ((o.Visible != true)) {
                    this.z0ldk("Visible", System.Xml.XmlConvert.ToString(o.Visible));
                }
                if ((o.Deleteable != true)) {
                    this.z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(o.Deleteable));
                }
                this.z0zfk("GridLine", "", o.GridLine, false, false);
                // Float members use 0F as their default; this one is read through the
                // XTextContentElement cast so that class's z0kdk member is called.
                if ((((RenraNia.Writer.Dom.XTextContentElement)(o)).z0kdk() != 0F)) {
                    this.z0ldk(z0ZzZzrhf.z0vak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContentElement)(o)).z0kdk()));
                }
                if ((o.NewPage != false)) {
                    this.z0ldk(z0ZzZzczg.z0sdk, System.Xml.XmlConvert.ToString(o.NewPage));
                }
                if ((o.InsertEmptyPageForNewPage != false)) {
                    this.z0ldk(z0ZzZzrkf.z0kqk, System.Xml.XmlConvert.ToString(o.InsertEmptyPageForNewPage));
                }
                if ((o.ExpendForDataBinding != true)) {
                    this.z0ldk("UserCanEdit", System.Xml.XmlConvert.ToString(o.ExpendForDataBinding));
                }
                this.z0zfk(z0ZzZzbxg.z0sdk, o.ForeColorValueForCollapsed);
                if ((o.EnableCollapse != false)) {
                    this.z0ldk(z0ZzZzdkf.z0fak, System.Xml.XmlConvert.ToString(o.EnableCollapse));
                }
                if ((o.IsCollapsed != false)) {
                    this.z0ldk(z0ZzZzrhf.z0odk, System.Xml.XmlConvert.ToString(o.IsCollapsed));
                }
                this.z0zfk("BackImage", o.z0edk());
                if ((o.CompressOwnerLineSpacing != false)) {
                    this.z0ldk(z0ZzZzvgf.z0mdk, System.Xml.XmlConvert.ToString(o.CompressOwnerLineSpacing));
                }
                if ((o.SpecifyHeight != 0F)) {
                    this.z0ldk(z0ZzZzrkf.z0jqk, System.Xml.XmlConvert.ToString(o.SpecifyHeight));
                }
                this.z0zfk("ToolTipForFirstLine", o.Name);
                this.z0zfk(z0ZzZzhdf.z0isk, o.DocumentID);
                if ((o.Printed != false)) {
                    this.z0ldk(z0ZzZzmgf.z0cak, System.Xml.XmlConvert.ToString(o.Printed));
                }
                // PrintedPageIndex uses -1 as its unset value, so 0 and every positive index are
                // written.
                if ((o.PrintedPageIndex != -1)) {
                    this.z0ldk(z0ZzZzgjf.z0ysk, System.Xml.XmlConvert.ToString(o.PrintedPageIndex));
                }
                if ((o.PrintPositionInPage != 0F)) {
                    this.z0ldk(z0ZzZzvlf.z0kdk, System.Xml.XmlConvert.ToString(o.PrintPositionInPage));
                }
                if ((o.Locked != false)) {
                    this.z0ldk(z0ZzZzjlf.z0rdk, System.Xml.XmlConvert.ToString(o.Locked));
                }
                // DocumentInfo is a nested object and goes through its own five-argument overload,
                // like DataFeedback and CopySource above.
                this.z0zfk(z0ZzZzczg.z0hqk, "", o.DocumentInfo, false, false);
                this.z0zfk(z0ZzZzflf.z0nsk, o.FileName);
                this.z0zfk(z0ZzZzigf.z0fqk, o.FileFormat);
                // ImportUserTrack defaults to false, so it is written only when true.
                if ((o.ImportUserTrack != false)) {
                    this.z0ldk(z0ZzZzkgf.z0vsk, System.Xml.XmlConvert.ToString(o.ImportUserTrack));
                }
                if ((o.DelayLoadWhenExpand != false)) {
                    this.z0ldk(z0ZzZzaxg.z0dak, System.Xml.XmlConvert.ToString(o.DelayLoadWhenExpand));
                }
                if ((o.ContentLoaded != false)) {
                    this.z0ldk(z0ZzZzzff.z0ndk, System.Xml.XmlConvert.ToString(o.ContentLoaded));
                }
                // Closes the element opened at the start of this method; this must come after
                // every attribute and child write above.
                this.WriteEndElement(o);
            }
        }
        
        /// <summary>
        /// Turns a ValueTypeStyle into its XML text. The text matches the member name except for
        /// RegExpress, which is written as RegExp, so a reader must accept that spelling.
        /// </summary>
        private string z0zfk(RenraNia.Common.ValueTypeStyle v) {
            string s = null;
            switch (v) {
                case RenraNia.Common.ValueTypeStyle.Text:
                    s = @"Text";
                    break;
                case RenraNia.Common.ValueTypeStyle.Integer:
                    s = @"Integer";
                    break;
                case RenraNia.Common.ValueTypeStyle.Numeric:
                    s = @"Numeric";
                    break;
                case RenraNia.Common.ValueTypeStyle.Date:
                    s = @"Date";
                    break;
                case RenraNia.Common.ValueTypeStyle.Time:
                    s = @"Time";
                    break;
                case RenraNia.Common.ValueTypeStyle.DateTime:
                    s = @"DateTime";
                    break;
                case RenraNia.Common.ValueTypeStyle.RegExpress:
                    s = @"RegExp";
                    break;
                default:
                    // Any value outside these seven cases, such as an out-of-range number, makes
                    // z0ZzZzknk.z0ldk build an exception from the number and the enum type, and
                    // that exception is thrown.
                    throw z0ZzZzknk.z0ldk(((long)(v)), typeof(RenraNia.Common.ValueTypeStyle));
            }
            return s;
        }
        
        /// <summary>
        /// Routes an XTextInputFieldElementBase to the overload for its exact runtime class. Each
        /// recognised subclass is cast and handed on with needType true, the flag the overloads
        /// here use to write xsi:type, and the method then returns at once.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextInputFieldElementBase o, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((o == null)) {
            }
            else {
                if ((needType == false)) {
                    System.Type type = o.GetType();
                    if ((type == typeof(RenraNia.Writer.Dom.XTextInputFieldElementBase))) {
                    }
                    else {
                        // Tests compare exact types, so the order of these checks does not decide
                        // the branch. An instance of a class not listed, even one derived from a
                        // listed class, reaches the throw at the end.
                        if ((type == typeof(RenraNia.Writer.Dom.XTextShapeInputFieldElement))) {
                            this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextShapeInputFieldElement)(o)), isNullable, true);
                            return;
                        }
                        if ((type == typeof(RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement))) {
                            this.z0zfk(name, ns, ((RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement)(o)), isNullable, true);
                            return;
                        }
                        if ((type == typeof(RenraNia.Writer.Dom.XTextBarcodeFieldElement))) {
                            this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextBarcodeFieldElement)(o)), isNullable, true);
                            return;
                        }
                        if ((type == typeof(RenraNia.Writer.Dom.XTextAccountingNumberElement))) {
                            this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextAccountingNumberElement)(o)), isNullable, true);
                            return;
                        }
                        if ((type == typeof(RenraNia.Writer.Dom.XTextDirectoryFieldElement))) {
                            this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextDirectoryFieldElement)(o)), isNullable, true);
                            return;
                        }
                        if ((type == typeof(RenraNia.Writer.Dom.XTextInputFieldElement))) {
                            this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextInputFieldElement)(o)), isNullable, true);
                            return;
                        }
                        throw this.CreateUnknownTypeException(o);
                    }
                }
            }
        }
        
        /// <summary>
        /// Writes an XMLViewStateBagItem with Name and TypeName as attributes, then XMLValue
        /// through WriteSerializable, which lets that value's IXmlSerializable implementation write
        /// its own content.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Data.XMLViewStateBagItem o, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((o == null)) {
            }
            else {
                if ((needType == false)) {
                    System.Type type = o.GetType();
                    if ((type == typeof(RenraNia.Writer.Data.XMLViewStateBagItem))) {
                    }
                    else {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(name, ns, o, false, null);
                // The xsi:type name written is ViewStateBagItem, not the class name
                // XMLViewStateBagItem.
                if ((needType == true)) this.WriteXsiType("ViewStateBagItem", "");
                this.WriteAttribute(z0ZzZzwjf.z0cak, "", o.Name);
                this.WriteAttribute(z0ZzZzdkf.z0hqk, "", o.TypeName);
                // With wrapped true, the base class writes an enclosing element with the given
                // name around the value's WriteXml output. With isNullable false, a null XMLValue
                // adds nothing.
                this.WriteSerializable(o.XMLValue, z0ZzZzohf.z0rak, "", false, true);
                this.WriteEndElement(o);
            }
        }
        
        /// <summary>
        /// Maps each of the three ContentUpdateState members to a constant string; any other value
        /// raises the exception built by z0ZzZzknk.z0ldk.
        /// </summary>
        private string z0zfk(RenraNia.Writer.ContentUpdateState v) {
            string s = null;
            switch (v) {
                case RenraNia.Writer.ContentUpdateState.AutoUpdate:
                    s = z0ZzZzvff.z0fdk;
                    break;
                case RenraNia.Writer.ContentUpdateState.UpdateOne:
                    s = z0ZzZzgff.z0adk;
                    break;
                case RenraNia.Writer.ContentUpdateState.Updated:
                    s = z0ZzZzbxg.z0wak;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((long)(v)), typeof(RenraNia.Writer.ContentUpdateState));
            }
            return s;
        }
        
        /// <summary>
        /// Maps ValueEditorActiveMode members to their XML text. Unlike the other converters, a
        /// value matching none of the nine cases is not rejected outright.
        /// </summary>
        private string z0zfk(RenraNia.Writer.ValueEditorActiveMode v) {
            string s = null;
            switch (v) {
                case RenraNia.Writer.ValueEditorActiveMode.None:
                    s = z0ZzZzoxg.z0tsk;
                    break;
                case RenraNia.Writer.ValueEditorActiveMode.Default:
                    s = z0ZzZzfgf.z0cdk;
                    break;
                case RenraNia.Writer.ValueEditorActiveMode.Program:
                    s = z0ZzZzwkf.z0msk;
                    break;
                case RenraNia.Writer.ValueEditorActiveMode.F2:
                    s = z0ZzZzmxg.z0kak_jiejie20250110151206;
                    break;
                case RenraNia.Writer.ValueEditorActiveMode.GotFocus:
                    s = z0ZzZzyjf.z0ndk;
                    break;
                case RenraNia.Writer.ValueEditorActiveMode.MouseDblClick:
                    s = z0ZzZztlf.z0csk;
                    break;
                case RenraNia.Writer.ValueEditorActiveMode.MouseClick:
                    s = z0ZzZzngf.z0ask;
                    break;
                case RenraNia.Writer.ValueEditorActiveMode.MouseRightClick:
                    s = z0ZzZzolf.z0vsk;
                    break;
                case RenraNia.Writer.ValueEditorActiveMode.Enter:
                    s = z0ZzZzwxg.z0kak;
                    break;
                default:
                    // For an unlisted value, FromEnum splits the number into the entries of the
                    // name and value arrays passed from z0ZzZzknk and joins their names with
                    // spaces. This lets combined values be written, and FromEnum throws if the
                    // number cannot be built from those entries.
                    s = System.Xml.Serialization.XmlSerializationWriter.FromEnum(((long)(v)), z0ZzZzknk.z0ddk, z0ZzZzknk.z0sdk, z0ZzZzzkf.z0sdk);
                    break;
            }
            return s;
        }
        
        /// <summary>
        /// Maps the six CheckBoxVisualStyle members to text. Default here and
        /// ValueEditorActiveMode.Default share the constant z0ZzZzfgf.z0cdk, and any other value
        /// throws.
        /// </summary>
        private string z0zfk(RenraNia.Writer.Dom.CheckBoxVisualStyle v) {
            string s = null;
            switch (v) {
                case RenraNia.Writer.Dom.CheckBoxVisualStyle.Default:
                    s = z0ZzZzfgf.z0cdk;
                    break;
                case RenraNia.Writer.Dom.CheckBoxVisualStyle.CheckBox:
                    s = z0ZzZzgzg.z0wdk;
                    break;
                case RenraNia.Writer.Dom.CheckBoxVisualStyle.RadioBox:
                    s = z0ZzZzozg.z0csk;
                    break;
                case RenraNia.Writer.Dom.CheckBoxVisualStyle.SystemDefault:
                    s = z0ZzZzjlf.z0bdk;
                    break;
                case RenraNia.Writer.Dom.CheckBoxVisualStyle.SystemCheckBox:
                    s = z0ZzZzohf.z0qsk;
                    break;
                case RenraNia.Writer.Dom.CheckBoxVisualStyle.SystemRadioBox:
                    s = z0ZzZzblf.z0usk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((long)(v)), typeof(RenraNia.Writer.Dom.CheckBoxVisualStyle));
            }
            return s;
        }
        
        /// <summary>
        /// Writes a ValuePointDataSourceInfo with each FieldNameFor property as an attribute and
        /// SQLText as a child element. SQLText has to stay last because attributes cannot follow
        /// content.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.TemperatureChart.ValuePointDataSourceInfo o, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((o == null)) {
            }
            else {
                if ((needType == false)) {
                    System.Type type = o.GetType();
                    if ((type == typeof(RenraNia.TemperatureChart.ValuePointDataSourceInfo))) {
                    }
                    else {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(name, ns, o, false, null);
                // The xsi:type name written is PointDS rather than the class name.
                if ((needType == true)) this.WriteXsiType(@"PointDS", "");
                // The string overload of the base-class WriteAttribute is used for every field
                // name, with no default comparison at these call sites.
                this.WriteAttribute(@"FieldNameForID", "", o.FieldNameForID);
                this.WriteAttribute(z0ZzZzmzg.z0rsk, "", o.FieldNameForLink);
                this.WriteAttribute(z0ZzZzblf.z0qsk, "", o.FieldNameForTitle);
                this.WriteAttribute(z0ZzZzmff.z0bak, "", o.FieldNameForTime);
                this.WriteAttribute(z0ZzZzwzg.z0sdk, "", o.FieldNameForValue);
                this.WriteAttribute(z0ZzZzpzg.z0zsk, "", o.FieldNameForLanternValue);
                this.WriteAttribute(z0ZzZzbff.z0pdk, "", o.FieldNameForText);
                this.z0zfk(z0ZzZzuhf.z0tdk_jiejie20250110151206, o.SQLText);
                this.WriteEndElement(o);
            }
        }
        
        /// <summary>
        /// Maps the five DCBorderTextPosition members to text; any other value is rejected with the
        /// exception from z0ZzZzknk.z0ldk.
        /// </summary>
        private string z0zfk(RenraNia.Writer.Dom.DCBorderTextPosition v) {
            string s = null;
            switch (v) {
                case RenraNia.Writer.Dom.DCBorderTextPosition.Top:
                    s = z0ZzZzkkf.z0adk;
                    break;
                case RenraNia.Writer.Dom.DCBorderTextPosition.Middle:
                    s = z0ZzZzpxg.z0psk;
                    break;
                case RenraNia.Writer.Dom.DCBorderTextPosition.Bottom:
                    s = z0ZzZzbhf.z0zdk;
                    break;
                case RenraNia.Writer.Dom.DCBorderTextPosition.LeftTopRightBottom:
                    s = z0ZzZzqjf.z0mdk;
                    break;
                case RenraNia.Writer.Dom.DCBorderTextPosition.LeftBottomRightTop:
                    s = z0ZzZzrjf.z0fak;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((long)(v)), typeof(RenraNia.Writer.Dom.DCBorderTextPosition));
            }
            return s;
        }
        
        /// <summary>
        /// Routes an XTextContentElement to the overload for its exact runtime class, in the same
        /// way as the input-field router above. XTextSubDocumentElement is among the targets, so a
        /// sub-document held in a content-element member reaches the sub-document overload above
        /// with needType true.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextContentElement o, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((o == null)) {
            }
            else {
                if ((needType == false)) {
                    System.Type type = o.GetType();
                    if ((type == typeof(RenraNia.Writer.Dom.XTextContentElement))) {
                    }
                    else {
                        if ((type == typeof(RenraNia.Writer.Dom.XTextSectionElement))) {
                            this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextSectionElement)(o)), isNullable, true);
                            return;
                        }
                        if ((type == typeof(RenraNia.Writer.Dom.XTextSubDocumentElement))) {
                            this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextSubDocumentElement)(o)), isNullable, true);
                            return;
                        }
                        if ((type == typeof(RenraNia.Writer.Dom.XTextTableCellElement))) {
                            this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextTableCellElement)(o)), isNullable, true);
                            return;
                        }
                        if ((type == typeof(RenraNia.Writer.Dom.XTextDocumentContentElement))) {
                            this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextDocumentContentElement)(o)), isNullable, true);
                            return;
                        }
                        // Because the tests compare exact types, placing the first-page footer and
                        // header ahead of the general footer and header does not change which
                        // branch is taken.
                        if ((type == typeof(RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement))) {
                            this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement)(o)), isNullable, true);
                            return;
                        }
                        if ((type == typeof(RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement))) {
                            this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement)(o)), isNullable, true);
                            return;
                        }
                        if ((type == typeof(RenraNia.Writer.Dom.XTextDocumentFooterElement))) {
                            this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextDocumentFooterElement)(o)), isNullable, true);
                            return;
                        }
                        if ((type == typeof(RenraNia.Writer.Dom.XTextDocumentHeaderElement))) {
                            this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextDocumentHeaderElement)(o)), isNullable, true);
                            return;
                        }
                        if ((type == typeof(RenraNia.Writer.Dom.XTextDocumentBodyElement))) {
                            this.z0zfk(name, ns, ((RenraNia.Writer.Dom.XTextDocumentBodyElement)(o)), isNullable, true);
                            return;
                        }
                        throw this.CreateUnknownTypeException(o);
                    }
                }
            }
        }
        
        /// <summary>
        /// Writes a CopySourceInfo as SourceID, SourcePropertyName and DescPropertyName child
        /// elements. IgnoreChildElements is added only when false, since true is the default
        /// compared here.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.CopySourceInfo o, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((o == null)) {
            }
            else {
                if ((needType == false)) {
                    System.Type type = o.GetType();
                    if ((type == typeof(RenraNia.Writer.Dom.CopySourceInfo))) {
                    }
                    else {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(name, ns, o, false, null);
                if ((needType == true)) this.WriteXsiType(@"cs", "");
                this.z0zfk(z0ZzZzbxg.z0gak, o.SourceID);
                this.z0zfk(z0ZzZzfzg.z0osk, o.SourcePropertyName);
                this.z0zfk("DescElement", o.DescPropertyName);
                if ((o.IgnoreChildElements != true)) {
                    this.z0ldk(z0ZzZzrlf.z0cak, System.Xml.XmlConvert.ToString(o.IgnoreChildElements));
                }
                this.WriteEndElement(o);
            }
        }
        
        /// <summary>
        /// Writes a DocumentComment, mostly from methods rather than properties. The only
        /// attribute, taken from z0gdk, is written unconditionally and before any child element.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.DocumentComment o, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((o == null)) {
            }
            else {
                if ((needType == false)) {
                    System.Type type = o.GetType();
                    if ((type == typeof(RenraNia.Writer.Dom.DocumentComment))) {
                    }
                    else {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(name, ns, o, false, null);
                if ((needType == true)) this.WriteXsiType("Comment", "");
                writer.WriteAttributeString(z0ZzZzfjf.z0psk, null, System.Xml.XmlConvert.ToString(o.z0gdk()));
                this.z0zfk(z0ZzZzngf.z0gdk, o.z0pdk());
                // The value of z0odk is written under the name Visible, and only when it is false.
                if ((o.z0odk() != true)) {
                    this.z0ldk("Visible", System.Xml.XmlConvert.ToString(o.z0odk()));
                }
                this.z0zfk(z0ZzZzjgf.z0udk, o.z0tdk());
                if ((o.BindingUserTrack != false)) {
                    this.z0ldk(z0ZzZzihf.z0idk, System.Xml.XmlConvert.ToString(o.BindingUserTrack));
                }
                // The list from z0ldk is handled like the sub-document's attributes: a wrapper
                // element only when the list exists and holds at least one item.
                RenraNia.Writer.Dom.XAttributeList attributes = o.z0ldk();
                if (((attributes != null) 
                            && (attributes.z0isk() > 0))) {
                    int attributeCount = attributes.z0isk();
                    writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                    {
                        int i = 0;
                        for (; (i < attributeCount); i = (i + 1)) {
                            this.z0zfk(z0ZzZzzff.z0qsk, "", attributes[i], true, false);
                        }
                    }
                    writer.WriteEndElement();
                }
                this.z0zfk("Time", o.z0sdk());
                this.z0zfk(z0ZzZzuxg.z0jdk, o.z0mdk());
                // The time from z0ndk is skipped when its Ticks equal the constant compared here;
                // any other value is formatted as XML date-time text by FromDateTime.
                if ((o.z0ndk().Ticks != 624511296000000000L)) {
                    this.z0ldk("UtcTime", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(o.z0ndk()));
                }
                this.z0zfk(z0ZzZzthf.z0zsk, o.z0rdk());
                // -1 is the unset value for z0ddk, so 0 and positive values are written.
                if ((o.z0ddk() != -1)) {
                    this.z0ldk(z0ZzZzfkf.z0hdk, System.Xml.XmlConvert.ToString(o.z0ddk()));
                }
                // The three color values are passed to the two-argument overload without any
                // default check at these call sites.
                this.z0zfk(z0ZzZzdkf.z0zdk, o.BackColorValue);
                this.z0zfk(z0ZzZzezg.z0fdk, o.ForeColorValue);
                this.z0zfk(z0ZzZzigf.z0kqk, o.BorderColorValue);
                this.WriteEndElement(o);
            }
        }
        
        /// <summary>
        /// Writes a SpecifyPageIndexInfo as an element with at most two attributes and no children.
        /// RawPageIndex is left out when 1 and SpecifyPageIndex when -1, so an object holding both
        /// of those values becomes an empty element.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.SpecifyPageIndexInfo o, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((o == null)) {
            }
            else {
                if ((needType == false)) {
                    System.Type type = o.GetType();
                    if ((type == typeof(RenraNia.Writer.Dom.SpecifyPageIndexInfo))) {
                    }
                    else {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(name, ns, o, false, null);
                if ((needType == true)) this.WriteXsiType(@"specifyPageIndexInfo", "");
                if ((o.RawPageIndex != 1)) {
                    writer.WriteAttributeString(z0ZzZzilf.z0sak, null, System.Xml.XmlConvert.ToString(o.RawPageIndex));
                }
                if ((o.SpecifyPageIndex != -1)) {
                    writer.WriteAttributeString(z0ZzZzdhf.z0udk, null, System.Xml.XmlConvert.ToString(o.SpecifyPageIndex));
                }
                this.WriteEndElement(o);
            }
        }
    }
}

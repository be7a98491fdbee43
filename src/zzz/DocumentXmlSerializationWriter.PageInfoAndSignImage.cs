/*
 * Turns several document-model objects into XML as one part of a partial XmlSerializationWriter
 * subclass. The six object-writing overloads of z0zfk share one shape: store the current Writer in
 * the field z0kdk, return silently on null, check the exact runtime type unless needType is set,
 * open the element, add xsi:type when asked, then write attributes and child elements in a fixed
 * order before closing. Many members are written only when they differ from a default value.
 * Collections go under a wrapper element, and each item is handed to another z0zfk overload. The
 * private z0zfk overloads that take an enum turn it into its XML text and throw on any value that
 * no case names.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace zzz {
    public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        /// Writes a page-info element. Its children follow the order of the body, so moving a line
        /// changes the shape of the output.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextPageInfoElement value, bool isNullable, bool needType) {
            // Done before the null check, so z0kdk is refreshed even when nothing is written.
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            // isNullable is never read, so a null value gives no element at all rather than an
            // xsi:nil one.
            if ((value == null)) {
                return;
            }
            // With needType false the type must match exactly; an instance of a subclass is not
            // accepted and goes to the throw below.
            if ((needType == false)) {
                System.Type type = value.GetType();
                if ((type == typeof(RenraNia.Writer.Dom.XTextPageInfoElement))) {
                }
                else {
                    // CreateUnknownTypeException is the XmlSerializationWriter helper, so a wrong
                    // type ends serialization here before any start tag is written for this value.
                    throw this.CreateUnknownTypeException(value);
                }
            }
            // writePrefixed is false and no namespace list is passed. The same value object is
            // given again to WriteEndElement at the end so the base class can pair the two calls.
            this.WriteStartElement(name, ns, value, false, null);
            // The xsi:type name is a fixed constant for this overload, not taken from
            // value.GetType(), so it always names the page-info type.
            if ((needType == true)) {this.WriteXsiType(z0ZzZzigf.z0fsk, string.Empty);}
            // StyleIndex -1 is the "no style" marker and is left out. XmlWriter only allows
            // attributes before any child content, which is why this comes right after the start
            // tag; 3 would be written as "3".
            if ((value.StyleIndex != -1)) {
                writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(value.StyleIndex));
            }
            // An empty list is treated like null: no wrapper element is written, so the reader
            // sees the same output for both.
            RenraNia.Writer.Dom.XAttributeList attributes = value.Attributes;
            if (((attributes != null) 
                        && (attributes.z0isk() > 0))) {
                // The count is read once, so the loop bound stays fixed at the value seen here.
                int attributeCount = attributes.z0isk();
                // The wrapper is opened with a null prefix and null namespace, so it takes
                // whatever default namespace is in scope.
                writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                // Each item is passed with isNullable true and needType false, so the item
                // overload demands that exact item type.
                for (int attributeIndex = 0; (attributeIndex < attributeCount); attributeIndex = (attributeIndex + 1)) {this.z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[attributeIndex], true, false);
                }
                // Closes only the wrapper; the page-info element itself stays open for the
                // remaining children.
                writer.WriteEndElement();
            }
            // A zero value is left out; XmlConvert formats the number without regard to the
            // current culture.
            if ((((RenraNia.Writer.Dom.XTextElement)value).z0kdk() != 0)) {
                this.z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)value).z0kdk()));
            }
            this.z0zfk(z0ZzZzngf.z0gdk, ((RenraNia.Writer.Dom.XTextElement)value).z0mdk());
            this.z0zfk(z0ZzZzexg.z0hak, value.z0ddk());
            this.z0zfk(z0ZzZzxkf.z0mqk, ((RenraNia.Writer.Dom.XTextObjectElement)value).z0ldk());
            this.z0zfk(z0ZzZzrgf.z0kdk, ((RenraNia.Writer.Dom.XTextObjectElement)value).z0kdk());
            // Nested object member; ns is empty and needType false, so its own overload does the
            // null and exact-type checks.
            this.z0zfk(z0ZzZzqzg.z0osk, string.Empty, value.z0wdk(), false, false);
            if ((((RenraNia.Writer.Dom.XTextObjectElement)value).z0zfk() != 0)) {
                this.z0ldk(z0ZzZzxxg.z0ssk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)value).z0zfk()));
            }
            // Angle 0 is omitted; a value such as 90 is written as "90".
            if ((value.Angle != 0)) {
                this.z0ldk(z0ZzZzklf.z0ssk, System.Xml.XmlConvert.ToString(value.Angle));
            }
            if ((value.ZOrderStyle != 0)) {
                // The enum is cast and passed to a z0zfk overload that returns its XML text; only
                // the zero value is skipped.
                writer.WriteElementString(z0ZzZzwff.z0sak, null, this.z0zfk(((RenraNia.Writer.Dom.ElementZOrderStyle)(value.ZOrderStyle))));
            }
            this.z0zfk(z0ZzZzdjf.z0rdk, value.z0sdk());
            this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, value.z0fdk());
            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = value.z0edk();
            if (((expressions != null) 
                        && (expressions.Count > 0))) {
                int expressionCount = expressions.Count;
                writer.WriteStartElement(null, z0ZzZznff.z0edk, null);
                for (int expressionIndex = 0; (expressionIndex < expressionCount); expressionIndex = (expressionIndex + 1)) {this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, expressions[expressionIndex], true, false);
                }
                writer.WriteEndElement();
            }
            this.z0zfk(z0ZzZzyhf.z0wsk, value.z0udk());
            // Visible is written only when false, giving "false"; true is the implied default and
            // produces nothing.
            if ((value.Visible == false)) {
                this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(value.Visible));
            }
            // Compared as int, so whichever PrintVisibility member has the value 0 is treated as
            // the default and omitted.
            if ((((int)(value.PrintVisibility)) != 0)) {
                writer.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(value.PrintVisibility));
            }
            RenraNia.Writer.Script.VBScriptItemList scripts = value.ScriptItems;
            if (((scripts != null) 
                        && (scripts.Count > 0))) {
                int scriptCount = scripts.Count;
                writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                for (int scriptIndex = 0; (scriptIndex < scriptCount); scriptIndex = (scriptIndex + 1)) {this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, scripts[scriptIndex], true, false);
                }
                writer.WriteEndElement();
            }
            // The link object goes through its own overload, which writes nothing when LinkInfo is
            // null.
            this.z0zfk(z0ZzZzzzg.z0qsk, string.Empty, value.LinkInfo, false, false);
            // Inherit is the default read-only state and is omitted; any other state is written as
            // enum text.
            if ((value.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)) {
                writer.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(value.ContentReadonly));
            }
            // Written only in the false case, so absence of this element means true.
            if ((((RenraNia.Writer.Dom.XTextObjectElement)value).z0gdk() == false)) {
                this.z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)value).z0gdk()));
            }
            if ((value.z0rdk() != 0)) {
                this.z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(value.z0rdk()));
            }
            this.z0zfk(z0ZzZzphf.z0sak, value.z0odk());
            this.z0zfk(z0ZzZzwjf.z0cak, value.z0pdk());
            if ((((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0ydk() == false)) {
                this.z0ldk(z0ZzZzzlf.z0ndk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0ydk()));
            }
            this.z0zfk(z0ZzZzgzg.z0sak, value.z0qdk());
            // Same wrapper rule as the other lists: a null or empty list writes no wrapper
            // element.
            RenraNia.Writer.Dom.SpecifyPageIndexInfoList pageIndexes = value.SpecifyPageIndexs;
            if (((pageIndexes != null) 
                        && (pageIndexes.Count > 0))) {
                int pageIndexCount = pageIndexes.Count;
                writer.WriteStartElement(null, z0ZzZzixg.z0aak, null);
                for (int pageIndexIndex = 0; (pageIndexIndex < pageIndexCount); pageIndexIndex = (pageIndexIndex + 1)) {this.z0zfk(z0ZzZzfjf.z0psk, string.Empty, pageIndexes[pageIndexIndex], true, false);
                }
                writer.WriteEndElement();
            }
            // Width is always written, even when zero, unlike most members above.
            this.z0ldk(z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(value.Width));
            // AutoHeight is the reverse of Visible: only true is written, false being the default.
            if ((value.AutoHeight == true)) {
                this.z0ldk(z0ZzZzvlf.z0wqk, System.Xml.XmlConvert.ToString(value.AutoHeight));
            }
            // Height is also unconditional and comes after the AutoHeight element in the output.
            this.z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(value.Height));
            if ((value.PageIndexFix != 0)) {
                this.z0ldk(z0ZzZzzhf.z0eak, System.Xml.XmlConvert.ToString(value.PageIndexFix));
            }
            // Written only when false, giving "false"; true is the default.
            if ((value.ChangePageIndexMidway == false)) {
                this.z0ldk(z0ZzZzlhf.z0ldk, System.Xml.XmlConvert.ToString(value.ChangePageIndexMidway));
            }
            if ((value.ValueType != RenraNia.Writer.Dom.PageInfoValueType.PageIndex)) {
                // PageIndex, the property's default, is omitted.
                writer.WriteElementString(z0ZzZzejf.z0tsk, null, this.z0zfk(((RenraNia.Writer.Dom.PageInfoValueType)(value.ValueType))));
            }
            // Here the default is ListNumberStyle, not the zero member, so None is written out
            // while ListNumberStyle is omitted.
            if ((value.DisplayFormat != RenraNia.Drawing.ParagraphListStyle.ListNumberStyle)) {
                // Passes the enum to its text-mapping z0zfk overload; only the ListNumberStyle
                // case is skipped.
                writer.WriteElementString(z0ZzZzehf.z0yqk, null, this.z0zfk(value.DisplayFormat));
            }
            // FormatString and the text list after it close the sequence of page-info children.
            this.z0zfk(z0ZzZzylf.z0pdk, value.FormatString);
            this.z0zfk(z0ZzZzkkf.z0bsk, value.SpecifyPageIndexTextList);
            // Must receive the same object as WriteStartElement so the base class closes the
            // matching element.
            this.WriteEndElement(value);
        }
        
        /// <summary>
        /// XmlSerializationWriter declares InitCallbacks abstract, so this empty override is needed
        /// for the class to compile; no callbacks are registered.
        /// </summary>
        protected override void InitCallbacks() {
        }
        
        /// <summary>
        /// Writes a template-document element with two children and no attributes; the null and
        /// exact-type rules match the other overloads.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Data.KBTemplateDocument value, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if ((value == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = value.GetType();
                if ((type == typeof(RenraNia.Writer.Data.KBTemplateDocument))) {
                }
                else {
                    throw this.CreateUnknownTypeException(value);
                }
            }
            this.WriteStartElement(name, ns, value, false, null);
            if ((needType == true)) {this.WriteXsiType(z0ZzZzqlf.z0csk, string.Empty);}
            // KBID is written before Content, and that order is the order in the output.
            this.z0zfk(z0ZzZzszg.z0sqk, value.KBID);
            this.z0zfk(z0ZzZzylf.z0udk, value.Content);
            this.WriteEndElement(value);
        }
        
        /// <summary>
        /// Writes a signature-image element. Unlike the page-info overload it has many attributes,
        /// which must all be written before the first child element because XmlWriter allows no
        /// attributes after child content.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextSignImageElement value, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if ((value == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = value.GetType();
                if ((type == typeof(RenraNia.Writer.Dom.XTextSignImageElement))) {
                }
                else {
                    throw this.CreateUnknownTypeException(value);
                }
            }
            this.WriteStartElement(name, ns, value, false, null);
            if ((needType == true)) {this.WriteXsiType(z0ZzZzdzg.z0nak, string.Empty);}
            // Same StyleIndex rule as for page info: -1 is omitted.
            if ((value.StyleIndex != -1)) {
                writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(value.StyleIndex));
            }
            // The base WriteAttribute writes nothing for a null string, so each of these four text
            // attributes appears only when set.
            this.WriteAttribute(z0ZzZzalf.z0dsk, string.Empty, value.SignUserName);
            this.WriteAttribute(z0ZzZzhjf.z0jdk, string.Empty, value.SignClientName);
            this.WriteAttribute(z0ZzZzqjf.z0usk_jiejie20250110151206, string.Empty, value.SignMessage);
            this.WriteAttribute(z0ZzZzmzg.z0wsk, string.Empty, value.SignErrorMessage);
            // The sign mode defaults to Default. Any other value is written as its DCCASignMode text.
            if ((value.DefaultSignMode != RenraNia.Common.DCCASignMode.Default)) {
                // Turned into text by the DCCASignMode overload of z0zfk, which is not in this
                // part of the class.
                writer.WriteAttributeString(z0ZzZzzzg.z0nsk, null, this.z0zfk(((RenraNia.Common.DCCASignMode)(value.DefaultSignMode))));
            }
            this.WriteAttribute(z0ZzZznff.z0csk, string.Empty, value.SignProviderName);
            // SignTime is always written, even when it holds the default DateTime, using the base
            // class's FromDateTime format.
            writer.WriteAttributeString(z0ZzZzcjf.z0odk, null, System.Xml.Serialization.XmlSerializationWriter.FromDateTime(value.SignTime));
            // Only true is written; false is the default.
            if ((value.UseInnerSignProvider == true)) {
                writer.WriteAttributeString(z0ZzZzszg.z0jak, null, System.Xml.XmlConvert.ToString(value.UseInnerSignProvider));
            }
            // The signature range defaults to None. Any other value is written as its
            // DCSignRange text.
            if ((value.SignRange != RenraNia.Writer.Security.DCSignRange.None)) {
                // Uses the DCSignRange mapping at the end of this part, which throws for a value
                // none of its cases name.
                writer.WriteAttributeString(z0ZzZzlzg.z0vdk, null, this.z0zfk(value.SignRange));
            }
            // From here on the children match the page-info overload one for one, up to Height.
            RenraNia.Writer.Dom.XAttributeList attributes = value.Attributes;
            if (((attributes != null) 
                        && (attributes.z0isk() > 0))) {
                int attributeCount = attributes.z0isk();
                writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                for (int attributeIndex = 0; (attributeIndex < attributeCount); attributeIndex = (attributeIndex + 1)) {this.z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[attributeIndex], true, false);
                }
                writer.WriteEndElement();
            }
            // The casts make these calls go to the members as declared on the base element types.
            if ((((RenraNia.Writer.Dom.XTextElement)value).z0kdk() != 0)) {
                this.z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)value).z0kdk()));
            }
            this.z0zfk(z0ZzZzngf.z0gdk, ((RenraNia.Writer.Dom.XTextElement)value).z0mdk());
            this.z0zfk(z0ZzZzexg.z0hak, value.z0ddk());
            this.z0zfk(z0ZzZzxkf.z0mqk, ((RenraNia.Writer.Dom.XTextObjectElement)value).z0ldk());
            this.z0zfk(z0ZzZzrgf.z0kdk, ((RenraNia.Writer.Dom.XTextObjectElement)value).z0kdk());
            this.z0zfk(z0ZzZzqzg.z0osk, string.Empty, ((RenraNia.Writer.Dom.XTextObjectElement)value).z0wdk(), false, false);
            if ((((RenraNia.Writer.Dom.XTextObjectElement)value).z0zfk() != 0)) {
                this.z0ldk(z0ZzZzxxg.z0ssk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)value).z0zfk()));
            }
            if ((value.Angle != 0)) {
                this.z0ldk(z0ZzZzklf.z0ssk, System.Xml.XmlConvert.ToString(value.Angle));
            }
            if ((((RenraNia.Writer.Dom.XTextObjectElement)value).ZOrderStyle != 0)) {
                writer.WriteElementString(z0ZzZzwff.z0sak, null, this.z0zfk(((RenraNia.Writer.Dom.ElementZOrderStyle)(((RenraNia.Writer.Dom.XTextObjectElement)value).ZOrderStyle))));
            }
            this.z0zfk(z0ZzZzdjf.z0rdk, ((RenraNia.Writer.Dom.XTextObjectElement)value).z0sdk());
            this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, ((RenraNia.Writer.Dom.XTextObjectElement)value).z0fdk());
            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = ((RenraNia.Writer.Dom.XTextObjectElement)value).z0edk();
            if (((expressions != null) 
                        && (expressions.Count > 0))) {
                int expressionCount = expressions.Count;
                writer.WriteStartElement(null, z0ZzZznff.z0edk, null);
                for (int expressionIndex = 0; (expressionIndex < expressionCount); expressionIndex = (expressionIndex + 1)) {this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, expressions[expressionIndex], true, false);
                }
                writer.WriteEndElement();
            }
            this.z0zfk(z0ZzZzyhf.z0wsk, ((RenraNia.Writer.Dom.XTextObjectElement)value).z0udk());
            if ((value.Visible == false)) {
                this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(value.Visible));
            }
            if ((((int)(value.PrintVisibility)) != 0)) {
                writer.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(value.PrintVisibility));
            }
            RenraNia.Writer.Script.VBScriptItemList scripts = value.ScriptItems;
            if (((scripts != null) 
                        && (scripts.Count > 0))) {
                int scriptCount = scripts.Count;
                writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                for (int scriptIndex = 0; (scriptIndex < scriptCount); scriptIndex = (scriptIndex + 1)) {this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, scripts[scriptIndex], true, false);
                }
                writer.WriteEndElement();
            }
            this.z0zfk(z0ZzZzzzg.z0qsk, string.Empty, value.LinkInfo, false, false);
            if ((value.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)) {
                writer.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(value.ContentReadonly));
            }
            if ((((RenraNia.Writer.Dom.XTextObjectElement)value).z0gdk() == false)) {
                this.z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)value).z0gdk()));
            }
            if ((((RenraNia.Writer.Dom.XTextObjectElement)value).z0rdk() != 0)) {
                this.z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)value).z0rdk()));
            }
            this.z0zfk(z0ZzZzphf.z0sak, value.z0odk());
            this.z0zfk(z0ZzZzwjf.z0cak, value.z0pdk());
            if ((((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0ydk() == false)) {
                this.z0ldk(z0ZzZzzlf.z0ndk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0ydk()));
            }
            this.z0zfk(z0ZzZzgzg.z0sak, ((RenraNia.Writer.Dom.XTextObjectElement)value).z0qdk());
            // Width and Height are always written here as well; this element has no AutoHeight
            // child.
            this.z0ldk(z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(value.Width));
            this.z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(value.Height));
            // SignUserID comes first among the signature-specific children that follow the shared
            // ones.
            this.z0zfk(z0ZzZzajf.z0psk, value.SignUserID);
            // The byte arrays are Base64 text, which needs no XML escaping, so writing them raw is
            // allowed. A null array yields empty text, so the element is still written.
            this.WriteElementStringRaw(z0ZzZzjlf.z0tsk, string.Empty, System.Xml.Serialization.XmlSerializationWriter.FromByteArrayBase64(value.LastVerifyResult));
            this.WriteElementStringRaw(z0ZzZzqxg.z0isk, string.Empty, System.Xml.Serialization.XmlSerializationWriter.FromByteArrayBase64(value.DataForSelfCheck));
            // Same Base64 handling for a third byte array, read through z0edk; the order of these
            // three elements is fixed.
            this.WriteElementStringRaw(z0ZzZzhlf.z0rdk, string.Empty, System.Xml.Serialization.XmlSerializationWriter.FromByteArrayBase64(value.z0edk()));
            // Title is the last child before the element closes.
            this.z0zfk(z0ZzZzjgf.z0udk, value.Title);
            this.WriteEndElement(value);
        }
        
        /// <summary>
        /// Writes a mother-template element: three text children followed by three flags.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.MotherTemplateInfo value, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if ((value == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = value.GetType();
                if ((type == typeof(RenraNia.Writer.Dom.MotherTemplateInfo))) {
                }
                else {
                    throw this.CreateUnknownTypeException(value);
                }
            }
            this.WriteStartElement(name, ns, value, false, null);
            if ((needType == true)) {this.WriteXsiType(z0ZzZzvhf.z0jak, string.Empty);}
            this.z0zfk(z0ZzZzflf.z0nsk, value.FileName);
            this.z0zfk(z0ZzZzzxg.z0adk, value.FileSystemName);
            this.z0zfk(z0ZzZzqff.z0wak, value.Format);
            // The three import flags default to true and are written only as "false".
            if ((value.ImportPageSettings == false)) {
                this.z0ldk(z0ZzZzzgf.z0csk, System.Xml.XmlConvert.ToString(value.ImportPageSettings));
            }
            if ((value.ImportHeader == false)) {
                this.z0ldk(z0ZzZzuhf.z0kak, System.Xml.XmlConvert.ToString(value.ImportHeader));
            }
            if ((value.ImportFooter == false)) {
                this.z0ldk(z0ZzZzrjf.z0ddk, System.Xml.XmlConvert.ToString(value.ImportFooter));
            }
            this.WriteEndElement(value);
        }
        
        /// <summary>
        /// Maps each RectangleSlantSplitStyle member to its XML text through a switch. None and
        /// z0ZzZzoxg.z0tsk here are the same constant that the DCSignRange mapping uses for its
        /// None.
        /// </summary>
        private string z0zfk(RenraNia.Drawing.RectangleSlantSplitStyle value) {
            string result = null;
            switch (value) {
                case RenraNia.Drawing.RectangleSlantSplitStyle.None:
                    result = z0ZzZzoxg.z0tsk;
                    break;
                case RenraNia.Drawing.RectangleSlantSplitStyle.TopLeftOneLine:
                    result = z0ZzZzelf.z0sak;
                    break;
                case RenraNia.Drawing.RectangleSlantSplitStyle.TopLeftTwoLines:
                    result = z0ZzZzkjf.z0cdk;
                    break;
                case RenraNia.Drawing.RectangleSlantSplitStyle.TopRightOneLine:
                    result = z0ZzZztgf.z0hak;
                    break;
                case RenraNia.Drawing.RectangleSlantSplitStyle.TopRightTwoLines:
                    result = z0ZzZztkf.z0rak;
                    break;
                case RenraNia.Drawing.RectangleSlantSplitStyle.BottomRightOneLine:
                    result = z0ZzZzqxg.z0msk;
                    break;
                // The member name BottomRigthTwoLines is used exactly as the enum declares it.
                case RenraNia.Drawing.RectangleSlantSplitStyle.BottomRigthTwoLines:
                    result = z0ZzZzxff.z0dsk;
                    break;
                case RenraNia.Drawing.RectangleSlantSplitStyle.BottomLeftOneLine:
                    result = z0ZzZzzlf.z0rsk;
                    break;
                case RenraNia.Drawing.RectangleSlantSplitStyle.BottomLeftTwoLines:
                    result = z0ZzZzzff.z0vsk;
                    break;
                default:
                    // Any numeric value outside the named cases, for example
                    // (RectangleSlantSplitStyle)99, reaches here and throws the exception returned
                    // by z0ZzZzknk.z0ldk, which gets the value widened to long and the enum type.
                    throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.Drawing.RectangleSlantSplitStyle));
            }
            return result;
        }
        
        /// <summary>
        /// Writes a hyperlink element with three child elements, in the order given, after the
        /// usual null and exact-type checks.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Common.HyperlinkInfo value, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if ((value == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = value.GetType();
                if ((type == typeof(RenraNia.Common.HyperlinkInfo))) {
                }
                else {
                    throw this.CreateUnknownTypeException(value);
                }
            }
            this.WriteStartElement(name, ns, value, false, null);
            if ((needType == true)) {this.WriteXsiType(z0ZzZzizg.z0pdk, string.Empty);}
            this.z0zfk(z0ZzZztgf.z0idk, value.z0zfk());
            this.z0zfk(z0ZzZznzg.z0fqk, value.Target);
            this.z0zfk(z0ZzZzjgf.z0udk, value.z0ldk());
            this.WriteEndElement(value);
        }
        
        /// <summary>
        /// Maps the four ContentLayoutDirectionStyle members, Invalidate included, to text. No
        /// z0zfk call in this part uses it.
        /// </summary>
        private string z0zfk(RenraNia.Writer.ContentLayoutDirectionStyle value) {
            string result = null;
            switch (value) {
                case RenraNia.Writer.ContentLayoutDirectionStyle.Default:
                    result = z0ZzZzfgf.z0cdk;
                    break;
                case RenraNia.Writer.ContentLayoutDirectionStyle.LeftToRight:
                    result = z0ZzZzzkf.z0wsk;
                    break;
                case RenraNia.Writer.ContentLayoutDirectionStyle.RightToLeft:
                    result = z0ZzZzuff.z0xdk;
                    break;
                case RenraNia.Writer.ContentLayoutDirectionStyle.Invalidate:
                    result = z0ZzZzygf.z0gsk;
                    break;
                default:
                    // Values outside the four cases throw in the same way as the other enum
                    // mappings.
                    throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.Writer.ContentLayoutDirectionStyle));
            }
            return result;
        }
        
        /// <summary>
        /// Writes a property-expression element: two attributes and then text content, with no
        /// child elements.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.PropertyExpressionInfo value, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if ((value == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = value.GetType();
                if ((type == typeof(RenraNia.Writer.Dom.PropertyExpressionInfo))) {
                }
                else {
                    throw this.CreateUnknownTypeException(value);
                }
            }
            this.WriteStartElement(name, ns, value, false, null);
            if ((needType == true)) {this.WriteXsiType(z0ZzZzozg.z0osk, string.Empty);}
            // Written through the base WriteAttribute, so a null z0kdk() leaves this attribute
            // out.
            this.WriteAttribute(z0ZzZzwjf.z0cak, string.Empty, value.z0kdk());
            // This flag defaults to true and is written only as "false". It must come before the
            // WriteValue text, because no attribute may follow content.
            if ((value.z0jdk() != true)) {
                writer.WriteAttributeString(z0ZzZzaff.z0zak, null, System.Xml.XmlConvert.ToString(value.z0jdk()));
            }
            // Text content is written only when non-null, so a null value gives an element with
            // attributes alone.
            if ((value.z0ldk() != null)) {
                this.WriteValue(value.z0ldk());
            }
            this.WriteEndElement(value);
        }
        
        /// <summary>
        /// Maps each DCSignRange member to its XML text. The sign-image overload calls it for
        /// SignRange and skips None before doing so.
        /// </summary>
        private string z0zfk(RenraNia.Writer.Security.DCSignRange value) {
            string result = null;
            switch (value) {
                case RenraNia.Writer.Security.DCSignRange.None:
                    result = z0ZzZzoxg.z0tsk;
                    break;
                case RenraNia.Writer.Security.DCSignRange.Parent:
                    result = z0ZzZzohf.z0gdk;
                    break;
                case RenraNia.Writer.Security.DCSignRange.InputField:
                    result = z0ZzZzsjf.z0ysk;
                    break;
                case RenraNia.Writer.Security.DCSignRange.TableCell:
                    result = z0ZzZzgff.z0lqk;
                    break;
                case RenraNia.Writer.Security.DCSignRange.TableRow:
                    result = z0ZzZzwff.z0gak;
                    break;
                case RenraNia.Writer.Security.DCSignRange.Table:
                    result = z0ZzZzigf.z0qak;
                    break;
                case RenraNia.Writer.Security.DCSignRange.Section:
                    result = z0ZzZzagf.z0kdk;
                    break;
                case RenraNia.Writer.Security.DCSignRange.Body:
                    result = z0ZzZzmxg.z0csk;
                    break;
                case RenraNia.Writer.Security.DCSignRange.Document:
                    result = z0ZzZzljf.z0dqk;
                    break;
                default:
                    // An unnamed range value throws here, which stops serialization of the whole
                    // sign-image element.
                    throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.Writer.Security.DCSignRange));
            }
            return result;
        }
    }
}

/*
 * Turns three document-model object types into XML through the XmlSerializationWriter base: an
 * accounting-number field element, an image partition and a first-page header element. It also has
 * small converters that turn enum values into their XML text. Each object writer opens its element
 * and may tag it with xsi:type. It then writes XML attributes, then child elements in a fixed
 * order, and calls other overloads named z0zfk for nested objects, strings, enums and list items.
 * Most properties are written only when they differ from a fixed value, and every writer sets the
 * shared z0kdk field to the inherited Writer on entry.
 */
namespace zzz {
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter {
        #region z0zfk...
        /// <summary>
        /// Writes one accounting-number element as an XML element named by name and ns. Each z0zfk
        /// call below resolves by its argument types to a different overload of that name. The
        /// order of the write calls is the order of the child elements in the output, so moving a
        /// block changes the XML layout.
        /// </summary>
        protected internal void z0zfk(string name,
            string ns,
            RenraNia.Writer.Dom.XTextAccountingNumberElement element,
            bool isNullable,
            bool needType)
        {
            // Stores the current XmlWriter in the shared z0kdk field before the null check, so the
            // field is updated even when no element gets written.
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter xmlWriter = this.Writer;
            // A null element produces no output at all, not even an empty tag.
            if (element == null) {
                return;
            }
            // With needType false the runtime type must match exactly, so a subclass instance
            // passed here throws the base class's unknown-type exception. With needType true the
            // check is skipped, and the xsi:type written below names the type instead.
            if (!needType) {
                System.Type type = element.GetType();
                if (type != typeof(RenraNia.Writer.Dom.XTextAccountingNumberElement)) {
                    throw base.CreateUnknownTypeException(element);
                }
            }
            // Passing the element object here pairs with base.WriteEndElement(element) at the end.
            // The base class uses that pair to track objects that are still being written and to
            // detect an object that contains itself, so the two calls must stay matched.
            base.WriteStartElement(name, ns, element, false, null);
            if (needType) {
                WriteXsiType(z0ZzZzzjf.z0fak,
                    string.Empty);
            }
            // XmlWriter accepts attributes only before any child content, so StyleIndex and the
            // number below must be written before the first child element. A StyleIndex of -1 is
            // left out; 0 or 3 is written as "0" or "3".
            if (element.StyleIndex != -1) {
                xmlWriter.WriteAttributeString(z0ZzZzjhf.z0kdk,
                    null,
                    System.Xml.XmlConvert.ToString(element.StyleIndex));
            }
            // The cast picks the z0edk declared on the container base class, which returns a
            // number. The element.z0edk() used further down is another member of that name and
            // returns bool.
            if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk() != 0) {
                xmlWriter.WriteAttributeString(z0ZzZzixg.z0jdk,
                    null,
                    System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk()));
            }
            // Attribute items share one wrapper element. A null list and an empty list both
            // produce no wrapper, so the output cannot tell them apart.
            RenraNia.Writer.Dom.XAttributeList xAttributeList = element.Attributes;
            if (xAttributeList != null && xAttributeList.z0isk() > 0) {
                // Count is read once and then used as the loop bound.
                int count = xAttributeList.z0isk();
                xmlWriter.WriteStartElement(null,
                    z0ZzZzskf.z0ndk,
                    null);
                for (int i = 0; i < count; i++) {
                    // Each item goes to the overload for its item type, with isNullable true and
                    // needType false.
                    z0zfk(z0ZzZzzff.z0qsk,
                        string.Empty,
                        xAttributeList[i],
                        true,
                        false);
                }
                xmlWriter.WriteEndElement();
            }
            // As with z0edk above, the cast selects the base-class z0kdk, which returns a number.
            // The element.z0kdk() used near the end returns bool.
            if (((RenraNia.Writer.Dom.XTextElement)element).z0kdk() != 0) {
                z0ldk(z0ZzZzjzg.z0hak,
                    System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)element).z0kdk()));
            }
            z0zfk(z0ZzZzngf.z0gdk,
                element.z0mdk());
            z0zfk(z0ZzZzexg.z0hak,
                element.Name);
            // An enum compared with the literal 0 is written only when it is not its zero-valued
            // member. In that case a converter overload turns the value into its XML text.
            if (element.TransparentEncryptMode != 0) {
                xmlWriter.WriteElementString(z0ZzZzrff.z0zak,
                    null,
                    z0zfk(element.TransparentEncryptMode));
            }
            z0zfk(z0ZzZzrgf.z0kdk,
                element.EmitDataFieldName);
            // Nested objects such as EmitDataSource are written as child elements by their own
            // overloads, with isNullable false and needType false.
            z0zfk(z0ZzZzqzg.z0osk,
                string.Empty,
                element.EmitDataSource,
                false,
                false);
            if (element.AutoFixTextMode != 0) {
                xmlWriter.WriteElementString(z0ZzZzuzg.z0rqk,
                    null,
                    z0zfk(element.AutoFixTextMode));
            }
            z0zfk(z0ZzZznjf.z0pak,
                element.LimitedInputChars);
            // Flags such as HiddenPrintWhenEmpty are written only when true, so they are missing
            // when false. XmlConvert writes true as "true".
            if (element.HiddenPrintWhenEmpty) {
                z0ldk(z0ZzZzrxg.z0gdk,
                    System.Xml.XmlConvert.ToString(element.HiddenPrintWhenEmpty));
            }
            z0zfk(z0ZzZzojf.z0qsk,
                string.Empty,
                element.DataFeedback,
                false,
                false);
            // Numbers compared with 0 are left out at zero. For example, a MaxInputLength of 0
            // writes nothing, while 20 writes "20".
            if (element.MaxInputLength != 0) {
                z0ldk(z0ZzZzwkf.z0mdk,
                    System.Xml.XmlConvert.ToString(element.MaxInputLength));
            }
            z0zfk(z0ZzZzelf.z0ndk,
                element.DataName);
            // CanBeReferenced and BringoutToSave follow the same rule: written only as "true".
            if (element.CanBeReferenced) {
                z0ldk(z0ZzZzeff.z0aak,
                    System.Xml.XmlConvert.ToString(element.CanBeReferenced));
            }
            if (element.BringoutToSave) {
                z0ldk(z0ZzZzldf.z0tsk,
                    System.Xml.XmlConvert.ToString(element.BringoutToSave));
            }
            z0zfk(z0ZzZzpjf.z0sak,
                element.ReferencedDataName);
            z0zfk(z0ZzZzxkf.z0mqk,
                element.ToolTip);
            if (element.AcceptTab) {
                z0ldk(z0ZzZzmzg.z0fdk,
                    System.Xml.XmlConvert.ToString(element.AcceptTab));
            }
            z0zfk(z0ZzZzdjf.z0rdk,
                element.JavaScriptForClick);
            z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206,
                element.JavaScriptForDoubleClick);
            // Property expressions use the same wrapper-and-loop pattern as the attributes: no
            // wrapper for a null or empty list, and one child per item otherwise.
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressionInfoList = element.PropertyExpressions;
            if (propertyExpressionInfoList != null && propertyExpressionInfoList.Count > 0) {
                int count2 = propertyExpressionInfoList.Count;
                xmlWriter.WriteStartElement(null,
                    z0ZzZznff.z0edk,
                    null);
                for (int j = 0; j < count2; j++) {
                    z0zfk(z0ZzZzszg.z0xsk,
                        string.Empty,
                        propertyExpressionInfoList[j],
                        true,
                        false);
                }
                xmlWriter.WriteEndElement();
            }
            if (element.EnableValueValidate) {
                z0ldk(z0ZzZzrhf.z0qqk,
                    System.Xml.XmlConvert.ToString(element.EnableValueValidate));
            }
            z0zfk(z0ZzZzyhf.z0sak,
                string.Empty,
                element.ValidateStyle,
                false,
                false);
            // AutoHideMode is left out at its zero member. Any other value goes through the
            // auto-hide converter further down, which throws for a value it does not list.
            if (element.AutoHideMode != 0) {
                xmlWriter.WriteElementString(z0ZzZzqzg.z0ssk,
                    null,
                    z0zfk(element.AutoHideMode));
            }
            z0zfk(z0ZzZzwjf.z0cdk,
                string.Empty,
                element.ValueBinding,
                false,
                false);
            z0zfk(z0ZzZzejf.z0mdk,
                element.DefaultValueForValueBinding);
            z0zfk(z0ZzZzskf.z0xak,
                element.ElementIDForEditableDependent);
            z0zfk(z0ZzZzczg.z0yak,
                element.ContentReadonlyExpression);
            z0zfk(z0ZzZzylf.z0zsk,
                element.VisibleExpression);
            z0zfk(z0ZzZzigf.z0kdk,
                element.PrintVisibilityExpression);
            z0zfk(z0ZzZzyhf.z0wsk,
                element.ValueExpression);
            if (element.UserFlags != 0) {
                z0ldk(z0ZzZzdjf.z0wqk,
                    System.Xml.XmlConvert.ToString(element.UserFlags));
            }
            // Left out when Inherit, so only an explicit setting reaches the output.
            if (element.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit) {
                xmlWriter.WriteElementString(z0ZzZzgff.z0nak,
                    null,
                    z0zfk(element.EnablePermission));
            }
            z0zfk(z0ZzZzghf.z0jdk,
                string.Empty,
                element.z0ksk(),
                false,
                false);
            // The stored number is compared with 2, and 2 is left out. Any other number is cast to
            // ContentReadonlyState so an enum converter can turn it into text.
            if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk() != 2) {
                xmlWriter.WriteElementString(z0ZzZzbzg.z0qsk,
                    null,
                    z0zfk((RenraNia.Writer.ContentReadonlyState)((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk()));
            }
            // Expressions and script items each get their own wrapper, written only when the list
            // has items.
            RenraNia.Writer.Script.DomExpressionList expressions = element.Expressions;
            if (expressions != null && expressions.Count > 0) {
                int count3 = expressions.Count;
                xmlWriter.WriteStartElement(null,
                    z0ZzZzvkf.z0xsk,
                    null);
                for (int k = 0; k < count3; k++) {
                    z0zfk(z0ZzZzzjf.z0dsk,
                        string.Empty,
                        expressions[k],
                        true,
                        false);
                }
                xmlWriter.WriteEndElement();
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0) {
                int count4 = scriptItems.Count;
                xmlWriter.WriteStartElement(null,
                    z0ZzZzjgf.z0uak,
                    null);
                for (int l = 0; l < count4; l++) {
                    z0zfk(z0ZzZzszg.z0xsk,
                        string.Empty,
                        scriptItems[l],
                        true,
                        false);
                }
                xmlWriter.WriteEndElement();
            }
            z0zfk(z0ZzZzczg.z0xdk,
                string.Empty,
                element.CopySource,
                false,
                false);
            z0zfk(z0ZzZzphf.z0sak,
                ((RenraNia.Writer.Dom.XTextContainerElement)element).z0idk());
            // Each child in ElementsForSerialize goes to the overload for the list's item type.
            // This is where the writer goes down into nested document content.
            RenraNia.Writer.Dom.XTextElementList elementsForSerialize = element.ElementsForSerialize;
            if (elementsForSerialize != null && elementsForSerialize.z0isk() > 0) {
                int count5 = elementsForSerialize.z0isk();
                xmlWriter.WriteStartElement(null,
                    z0ZzZzkjf.z0vsk,
                    null);
                for (int m = 0; m < count5; m++) {
                    z0zfk(z0ZzZzjdf.z0rak,
                        string.Empty,
                        elementsForSerialize[m],
                        true,
                        false);
                }
                xmlWriter.WriteEndElement();
            }
            // Left out when All. It is written through the base class's WriteElementString with an
            // empty namespace, not directly on xmlWriter.
            if (element.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All) {
                WriteElementString(z0ZzZzjdf.z0pdk,
                    string.Empty,
                    z0zfk(element.AcceptChildElementTypes2));
            }
            // PrintVisibility is left out at its zero member, like the other enum checks against
            // 0.
            if (element.PrintVisibility != 0) {
                xmlWriter.WriteElementString(z0ZzZzpxg.z0adk,
                    null,
                    z0zfk(element.PrintVisibility));
            }
            // From here on, Visible, Deleteable, TabStop and several other flags are written only
            // when false, so for them a missing element means true. This is the reverse of the
            // flags written only when true.
            if (!element.Visible) {
                z0ldk(z0ZzZzwxg.z0ksk,
                    System.Xml.XmlConvert.ToString(element.Visible));
            }
            if (!element.Deleteable) {
                z0ldk(z0ZzZzcxg.z0xdk,
                    System.Xml.XmlConvert.ToString(element.Deleteable));
            }
            // element.z0edk() here is the bool member of this type, not the number read through
            // the container cast at the top.
            if (element.z0edk()) {
                z0ldk(z0ZzZzrxg.z0psk,
                    System.Xml.XmlConvert.ToString(element.z0edk()));
            }
            z0zfk(z0ZzZzwxg.z0ldk,
                ((RenraNia.Writer.Dom.XTextFieldElementBase)element).GetStartText());
            z0zfk(z0ZzZzkhf.z0qdk,
                element.z0zfk());
            // BorderColor uses a four-argument overload, unlike the nested-object writers, which
            // also take isNullable and needType.
            z0zfk(z0ZzZzhjf.z0vsk,
                string.Empty,
                element.BorderColor,
                false);
            z0zfk(z0ZzZzclf.z0zdk,
                element.BorderElementColorValue);
            z0zfk(z0ZzZzwgf.z0fqk,
                element.TextColorString);
            // Same pattern as the read-only state: the number 2 is left out, and any other number
            // is cast to DCBooleanValueHasDefault for conversion.
            if (((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0udk() != 2) {
                xmlWriter.WriteElementString(z0ZzZzkhf.z0fsk,
                    null,
                    z0zfk((RenraNia.Writer.DCBooleanValueHasDefault)((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0udk()));
            }
            // This z0idk is called on the element itself and compared with 2. The container-cast
            // z0idk above is passed straight to a writer.
            if (element.z0idk() != 2) {
                xmlWriter.WriteElementString(z0ZzZznzg.z0ask,
                    null,
                    z0zfk((RenraNia.Writer.DCBooleanValueHasDefault)element.z0idk()));
            }
            z0zfk(z0ZzZzjjf.z0bak,
                element.BackgroundTextColorString);
            // For this value, and for z0dsk and z0udk below, the omitted default is the property's DefaultValue.
            if (element.BorderTextPosition != RenraNia.Writer.Dom.DCBorderTextPosition.Top) {
                xmlWriter.WriteElementString(z0ZzZzxff.z0hsk,
                    null,
                    z0zfk(element.BorderTextPosition));
            }
            if (element.FastInputMode != RenraNia.Writer.DCFastInputMode.Default) {
                xmlWriter.WriteElementString(z0ZzZzrhf.z0sak,
                    null,
                    z0zfk(element.FastInputMode));
            }
            if (!element.TabStop) {
                z0ldk(z0ZzZzrjf.z0isk,
                    System.Xml.XmlConvert.ToString(element.TabStop));
            }
            if (element.MoveFocusHotKey != RenraNia.Writer.MoveFocusHotKeys.Default) {
                WriteElementString(z0ZzZzkjf.z0fsk,
                    string.Empty,
                    z0zfk(element.z0udk()));
            }
            if (element.TabIndex != 0) {
                z0ldk(z0ZzZzvjf.z0tdk,
                    System.Xml.XmlConvert.ToString(element.TabIndex));
            }
            // Float comparisons are exact: 0f is left out, but NaN never equals 0f, so it is
            // written in XmlConvert's form "NaN".
            if (element.SpecifyWidth != 0f) {
                z0ldk(z0ZzZzskf.z0vdk,
                    System.Xml.XmlConvert.ToString(element.SpecifyWidth));
            }
            if (element.Alignment != 0) {
                xmlWriter.WriteElementString(z0ZzZzmxg.z0eak,
                    null,
                    z0zfk(element.Alignment));
            }
            // element.z0tdk() is the bool member, not the number from the container cast that was
            // compared with 2 earlier.
            if (element.z0tdk()) {
                z0ldk(z0ZzZzeff.z0pdk,
                    System.Xml.XmlConvert.ToString(element.z0tdk()));
            }
            // DefaultValue is one of the strings passed to the string overload, so whether an
            // empty or null value produces an element depends on that overload.
            z0zfk(z0ZzZzfff.z0bdk,
                element.DefaultValue);
            // Event expressions use one more wrapper-and-loop block, built the same way as the
            // lists above.
            RenraNia.Writer.Expression.EventExpressionInfoList eventExpressions = element.EventExpressions;
            if (eventExpressions != null && eventExpressions.Count > 0) {
                int count6 = eventExpressions.Count;
                xmlWriter.WriteStartElement(null,
                    z0ZzZzzxg.z0cdk,
                    null);
                for (int n = 0; n < count6; n++) {
                    z0zfk(z0ZzZzzjf.z0dsk,
                        string.Empty,
                        eventExpressions[n],
                        true,
                        false);
                }
                xmlWriter.WriteEndElement();
            }
            z0zfk(z0ZzZzeff.z0vsk,
                element.z0ask());
            z0zfk(z0ZzZzzzg.z0cak,
                element.PostValue);
            // Written only when false, so a missing element means true.
            if (!element.CanBeViewEncryedText) {
                z0ldk(z0ZzZzmgf.z0ssk,
                    System.Xml.XmlConvert.ToString(element.CanBeViewEncryedText));
            }
            z0zfk(z0ZzZzwjf.z0cak,
                element.z0fsk());
            z0zfk(z0ZzZzehf.z0yqk,
                string.Empty,
                element.DisplayFormat,
                false,
                false);
            z0zfk(z0ZzZzmlf.z0uak,
                element.ValueListItems);
            z0zfk(z0ZzZzrzg.z0ask,
                ((RenraNia.Writer.Dom.XTextInputFieldElementBase)element).InnerValue);
            // The number 2 is left out, and any other number is cast to DCBooleanValue for
            // conversion.
            if (element.z0ndk() != 2) {
                xmlWriter.WriteElementString(z0ZzZzkdf.z0dsk,
                    null,
                    z0zfk((RenraNia.Writer.DCBooleanValue)element.z0ndk()));
            }
            z0zfk(z0ZzZzqkf.z0fqk,
                ((RenraNia.Writer.Dom.XTextInputFieldElementBase)element).BackgroundText);
            // This number is left out at 0. Any other value goes straight to a converter overload
            // without a cast.
            if (element.z0qsk() != 0) {
                xmlWriter.WriteElementString(z0ZzZzvgf.z0yak_jiejie20250110151206,
                    null,
                    z0zfk(element.z0qsk()));
            }
            // Here the left-out value has a name: the int is compared with DCVisibleState.Default
            // cast to int, and only a different value is cast back to the enum for conversion.
            if (element.z0xdk() != (int)RenraNia.Writer.DCVisibleState.Default) {
                xmlWriter.WriteElementString(z0ZzZzwhf.z0sak,
                    null,
                    z0zfk((RenraNia.Writer.DCVisibleState)element.z0xdk()));
            }
            // Left out when Enabled, so only a different state is written.
            if (element.EnableHighlight != RenraNia.Writer.EnableState.Enabled) {
                xmlWriter.WriteElementString(z0ZzZznkf.z0zsk,
                    null,
                    z0zfk(element.EnableHighlight));
            }
            // element.z0kdk() here is the bool member. The number of the same name was read
            // through the XTextElement cast near the top.
            if (!element.z0kdk()) {
                z0ldk(z0ZzZzzgf.z0gak,
                    System.Xml.XmlConvert.ToString(element.z0kdk()));
            }
            if (!element.z0hdk()) {
                z0ldk(z0ZzZzzlf.z0ndk,
                    System.Xml.XmlConvert.ToString(element.z0hdk()));
            }
            // Width and Height are left out only at exactly 600f and 125f. A width of 600.5 is
            // written as "600.5", while a width of exactly 600 writes nothing.
            if (element.Width != 600f) {
                z0ldk(z0ZzZzrlf.z0edk,
                    System.Xml.XmlConvert.ToString(element.Width));
            }
            if (element.Height != 125f) {
                z0ldk(z0ZzZzfhf.z0odk,
                    System.Xml.XmlConvert.ToString(element.Height));
            }
            // ShowGrid and PrintGrid are written only when false.
            if (!element.ShowGrid) {
                z0ldk(z0ZzZzczg.z0nak,
                    System.Xml.XmlConvert.ToString(element.ShowGrid));
            }
            if (!element.PrintGrid) {
                z0ldk(z0ZzZzqzg.z0uqk,
                    System.Xml.XmlConvert.ToString(element.PrintGrid));
            }
            // UnitMode is left out at its zero member.
            if (element.UnitMode != 0) {
                xmlWriter.WriteElementString(z0ZzZzqjf.z0kak,
                    null,
                    z0zfk(element.UnitMode));
            }
            // Digitals is left out at 11. For example, 2 writes "2" and 11 writes nothing.
            if (element.Digitals != 11) {
                z0ldk(z0ZzZzdgf.z0zdk,
                    System.Xml.XmlConvert.ToString(element.Digitals));
            }
            // Text is the last child element, after every property element.
            z0zfk(z0ZzZzthf.z0zsk,
                element.Text);
            // Closes the element opened at the top and ends the base class's tracking of this
            // object.
            base.WriteEndElement(element);
        }
        #region z0zfk
        /// <summary>
        /// Maps each of the four LineJoin members to its XML text. Any other number, for example
        /// (LineJoin)9, goes to the default branch and throws the exception that z0ZzZzknk.z0ldk
        /// builds from the number and the enum type.
        /// </summary>
        private string z0zfk(System.Drawing.Drawing2D.LineJoin value)
        {
            string result;
            switch (value) {
                case System.Drawing.Drawing2D.LineJoin.Miter:
                    result = z0ZzZzszg.z0wqk;
                    break;
                case System.Drawing.Drawing2D.LineJoin.Bevel:
                    result = z0ZzZzjjf.z0vak;
                    break;
                case System.Drawing.Drawing2D.LineJoin.Round:
                    result = z0ZzZzkff.z0csk;
                    break;
                case System.Drawing.Drawing2D.LineJoin.MiterClipped:
                    result = z0ZzZzilf.z0tdk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk((int)value,
                        typeof(System.Drawing.Drawing2D.LineJoin));
            }
            return result;
        }
        #endregion
        #region z0zfk
        /// <summary>
        /// Maps the three auto-hide modes to text. None uses the same string constant as None in
        /// the ValuePointUpAndDown converter, so both write the same text for it. Values not listed
        /// throw, as in the LineJoin converter.
        /// </summary>
        private string z0zfk(RenraNia.Writer.Dom.ContainerAutoHideMode value)
        {
            string result;
            switch (value) {
                case RenraNia.Writer.Dom.ContainerAutoHideMode.None:
                    result = z0ZzZzoxg.z0tsk;
                    break;
                case RenraNia.Writer.Dom.ContainerAutoHideMode.HideWhenEmpty:
                    result = z0ZzZzmlf.z0qak;
                    break;
                case RenraNia.Writer.Dom.ContainerAutoHideMode.HideWhenChildFieldEmpty:
                    result = z0ZzZzpjf.z0kqk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk((int)value,
                        typeof(RenraNia.Writer.Dom.ContainerAutoHideMode));
            }
            return result;
        }
        #endregion
        #endregion

        #region z0zfk
        /// <summary>
        /// Writes an image partition. Unlike the element writers, it leaves nothing out for
        /// matching a fixed value: brush style, color, the flag values and IsSelect and
        /// IsCustomFill are written every time, false included.
        /// </summary>
        protected internal void z0zfk(string name,
            string ns,
            RenraNia.Writer.Dom.XImagePartition partition,
            bool isNullable,
            bool needType)
        {
            // Sets the shared field before the null check, as the element writers do.
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter xmlWriter = this.Writer;
            if (partition == null) {
                return;
            }
            // The same exact-type rule applies: a subclass passed with needType false throws.
            if (!needType) {
                System.Type type = partition.GetType();
                if (type != typeof(RenraNia.Writer.Dom.XImagePartition)) {
                    throw CreateUnknownTypeException(partition);
                }
            }
            WriteStartElement(name,
                ns,
                partition,
                false,
                null);
            if (needType) {
                WriteXsiType(z0ZzZzzzg.z0ssk,
                    string.Empty);
            }
            // Attributes come first, as XmlWriter requires. Brush style is not checked against any
            // value, so the attribute is always present.
            xmlWriter.WriteAttributeString(z0ZzZzexg.z0ask,
                null,
                z0zfk(partition.BrushStyle));
            // ColorValue goes through the base class's WriteAttribute with an empty namespace.
            WriteAttribute(z0ZzZzskf.z0bak,
                string.Empty,
                partition.ColorValue);
            // The point list is written only when it has items. Each PointF goes to a
            // four-argument overload with false as its last argument.
            System.Collections.Generic.List<System.Drawing.PointF> list = partition.z0kdk();
            if (list != null && list.Count > 0) {
                int count = list.Count;
                xmlWriter.WriteStartElement(null,
                    z0ZzZztzg.z0odk,
                    null);
                for (int i = 0; i < count; i++) {
                    z0zfk(z0ZzZzljf.z0cdk,
                        string.Empty,
                        list[i],
                        false);
                }
                xmlWriter.WriteEndElement();
            }
            z0zfk(z0ZzZzthf.z0zsk,
                partition.z0ldk());
            // Converted with XmlConvert and written every time, with no check against a fixed
            // value.
            z0ldk(z0ZzZzvjf.z0gak,
                System.Xml.XmlConvert.ToString(partition.z0zfk()));
            // IsSelect and IsCustomFill always appear, as "true" or "false".
            z0ldk(z0ZzZzigf.z0nak,
                System.Xml.XmlConvert.ToString(partition.IsSelect));
            z0ldk(z0ZzZzizg.z0fdk_jiejie20250110151206,
                System.Xml.XmlConvert.ToString(partition.IsCustomFill));
            z0zfk(z0ZzZzxjf.z0oak,
                partition.ImgBase64ForCustomFill);
            // Matches the WriteStartElement above, which received the same object.
            WriteEndElement(partition);
        }
        #endregion

        #region z0zfk
        /// <summary>
        /// Writes a first-page header element. It follows the same sequence as the
        /// accounting-number writer up to Deleteable, with the same attribute, list and
        /// left-out-value rules. It then adds the grid line and one float, and writes none of the
        /// field, input or size properties.
        /// </summary>
        protected internal void z0zfk(string name,
            string ns,
            RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement element,
            bool isNullable,
            bool needType)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter xmlWriter = this.Writer;
            if (element == null) {
                return;
            }
            if (!needType) {
                System.Type type = element.GetType();
                if (type != typeof(RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement)) {
                    throw CreateUnknownTypeException(element);
                }
            }
            WriteStartElement(name,
                ns,
                element,
                false,
                null);
            if (needType) {
                WriteXsiType(z0ZzZzahf.z0bdk,
                    string.Empty);
            }
            if (element.StyleIndex != -1) {
                xmlWriter.WriteAttributeString(z0ZzZzjhf.z0kdk,
                    null,
                    System.Xml.XmlConvert.ToString(element.StyleIndex));
            }
            // As in the first writer, the cast selects the numeric z0edk on the container base
            // class.
            if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk() != 0) {
                xmlWriter.WriteAttributeString(z0ZzZzixg.z0jdk,
                    null,
                    System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk()));
            }
            RenraNia.Writer.Dom.XAttributeList xAttributeList = element.Attributes;
            if (xAttributeList != null && xAttributeList.z0isk() > 0) {
                int count = xAttributeList.z0isk();
                xmlWriter.WriteStartElement(null,
                    z0ZzZzskf.z0ndk,
                    null);
                for (int i = 0; i < count; i++) {
                    z0zfk(z0ZzZzzff.z0qsk,
                        string.Empty,
                        xAttributeList[i],
                        true,
                        false);
                }
                xmlWriter.WriteEndElement();
            }
            if (((RenraNia.Writer.Dom.XTextElement)element).z0kdk() != 0) {
                z0ldk(z0ZzZzjzg.z0hak,
                    System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)element).z0kdk()));
            }
            // Here z0mdk is read through the XTextElement cast, while the accounting-number writer
            // calls it on the element directly.
            z0zfk(z0ZzZzngf.z0gdk,
                ((RenraNia.Writer.Dom.XTextElement)element).z0mdk());
            z0zfk(z0ZzZzexg.z0hak,
                element.Name);
            if (element.TransparentEncryptMode != 0) {
                xmlWriter.WriteElementString(z0ZzZzrff.z0zak,
                    null,
                    z0zfk(element.TransparentEncryptMode));
            }
            z0zfk(z0ZzZzrgf.z0kdk,
                element.EmitDataFieldName);
            z0zfk(z0ZzZzqzg.z0osk,
                string.Empty,
                element.EmitDataSource,
                false,
                false);
            if (element.AutoFixTextMode != 0) {
                xmlWriter.WriteElementString(z0ZzZzuzg.z0rqk,
                    null,
                    z0zfk(element.AutoFixTextMode));
            }
            z0zfk(z0ZzZznjf.z0pak,
                element.LimitedInputChars);
            // Flags in this writer follow the same rules as in the first one: some are written
            // only when true, the later ones only when false.
            if (element.HiddenPrintWhenEmpty) {
                z0ldk(z0ZzZzrxg.z0gdk,
                    System.Xml.XmlConvert.ToString(element.HiddenPrintWhenEmpty));
            }
            z0zfk(z0ZzZzojf.z0qsk,
                string.Empty,
                element.DataFeedback,
                false,
                false);
            if (element.MaxInputLength != 0) {
                z0ldk(z0ZzZzwkf.z0mdk,
                    System.Xml.XmlConvert.ToString(element.MaxInputLength));
            }
            z0zfk(z0ZzZzelf.z0ndk,
                element.DataName);
            if (element.CanBeReferenced) {
                z0ldk(z0ZzZzeff.z0aak,
                    System.Xml.XmlConvert.ToString(element.CanBeReferenced));
            }
            if (element.BringoutToSave) {
                z0ldk(z0ZzZzldf.z0tsk,
                    System.Xml.XmlConvert.ToString(element.BringoutToSave));
            }
            z0zfk(z0ZzZzpjf.z0sak,
                element.ReferencedDataName);
            z0zfk(z0ZzZzxkf.z0mqk,
                element.ToolTip);
            if (element.AcceptTab) {
                z0ldk(z0ZzZzmzg.z0fdk,
                    System.Xml.XmlConvert.ToString(element.AcceptTab));
            }
            z0zfk(z0ZzZzdjf.z0rdk,
                element.JavaScriptForClick);
            z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206,
                element.JavaScriptForDoubleClick);
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressionInfoList = element.PropertyExpressions;
            if (propertyExpressionInfoList != null && propertyExpressionInfoList.Count > 0) {
                int count2 = propertyExpressionInfoList.Count;
                xmlWriter.WriteStartElement(null,
                    z0ZzZznff.z0edk,
                    null);
                for (int j = 0; j < count2; j++) {
                    z0zfk(z0ZzZzszg.z0xsk,
                        string.Empty,
                        propertyExpressionInfoList[j],
                        true,
                        false);
                }
                xmlWriter.WriteEndElement();
            }
            if (element.EnableValueValidate) {
                z0ldk(z0ZzZzrhf.z0qqk,
                    System.Xml.XmlConvert.ToString(element.EnableValueValidate));
            }
            z0zfk(z0ZzZzyhf.z0sak,
                string.Empty,
                element.ValidateStyle,
                false,
                false);
            // AutoHideMode is left out at zero and otherwise goes through the same converter as
            // before.
            if (element.AutoHideMode != 0) {
                xmlWriter.WriteElementString(z0ZzZzqzg.z0ssk,
                    null,
                    z0zfk(element.AutoHideMode));
            }
            z0zfk(z0ZzZzwjf.z0cdk,
                string.Empty,
                element.ValueBinding,
                false,
                false);
            z0zfk(z0ZzZzejf.z0mdk,
                element.DefaultValueForValueBinding);
            z0zfk(z0ZzZzskf.z0xak,
                element.ElementIDForEditableDependent);
            z0zfk(z0ZzZzczg.z0yak,
                element.ContentReadonlyExpression);
            z0zfk(z0ZzZzylf.z0zsk,
                element.VisibleExpression);
            z0zfk(z0ZzZzigf.z0kdk,
                element.PrintVisibilityExpression);
            z0zfk(z0ZzZzyhf.z0wsk,
                element.ValueExpression);
            if (element.UserFlags != 0) {
                z0ldk(z0ZzZzdjf.z0wqk,
                    System.Xml.XmlConvert.ToString(element.UserFlags));
            }
            if (element.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit) {
                xmlWriter.WriteElementString(z0ZzZzgff.z0nak,
                    null,
                    z0zfk(element.EnablePermission));
            }
            z0zfk(z0ZzZzghf.z0jdk,
                string.Empty,
                element.z0ksk(),
                false,
                false);
            // The number 2 is left out, as in the first writer.
            if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk() != 2) {
                xmlWriter.WriteElementString(z0ZzZzbzg.z0qsk,
                    null,
                    z0zfk((RenraNia.Writer.ContentReadonlyState)((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk()));
            }
            RenraNia.Writer.Script.DomExpressionList expressions = element.Expressions;
            if (expressions != null && expressions.Count > 0) {
                int count3 = expressions.Count;
                xmlWriter.WriteStartElement(null,
                    z0ZzZzvkf.z0xsk,
                    null);
                for (int k = 0; k < count3; k++) {
                    z0zfk(z0ZzZzzjf.z0dsk,
                        string.Empty,
                        expressions[k],
                        true,
                        false);
                }
                xmlWriter.WriteEndElement();
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0) {
                int count4 = scriptItems.Count;
                xmlWriter.WriteStartElement(null,
                    z0ZzZzjgf.z0uak,
                    null);
                for (int l = 0; l < count4; l++) {
                    z0zfk(z0ZzZzszg.z0xsk,
                        string.Empty,
                        scriptItems[l],
                        true,
                        false);
                }
                xmlWriter.WriteEndElement();
            }
            z0zfk(z0ZzZzczg.z0xdk,
                string.Empty,
                element.CopySource,
                false,
                false);
            z0zfk(z0ZzZzphf.z0sak,
                ((RenraNia.Writer.Dom.XTextContainerElement)element).z0idk());
            // Child content is written through the item-type overload, so nested elements inside
            // the header are handled recursively.
            RenraNia.Writer.Dom.XTextElementList elementsForSerialize = element.ElementsForSerialize;
            if (elementsForSerialize != null && elementsForSerialize.z0isk() > 0) {
                int count5 = elementsForSerialize.z0isk();
                xmlWriter.WriteStartElement(null,
                    z0ZzZzkjf.z0vsk,
                    null);
                for (int m = 0; m < count5; m++) {
                    z0zfk(z0ZzZzjdf.z0rak,
                        string.Empty,
                        elementsForSerialize[m],
                        true,
                        false);
                }
                xmlWriter.WriteEndElement();
            }
            // Left out when All and written through the base class's WriteElementString.
            if (element.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All) {
                WriteElementString(z0ZzZzjdf.z0pdk,
                    string.Empty,
                    z0zfk(element.AcceptChildElementTypes2));
            }
            if (element.PrintVisibility != 0) {
                xmlWriter.WriteElementString(z0ZzZzpxg.z0adk,
                    null,
                    z0zfk(element.PrintVisibility));
            }
            if (!element.Visible) {
                z0ldk(z0ZzZzwxg.z0ksk,
                    System.Xml.XmlConvert.ToString(element.Visible));
            }
            if (!element.Deleteable) {
                z0ldk(z0ZzZzcxg.z0xdk,
                    System.Xml.XmlConvert.ToString(element.Deleteable));
            }
            // GridLine is a nested object written by its own overload with needType false.
            z0zfk(z0ZzZzexg.z0ddk,
                string.Empty,
                element.GridLine,
                false,
                false);
            // Here element.z0kdk() returns a float and is compared with 0f, unlike the numeric
            // member reached through the XTextElement cast at the top. The comparison is exact:
            // 0.5 is written, 0 is not.
            if (element.z0kdk() != 0f) {
                z0ldk(z0ZzZzrhf.z0vak,
                    System.Xml.XmlConvert.ToString(element.z0kdk()));
            }
            // Closes the element and ends the base class's tracking of this object.
            WriteEndElement(element);
        }
        #endregion
        #region z0zfk
        /// <summary>
        /// Maps None, Up and Down to text. None shares its string constant with the auto-hide None
        /// above, and any other number throws the enum-value exception.
        /// </summary>
        private string z0zfk(RenraNia.TemperatureChart.ValuePointUpAndDown value)
        {
            string result;
            switch (value) {
                case RenraNia.TemperatureChart.ValuePointUpAndDown.None:
                    result = z0ZzZzoxg.z0tsk;
                    break;
                case RenraNia.TemperatureChart.ValuePointUpAndDown.Up:
                    result = z0ZzZzdff.z0ldk;
                    break;
                case RenraNia.TemperatureChart.ValuePointUpAndDown.Down:
                    result = z0ZzZzuff.z0jsk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk((int)value,
                        typeof(RenraNia.TemperatureChart.ValuePointUpAndDown));
            }
            return result;
        }
        #endregion
        #region z0zfk
        /// <summary>
        /// Only VBNET and JScript have text. Any other value of the enum throws the same kind of
        /// exception as the other converters.
        /// </summary>
        private string z0zfk(RenraNia.Writer.ScriptLanguageType value)
        {
            string result;
            switch (value) {
                case RenraNia.Writer.ScriptLanguageType.VBNET:
                    result = z0ZzZzbhf.z0tak;
                    break;
                case RenraNia.Writer.ScriptLanguageType.JScript:
                    result = z0ZzZzjgf.z0pdk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk((int)value,
                        typeof(RenraNia.Writer.ScriptLanguageType));
            }
            return result;
        }
        #endregion
    }
}

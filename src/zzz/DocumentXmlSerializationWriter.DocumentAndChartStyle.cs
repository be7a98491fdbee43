/*
 * Serializes a text document and several of its parts to XML through the XmlSerializationWriter
 * base: the emit data source, terminal text info, chart document style, brush, chart label style,
 * page content version and list source. It also holds three converters that turn enum values into
 * their XML text. Each object writer stores Writer in the shared field z0kdk and returns with no
 * output for null. It checks that the runtime type is exactly the declared one, some only when
 * needType is false, then opens the element with WriteStartElement. Any attributes come first,
 * then child elements, with many values omitted when they equal a default and nested objects and
 * list entries passed to other z0zfk overloads. Each non-empty collection gets one wrapper element
 * with one child per entry, and WriteEndElement closes the element last.
 */
namespace zzz {
public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter {
    
    /// <summary>
    /// Maps the three UpAndDownTextType members to their XML text constants. Any other numeric
    /// value cast to the enum reaches the default branch and throws the exception returned by
    /// z0ZzZzknk.z0ldk, which receives the value widened to long and the enum type.
    /// </summary>
    private string z0zfk(RenraNia.TemperatureChart.UpAndDownTextType value) {
        string result = null;
        switch (value) {
            case RenraNia.TemperatureChart.UpAndDownTextType.None:
                result = z0ZzZzoxg.z0tsk;
                break;
            case RenraNia.TemperatureChart.UpAndDownTextType.ShowByTick:
                result = z0ZzZzcxg.z0csk;
                break;
            case RenraNia.TemperatureChart.UpAndDownTextType.ShowByText:
                result = z0ZzZzjhf.z0xsk;
                break;
            default:
                throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.TemperatureChart.UpAndDownTextType));
        }
        return result;
    }

    /// <summary>
    /// Writes a whole XTextDocument as one element named by name and ns, in a fixed order:
    /// attributes first, then scalar and nested values, then the element, parameter, binary,
    /// version and comment lists, with the page settings last. Most scalars are written only when
    /// they differ from a default, and needType adds an xsi:type taken from z0ZzZzmlf.z0hdk.
    /// </summary>
    protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextDocument document, bool isNullable, bool needType) {
        // The current Writer is stored in the shared field z0kdk on every call, before the null
        // check, so the field is set even when nothing is written.
        z0kdk = Writer;
        System.Xml.XmlWriter writer = Writer;
        // A null document produces no element at all, neither an empty nor a nil one.
        if ((document == null)) {
            return;
        }
        System.Type type;
        // Without needType the runtime type must be exactly XTextDocument. A derived instance
        // falls to CreateUnknownTypeException, because this writer has no branch for derived
        // types.
        if ((needType == false)) {
            type = document.GetType();
            if ((type == typeof(RenraNia.Writer.Dom.XTextDocument))) {
            }
            else {
                throw CreateUnknownTypeException(document);
            }
        }
        // WriteStartElement is called with writeAlways false and no extra namespace declarations;
        // everything up to WriteEndElement at the end becomes this element's content.
        WriteStartElement(name, ns, document, false, null);
        if ((needType == true)) WriteXsiType(z0ZzZzmlf.z0hdk, string.Empty);
        // Attributes must come before any child element, since XmlWriter rejects attributes once
        // content has started. A StyleIndex of -1 writes nothing, while 3 writes the attribute
        // text "3".
        if ((document.StyleIndex != (-1))) {
            writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(document.StyleIndex));
        }
        // The XTextContainerElement cast reaches that base class's z0edk. Zero is omitted, and any
        // other value is written as invariant text.
        if ((((RenraNia.Writer.Dom.XTextContainerElement)(document)).z0edk() != 0)) {
            writer.WriteAttributeString(z0ZzZzixg.z0jdk, null, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContainerElement)(document)).z0edk()));
        }
        // WriteAttribute skips a null value, so a document without these strings gets no attribute
        // for them.
        WriteAttribute(z0ZzZzczg.z0eak, string.Empty, document.DataEncryptProviderName);
        WriteAttribute(z0ZzZzmgf.z0lak, string.Empty, document.DataEncryptProviderName);
        WriteAttribute(z0ZzZznzg.z0gdk, string.Empty, document.EditorVersionString);
        RenraNia.Writer.Dom.XAttributeList attributes = document.Attributes;
        int attributeCount;
        int attributeIndex;
        // A non-empty collection is wrapped in one container element holding one child per entry,
        // each written by the matching z0zfk overload with isNullable true and needType false. A
        // null or empty list writes neither the container nor any children.
        if (((attributes != null) 
                    && ((attributes.z0isk() > 0) != false))) {
            // The count is read once before the loop, so the list must not change while it is
            // being written.
            attributeCount = attributes.z0isk();
            writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
            attributeIndex = 0;
            for (; (attributeIndex < attributeCount); attributeIndex = (attributeIndex + 1)) {
                z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[attributeIndex], true, false);
            }
            writer.WriteEndElement();
        }
        // Numbers and flags below go through XmlConvert.ToString, which formats independently of
        // culture: 1200 becomes "1200" and true becomes "true".
        if ((document.z0kdk() != 0)) {
            z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(document.z0kdk()));
        }
        z0zfk(z0ZzZzngf.z0gdk, ((RenraNia.Writer.Dom.XTextElement)(document)).z0mdk());
        z0zfk(z0ZzZzexg.z0hak, document.Name);
        // Enum values are skipped at their default member; any other value is turned into text by
        // the z0zfk overload for that enum.
        if ((document.TransparentEncryptMode != RenraNia.Writer.Dom.DCEncryptMode.None)) {
            writer.WriteElementString(z0ZzZzrff.z0zak, null, z0zfk(document.TransparentEncryptMode));
        }
        z0zfk(z0ZzZzrgf.z0kdk, document.EmitDataFieldName);
        // This lands in the DCEmitDataSource overload further down; a null source adds nothing.
        z0zfk(z0ZzZzqzg.z0osk, string.Empty, document.EmitDataSource, false, false);
        if ((document.AutoFixTextMode != RenraNia.Writer.Dom.DCAutoFixTextMode.None)) {
            writer.WriteElementString(z0ZzZzuzg.z0rqk, null, z0zfk(document.AutoFixTextMode));
        }
        z0zfk(z0ZzZznjf.z0pak, document.LimitedInputChars);
        // Flags such as this one are written only when true, so their text is always "true".
        if (document.HiddenPrintWhenEmpty) {
            z0ldk(z0ZzZzrxg.z0gdk, System.Xml.XmlConvert.ToString(document.HiddenPrintWhenEmpty));
        }
        z0zfk(z0ZzZzojf.z0qsk, string.Empty, document.DataFeedback, false, false);
        if ((document.MaxInputLength != 0)) {
            z0ldk(z0ZzZzwkf.z0mdk, System.Xml.XmlConvert.ToString(document.MaxInputLength));
        }
        z0zfk(z0ZzZzelf.z0ndk, document.DataName);
        if (document.CanBeReferenced) {
            z0ldk(z0ZzZzeff.z0aak, System.Xml.XmlConvert.ToString(document.CanBeReferenced));
        }
        // BringoutToSave follows the same rule as HiddenPrintWhenEmpty and is written only when
        // set.
        if (document.BringoutToSave) {
            z0ldk(z0ZzZzldf.z0tsk, System.Xml.XmlConvert.ToString(document.BringoutToSave));
        }
        z0zfk(z0ZzZzpjf.z0sak, document.ReferencedDataName);
        z0zfk(z0ZzZzxkf.z0mqk, document.ToolTip);
        if (document.AcceptTab) {
            z0ldk(z0ZzZzmzg.z0fdk, System.Xml.XmlConvert.ToString(document.AcceptTab));
        }
        z0zfk(z0ZzZzdjf.z0rdk, document.JavaScriptForClick);
        z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, document.JavaScriptForDoubleClick);
        // Property expressions use the same wrapper-and-children pattern as the attribute list,
        // but are counted through Count.
        RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = document.PropertyExpressions;
        int propertyExpressionCount;
        int propertyExpressionIndex;
        if (((propertyExpressions != null) 
                    && (propertyExpressions.Count > 0))) {
            propertyExpressionCount = propertyExpressions.Count;
            writer.WriteStartElement(null, z0ZzZznff.z0edk, null);
            propertyExpressionIndex = 0;
            for (; (propertyExpressionIndex < propertyExpressionCount); propertyExpressionIndex = (propertyExpressionIndex + 1)) {
                z0zfk(z0ZzZzszg.z0xsk, string.Empty, propertyExpressions[propertyExpressionIndex], true, false);
            }
            writer.WriteEndElement();
        }
        if (document.EnableValueValidate) {
            z0ldk(z0ZzZzrhf.z0qqk, System.Xml.XmlConvert.ToString(document.EnableValueValidate));
        }
        z0zfk(z0ZzZzyhf.z0sak, string.Empty, document.ValidateStyle, false, false);
        if ((document.AutoHideMode != RenraNia.Writer.Dom.ContainerAutoHideMode.None)) {
            writer.WriteElementString(z0ZzZzqzg.z0ssk, null, z0zfk(document.AutoHideMode));
        }
        z0zfk(z0ZzZzwjf.z0cdk, string.Empty, document.ValueBinding, false, false);
        z0zfk(z0ZzZzejf.z0mdk, document.DefaultValueForValueBinding);
        z0zfk(z0ZzZzskf.z0xak, document.ElementIDForEditableDependent);
        z0zfk(z0ZzZzczg.z0yak, document.ContentReadonlyExpression);
        z0zfk(z0ZzZzylf.z0zsk, document.VisibleExpression);
        z0zfk(z0ZzZzigf.z0kdk, document.PrintVisibilityExpression);
        z0zfk(z0ZzZzyhf.z0wsk, document.ValueExpression);
        // A UserFlags value of 0 is omitted; 5 would be written as "5".
        if ((document.UserFlags != 0)) {
            z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(document.UserFlags));
        }
        // Every EnablePermission other than Inherit is written as element text.
        if ((document.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)) {
            writer.WriteElementString(z0ZzZzgff.z0nak, null, z0zfk(document.EnablePermission));
        }
        z0zfk(z0ZzZzghf.z0jdk, string.Empty, ((RenraNia.Writer.Dom.XTextContainerElement)(document)).z0ksk(), false, false);
        // z0tdk returns a number. The value 2 is omitted, and any other value is cast to
        // ContentReadonlyState before its enum overload turns it into text.
        if ((document.z0tdk() != 2)) {
            writer.WriteElementString(z0ZzZzbzg.z0qsk, null, z0zfk(((RenraNia.Writer.ContentReadonlyState)(document.z0tdk()))));
        }
        // Expressions and, below, script items each get their own wrapper element, and nothing is
        // written for either when its list is null or empty.
        RenraNia.Writer.Script.DomExpressionList expressions = document.Expressions;
        int expressionCount;
        int expressionIndex;
        if (((expressions != null) 
                    && (expressions.Count > 0))) {
            expressionCount = expressions.Count;
            writer.WriteStartElement(null, z0ZzZzvkf.z0xsk, null);
            expressionIndex = 0;
            for (; (expressionIndex < expressionCount); expressionIndex = (expressionIndex + 1)) {
                z0zfk(z0ZzZzzjf.z0dsk, string.Empty, expressions[expressionIndex], true, false);
            }
            writer.WriteEndElement();
        }
        RenraNia.Writer.Script.VBScriptItemList scriptItems = document.ScriptItems;
        int scriptItemCount;
        int scriptItemIndex;
        if (((scriptItems != null) 
                    && (scriptItems.Count > 0))) {
            scriptItemCount = scriptItems.Count;
            writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
            scriptItemIndex = 0;
            for (; (scriptItemIndex < scriptItemCount); scriptItemIndex = (scriptItemIndex + 1)) {
                z0zfk(z0ZzZzszg.z0xsk, string.Empty, scriptItems[scriptItemIndex], true, false);
            }
            writer.WriteEndElement();
        }
        z0zfk(z0ZzZzczg.z0xdk, string.Empty, document.CopySource, false, false);
        z0zfk(z0ZzZzphf.z0sak, ((RenraNia.Writer.Dom.XTextContainerElement)(document)).z0idk());
        // ElementsForSerialize supplies the child elements and, like the attribute list, is
        // counted through z0isk.
        RenraNia.Writer.Dom.XTextElementList elements = document.ElementsForSerialize;
        int elementCount;
        int elementIndex;
        if (((elements != null) 
                    && ((elements.z0isk() > 0) != false))) {
            elementCount = elements.z0isk();
            writer.WriteStartElement(null, z0ZzZzkjf.z0vsk, null);
            elementIndex = 0;
            for (; (elementIndex < elementCount); elementIndex = (elementIndex + 1)) {
                z0zfk(z0ZzZzjdf.z0rak, string.Empty, elements[elementIndex], true, false);
            }
            writer.WriteEndElement();
        }
        if ((document.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)) {
            // Every value other than ElementType.All is written. This one goes through the
            // serializer's WriteElementString with an empty namespace instead of the raw
            // XmlWriter.
            WriteElementString(z0ZzZzjdf.z0pdk, string.Empty, z0zfk(document.AcceptChildElementTypes2));
        }
        if ((document.PrintVisibility != RenraNia.Writer.ElementVisibility.Visible)) {
            writer.WriteElementString(z0ZzZzpxg.z0adk, null, z0zfk(document.PrintVisibility));
        }
        // Visible and Deleteable work the other way round from the flags above: they are written
        // only when false, so their text is "false".
        if ((document.Visible == false)) {
            z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(document.Visible));
        }
        if ((document.Deleteable == false)) {
            z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(document.Deleteable));
        }
        z0zfk(z0ZzZzzlf.z0mdk, document.WebClientHtmlText);
        z0zfk(z0ZzZzklf.z0adk, document.ScriptText);
        // z0kwk is compared as a number. Zero is omitted, and other values are cast to
        // ScriptLanguageType for conversion.
        if ((document.z0kwk() != 0)) {
            writer.WriteElementString(z0ZzZzahf.z0gsk, null, z0zfk(((RenraNia.Writer.ScriptLanguageType)(document.z0kwk()))));
        }
        z0zfk(z0ZzZzeff.z0lak, document.JavaScriptTextForWebClient);
        z0zfk(z0ZzZzjjf.z0zak, document.LocalExcludeKeywords);
        System.Collections.Generic.List<string> disabledParameterNames = document.DisabledParameterNames;
        int disabledParameterCount;
        int disabledParameterIndex;
        if (((disabledParameterNames != null) 
                    && (disabledParameterNames.Count > 0))) {
            disabledParameterCount = disabledParameterNames.Count;
            writer.WriteStartElement(null, z0ZzZzfjf.z0lsk, null);
            disabledParameterIndex = 0;
            for (; (disabledParameterIndex < disabledParameterCount); disabledParameterIndex = (disabledParameterIndex + 1)) {
                // Each name becomes its own child. WriteNullableStringLiteral marks a null entry
                // with xsi:nil instead of dropping it, so the positions of entries are kept.
                WriteNullableStringLiteral(z0ZzZzwjf.z0cak, string.Empty, disabledParameterNames[disabledParameterIndex]);
            }
            writer.WriteEndElement();
        }
        if (document.z0ksk()) {
            z0ldk(z0ZzZzvzg.z0kdk, System.Xml.XmlConvert.ToString(document.z0ksk()));
        }
        // z0ddk supplies the document parameters, written under the wrapper named by
        // z0ZzZzwjf.z0oak, with each entry passed to its own overload.
        RenraNia.Writer.Data.DocumentParameterCollection parameters = document.z0ddk();
        int parameterCount;
        int parameterIndex;
        if (((parameters != null) 
                    && (parameters.Count > 0))) {
            parameterCount = parameters.Count;
            writer.WriteStartElement(null, z0ZzZzwjf.z0oak, null);
            parameterIndex = 0;
            for (; (parameterIndex < parameterCount); parameterIndex = (parameterIndex + 1)) {
                z0zfk(z0ZzZzjzg.z0ask, string.Empty, parameters[parameterIndex], true, false);
            }
            writer.WriteEndElement();
        }
        if (document.DetectRepeatImageForSave) {
            z0ldk(z0ZzZzulf.z0wak, System.Xml.XmlConvert.ToString(document.DetectRepeatImageForSave));
        }
        // z0rdk supplies raw byte arrays. Each is Base64-encoded by FromByteArrayBase64 and
        // written raw, so the three bytes 1, 2, 3 become the child text "AQID".
        System.Collections.Generic.List<byte[]> binaryItems = document.z0rdk();
        int binaryItemCount;
        int binaryItemIndex;
        if (((binaryItems != null) 
                    && (binaryItems.Count > 0))) {
            binaryItemCount = binaryItems.Count;
            writer.WriteStartElement(null, z0ZzZzqkf.z0hak, null);
            binaryItemIndex = 0;
            for (; (binaryItemIndex < binaryItemCount); binaryItemIndex = (binaryItemIndex + 1)) {
                WriteNullableStringLiteralRaw(z0ZzZzszg.z0xsk, string.Empty, System.Xml.Serialization.XmlSerializationWriter.FromByteArrayBase64(binaryItems[binaryItemIndex]));
            }
            writer.WriteEndElement();
        }
        z0zfk(z0ZzZzflf.z0nsk, document.z0dqk_caldavel20250110151206());
        z0zfk(z0ZzZzigf.z0fqk, document.FileFormat);
        if ((document.BodyGridLineOffset != 0)) {
            z0ldk(z0ZzZzhgf.z0xak, System.Xml.XmlConvert.ToString(document.BodyGridLineOffset));
        }
        // User history entries from z0nek follow the same list pattern.
        RenraNia.Writer.Security.UserHistoryInfoList userHistories = document.z0nek();
        int userHistoryCount;
        int userHistoryIndex;
        if (((userHistories != null) 
                    && (userHistories.Count > 0))) {
            userHistoryCount = userHistories.Count;
            writer.WriteStartElement(null, z0ZzZzglf.z0tdk, null);
            userHistoryIndex = 0;
            for (; (userHistoryIndex < userHistoryCount); userHistoryIndex = (userHistoryIndex + 1)) {
                z0zfk(z0ZzZzolf.z0isk, string.Empty, userHistories[userHistoryIndex], true, false);
            }
            writer.WriteEndElement();
        }
        z0zfk(z0ZzZzehf.z0fak, string.Empty, document.ContentStyles, false, false);
        RenraNia.Writer.Dom.RepeatedImageValueList repeatedImages = document.z0gek();
        int repeatedImageCount;
        int repeatedImageIndex;
        if (((repeatedImages != null) 
                    && (repeatedImages.Count > 0))) {
            repeatedImageCount = repeatedImages.Count;
            writer.WriteStartElement(null, z0ZzZzjkf.z0ksk, null);
            repeatedImageIndex = 0;
            for (; (repeatedImageIndex < repeatedImageCount); repeatedImageIndex = (repeatedImageIndex + 1)) {
                z0zfk(z0ZzZzbxg.z0adk, string.Empty, repeatedImages[repeatedImageIndex], true, false);
            }
            writer.WriteEndElement();
        }
        z0zfk(z0ZzZzvlf.z0sdk, string.Empty, document.MotherTemplate, false, false);
        RenraNia.Writer.Dom.PageContentVersionInfoList pageContentVersions = document.PageContentVersions;
        int pageContentVersionCount;
        int pageContentVersionIndex;
        if (((pageContentVersions != null) 
                    && (pageContentVersions.Count > 0))) {
            pageContentVersionCount = pageContentVersions.Count;
            writer.WriteStartElement(null, z0ZzZzxgf.z0vdk, null);
            pageContentVersionIndex = 0;
            for (; (pageContentVersionIndex < pageContentVersionCount); pageContentVersionIndex = (pageContentVersionIndex + 1)) {
                // Entries go to the PageContentVersionInfo overload below, so a null entry
                // produces no child.
                z0zfk(z0ZzZzszg.z0xsk, string.Empty, pageContentVersions[pageContentVersionIndex], true, false);
            }
            writer.WriteEndElement();
        }
        System.Collections.Generic.List<string> stringItems = document.GlobalJavaScriptReferences;
        int stringItemCount;
        int stringItemIndex;
        if (((stringItems != null) 
                    && (stringItems.Count > 0))) {
            stringItemCount = stringItems.Count;
            writer.WriteStartElement(null, z0ZzZzcxg.z0fsk, null);
            stringItemIndex = 0;
            for (; (stringItemIndex < stringItemCount); stringItemIndex = (stringItemIndex + 1)) {
                WriteNullableStringLiteral(z0ZzZztgf.z0idk, string.Empty, stringItems[stringItemIndex]);
            }
            writer.WriteEndElement();
        }
        z0zfk(z0ZzZzqxg.z0xdk, document.GlobalJavaScript);
        z0zfk(z0ZzZzilf.z0yak, document.SpecialTag);
        // A DocumentContentVersion of 0 is omitted; any other value is written as invariant text.
        if ((document.DocumentContentVersion != 0)) {
            z0ldk(z0ZzZzdjf.z0sqk, System.Xml.XmlConvert.ToString(document.DocumentContentVersion));
        }
        z0zfk(z0ZzZzihf.z0adk, string.Empty, document.Info, false, false);
        z0zfk(z0ZzZzxxg.z0mak, document.BodyText);
        RenraNia.Writer.Dom.DocumentCommentList comments = document.Comments;
        if (((comments != null) 
                    && (comments.Count > 0))) {
            int commentCount = comments.Count;
            writer.WriteStartElement(null, z0ZzZzkff.z0msk, null);
            for (int commentIndex = 0; (commentIndex < commentCount); commentIndex = (commentIndex + 1)) {
                z0zfk(z0ZzZzyzg.z0uak, string.Empty, comments[commentIndex], true, false);
            }
            writer.WriteEndElement();
        }
        if ((document.MeasureMode != RenraNia.Writer.MeasureMode.Default)) {
            writer.WriteElementString(z0ZzZztkf.z0rqk, null, z0zfk(document.MeasureMode));
        }
        z0zfk(z0ZzZztgf.z0xdk, string.Empty, document.z0kqk(), false, false);
        // z0lwk gives a GraphicsUnit. Document is the omitted case, and any other unit, such as
        // Millimeter, is written.
        if ((document.z0lwk() != System.Drawing.GraphicsUnit.Document)) {
            writer.WriteElementString(z0ZzZziff.z0osk, null, z0zfk(document.z0lwk()));
        }
        // Page settings are the last child, written just before the closing tag.
        z0zfk(z0ZzZzrlf.z0fqk, string.Empty, document.PageSettings, false, false);
        WriteEndElement(document);
    }

    /// <summary>
    /// Writes a DocumentTerminalTextInfo as an element with no attributes: two text values, the
    /// font as a nested element, the colour text, and MinHeightInCMUnit only when it is not 2 (2
    /// writes nothing, 3 writes "3").
    /// </summary>
    protected internal void z0zfk(string name, string ns, RenraNia.Drawing.DocumentTerminalTextInfo info, bool isNullable, bool needType) {
        z0kdk = Writer;
        System.Xml.XmlWriter writer = Writer;
        if ((info == null)) {
            return;
        }
        if ((needType == false)) {
            System.Type type = info.GetType();
            if ((type == typeof(RenraNia.Drawing.DocumentTerminalTextInfo))) {
            }
            else {
                throw CreateUnknownTypeException(info);
            }
        }
        WriteStartElement(name, ns, info, false, null);
        // xsi:type is added only on request, and every nested call here passes false for needType.
        if ((needType == true)) WriteXsiType(z0ZzZzqlf.z0ysk, string.Empty);
        z0zfk(z0ZzZzthf.z0zsk, info.z0adk());
        z0zfk(z0ZzZzvhf.z0nsk, info.TextInMiddlePage);
        z0zfk(z0ZzZzpkf.z0zsk, string.Empty, info.Font, false, false);
        z0zfk(z0ZzZzskf.z0bak, info.ColorValue);
        if ((info.MinHeightInCMUnit != 2)) {
            z0ldk(z0ZzZzujf.z0ydk, System.Xml.XmlConvert.ToString(info.MinHeightInCMUnit));
        }
        WriteEndElement(info);
    }

    /// <summary>
    /// Writes a ChartDocumentStyle. TextColorValue is its only attribute, and each numeric setting
    /// is compared with its own literal and written only when different: z0sdk is skipped at 50 and
    /// written as "40" when it is 40. The literals differ per member (0, 1, 10, 20, 45, 50, 60 and
    /// 100).
    /// </summary>
    protected internal void z0zfk(string name, string ns, RenraNia.Chart.ChartDocumentStyle style, bool isNullable, bool needType) {
        z0kdk = Writer;
        System.Xml.XmlWriter writer = Writer;
        if ((style == null)) {
            return;
        }
        System.Type type;
        if ((needType == false)) {
            type = style.GetType();
            if ((type == typeof(RenraNia.Chart.ChartDocumentStyle))) {
            }
            else {
                throw CreateUnknownTypeException(style);
            }
        }
        WriteStartElement(name, ns, style, false, null);
        if ((needType == true)) WriteXsiType(z0ZzZzjkf.z0bdk, string.Empty);
        // This attribute comes before any child, while XmlWriter can still accept it; a null
        // colour text adds no attribute.
        WriteAttribute(z0ZzZzkhf.z0vak, string.Empty, style.TextColorValue);
        if ((style.z0jsk() != 0)) {
            z0ldk(z0ZzZzghf.z0ksk, System.Xml.XmlConvert.ToString(style.z0jsk()));
        }
        if ((style.z0pdk() != 0)) {
            z0ldk(z0ZzZzxzg.z0bdk, System.Xml.XmlConvert.ToString(style.z0pdk()));
        }
        if ((style.z0cdk() != 0)) {
            z0ldk(z0ZzZzvjf.z0edk, System.Xml.XmlConvert.ToString(style.z0cdk()));
        }
        if ((style.z0ldk() != 0)) {
            z0ldk(z0ZzZztzg.z0kak, System.Xml.XmlConvert.ToString(style.z0ldk()));
        }
        if ((style.z0kdk() != 1)) {
            z0ldk(z0ZzZzqzg.z0dsk, System.Xml.XmlConvert.ToString(style.z0kdk()));
        }
        if ((style.z0sdk() != 50)) {
            z0ldk(z0ZzZzmhf.z0zak, System.Xml.XmlConvert.ToString(style.z0sdk()));
        }
        if ((style.z0ddk() != 0)) {
            z0ldk(z0ZzZzogf.z0sdk, System.Xml.XmlConvert.ToString(style.z0ddk()));
        }
        if ((style.z0zfk() != 20)) {
            z0ldk(z0ZzZzzhf.z0hqk, System.Xml.XmlConvert.ToString(style.z0zfk()));
        }
        // z0fdk and z0idk are compared with 0 rather than with a named member, and non-zero values
        // are turned into text by the z0zfk overload for their type.
        if ((style.z0fdk() != 0)) {
            writer.WriteElementString(z0ZzZzljf.z0sqk, null, z0zfk(style.z0fdk()));
        }
        if ((style.z0mdk() != 10)) {
            z0ldk(z0ZzZzalf.z0zsk, System.Xml.XmlConvert.ToString(style.z0mdk()));
        }
        z0zfk(z0ZzZzkgf.z0ydk, string.Empty, style.z0ksk(), false, false);
        z0zfk(z0ZzZzclf.z0jdk, string.Empty, style.GridLineStyleH, false, false);
        if ((style.z0adk() != 100)) {
            z0ldk(z0ZzZzvgf.z0kdk, System.Xml.XmlConvert.ToString(style.z0adk()));
        }
        if ((style.z0xdk() != 60)) {
            z0ldk(z0ZzZzfgf.z0jsk, System.Xml.XmlConvert.ToString(style.z0xdk()));
        }
        // GroupGridLine is written only when false.
        if ((style.GroupGridLine == false)) {
            z0ldk(z0ZzZzfff.z0hdk, System.Xml.XmlConvert.ToString(style.GroupGridLine));
        }
        z0zfk(z0ZzZzijf.z0gsk, style.GridValueFormat);
        z0zfk(z0ZzZzwjf.z0odk, string.Empty, style.GridBackground, false, false);
        if ((style.AxisCompress != RenraNia.Chart.AxisCompressStyle.AutoSize)) {
            writer.WriteElementString(z0ZzZzujf.z0fdk, null, z0zfk(style.AxisCompress));
        }
        if ((style.z0odk() != 0)) {
            z0ldk(z0ZzZzblf.z0ddk, System.Xml.XmlConvert.ToString(style.z0odk()));
        }
        if ((style.z0jdk() != 0)) {
            z0ldk(z0ZzZzzjf.z0msk, System.Xml.XmlConvert.ToString(style.z0jdk()));
        }
        if ((style.z0zdk() != 0)) {
            z0ldk(z0ZzZztlf.z0qak, System.Xml.XmlConvert.ToString(style.z0zdk()));
        }
        if ((style.z0qdk() != 45)) {
            z0ldk(z0ZzZzxzg.z0kdk, System.Xml.XmlConvert.ToString(style.z0qdk()));
        }
        if ((style.z0idk() != 0)) {
            writer.WriteElementString(z0ZzZztjf.z0rak, null, z0zfk(style.z0idk()));
        }
        if ((style.z0gdk() != System.Drawing.StringAlignment.Center)) {
            writer.WriteElementString(z0ZzZzagf.z0hak, null, z0zfk(style.z0gdk()));
        }
        if (style.VerticalXLabel) {
            z0ldk(z0ZzZzxlf.z0vdk, System.Xml.XmlConvert.ToString(style.VerticalXLabel));
        }
        z0zfk(z0ZzZzohf.z0uak, string.Empty, style.GridBorderLineStyle, false, false);
        // Caption styles follow the usual list pattern: one wrapper with one child per entry, and
        // nothing when the list is null or empty.
        RenraNia.Chart.ChartCaptionStyleList captionStyles = style.z0tdk();
        if (((captionStyles != null) 
                    && (captionStyles.Count > 0))) {
            int captionStyleCount = captionStyles.Count;
            writer.WriteStartElement(null, z0ZzZzjlf.z0lak, null);
            for (int captionStyleIndex = 0; (captionStyleIndex < captionStyleCount); captionStyleIndex = (captionStyleIndex + 1)) {
                z0zfk(z0ZzZzezg.z0csk, string.Empty, captionStyles[captionStyleIndex], true, false);
            }
            writer.WriteEndElement();
        }
        z0zfk(z0ZzZzwlf.z0udk_jiejie20250110151206, string.Empty, style.XAxisCaption, false, false);
        z0zfk(z0ZzZzikf.z0usk, string.Empty, style.Caption, false, false);
        z0zfk(z0ZzZzxjf.z0nak, string.Empty, style.z0hdk(), false, false);
        z0zfk(z0ZzZzakf.z0jsk, string.Empty, style.GridLineStyle, false, false);
        z0zfk(z0ZzZzrxg.z0isk, string.Empty, style.LabelStyle, false, false);
        z0zfk(z0ZzZzpkf.z0zsk, string.Empty, style.Font, false, false);
        if ((style.z0udk() != 0)) {
            z0ldk(z0ZzZzggf.z0osk, System.Xml.XmlConvert.ToString(style.z0udk()));
        }
        z0zfk(z0ZzZzhzg.z0rdk, string.Empty, style.BarBorderPen, false, false);
        // z0edk is numeric; any non-zero value is cast to ColorThemeType before conversion.
        if ((style.z0edk() != 0)) {
            writer.WriteElementString(z0ZzZzmhf.z0fak, null, z0zfk(((RenraNia.Chart.ColorThemeType)(style.z0edk()))));
        }
        z0zfk(z0ZzZzozg.z0hsk, string.Empty, style.z0lsk_caldavel20250110151206(), false, false);
        WriteEndElement(style);
    }

    /// <summary>
    /// Writes a DCEmitDataSource with Enabled as an attribute only when false and AutoClean only
    /// when true. The connection name, command text, parameter style, design-time field list and
    /// display format follow as child elements.
    /// </summary>
    protected internal void z0zfk(string name, string ns, RenraNia.Writer.Data.DCEmitDataSource source, bool isNullable, bool needType) {
        z0kdk = Writer;
        System.Xml.XmlWriter writer = Writer;
        if ((source == null)) {
            return;
        }
        System.Type type;
        if ((needType == false)) {
            type = source.GetType();
            if ((type == typeof(RenraNia.Writer.Data.DCEmitDataSource))) {
            }
            else {
                throw CreateUnknownTypeException(source);
            }
        }
        WriteStartElement(name, ns, source, false, null);
        if ((needType == true)) WriteXsiType(z0ZzZznxg.z0esk, string.Empty);
        // Both flags are attributes and must precede the child elements written below.
        if ((source.Enabled == false)) {
            writer.WriteAttributeString(z0ZzZzzlf.z0ndk, null, System.Xml.XmlConvert.ToString(source.Enabled));
        }
        if (source.AutoClean) {
            writer.WriteAttributeString(z0ZzZzvjf.z0wak, null, System.Xml.XmlConvert.ToString(source.AutoClean));
        }
        z0zfk(z0ZzZzcjf.z0adk, source.ConnectionName);
        z0zfk(z0ZzZzehf.z0gsk, source.CommandText);
        // Default is the default style and is omitted.
        if ((source.ParameterStyle != RenraNia.Data.ParameterStyle.Default)) {
            writer.WriteElementString(z0ZzZznxg.z0uak, null, z0zfk(source.ParameterStyle));
        }
        RenraNia.Writer.Data.DCEmitDataSourceFieldInfoList fields = source.FieldsForDesign;
        // A null or empty FieldsForDesign writes no wrapper; otherwise each field becomes a child
        // through its own overload.
        if (((fields != null) 
                    && ((fields.Count > 0) != false))) {
            int fieldCount = fields.Count;
            writer.WriteStartElement(null, z0ZzZzrzg.z0tsk, null);
            for (int fieldIndex = 0; (fieldIndex < fieldCount); fieldIndex = (fieldIndex + 1)) {
                z0zfk(z0ZzZzdzg.z0esk, string.Empty, fields[fieldIndex], true, false);
            }
            writer.WriteEndElement();
        }
        z0zfk(z0ZzZzehf.z0yqk, source.DisplayFormat);
        WriteEndElement(source);
    }
    
    /// <summary>
    /// Maps each of the three DCInsertRowDownUseHotKeys members to a text constant; any other value
    /// throws from the default branch.
    /// </summary>
    private string z0zfk(RenraNia.Writer.DCInsertRowDownUseHotKeys value) {
        string result = null;
        switch (value) {
            case RenraNia.Writer.DCInsertRowDownUseHotKeys.Disable:
                result = z0ZzZzgdf.z0ysk;
                break;
            case RenraNia.Writer.DCInsertRowDownUseHotKeys.EnableOnlyForLastRow:
                result = z0ZzZzcxg.z0gdk;
                break;
            case RenraNia.Writer.DCInsertRowDownUseHotKeys.EnableInAllCases:
                result = z0ZzZzmjf.z0xsk;
                break;
            default:
                throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.Writer.DCInsertRowDownUseHotKeys));
        }
        return result;
    }
    
    /// <summary>
    /// Maps each of the three DCProcessStates members to a text constant in the same way; an
    /// unnamed value throws.
    /// </summary>
    private string z0zfk(RenraNia.Writer.DCProcessStates value) {
        string result = null;
        switch (value) {
            case RenraNia.Writer.DCProcessStates.Always:
                result = z0ZzZzfgf.z0fsk;
                break;
            case RenraNia.Writer.DCProcessStates.Once:
                result = z0ZzZzrff.z0edk;
                break;
            case RenraNia.Writer.DCProcessStates.Never:
                result = z0ZzZzzxg.z0qak;
                break;
            default:
                throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.Writer.DCProcessStates));
        }
        return result;
    }

    /// <summary>
    /// Writes a brush: its two colours, its style unless Solid, its image, Repeat only when
    /// false, and the offsets only when not zero, under the element names the brush reader z0jak
    /// reads them from. A null brush writes nothing. XBrushStyle has no derived types, so no
    /// xsi:type is written.
    /// </summary>
    protected internal void z0zfk(string n, string ns, RenraNia.Drawing.XBrushStyle o, bool isNullable, bool needType) {
        z0kdk = Writer;
        System.Xml.XmlWriter writer = Writer;
        if (o == null) {
            return;
        }
        // Unlike the writers above, this exact-type check runs whatever needType says.
        if (o.GetType() != typeof(RenraNia.Drawing.XBrushStyle)) {
            throw CreateUnknownTypeException(o);
        }
        WriteStartElement(n, ns, o, false, null);
        z0zfk(z0ZzZzrff.z0sdk, o.ColorString);
        z0zfk(z0ZzZzbkf.z0sdk, o.Color2String);
        if (o.Style != RenraNia.Drawing.XBrushStyleConst.Solid) {
            writer.WriteElementString(z0ZzZzizg.z0vdk, null, z0zfk(o.Style));
        }
        z0zfk(z0ZzZzbxg.z0adk, string.Empty, o.Image, false, false);
        if (o.Repeat != true) {
            z0ldk(z0ZzZzdgf.z0kak, System.Xml.XmlConvert.ToString(o.Repeat));
        }
        // Offsets are floats, and XmlConvert.ToString writes 1.5 as "1.5" regardless of culture.
        if (o.OffsetX != 0f) {
            z0ldk(z0ZzZzxxg.z0ssk, System.Xml.XmlConvert.ToString(o.OffsetX));
        }
        if (o.OffsetY != 0f) {
            z0ldk(z0ZzZzklf.z0ssk, System.Xml.XmlConvert.ToString(o.OffsetY));
        }
        WriteEndElement(o);
    }

    /// <summary>
    /// Writes a chart label style: its colour texts as attributes, then Visible only when true
    /// and the font, under the names the label-style reader z0xsk reads them from. A null style
    /// writes nothing; the style has no derived types, so no xsi:type is written.
    /// </summary>
    protected internal void z0zfk(string n, string ns, RenraNia.Chart.ChartLabelStyle o, bool isNullable, bool needType) {
        z0kdk = Writer;
        if (o == null) {
            return;
        }
        if (o.GetType() != typeof(RenraNia.Chart.ChartLabelStyle)) {
            throw CreateUnknownTypeException(o);
        }
        WriteStartElement(n, ns, o, false, null);
        // All three colour attributes come before Visible and Font, because attributes cannot
        // follow child elements; WriteAttribute leaves out any colour text that is null.
        WriteAttribute(z0ZzZzskf.z0bak, string.Empty, o.ColorValue);
        WriteAttribute(z0ZzZzldf.z0cdk, string.Empty, o.BackColorValue);
        WriteAttribute(z0ZzZzmlf.z0wsk, string.Empty, o.BorderColorValue);
        if (o.Visible != false) {
            z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(o.Visible));
        }
        z0zfk(z0ZzZzpkf.z0zsk, string.Empty, o.Font, false, false);
        WriteEndElement(o);
    }

    /// <summary>
    /// Writes a page content version: the page index and the version text as attributes, the
    /// two values the reader z0udk reads. A null item writes nothing.
    /// </summary>
    protected internal void z0zfk(string n, string ns, RenraNia.Writer.Dom.PageContentVersionInfo o, bool isNullable, bool needType) {
        z0kdk = Writer;
        System.Xml.XmlWriter writer = Writer;
        if (o == null) {
            return;
        }
        if (o.GetType() != typeof(RenraNia.Writer.Dom.PageContentVersionInfo)) {
            throw CreateUnknownTypeException(o);
        }
        WriteStartElement(n, ns, o, false, null);
        // PageIndex is written even when it is zero, unlike most numbers in this class, so index 0
        // appears as "0".
        writer.WriteAttributeString(z0ZzZzwxg.z0rak, null, System.Xml.XmlConvert.ToString(o.PageIndex));
        WriteAttribute(z0ZzZzezg.z0ssk, string.Empty, o.Version);
        WriteEndElement(o);
    }

    /// <summary>
    /// Writes a list source: its source name, display and value paths, its items and
    /// BufferItems only when false, under the names the list-source reader z0dek reads them
    /// from. A null source writes nothing.
    /// </summary>
    protected internal void z0zfk(string n, string ns, RenraNia.Writer.Data.ListSourceInfo o, bool isNullable, bool needType) {
        z0kdk = Writer;
        System.Xml.XmlWriter writer = Writer;
        if (o == null) {
            return;
        }
        if (o.GetType() != typeof(RenraNia.Writer.Data.ListSourceInfo)) {
            throw CreateUnknownTypeException(o);
        }
        WriteStartElement(n, ns, o, false, null);
        z0zfk(z0ZzZzwjf.z0kdk, o.SourceName);
        z0zfk(z0ZzZzkkf.z0jsk, o.DisplayPath);
        z0zfk(z0ZzZzyhf.z0kqk, o.ValuePath);
        RenraNia.Writer.Data.ListItemCollection items = o.Items;
        // Here the wrapper is opened with the two-argument WriteStartElement, and the loop rereads
        // items.Count on each pass; a null or empty list still writes nothing.
        if (items != null && items.Count > 0) {
            writer.WriteStartElement(z0ZzZzlgf.z0ldk, null);
            for (int i = 0; i < items.Count; i++) {
                z0zfk(z0ZzZzszg.z0xsk, string.Empty, items[i], true, false);
            }
            writer.WriteEndElement();
        }
        if (o.BufferItems != true) {
            z0ldk(z0ZzZzfkf.z0vdk, System.Xml.XmlConvert.ToString(o.BufferItems));
        }
        WriteEndElement(o);
    }
}
}

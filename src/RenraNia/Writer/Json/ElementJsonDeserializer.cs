namespace RenraNia.Writer.Json
{
    public static partial class ElementJsonDeserializer
    {
        /// <summary>
        /// Reads one first-page footer object into the given element. The loop advances before
        /// looking at a token, so the reader must sit on the object's StartObject token when this
        /// is called. Properties are applied in stream order. A repeated property is applied again,
        /// so the last occurrence wins, and each repeat of a list property builds a fresh list that
        /// replaces the earlier one. Properties absent from the stream keep the element's existing
        /// values.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement Read(ElementJsonReader reader, RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement element)
        {
            // The loop ends at the EndObject that closes this object or when the stream runs out.
            // If the stream runs out, the partly filled element is still returned and no error is
            // raised.
            while (reader.Read() && ((JsonReaderBase)reader).GetTokenType() != JsonTokenType.EndObject)
            {
                // Only a property name starts an entry, so any other token at this level is passed
                // over.
                if (((JsonReaderBase)reader).GetTokenType() != JsonTokenType.PropertyName)
                {
                    continue;
                }
                // Names are matched with string ==, which is ordinal and case-sensitive. A name
                // that differs only in case falls through to SkipProperty.
                string name = (string)reader.GetValue();
                // Moves onto the value. If the stream ends here, the continue makes reader.Read()
                // fail in the loop condition, which ends the loop.
                if (!reader.Read())
                {
                    continue;
                }
                if (name == JsonPropertyNames.Attributes)
                {
                    // Only an array is read into a new list. For any other value token, such as
                    // null, Attributes keeps its previous value.
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartArray)
                    {
                        // The nested Read consumes the array through its closing token, so the
                        // loop resumes at the next property of this object.
                        element.Attributes = Read(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == JsonPropertyNames.Elements)
                {
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartArray)
                    {
                        element.Elements = Read(reader, new RenraNia.Writer.Dom.XTextElementList());
                    }
                }
                else if (name == JsonPropertyNames.ElementIndex)
                {
                    ((RenraNia.Writer.Dom.XTextElement)element).SetElementIndex(reader.ReadInt32());
                }
                else if (name == JsonPropertyNames.AcceptChildElementTypes2)
                {
                    // The raw value is handed to EnumListParser unchanged, so the accepted format
                    // is whatever that parser accepts.
                    element.AcceptChildElementTypes2 = EnumListParser<RenraNia.Writer.Dom.ElementType>.Parse(reader.ReadValue());
                }
                else if (name == JsonPropertyNames.AutoFixTextMode)
                {
                    // ReadEnum matches the value against the AutoFixTextModeNames table and
                    // returns an integer, which the cast turns into the enum type.
                    element.AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode)reader.ReadEnum(JsonPropertyNames.AutoFixTextModeNames);
                }
                else if (name == JsonPropertyNames.AutoHideMode)
                {
                    element.AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode)reader.ReadEnum(JsonPropertyNames.AutoHideModeNames);
                }
                else if (name == JsonPropertyNames.BringoutToSave)
                {
                    element.BringoutToSave = reader.ReadBoolean();
                }
                else if (name == JsonPropertyNames.CanBeReferenced)
                {
                    element.CanBeReferenced = reader.ReadBoolean();
                }
                else if (name == JsonPropertyNames.ContentLock)
                {
                    // As with the list properties, only an object is read here. The result is
                    // applied through SetContentLock rather than a property setter.
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartObject)
                    {
                        element.SetContentLock(Read(reader, new RenraNia.Writer.Dom.DCContentLockInfo()));
                    }
                }
                else if (name == JsonPropertyNames.ContentReadonly)
                {
                    // The integer from ReadEnum goes to SetContentReadonly without a cast. The
                    // file block reader instead casts it to ContentReadonlyState and assigns
                    // ContentReadonly.
                    element.SetContentReadonly(reader.ReadEnum(JsonPropertyNames.ContentReadonlyStateNames));
                }
                else if (name == JsonPropertyNames.ContentReadonlyExpression)
                {
                    element.ContentReadonlyExpression = reader.ReadString();
                }
                else if (name == JsonPropertyNames.CopySource)
                {
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartObject)
                    {
                        element.CopySource = Read(reader, new RenraNia.Writer.Dom.CopySourceInfo());
                    }
                }
                else if (name == JsonPropertyNames.DataFeedback)
                {
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartObject)
                    {
                        element.DataFeedback = Read(reader, new RenraNia.Writer.Data.DataFeedbackInfo());
                    }
                }
                else if (name == JsonPropertyNames.DataName)
                {
                    element.DataName = reader.ReadString();
                }
                else if (name == JsonPropertyNames.DefaultValueForValueBinding)
                {
                    element.DefaultValueForValueBinding = reader.ReadString();
                }
                else if (name == JsonPropertyNames.Deleteable)
                {
                    element.Deleteable = reader.ReadBoolean();
                }
                else if (name == JsonPropertyNames.ElementIDForEditableDependent)
                {
                    element.ElementIDForEditableDependent = reader.ReadString();
                }
                else if (name == JsonPropertyNames.EmitDataFieldName)
                {
                    element.EmitDataFieldName = reader.ReadString();
                }
                else if (name == JsonPropertyNames.EmitDataSource)
                {
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartObject)
                    {
                        element.EmitDataSource = Read(reader, new RenraNia.Writer.Data.DCEmitDataSource());
                    }
                }
                else if (name == JsonPropertyNames.EnablePermission)
                {
                    element.EnablePermission = (RenraNia.Writer.DCBooleanValue)reader.ReadEnum(JsonPropertyNames.BooleanValueNames);
                }
                else if (name == JsonPropertyNames.EnableValueValidate)
                {
                    element.EnableValueValidate = reader.ReadBoolean();
                }
                else if (name == JsonPropertyNames.EventTemplateName)
                {
                    element.SetEventTemplateName(reader.ReadString());
                }
                else if (name == JsonPropertyNames.ExcludeKeywords)
                {
                    element.SetExcludeKeywords(reader.ReadString());
                }
                else if (name == JsonPropertyNames.Expressions)
                {
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartArray)
                    {
                        element.Expressions = Read(reader, new RenraNia.Writer.Script.DomExpressionList());
                    }
                }
                else if (name == JsonPropertyNames.HiddenPrintWhenEmpty)
                {
                    element.HiddenPrintWhenEmpty = reader.ReadBoolean();
                }
                else if (name == JsonPropertyNames.ID)
                {
                    element.SetID(reader.ReadString());
                }
                else if (name == JsonPropertyNames.JavaScriptForClick)
                {
                    element.JavaScriptForClick = reader.ReadString();
                }
                else if (name == JsonPropertyNames.JavaScriptForDoubleClick)
                {
                    element.JavaScriptForDoubleClick = reader.ReadString();
                }
                else if (name == JsonPropertyNames.LimitedInputChars)
                {
                    element.LimitedInputChars = reader.ReadString();
                }
                else if (name == JsonPropertyNames.MaxInputLength)
                {
                    // MaxInputLength and MinInputLength are each set as they arrive. Neither is
                    // compared with the other here.
                    element.MaxInputLength = reader.ReadInt32();
                }
                else if (name == JsonPropertyNames.MinInputLength)
                {
                    element.SetMinInputLength(reader.ReadInt32());
                }
                else if (name == JsonPropertyNames.PrintVisibility)
                {
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.ReadEnum(JsonPropertyNames.ElementVisibilityNames);
                }
                else if (name == JsonPropertyNames.PrintVisibilityExpression)
                {
                    element.PrintVisibilityExpression = reader.ReadString();
                }
                else if (name == JsonPropertyNames.PropertyExpressions)
                {
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartArray)
                    {
                        element.PropertyExpressions = Read(reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                    }
                }
                else if (name == JsonPropertyNames.ReferencedDataName)
                {
                    element.ReferencedDataName = reader.ReadString();
                }
                else if (name == JsonPropertyNames.ScriptItems)
                {
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartArray)
                    {
                        element.SetScriptItems(Read(reader, new RenraNia.Writer.Script.VBScriptItemList()));
                    }
                }
                else if (name == JsonPropertyNames.SpecifyWidth)
                {
                    ((RenraNia.Writer.Dom.XTextContentElement)element).SetSpecifyWidth(reader.ReadSingle());
                }
                else if (name == JsonPropertyNames.ToolTip)
                {
                    element.ToolTip = reader.ReadString();
                }
                else if (name == JsonPropertyNames.TransparentEncryptMode)
                {
                    element.TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode)reader.ReadEnum(JsonPropertyNames.EncryptModeNames);
                }
                else if (name == JsonPropertyNames.UserFlags)
                {
                    element.UserFlags = reader.ReadInt32();
                }
                else if (name == JsonPropertyNames.ValidateStyle)
                {
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartObject)
                    {
                        element.ValidateStyle = Read(reader, new RenraNia.Common.ValueValidateStyle());
                    }
                }
                else if (name == JsonPropertyNames.ValueBinding)
                {
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartObject)
                    {
                        element.ValueBinding = Read(reader, new RenraNia.Writer.Data.XDataBinding());
                    }
                }
                else if (name == JsonPropertyNames.ValueExpression)
                {
                    element.ValueExpression = reader.ReadString();
                }
                else if (name == JsonPropertyNames.Visible)
                {
                    element.Visible = reader.ReadBoolean();
                }
                else if (name == JsonPropertyNames.VisibleExpression)
                {
                    element.VisibleExpression = reader.ReadString();
                }
                else
                {
                    // Every name not matched above goes to SkipProperty along with the element.
                    // This is the only place an unrecognised name is handled.
                    reader.SkipProperty(element, name);
                }
            }
            // Returns the same instance that was passed in, so a caller can pass a new element and
            // use the result directly.
            return element;
        }

        /// <summary>
        /// Reads an embedded file block object with the same loop and stopping rules as the footer
        /// reader. Many values here are applied through Set methods instead of property setters. ID
        /// and ElementIndex are applied through the XTextElement base methods.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextFileBlockElement Read(ElementJsonReader reader, RenraNia.Writer.Dom.XTextFileBlockElement element)
        {
            while (reader.Read() && ((JsonReaderBase)reader).GetTokenType() != JsonTokenType.EndObject)
            {
                if (((JsonReaderBase)reader).GetTokenType() != JsonTokenType.PropertyName)
                {
                    continue;
                }
                string name = (string)reader.GetValue();
                if (!reader.Read())
                {
                    continue;
                }
                // The branches test distinct constants, so their order only matters if two
                // JsonPropertyNames constants ever hold the same text. In that case the first
                // matching branch wins.
                if (name == JsonPropertyNames.ID)
                {
                    ((RenraNia.Writer.Dom.XTextElement)element).SetID(reader.ReadString());
                }
                else if (name == JsonPropertyNames.ElementIndex)
                {
                    ((RenraNia.Writer.Dom.XTextElement)element).SetElementIndex(reader.ReadInt32());
                }
                else if (name == JsonPropertyNames.Attributes)
                {
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartArray)
                    {
                        element.Attributes = Read(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == JsonPropertyNames.ContentReadonly)
                {
                    element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)reader.ReadEnum(JsonPropertyNames.ContentReadonlyStateNames);
                }
                else if (name == JsonPropertyNames.ContentSource)
                {
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartObject)
                    {
                        // ContentSource is replaced only when the value is an object. A null or
                        // other token leaves the current source in place.
                        element.ContentSource = Read(reader, new RenraNia.Writer.Dom.FileContentSource());
                    }
                }
                else if (name == JsonPropertyNames.Deleteable)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)element).SetDeleteable(reader.ReadBoolean());
                }
                else if (name == JsonPropertyNames.EmitDataFieldName)
                {
                    element.SetEmitDataFieldName(reader.ReadString());
                }
                else if (name == JsonPropertyNames.EmitDataSource)
                {
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartObject)
                    {
                        element.SetEmitDataSource(Read(reader, new RenraNia.Writer.Data.DCEmitDataSource()));
                    }
                }
                else if (name == JsonPropertyNames.EnableEditFile)
                {
                    element.SetEnableEditFile(reader.ReadBoolean());
                }
                else if (name == JsonPropertyNames.EventTemplateName)
                {
                    element.SetEventTemplateName(reader.ReadString());
                }
                else if (name == JsonPropertyNames.ExcludeKeywords)
                {
                    element.SetExcludeKeywords(reader.ReadString());
                }
                else if (name == JsonPropertyNames.JavaScriptForClick)
                {
                    element.SetJavaScriptForClick(reader.ReadString());
                }
                else if (name == JsonPropertyNames.JavaScriptForDoubleClick)
                {
                    element.SetJavaScriptForDoubleClick(reader.ReadString());
                }
                else if (name == JsonPropertyNames.LinkInfo)
                {
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartObject)
                    {
                        element.LinkInfo = Read(reader, new RenraNia.Common.HyperlinkInfo());
                    }
                }
                else if (name == JsonPropertyNames.Name)
                {
                    element.Name = reader.ReadString();
                }
                else if (name == JsonPropertyNames.OffsetX)
                {
                    // OffsetX is set through the element's own method. OffsetY is set through the
                    // XTextObjectElement base method.
                    element.SetOffsetX(reader.ReadSingle());
                }
                else if (name == JsonPropertyNames.OffsetY)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)element).SetOffsetY(reader.ReadSingle());
                }
                else if (name == JsonPropertyNames.PrintVisibility)
                {
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.ReadEnum(JsonPropertyNames.ElementVisibilityNames);
                }
                else if (name == JsonPropertyNames.PropertyExpressions)
                {
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartArray)
                    {
                        element.SetPropertyExpressions(Read(reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                    }
                }
                else if (name == JsonPropertyNames.ScriptItems)
                {
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartArray)
                    {
                        element.SetScriptItems(Read(reader, new RenraNia.Writer.Script.VBScriptItemList()));
                    }
                }
                else if (name == JsonPropertyNames.SourceFileName)
                {
                    element.SetSourceFileName(reader.ReadString());
                }
                else if (name == JsonPropertyNames.StyleIndex)
                {
                    element.StyleIndex = reader.ReadInt32();
                }
                else if (name == JsonPropertyNames.Text)
                {
                    element.Text = reader.ReadString();
                }
                else if (name == JsonPropertyNames.ToolTip)
                {
                    element.SetToolTip(reader.ReadString());
                }
                else if (name == JsonPropertyNames.UserFlags)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)element).SetUserFlags(reader.ReadInt32());
                }
                else if (name == JsonPropertyNames.ValueExpression)
                {
                    element.ValueExpression = reader.ReadString();
                }
                else if (name == JsonPropertyNames.Visible)
                {
                    element.Visible = reader.ReadBoolean();
                }
                else if (name == JsonPropertyNames.ZOrderStyle)
                {
                    // Unlike the other enum reads, the ZOrderStyle number is passed to
                    // SetZOrderStyle without a cast.
                    element.SetZOrderStyle(reader.ReadEnum(JsonPropertyNames.ZOrderStyleNames));
                }
                else
                {
                    reader.SkipProperty(element, name);
                }
            }
            return element;
        }

        /// <summary>
        /// Reads a paragraph mark object. Only the element index, auto-create flag, style index,
        /// list index, ID, attributes and list-reset flag are taken; every other name is skipped.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextParagraphFlagElement Read(ElementJsonReader reader, RenraNia.Writer.Dom.XTextParagraphFlagElement element)
        {
            while (reader.Read() && ((JsonReaderBase)reader).GetTokenType() != JsonTokenType.EndObject)
            {
                if (((JsonReaderBase)reader).GetTokenType() != JsonTokenType.PropertyName)
                {
                    continue;
                }
                string name = (string)reader.GetValue();
                if (!reader.Read())
                {
                    continue;
                }
                if (name == JsonPropertyNames.ElementIndex)
                {
                    ((RenraNia.Writer.Dom.XTextElement)element).SetElementIndex(reader.ReadInt32());
                }
                else if (name == JsonPropertyNames.AutoCreate)
                {
                    element.SetAutoCreate(reader.ReadBoolean());
                }
                else if (name == JsonPropertyNames.StyleIndex)
                {
                    element.StyleIndex = reader.ReadInt32();
                }
                else if (name == JsonPropertyNames.ListIndex)
                {
                    // ListIndex and ResetListIndexFlag are applied independently in whatever order
                    // they appear in the stream.
                    element.SetListIndex(reader.ReadInt32());
                }
                else if (name == JsonPropertyNames.ID)
                {
                    element.SetID(reader.ReadString());
                }
                else if (name == JsonPropertyNames.Attributes)
                {
                    if (((JsonReaderBase)reader).GetTokenType() == JsonTokenType.StartArray)
                    {
                        element.Attributes = Read(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == JsonPropertyNames.ResetListIndexFlag)
                {
                    element.ResetListIndexFlag = reader.ReadBoolean();
                }
                else
                {
                    reader.SkipProperty(element, name);
                }
            }
            // Returns the instance that was passed in, filled with whatever properties the stream
            // supplied.
            return element;
        }
    }
}

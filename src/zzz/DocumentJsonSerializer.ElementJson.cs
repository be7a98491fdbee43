using RenraNia;
using RenraNia.Writer;
using RenraNia.Writer.Serialization;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Reads one first-page footer object into the given element. The loop advances before
        /// looking at a token, so the reader must sit on the object's StartObject token when this
        /// is called. Properties are applied in stream order. A repeated property is applied again,
        /// so the last occurrence wins, and each repeat of a list property builds a fresh list that
        /// replaces the earlier one. Properties absent from the stream keep the element's existing
        /// values.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement element)
        {
            // The loop ends at the EndObject that closes this object or when the stream runs out.
            // If the stream runs out, the partly filled element is still returned and no error is
            // raised.
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                // Only a property name starts an entry, so any other token at this level is passed
                // over.
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                // Names are matched with string ==, which is ordinal and case-sensitive. A name
                // that differs only in case falls through to SkipProperty.
                string name = (string)reader.z0cdk();
                // Moves onto the value. If the stream ends here, the continue makes reader.z0cfk()
                // fail in the loop condition, which ends the loop.
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0uuk)
                {
                    // Only an array is read into a new list. For any other value token, such as
                    // null, Attributes keeps its previous value.
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        // The nested Read consumes the array through its closing token, so the
                        // loop resumes at the next property of this object.
                        element.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ysk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.Elements = z0qdk(reader, new RenraNia.Writer.Dom.XTextElementList());
                    }
                }
                else if (name == z0ZzZzvmk.z0wrj)
                {
                    element.SetElementIndex(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0oik)
                {
                    // The raw value is handed to EnumListParser unchanged, so the accepted format
                    // is whatever that parser accepts.
                    element.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(reader.z0adk());
                }
                else if (name == z0ZzZzvmk.z0dxk)
                {
                    // z0kdk matches the value against the enum name table the writers use (z0wbk) and
                    // returns an integer, which the cast turns into the enum type.
                    element.AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode)reader.z0kdk(z0ZzZzvmk.z0wbk);
                }
                else if (name == z0ZzZzvmk.z0xvk)
                {
                    element.AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode)reader.z0kdk(z0ZzZzvmk.z0ghj);
                }
                else if (name == z0ZzZzvmk.z0ayk)
                {
                    element.BringoutToSave = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0txk)
                {
                    element.CanBeReferenced = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0pgj)
                {
                    // As with the list properties, only an object is read here. The result is
                    // applied through SetContentLock rather than a property setter.
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.SetContentLock(z0qdk(reader, new RenraNia.Writer.Dom.DCContentLockInfo()));
                    }
                }
                else if (name == z0ZzZzvmk.z0rzk)
                {
                    // The integer from ReadEnum goes to SetContentReadonly without a cast. The
                    // file block reader instead casts it to ContentReadonlyState and assigns
                    // ContentReadonly.
                    element.SetContentReadonly(reader.z0kdk(z0ZzZzvmk.z0gpj));
                }
                else if (name == z0ZzZzvmk.z0gfj)
                {
                    element.ContentReadonlyExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ptj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.CopySource = z0qdk(reader, new RenraNia.Writer.Dom.CopySourceInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0vwj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.DataFeedback = z0qdk(reader, new RenraNia.Writer.Data.DataFeedbackInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0dtk)
                {
                    element.DataName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0zpj)
                {
                    element.DefaultValueForValueBinding = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yuj)
                {
                    element.Deleteable = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0uck)
                {
                    element.ElementIDForEditableDependent = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0cik)
                {
                    element.EmitDataFieldName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.EmitDataSource = z0qdk(reader, new RenraNia.Writer.Data.DCEmitDataSource());
                    }
                }
                else if (name == z0ZzZzvmk.z0itj)
                {
                    element.EnablePermission = (RenraNia.Writer.DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
                }
                else if (name == z0ZzZzvmk.z0rnj)
                {
                    element.EnableValueValidate = reader.z0edk();
                }
                else if (name == JsonPropertyNames.EventTemplateName)
                {
                    element.SetEventTemplateName(reader.z0wdk());
                }
                else if (name == JsonPropertyNames.ExcludeKeywords)
                {
                    element.SetExcludeKeywords(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0dvj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.Expressions = z0qdk(reader, new RenraNia.Writer.Script.DomExpressionList());
                    }
                }
                else if (name == z0ZzZzvmk.z0lwj)
                {
                    element.HiddenPrintWhenEmpty = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0cgj)
                {
                    element.SetID(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0xfj)
                {
                    element.JavaScriptForClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tzk)
                {
                    element.JavaScriptForDoubleClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0fkj)
                {
                    element.LimitedInputChars = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0czk)
                {
                    // MaxInputLength and MinInputLength are each set as they arrive. Neither is
                    // compared with the other here.
                    element.MaxInputLength = reader.z0gdk();
                }
                else if (name == JsonPropertyNames.MinInputLength)
                {
                    element.SetMinInputLength(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0gbj_jiejie20250110151206)
                {
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (name == z0ZzZzvmk.z0rbj)
                {
                    element.PrintVisibilityExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.PropertyExpressions = z0qdk(reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ksj)
                {
                    element.ReferencedDataName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nej_caldavel20250110151206)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.ScriptItems = z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList());
                    }
                }
                else if (name == JsonPropertyNames.SpecifyWidth)
                {
                    element.SetSpecifyWidth(reader.z0qdk());
                }
                else if (name == z0ZzZzvmk.z0xoj)
                {
                    element.ToolTip = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yqk)
                {
                    element.TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode)reader.z0kdk(z0ZzZzvmk.z0eij);
                }
                else if (name == z0ZzZzvmk.z0dvk)
                {
                    element.UserFlags = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0xyk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.ValidateStyle = z0qdk(reader, new RenraNia.Common.ValueValidateStyle());
                    }
                }
                else if (name == z0ZzZzvmk.z0luj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.ValueBinding = z0qdk(reader, new RenraNia.Writer.Data.XDataBinding());
                    }
                }
                else if (name == z0ZzZzvmk.z0kyj)
                {
                    element.ValueExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    element.Visible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0unk)
                {
                    element.VisibleExpression = reader.z0wdk();
                }
                else
                {
                    // Every name not matched above goes to SkipProperty along with the element.
                    // This is the only place an unrecognised name is handled.
                    reader.z0kdk(element, name);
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
        internal static RenraNia.Writer.Dom.XTextFileBlockElement z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.XTextFileBlockElement element)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                // The branches test distinct constants, so their order only matters if two
                // JsonPropertyNames constants ever hold the same text. In that case the first
                // matching branch wins.
                if (name == z0ZzZzvmk.z0cgj)
                {
                    element.SetID(reader.z0wdk());
                }
                else if (name == JsonPropertyNames.ElementIndex)
                {
                    element.SetElementIndex(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0uuk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0rzk)
                {
                    element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)reader.z0kdk(z0ZzZzvmk.z0gpj);
                }
                else if (name == JsonPropertyNames.ContentSource)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        // ContentSource is replaced only when the value is an object. A null or
                        // other token leaves the current source in place.
                        element.ContentSource = z0qdk(reader, new RenraNia.Writer.Dom.FileContentSource());
                    }
                }
                else if (name == z0ZzZzvmk.z0yuj)
                {
                    element.SetDeleteable(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0cik)
                {
                    element.SetEmitDataFieldName(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.SetEmitDataSource(z0qdk(reader, new RenraNia.Writer.Data.DCEmitDataSource()));
                    }
                }
                else if (name == JsonPropertyNames.EnableEditFile)
                {
                    element.SetEnableEditFile(reader.z0edk());
                }
                else if (name == JsonPropertyNames.EventTemplateName)
                {
                    element.SetEventTemplateName(reader.z0wdk());
                }
                else if (name == JsonPropertyNames.ExcludeKeywords)
                {
                    element.SetExcludeKeywords(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0xfj)
                {
                    element.SetJavaScriptForClick(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0tzk)
                {
                    element.SetJavaScriptForDoubleClick(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0lqk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.LinkInfo = z0qdk(reader, new RenraNia.Common.HyperlinkInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0ock)
                {
                    element.Name = reader.z0wdk();
                }
                else if (name == JsonPropertyNames.OffsetX)
                {
                    // OffsetX is set through the element's own method. OffsetY is set through the
                    // XTextObjectElement base method.
                    element.SetOffsetX(reader.z0qdk());
                }
                else if (name == z0ZzZzvmk.z0iak)
                {
                    element.SetOffsetY(reader.z0qdk());
                }
                else if (name == z0ZzZzvmk.z0gbj_jiejie20250110151206)
                {
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.SetPropertyExpressions(z0qdk(reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                    }
                }
                else if (name == z0ZzZzvmk.z0nej_caldavel20250110151206)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.ScriptItems = z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList());
                    }
                }
                else if (name == JsonPropertyNames.SourceFileName)
                {
                    element.SetSourceFileName(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    element.StyleIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0xsk)
                {
                    element.Text = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0xoj)
                {
                    element.SetToolTip(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0dvk)
                {
                    element.SetUserFlags(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0kyj)
                {
                    element.ValueExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    element.Visible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0mqk)
                {
                    // Unlike the other enum reads, the ZOrderStyle number is passed to
                    // SetZOrderStyle without a cast.
                    element.SetZOrderStyle(reader.z0kdk(z0ZzZzvmk.z0vek));
                }
                else
                {
                    reader.z0kdk(element, name);
                }
            }
            return element;
        }

        /// <summary>
        /// Reads a paragraph mark object. Only the element index, auto-create flag, style index,
        /// list index, ID, attributes and list-reset flag are taken; every other name is skipped.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextParagraphFlagElement z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.XTextParagraphFlagElement element)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == JsonPropertyNames.ElementIndex)
                {
                    element.SetElementIndex(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0yek)
                {
                    element.SetAutoCreate(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    element.StyleIndex = reader.z0gdk();
                }
                else if (name == JsonPropertyNames.ListIndex)
                {
                    // ListIndex and ResetListIndexFlag are applied independently in whatever order
                    // they appear in the stream.
                    element.SetListIndex(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0cgj)
                {
                    element.SetID(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0uuk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0bak)
                {
                    element.ResetListIndexFlag = reader.z0edk();
                }
                else
                {
                    reader.z0kdk(element, name);
                }
            }
            // Returns the instance that was passed in, filled with whatever properties the stream
            // supplied.
            return element;
        }
    }
}

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Fills the header element passed in, property by property, from the current JSON object,
        /// and returns that same instance. Keys that are missing leave the matching properties as
        /// they were before the call.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement element)
        {
            string name;
            // The loop ends at this object's EndObject or when z0cfk returns false. Nested values
            // are handed to other z0qdk overloads, and the shown ones stop at their own EndObject
            // or EndArray, so an inner closing token does not end this loop early.
            while (reader.z0cfk() && !(reader.z0idk() == z0ZzZzfsk.EndObject))
            {
                if (reader.z0idk() == z0ZzZzfsk.PropertyName)
                {
                    name = (string)reader.z0cdk();
                    // The value is read only after moving past the property name. If that step
                    // fails, the name is dropped and the loop condition ends the read.
                    if (reader.z0cfk())
                    {
                        if (name == z0ZzZzvmk.z0uuk)
                        {
                            // A value that is not an array, such as null, leaves Attributes
                            // unchanged. An empty array still replaces it with a list that has no
                            // items.
                            if (reader.z0idk() == z0ZzZzfsk.StartArray)
                            {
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
                        else if (name == z0ZzZzvmk.z0ptk)
                        {
                            ((RenraNia.Writer.Dom.XTextElement)element).z0kdk(reader.z0gdk());
                        }
                        else if (name == z0ZzZzvmk.z0oik)
                        {
                            element.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(reader.z0adk());
                        }
                        else if (name == z0ZzZzvmk.z0dxk)
                        {
                            // The cast accepts any integer z0kdk returns, including values that
                            // are not named members of DCAutoFixTextMode. C# enum casts do not
                            // check this.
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
                            // A value that is not an object leaves the lock info unset.
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                element.z0ddk(z0qdk(reader, new RenraNia.Writer.Dom.DCContentLockInfo()));
                            }
                        }
                        else if (name == z0ZzZzvmk.z0rzk)
                        {
                            element.z0ddk(reader.z0kdk(z0ZzZzvmk.z0gpj));
                        }
                        else if (name == z0ZzZzvmk.z0gfj)
                        {
                            element.ContentReadonlyExpression = (reader.z0wdk());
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
                            element.DefaultValueForValueBinding = (reader.z0wdk());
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
                        else if (name == z0ZzZzvmk.z0gbk)
                        {
                            element.z0cdk(reader.z0edk());
                        }
                        else if (name == z0ZzZzvmk.z0qmk)
                        {
                            element.z0idk(reader.z0wdk());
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
                            element.HiddenPrintWhenEmpty = (reader.z0edk());
                        }
                        else if (name == z0ZzZzvmk.z0cgj)
                        {
                            element.ID = reader.z0wdk();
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
                            element.MaxInputLength = reader.z0gdk();
                        }
                        else if (name == z0ZzZzvmk.z0wrj)
                        {
                            element.z0edk(reader.z0gdk());
                        }
                        else if (name == z0ZzZzvmk.z0gbj_caldavel20250110151206)
                        {
                            element.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                        }
                        else if (name == z0ZzZzvmk.z0rbj)
                        {
                            element.PrintVisibilityExpression = (reader.z0wdk());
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
                                element.z0ddk(z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList()));
                            }
                        }
                        else if (name == z0ZzZzvmk.z0syk)
                        {
                            element.z0kdk(reader.z0qdk());
                        }
                        else if (name == z0ZzZzvmk.z0xoj)
                        {
                            element.ToolTip = (reader.z0wdk());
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
                            element.VisibleExpression = (reader.z0wdk());
                        }
                        else
                        {
                            // Names not matched above go to reader.z0kdk along with the target
                            // object, so new keys can load without adding a branch here.
                            reader.z0kdk(element, name);
                        }
                    }
                }
            }
            // The method returns the same instance it was given, now filled in place.
            return element;
        }
        /// <summary>
        /// This uses the same loop as the header reader. ScaleRate and Value are both read with
        /// z0qdk, and unknown names go to reader.z0kdk.
        /// </summary>
        internal static RenraNia.Writer.Dom.ScaleProperty z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.ScaleProperty scale)
        {
            string name;
            while (reader.z0cfk() && !(reader.z0idk() == z0ZzZzfsk.EndObject))
            {
                if (reader.z0idk() == z0ZzZzfsk.PropertyName)
                {
                    name = (string)reader.z0cdk();
                    if (reader.z0cfk())
                    {
                        if (name == z0ZzZzvmk.z0stj)
                        {
                            scale.ScaleRate = reader.z0qdk();
                        }
                        else if (name == z0ZzZzvmk.z0uoj)
                        {
                            scale.Value = reader.z0qdk();
                        }
                        else
                        {
                            reader.z0kdk(scale, name);
                        }
                    }
                }
            }
            return scale;
        }
        /// <summary>
        /// Writes only the two members. The caller must open and close the enclosing object around
        /// this call.
        /// </summary>
        internal static void z0qdk(
            z0ZzZzbmk writer,
            System.Drawing.PointF point)
        {
            writer.z0ldk(z0ZzZzvmk.z0pmj, point.X);
            writer.z0ldk(z0ZzZzvmk.z0iqj, point.Y);
        }
        /// <summary>
        /// Reads array items until EndArray. Only StartObject tokens make an XAttribute, so scalars
        /// and nulls in the array are skipped. Duplicates are kept in file order.
        /// </summary>
        internal static RenraNia.Writer.Dom.XAttributeList z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.XAttributeList attributes)
        {
            while (reader.z0cfk() && !(reader.z0idk() == z0ZzZzfsk.EndArray))
            {
                if (reader.z0idk() == z0ZzZzfsk.StartObject)
                {
                    attributes.Add(z0qdk(reader, new RenraNia.Writer.Dom.XAttribute()));
                }
            }
            return attributes;
        }
        /// <summary>
        /// Writes a blank-line element and leaves out values equal to their defaults, so a loader
        /// sees no key for them and sets nothing. Keep each default test in step with what a fresh
        /// element holds, or round trips will change values.
        /// </summary>
        internal static void z0qdk(
            z0ZzZzbmk writer,
            RenraNia.Writer.Dom.XTextBlankLineElement element)
        {
            writer.z0ldk(z0ZzZzvmk.z0cgj, element.z0mdk());
            // Written only when nonzero. The header reader reads the same z0ptk key back through
            // the XTextElement cast.
            if (((RenraNia.Writer.Dom.XTextElement)element).z0kdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0ptk, ((RenraNia.Writer.Dom.XTextElement)element).z0kdk());
            }
            RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
            // A null list and an empty list both write no key, so on load they come back the same
            // way.
            if (attributes != null && attributes.z0isk() > 0)
            {
                // Opens the array that the reader's StartArray check expects under z0uuk. The
                // z0fdk call after the nested write closes it, and the two must stay paired.
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, attributes);
                writer.z0fdk();
            }
            // Inherit is the default, so only an explicit readonly state is saved.
            bool readonlyChanged = element.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit;
            if (readonlyChanged)
            {
                writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk(element.ContentReadonly), z0ZzZzvij.z0ylj.z0kdk);
            }
            // Deleteable is written only when false, so true is the value taken when the key is
            // absent.
            if (element.z0gdk() == false)
            {
                writer.z0ldk(z0ZzZzvmk.z0yuj, element.z0gdk());
            }
            writer.z0ldk(z0ZzZzvmk.z0cik, element.z0kdk());
            if (element.z0wdk() != null)
            {
                // z0jdk and z0hdk bracket the nested object here and at LinkInfo. The header
                // reader expects StartObject for the z0ppk key.
                writer.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(writer, element.z0wdk());
                writer.z0hdk();
            }
            if (element.z0ydk() == false)
            {
                writer.z0ldk(z0ZzZzvmk.z0unj, element.z0adk());
            }
            writer.z0ldk(z0ZzZzvmk.z0gbk, element.z0ddk());
            writer.z0ldk(z0ZzZzvmk.z0qmk, element.z0odk());
            // A height of 100 is not written. Any other value, including 0, is written.
            if (element.Height != 100)
            {
                writer.z0ldk(z0ZzZzvmk.z0zwj, element.Height);
            }
            writer.z0ldk(z0ZzZzvmk.z0xfj, element.z0sdk());
            writer.z0ldk(z0ZzZzvmk.z0tzk, element.z0fdk());
            if (element.LinkInfo != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0lqk);
                z0qdk(writer, element.LinkInfo);
                writer.z0hdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0ock, element.Name);
            // This is an exact float comparison, so a tiny nonzero value such as 1e-7f is still
            // written.
            if (element.z0zfk() != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0sdj, element.z0zfk());
            }
            if (element.OffsetY != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0iak, element.OffsetY);
            }
            if (element.PrintVisibility != RenraNia.Writer.ElementVisibility.Default)
            {
                writer.z0ldk(z0ZzZzvmk.z0gbj_caldavel20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
            }
            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = element.z0edk();
            if (expressions != null && expressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(writer, expressions);
                writer.z0fdk();
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0nej_caldavel20250110151206);
                z0qdk(writer, scriptItems);
                writer.z0fdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0hyj, element.z0qdk());
            // -1 marks "no style", so only a real index is saved.
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
            }
            writer.z0ldk(z0ZzZzvmk.z0xoj, element.z0ldk());
            // z0rdk is called twice, once for the test and once for the write, so both calls must
            // give the same value.
            bool hasUserFlags = element.z0rdk() != 0;
            if (hasUserFlags)
            {
                writer.z0ldk(z0ZzZzvmk.z0dvk, element.z0rdk());
            }
            writer.z0ldk(z0ZzZzvmk.z0kyj, element.z0udk());
            // Only false is written. A missing key leaves Visible as the reader found it.
            if (element.Visible == false)
            {
                writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible);
            }
            if (element.ZOrderStyle != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0mqk, z0ZzZzvmk.z0qdk(element.ZOrderStyle), z0ZzZzvij.z0ylj.z0kdk);
            }
        }
    }
}

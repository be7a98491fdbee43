using RenraNia.Writer.Dom;
using RenraNia.Writer;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Writes the formula element's settings as named properties. Many are written only when
        /// they differ from a fixed value (0, -1, 1, true, Inherit, Middle or the enum default), so
        /// those settings are absent from the output. A reader that finds a name absent leaves that
        /// member as it was. The names come from the z0ZzZzvmk constants, which the table reader
        /// below also matches on, so changing a constant changes what both sides expect.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, XTextNewMedicalExpressionElement element)
        {
            writer.z0ldk(z0ZzZzvmk.z0cgj, element.z0mdk());
            if (((RenraNia.Writer.Dom.XTextElement)element).z0kdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0ptk, ((RenraNia.Writer.Dom.XTextElement)element).z0kdk());
            }
            XAttributeList attributes = element.Attributes;
            // A null list and an empty list are treated alike: no attribute block is written for
            // either.
            bool hasAttributes = attributes != null && attributes.z0isk() > 0;
            if (hasAttributes)
            {
                // z0kdk and z0fdk bracket the nested list. Every opening call here must be matched
                // by its closing call before the next property is written.
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, attributes);
                writer.z0fdk();
            }
            if (element.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
            {
                // An enum is written as converted by z0ZzZzvmk.z0qdk with the
                // z0ZzZzvij.z0ylj.z0kdk option, not as its raw number. The other enum writes below
                // use the same pattern.
                writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk(element.ContentReadonly), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (!element.z0gdk())
            {
                // This is written only when the value is false, so the value written is always
                // false.
                writer.z0ldk(z0ZzZzvmk.z0yuj, element.z0gdk());
            }
            writer.z0ldk(z0ZzZzvmk.z0cik, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0kdk());
            if (element.z0wdk() != null)
            {
                // z0jdk and z0hdk bracket a nested object. They are used only when the object is
                // non-null.
                writer.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(writer, element.z0wdk());
                writer.z0hdk();
            }
            if (!element.z0ydk())
            {
                writer.z0ldk(z0ZzZzvmk.z0unj, element.z0adk());
            }
            writer.z0ldk(z0ZzZzvmk.z0gbk, element.z0ddk());
            writer.z0ldk(z0ZzZzvmk.z0qmk, element.z0odk());
            // Style 1 is skipped. Any other number is cast to DCMedicalExpressionStyle before
            // conversion, so it must be a value of that enum.
            if (element.z0jdk() != 1)
            {
                writer.z0ldk(z0ZzZzvmk.z0mrk, z0ZzZzvmk.z0qdk((RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle)element.z0jdk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            writer.z0ldk(z0ZzZzvmk.z0zwj, element.Height);
            writer.z0ldk(z0ZzZzvmk.z0xfj, element.z0sdk());
            writer.z0ldk(z0ZzZzvmk.z0tzk, element.z0fdk());
            if (element.LinkInfo != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0lqk);
                z0qdk(writer, element.LinkInfo);
                writer.z0hdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0ock, element.Name);
            // A zero value is omitted. This is an exact float comparison, so a tiny non-zero value
            // is still written.
            if (element.z0zfk() != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0sdj, element.z0zfk());
            }
            if (element.OffsetY != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0iak, element.OffsetY);
            }
            if (element.PrintVisibility != default(RenraNia.Writer.ElementVisibility))
            {
                writer.z0ldk(z0ZzZzvmk.z0gbj_caldavel20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
            }
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = element.z0edk();
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(writer, propertyExpressions);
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
            // A StyleIndex of -1 is not written. Any other value, including 0, is.
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
            }
            writer.z0ldk(z0ZzZzvmk.z0xsk, element.Text);
            writer.z0ldk(z0ZzZzvmk.z0xoj, element.z0ldk());
            if (element.z0rdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0dvk, element.z0rdk());
            }
            if (element.VAlign != RenraNia.Drawing.VerticalAlignStyle.Middle)
            {
                writer.z0ldk(z0ZzZzvmk.z0gnj_caldavel20250110151206, z0ZzZzvmk.z0qdk(element.VAlign), z0ZzZzvij.z0ylj.z0kdk);
            }
            writer.z0ldk(z0ZzZzvmk.z0kyj, element.z0udk());
            // The list is nested in three brackets. z0kdk/z0fdk surround the property, z0jdk/z0ddk
            // surround the sequence, and z0ldk/z0adk surround each entry. A null or empty list
            // writes nothing at all.
            if (element.z0kdk() != null)
            {
                RenraNia.Writer.MedicalExpression.MedicalExpressionValueList values = element.z0kdk();
                // The count is read once. Entries added while writing would not be written.
                int count = values.Count;
                if (count > 0)
                {
                    writer.z0kdk(z0ZzZzvmk.z0ygj);
                    writer.z0jdk();
                    for (int index = 0; index < count; index++)
                    {
                        writer.z0ldk();
                        z0qdk(writer, values[index]);
                        writer.z0adk();
                    }
                    writer.z0ddk();
                    writer.z0fdk();
                }
            }
            // Written only when the element is hidden, so the value written is always false.
            if (!element.Visible)
            {
                writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible);
            }
            writer.z0ldk(z0ZzZzvmk.z0pok, element.Width);
            if (element.ZOrderStyle != 0)
            {
                // A non-zero number is cast to ElementZOrderStyle for conversion. 0 is left out.
                writer.z0ldk(z0ZzZzvmk.z0mqk, z0ZzZzvmk.z0qdk(element.ZOrderStyle), z0ZzZzvij.z0ylj.z0kdk);
            }
        }

        /// <summary>
        /// Fills the given table from the reader's current object and returns that same instance.
        /// The loop ends at the object's EndObject or when the reader can no longer advance.
        /// Settings whose names are not present keep the values the table already had.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextTableElement z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.XTextTableElement table)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                // Only property-name tokens start a setting. Any other token at this level is
                // passed over.
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                // The value token is reached first. If the reader cannot advance, the name is
                // dropped without a call to any setter.
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0uuk)
                {
                    // A nested list is read only when its value starts with an array. Otherwise no
                    // list is assigned, and the table's current Attributes stay in place. The
                    // other object and array branches below follow the same rule.
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        // A fresh list is built and then assigned, replacing the table's list
                        // rather than adding to it.
                        table.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ptk)
                {
                    // The z0ptk key written by the element writer above arrives here as a whole
                    // number.
                    table.z0kdk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0ink)
                {
                    table.NumOfColumns = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0wjj)
                {
                    table.NumOfRows = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0cgj)
                {
                    table.ID = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    table.StyleIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0qmk)
                {
                    table.z0idk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0hmk)
                {
                    table.CompressOwnerLineSpacing = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0yuj)
                {
                    table.Deleteable = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0jhj)
                {
                    table.AllowUserToResizeColumns = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0rkj)
                {
                    table.AllowUserToResizeRows = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0ndk)
                {
                    table.LeftIndent = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0oik)
                {
                    table.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(reader.z0adk());
                }
                else if (name == z0ZzZzvmk.z0itj)
                {
                    // Enum settings are read through reader.z0kdk with a type constant from
                    // z0ZzZzvmk and then cast. The cast assumes the reader returned a value of
                    // that enum.
                    table.EnablePermission = (RenraNia.Writer.DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
                }
                else if (name == z0ZzZzvmk.z0zej)
                {
                    table.Alignment = (RenraNia.Writer.Dom.DCTableAlignment)reader.z0kdk(z0ZzZzvmk.z0kzk);
                }
                else if (name == z0ZzZzvmk.z0hbj)
                {
                    table.AllowReBindingDataSource = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0mdk)
                {
                    table.AllowUserDeleteRow = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0cwj)
                {
                    table.AllowUserInsertRow = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0jij)
                {
                    table.AllowUserToResizeEvenInFormViewMode = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0dxk)
                {
                    table.AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode)reader.z0kdk(z0ZzZzvmk.z0wbk);
                }
                else if (name == z0ZzZzvmk.z0xvk)
                {
                    table.AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode)reader.z0kdk(z0ZzZzvmk.z0ghj);
                }
                else if (name == z0ZzZzvmk.z0ayk)
                {
                    table.BringoutToSave = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0txk)
                {
                    table.CanBeReferenced = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0rek)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        RenraNia.Writer.Dom.XTextElementList columns = new RenraNia.Writer.Dom.XTextElementList();
                        // Reads until the array closes. Only object entries become columns; any
                        // other entry is passed over.
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                columns.Add(z0qdk(reader, new RenraNia.Writer.Dom.XTextTableColumnElement()));
                            }
                        }
                        // An empty array leaves the table's existing Columns unchanged instead of
                        // clearing them.
                        if (columns.z0isk() > 0)
                        {
                            table.Columns = columns;
                        }
                    }
                }
                else if (name == z0ZzZzvmk.z0pgj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        table.z0ddk(z0qdk(reader, new RenraNia.Writer.Dom.DCContentLockInfo()));
                    }
                }
                else if (name == z0ZzZzvmk.z0rzk)
                {
                    table.z0ddk(reader.z0kdk(z0ZzZzvmk.z0gpj));
                }
                else if (name == z0ZzZzvmk.z0gfj)
                {
                    table.ContentReadonlyExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ptj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        table.CopySource = z0qdk(reader, new RenraNia.Writer.Dom.CopySourceInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0vwj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        table.DataFeedback = z0qdk(reader, new RenraNia.Writer.Data.DataFeedbackInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0vyk)
                {
                    table.z0gdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0dtk)
                {
                    table.DataName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0zpj)
                {
                    table.DefaultValueForValueBinding = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0uck)
                {
                    table.ElementIDForEditableDependent = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0cik)
                {
                    table.EmitDataFieldName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        table.EmitDataSource = z0qdk(reader, new RenraNia.Writer.Data.DCEmitDataSource());
                    }
                }
                else if (name == z0ZzZzvmk.z0rnj)
                {
                    table.EnableValueValidate = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0gbk)
                {
                    table.z0cdk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0dvj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        table.Expressions = z0qdk(reader, new RenraNia.Writer.Script.DomExpressionList());
                    }
                }
                else if (name == z0ZzZzvmk.z0lwj)
                {
                    table.HiddenPrintWhenEmpty = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0egj)
                {
                    table.HoldWholeLine = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0xfj)
                {
                    table.JavaScriptForClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tzk)
                {
                    table.JavaScriptForDoubleClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0fkj)
                {
                    table.LimitedInputChars = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0czk)
                {
                    table.MaxInputLength = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0wrj)
                {
                    table.z0edk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0pjj)
                {
                    table.PrintBothBorderWhenJumpPrint = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0gbj_caldavel20250110151206)
                {
                    table.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (name == z0ZzZzvmk.z0rbj)
                {
                    table.PrintVisibilityExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        table.PropertyExpressions = z0qdk(reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ksj)
                {
                    table.ReferencedDataName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0daj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        RenraNia.Writer.Dom.XTextElementList rows = new RenraNia.Writer.Dom.XTextElementList();
                        // Same pattern as the columns: only object entries become rows.
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                rows.Add(z0qdk(reader, new RenraNia.Writer.Dom.XTextTableRowElement()));
                            }
                        }
                        // An empty row array keeps the existing Rows.
                        if (rows.z0isk() > 0)
                        {
                            table.Rows = rows;
                        }
                    }
                }
                else if (name == z0ZzZzvmk.z0nej_caldavel20250110151206)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        table.z0ddk(z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList()));
                    }
                }
                else if (name == z0ZzZzvmk.z0cwk)
                {
                    table.ShowCellNoneBorder = (RenraNia.Writer.DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
                }
                else if (name == z0ZzZzvmk.z0fpj)
                {
                    table.SubfieldMode = (RenraNia.Writer.Dom.TableSubfieldMode)reader.z0kdk(z0ZzZzvmk.z0gsj);
                }
                else if (name == z0ZzZzvmk.z0oek)
                {
                    table.SubfieldNumber = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0xoj)
                {
                    table.ToolTip = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yqk)
                {
                    table.TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode)reader.z0kdk(z0ZzZzvmk.z0eij);
                }
                else if (name == z0ZzZzvmk.z0dvk)
                {
                    table.UserFlags = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0xyk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        table.ValidateStyle = z0qdk(reader, new RenraNia.Common.ValueValidateStyle());
                    }
                }
                else if (name == z0ZzZzvmk.z0luj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        table.ValueBinding = z0qdk(reader, new RenraNia.Writer.Data.XDataBinding());
                    }
                }
                else if (name == z0ZzZzvmk.z0kyj)
                {
                    table.ValueExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    table.Visible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0unk)
                {
                    table.VisibleExpression = reader.z0wdk();
                }
                else
                {
                    // Names not matched above go to the reader's generic handler together with the
                    // table. Every new setting needs its own branch here, or it falls through to
                    // that handler.
                    reader.z0kdk(table, name);
                }
            }
            // This is the instance that was passed in, now updated.
            return table;
        }
    }
}

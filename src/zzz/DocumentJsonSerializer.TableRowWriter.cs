namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Writes one table row. Most properties are written only when they differ from their
        /// default, so a loaded row falls back to that default. The defaults are the values each
        /// guard tests against, such as -1, 0, 1, 2, Inherit, All, true or false.
        /// </summary>
        internal static void z0qdk(
            z0ZzZzbmk writer,
            RenraNia.Writer.Dom.XTextTableRowElement row)
        {
            RenraNia.Writer.Dom.XAttributeList attributes = row.Attributes;
            // A null or empty attribute list writes no element at all, not an empty one.
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(global::zzz.z0ZzZzvmk.z0uuk);
                z0qdk(writer, attributes);
                writer.z0fdk();
            }
            // The casts pick the base-class members. The row has its own members with the same
            // names and different types, such as the bool z0kdk tested further down.
            if (((RenraNia.Writer.Dom.XTextElement)row).z0kdk() != 0)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0ptk, ((RenraNia.Writer.Dom.XTextElement)row).z0kdk());
            }
            if (row.StyleIndex != -1)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0agj, row.StyleIndex);
            }
            // Exact comparison with 0f, so any nonzero float is written, however small.
            if (row.SpecifyHeight != 0f)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0fqk, row.SpecifyHeight);
            }
            // These two values are written with no default check.
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0cgj, ((RenraNia.Writer.Dom.XTextElement)row).z0mdk());
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0qmk, ((RenraNia.Writer.Dom.XTextContainerElement)row).z0idk());
            // False is the non-default value here, so this attribute appears only when false.
            if (row.CanSplitByPageLine == false)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0jpk, row.CanSplitByPageLine);
            }
            if (row.CloneType != 0)
            {
                // Enum-typed values are converted by z0qdk before writing. The stored int is cast
                // to its enum type first.
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0hyk, global::zzz.z0ZzZzvmk.z0qdk(row.CloneType), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            if (row.z0odk() == true)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0loj, row.z0odk());
            }
            if (row.z0tdk() != 2)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0rzk, global::zzz.z0ZzZzvmk.z0qdk((RenraNia.Writer.ContentReadonlyState)row.z0tdk()), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            if (row.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0itj, global::zzz.z0ZzZzvmk.z0qdk(row.EnablePermission), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            // The accepted child types are written only when they are limited, that is, anything
            // other than All.
            bool limitedChildTypes = (row.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All);
            if (limitedChildTypes == true)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0oik, global::zzz.z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0ldk(row.AcceptChildElementTypes2), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            if ((int)row.AllowInsertRowDownUseHotKey != 1)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0wrk, global::zzz.z0ZzZzvmk.z0qdk(row.AllowInsertRowDownUseHotKey), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            if (row.AllowUserPressTabKeyToInsertRowDown == true)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0xuk, row.AllowUserPressTabKeyToInsertRowDown);
            }
            if (row.AllowUserToResizeHeight != RenraNia.Writer.DCBooleanValue.Inherit)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0oyk, global::zzz.z0ZzZzvmk.z0qdk(row.AllowUserToResizeHeight), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            if (row.AutoFixTextMode != 0)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0dxk, global::zzz.z0ZzZzvmk.z0qdk(row.AutoFixTextMode), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            if (row.AutoHideMode != 0)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0xvk, global::zzz.z0ZzZzvmk.z0qdk(row.AutoHideMode), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            if (row.BringoutToSave == true)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0ayk, row.BringoutToSave);
            }
            if (row.CanBeReferenced == true)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0txk, row.CanBeReferenced);
            }
            // Cells are written as a nested list. z0kdk/z0jdk open it and z0ddk/z0fdk close it in
            // reverse order. Each cell is wrapped in z0ldk/z0adk. A null or empty cell list writes
            // nothing.
            if (row.Cells != null)
            {
                RenraNia.Writer.Dom.XTextElementList cells = row.Cells;
                int cellCount = cells.z0isk();
                if (cellCount > 0)
                {
                    writer.z0kdk(global::zzz.z0ZzZzvmk.z0tvk);
                    writer.z0jdk();
                    for (int index = 0; index < cellCount; index++)
                    {
                        writer.z0ldk();
                        // Every entry must be a table cell. Any other element type throws
                        // InvalidCastException here.
                        z0qdk(writer, (RenraNia.Writer.Dom.XTextTableCellElement)cells[index]);
                        writer.z0adk();
                    }
                    writer.z0ddk();
                    writer.z0fdk();
                }
            }
            // Like z0idk further down, this is left out when it equals 1.
            if (row.CloneMultipleBaseForBindingDataSource != 1)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0vsj, row.CloneMultipleBaseForBindingDataSource);
            }
            // Nested objects are wrapped in z0jdk/z0hdk pairs and are omitted when null.
            if (row.z0ksk() != null)
            {
                writer.z0jdk(global::zzz.z0ZzZzvmk.z0pgj);
                z0qdk(writer, row.z0ksk());
                writer.z0hdk();
            }
            // String-valued properties like this one are passed to the writer with no null check
            // here.
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0gfj, row.ContentReadonlyExpression);
            if (row.CopySource != null)
            {
                writer.z0jdk(global::zzz.z0ZzZzvmk.z0ptj);
                z0qdk(writer, row.CopySource);
                writer.z0hdk();
            }
            if (row.DataFeedback != null)
            {
                writer.z0jdk(global::zzz.z0ZzZzvmk.z0vwj);
                z0qdk(writer, row.DataFeedback);
                writer.z0hdk();
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0dtk, row.DataName);
            if (row.DataSourceRowSpan != 1)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0uqk, row.DataSourceRowSpan);
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0zpj, row.DefaultValueForValueBinding);
            if (row.Deleteable == false)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0yuj, row.Deleteable);
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0uck, row.ElementIDForEditableDependent);
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0cik, row.EmitDataFieldName);
            if (row.EmitDataSource != null)
            {
                writer.z0jdk(global::zzz.z0ZzZzvmk.z0ppk);
                z0qdk(writer, row.EmitDataSource);
                writer.z0hdk();
            }
            if (row.EnableValueValidate != false)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0rnj, row.EnableValueValidate);
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0gbk, row.z0cdk());
            if (row.ExpendForDataBinding != true)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0toj, row.ExpendForDataBinding);
            }
            // Expressions, property expressions and script items are each written as a list only
            // when non-null and non-empty.
            RenraNia.Writer.Script.DomExpressionList expressions = row.Expressions;
            if (expressions != null && expressions.Count > 0)
            {
                writer.z0kdk(global::zzz.z0ZzZzvmk.z0dvj);
                z0qdk(writer, expressions);
                writer.z0fdk();
            }
            if (row.ExpendForDataBinding == true)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0oqk, row.ExpendForDataBinding);
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0opj, row.GroupName);
            if (row.HiddenPrintWhenEmpty == true)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0lwj, row.HiddenPrintWhenEmpty);
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0xfj, row.JavaScriptForClick);
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0tzk, row.JavaScriptForDoubleClick);
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0fkj, row.LimitedInputChars);
            if (row.MaxInputLength != 0)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0czk, row.MaxInputLength);
            }
            if (row.NewPage == true)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0lgj, row.NewPage);
            }
            // This is the container-level value, not the row's own z0edk float checked earlier.
            if (((RenraNia.Writer.Dom.XTextContainerElement)row).z0edk() != 0)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0wrj, ((RenraNia.Writer.Dom.XTextContainerElement)row).z0edk());
            }
            // Like z0adk below, this bool is written only when false.
            if (row.PrintCellBackground == false)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0tak, row.PrintCellBackground);
            }
            if (row.PrintCellBorder == false)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0tck, row.PrintCellBorder);
            }
            if (row.PrintVisibility != 0)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0gbj_jiejie20250110151206, global::zzz.z0ZzZzvmk.z0qdk(row.PrintVisibility), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0rbj, row.PrintVisibilityExpression);
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = row.PropertyExpressions;
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                writer.z0kdk(global::zzz.z0ZzZzvmk.z0mnj);
                z0qdk(writer, propertyExpressions);
                writer.z0fdk();
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0ksj, row.ReferencedDataName);
            RenraNia.Writer.Script.VBScriptItemList scriptItems = row.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                writer.z0kdk(global::zzz.z0ZzZzvmk.z0nej_jiejie20250110151206);
                z0qdk(writer, scriptItems);
                writer.z0fdk();
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0xoj, row.ToolTip);
            if (row.TransparentEncryptMode != 0)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0yqk, global::zzz.z0ZzZzvmk.z0qdk(row.TransparentEncryptMode), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            if (row.UserFlags != 0)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0dvk, row.UserFlags);
            }
            if (row.ValidateStyle != null)
            {
                writer.z0jdk(global::zzz.z0ZzZzvmk.z0xyk);
                z0qdk(writer, row.ValidateStyle);
                writer.z0hdk();
            }
            if (row.ValueBinding != null)
            {
                writer.z0jdk(global::zzz.z0ZzZzvmk.z0luj);
                z0qdk(writer, row.ValueBinding);
                writer.z0hdk();
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0kyj, row.ValueExpression);
            // Visibility is written only when the row is hidden.
            if (row.Visible != true)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0nck, row.Visible);
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0unk, row.VisibleExpression);
        }
        /// <summary>
        /// Writes a chart document's data. The z0ldk value comes first and is always written, even
        /// when there are no points.
        /// </summary>
        internal static void z0qdk(
            z0ZzZzbmk writer,
            RenraNia.TemperatureChart.DocumentData data)
        {
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0ock, data.z0ldk());
            // Null points stop here, after the leading value is already written.
            if (data.z0zfk() == null)
            {
                return;
            }
            RenraNia.TemperatureChart.ValuePointList points = data.z0zfk();
            int pointCount = points.Count;
            // An empty point list writes no element. Otherwise each point is bracketed as for row
            // cells.
            if (pointCount > 0)
            {
                writer.z0kdk(global::zzz.z0ZzZzvmk.z0ygj);
                writer.z0jdk();
                for (int index = 0; index < pointCount; index++)
                {
                    writer.z0ldk();
                    z0qdk(writer, points[index]);
                    writer.z0adk();
                }
                writer.z0ddk();
                writer.z0fdk();
            }
        }
    }
}

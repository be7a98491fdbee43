using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;

namespace zzz
{
    public static partial class z0ZzZzpmk
    {
        /// <summary>
        /// Writes an emit data source under the names its reader looks for, as the hand-written
        /// XML writer does: AutoClean only when true, Enabled only when false, the parameter
        /// style only when not Default, the field list only when it holds fields.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, DCEmitDataSource source)
        {
            if (source.AutoClean)
            {
                writer.z0ldk(z0ZzZzvmk.z0hij, source.AutoClean);
            }
            writer.z0ldk(z0ZzZzvmk.z0vbj, source.CommandText);
            writer.z0ldk(z0ZzZzvmk.z0rij_jiejie20250110151206, source.ConnectionName);
            writer.z0ldk(z0ZzZzvmk.z0wgj, source.DisplayFormat);
            if (!source.Enabled)
            {
                writer.z0ldk(z0ZzZzvmk.z0unj, source.Enabled);
            }
            if ((int)source.ParameterStyle != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0gnk, z0ZzZzvmk.z0qdk(source.ParameterStyle), z0ZzZzvij.z0ylj.z0kdk);
            }
            DCEmitDataSourceFieldInfoList fields = source.FieldsForDesign;
            if (fields != null && fields.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0zrk);
                z0qdk(writer, fields);
                writer.z0fdk();
            }
        }

        /// <summary>
        /// Appends one script item for each object in the array and returns the same list.
        /// Entries that are not objects are passed over.
        /// </summary>
        internal static RenraNia.Writer.Script.VBScriptItemList z0qdk(z0ZzZznmk reader, RenraNia.Writer.Script.VBScriptItemList list)
        {
            while (reader.z0cfk() && ((z0ZzZzcdk)reader).z0idk() != z0ZzZzfsk.EndArray)
            {
                if (((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.StartObject)
                {
                    list.Add(z0qdk(reader, new RenraNia.Writer.Script.VBScriptItem()));
                }
            }
            return list;
        }

        /// <summary>
        /// Writes a script item under the names its reader looks for.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Script.VBScriptItem item)
        {
            writer.z0ldk(z0ZzZzvmk.z0ock, item.Name);
            writer.z0ldk(z0ZzZzvmk.z0gyj, item.ScriptMethodName);
            writer.z0ldk(z0ZzZzvmk.z0rqk, item.ScriptText);
        }

        /// <summary>
        /// Writes a table cell in the internal format: its values, then its nested parts, each
        /// under the name the internal format's cell reader looks for. Values equal to their
        /// defaults are left out, as in the hand-written XML's cell writer.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, XTextTableCellElement cell)
        {
            if (((XTextElement)cell).z0kdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0ptk, ((XTextElement)cell).z0kdk());
            }
            if (cell.StyleIndex != -1)
            {
                writer.z0ldk(z0ZzZzvmk.z0agj, cell.StyleIndex);
            }
            if (cell.ColSpan != 1)
            {
                writer.z0ldk(z0ZzZzvmk.z0rwk, cell.ColSpan);
            }
            if (((XTextContainerElement)cell).z0tdk() != 2)
            {
                writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk((ContentReadonlyState)((XTextContainerElement)cell).z0tdk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (cell.StressBorder)
            {
                writer.z0ldk(z0ZzZzvmk.z0esk, cell.StressBorder);
            }
            if (cell.RowSpan != 1)
            {
                writer.z0ldk(z0ZzZzvmk.z0jwj, cell.RowSpan);
            }
            writer.z0ldk(z0ZzZzvmk.z0cgj, ((XTextElement)cell).z0mdk());
            writer.z0ldk(z0ZzZzvmk.z0vbk, cell.Expression);
            writer.z0ldk(z0ZzZzvmk.z0kyj, cell.ValueExpression);
            if (cell.AutoFixFontSize)
            {
                writer.z0ldk(z0ZzZzvmk.z0tek, cell.AutoFixFontSize);
            }
            if (cell.AutoFixFontSizeMode != ContentAutoFixFontSizeMode.None)
            {
                writer.z0ldk(z0ZzZzvmk.z0uyj, z0ZzZzvmk.z0qdk(cell.AutoFixFontSizeMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (cell.SlantSplitLineStyle != RectangleSlantSplitStyle.None)
            {
                writer.z0ldk(z0ZzZzvmk.z0qaj, z0ZzZzvmk.z0qdk(cell.SlantSplitLineStyle), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (cell.AcceptChildElementTypes2 != ElementType.All)
            {
                writer.z0ldk(z0ZzZzvmk.z0oik, z0ZzZzgpj<ElementType>.z0ldk(cell.AcceptChildElementTypes2), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (cell.AutoFixTextMode != default)
            {
                writer.z0ldk(z0ZzZzvmk.z0dxk, z0ZzZzvmk.z0qdk(cell.AutoFixTextMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (cell.AutoHideMode != default)
            {
                writer.z0ldk(z0ZzZzvmk.z0xvk, z0ZzZzvmk.z0qdk(cell.AutoHideMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (cell.BorderPrintedWhenJumpPrint)
            {
                writer.z0ldk(z0ZzZzvmk.z0kmj, cell.BorderPrintedWhenJumpPrint);
            }
            if (cell.BringoutToSave)
            {
                writer.z0ldk(z0ZzZzvmk.z0ayk, cell.BringoutToSave);
            }
            if (cell.CanBeReferenced)
            {
                writer.z0ldk(z0ZzZzvmk.z0txk, cell.CanBeReferenced);
            }
            if (cell.CloneType != TableRowCloneType.Default)
            {
                writer.z0ldk(z0ZzZzvmk.z0hyk, z0ZzZzvmk.z0qdk(cell.CloneType), z0ZzZzvij.z0ylj.z0kdk);
            }
            writer.z0ldk(z0ZzZzvmk.z0gfj, cell.ContentReadonlyExpression);
            writer.z0ldk(z0ZzZzvmk.z0dtk, cell.DataName);
            writer.z0ldk(z0ZzZzvmk.z0zpj, cell.DefaultValueForValueBinding);
            if (!cell.Deleteable)
            {
                writer.z0ldk(z0ZzZzvmk.z0yuj, cell.Deleteable);
            }
            if (cell.DesignColIndex != -1)
            {
                writer.z0ldk(z0ZzZzvmk.z0iyk, cell.DesignColIndex);
            }
            if (cell.DesignRowIndex != -1)
            {
                writer.z0ldk(z0ZzZzvmk.z0qek, cell.DesignRowIndex);
            }
            writer.z0ldk(z0ZzZzvmk.z0uck, cell.ElementIDForEditableDependent);
            writer.z0ldk(z0ZzZzvmk.z0cik, cell.EmitDataFieldName);
            if (cell.EnablePermission != DCBooleanValue.Inherit)
            {
                writer.z0ldk(z0ZzZzvmk.z0itj, z0ZzZzvmk.z0qdk(cell.EnablePermission), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (cell.EnableValueValidate)
            {
                writer.z0ldk(z0ZzZzvmk.z0rnj, cell.EnableValueValidate);
            }
            if (cell.EnabledTransprentEncrypt)
            {
                writer.z0ldk(z0ZzZzvmk.z0jfj, cell.EnabledTransprentEncrypt);
            }
            writer.z0ldk(z0ZzZzvmk.z0gbk, cell.z0cdk());
            writer.z0ldk(z0ZzZzvmk.z0qmk, ((XTextContainerElement)cell).z0idk());
            if (cell.HiddenPrintWhenEmpty)
            {
                writer.z0ldk(z0ZzZzvmk.z0lwj, cell.HiddenPrintWhenEmpty);
            }
            writer.z0ldk(z0ZzZzvmk.z0xfj, cell.JavaScriptForClick);
            writer.z0ldk(z0ZzZzvmk.z0tzk, cell.JavaScriptForDoubleClick);
            writer.z0ldk(z0ZzZzvmk.z0fkj, cell.LimitedInputChars);
            if (cell.MaxInputLength != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0czk, cell.MaxInputLength);
            }
            if (cell.MirrorViewForCrossPage)
            {
                writer.z0ldk(z0ZzZzvmk.z0nik, cell.MirrorViewForCrossPage);
            }
            if (cell.MoveFocusHotKey != MoveFocusHotKeys.Default)
            {
                writer.z0ldk(z0ZzZzvmk.z0hej, z0ZzZzgpj<MoveFocusHotKeys>.z0ldk(cell.MoveFocusHotKey), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (((XTextContainerElement)cell).z0edk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0wrj, ((XTextContainerElement)cell).z0edk());
            }
            if (cell.PrintVisibility != default)
            {
                writer.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(cell.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
            }
            writer.z0ldk(z0ZzZzvmk.z0rbj, cell.PrintVisibilityExpression);
            writer.z0ldk(z0ZzZzvmk.z0ksj, cell.ReferencedDataName);
            if (((XTextContentElement)cell).z0kdk() != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0syk, ((XTextContentElement)cell).z0kdk());
            }
            if (!cell.TabStop)
            {
                writer.z0ldk(z0ZzZzvmk.z0bmj, cell.TabStop);
            }
            writer.z0ldk(z0ZzZzvmk.z0xoj, cell.ToolTip);
            if (cell.TransparentEncryptMode != default)
            {
                writer.z0ldk(z0ZzZzvmk.z0yqk, z0ZzZzvmk.z0qdk(cell.TransparentEncryptMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (cell.UserFlags != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0dvk, cell.UserFlags);
            }
            writer.z0ldk(z0ZzZzvmk.z0unk, cell.VisibleExpression);
            // Nested parts after all single values, each skipped when null or empty.
            XAttributeList attributes = cell.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, attributes);
                writer.z0fdk();
            }
            if (XTextElementList.z0gdk(cell.Elements))
            {
                writer.z0kdk(z0ZzZzvmk.z0ysk);
                z0qdk(writer, cell.Elements);
                writer.z0fdk();
            }
            if (cell.GridLine != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0yaj);
                z0qdk(writer, cell.GridLine);
                writer.z0hdk();
            }
            PropertyExpressionInfoList propertyExpressions = cell.PropertyExpressions;
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(writer, propertyExpressions);
                writer.z0fdk();
            }
            if (cell.z0ksk() != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0pgj);
                z0qdk(writer, cell.z0ksk());
                writer.z0hdk();
            }
            if (cell.CopySource != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ptj);
                z0qdk(writer, cell.CopySource);
                writer.z0hdk();
            }
            if (cell.DataFeedback != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0vwj);
                z0qdk(writer, cell.DataFeedback);
                writer.z0hdk();
            }
            if (cell.EmitDataSource != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(writer, cell.EmitDataSource);
                writer.z0hdk();
            }
            var expressions = cell.Expressions;
            if (expressions != null && expressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0dvj);
                z0qdk(writer, expressions);
                writer.z0fdk();
            }
            var scriptItems = cell.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
                z0qdk(writer, scriptItems);
                writer.z0fdk();
            }
            if (cell.ValidateStyle != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0xyk);
                z0qdk(writer, cell.ValidateStyle);
                writer.z0hdk();
            }
            if (cell.ValueBinding != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0luj);
                z0qdk(writer, cell.ValueBinding);
                writer.z0hdk();
            }
        }
    }
}

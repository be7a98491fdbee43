using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;

namespace zzz
{
    public static partial class DocumentJsonSerializer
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
            if (source.ParameterStyle != 0)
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
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
            {
                if (reader.z0idk() == z0ZzZzfsk.StartObject)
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

        /// <summary>
        /// Reads an input field in the internal format: every property the hand-written XML's
        /// input field reader reads, under the same names; nested objects and lists only when
        /// their value starts as one. Other names go to the reader's generic handler.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextInputFieldElement z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.XTextInputFieldElement element)
        {
            z0ZzZzcdk tokenReader = reader;
            while (reader.z0cfk() && tokenReader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (tokenReader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0ptk)
                {
                    element.z0kdk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)element).ID = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    element.StyleIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0lvk)
                {
                    // This call goes through the field's own type, not the XTextElement cast used
					// two branches above. The two same-named calls are not interchangeable.
					element.InnerValue = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0iwk)
                {
                    element.z0ddk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0ock)
                {
                    element.Name = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0eek)
                {
                    // The enum is parsed as ValueEditorActiveMode and then passed on as its int
					// value.
					element.z0zfk((int)z0ZzZzgpj<RenraNia.Writer.ValueEditorActiveMode>.z0zfk(reader.z0adk()));
                }
                else if (name == z0ZzZzvmk.z0yuj)
                {
                    // XmlConvert.ToBoolean accepts only "true", "false", "1" and "0", with
					// surrounding whitespace allowed. Any other text throws FormatException and
					// aborts the whole load.
					element.Deleteable = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0qkj)
                {
                    element.EnableHighlight = (RenraNia.Writer.EnableState)reader.z0kdk(z0ZzZzvmk.z0gxk);
                }
                else if (name == z0ZzZzvmk.z0xoj)
                {
                    element.ToolTip = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0lvj)
                {
                    element.SpecifyWidth = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0oik)
                {
                    element.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(reader.z0adk());
                }
                else if (name == z0ZzZzvmk.z0ibk)
                {
                    element.UserEditable = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0hej)
                {
                    element.MoveFocusHotKey = z0ZzZzgpj<RenraNia.Writer.MoveFocusHotKeys>.z0zfk(reader.z0adk());
                }
                else if (name == z0ZzZzvmk.z0rzk)
                {
                    element.z0ddk(reader.z0kdk(z0ZzZzvmk.z0gpj));
                }
                else if (name == z0ZzZzvmk.z0dfj)
                {
                    element.SelectedIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0jbj)
                {
                    element.z0zfk(reader.z0kdk(z0ZzZzvmk.z0ssk));
                }
                else if (name == z0ZzZzvmk.z0mlj)
                {
                    element.EnableFieldTextColor = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0bmj)
                {
                    element.z0zfk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    element.Visible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0imk)
                {
                    element.DefaultValue = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0kvk)
                {
                    element.BackgroundTextColor = reader.z0kdk(System.Drawing.Color.Empty);
                }
                else if (name == z0ZzZzvmk.z0waj)
                {
                    element.TextColor = reader.z0kdk(System.Drawing.Color.Empty);
                }
                else if (name == z0ZzZzvmk.z0qmk)
                {
                    element.z0idk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0oij)
                {
                    element.z0ldk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0gok)
                {
                    element.EnableValueEditor = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0ivk)
                {
                    element.z0hdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0fgj)
                {
                    element.ViewEncryptType = (RenraNia.Writer.ContentViewEncryptType)reader.z0kdk(z0ZzZzvmk.z0wpk);
                }
                else if (name == z0ZzZzvmk.z0kyj)
                {
                    element.ValueExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0rtj)
                {
                    element.z0zfk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0thj)
                {
                    element.StartBorderText = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0dyk)
                {
                    element.AcceptTab = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0gqk)
                {
                    element.AdornTextType = (RenraNia.Writer.Dom.InputFieldAdornTextType)reader.z0kdk(z0ZzZzvmk.z0gwk);
                }
                else if (name == z0ZzZzvmk.z0zej)
                {
                    element.Alignment = (System.Drawing.StringAlignment)reader.z0kdk(z0ZzZzvmk.z0xok);
                }
                else if (name == z0ZzZzvmk.z0tek)
                {
                    element.z0jdk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0dxk)
                {
                    element.AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode)reader.z0kdk(z0ZzZzvmk.z0wbk);
                }
                else if (name == z0ZzZzvmk.z0xvk)
                {
                    element.AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode)reader.z0kdk(z0ZzZzvmk.z0ghj);
                }
                else if (name == z0ZzZzvmk.z0awk)
                {
                    element.AutoSetSpellCodeInDropdownList = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0eok)
                {
                    ((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0ldk(reader.z0kdk(z0ZzZzvmk.z0wuj));
                }
                else if (name == z0ZzZzvmk.z0tmk_jiejie20250110151206)
                {
                    element.BorderColor = reader.z0kdk(System.Drawing.Color.Empty);
                }
                else if (name == z0ZzZzvmk.z0qak)
                {
                    element.BorderTextPosition = (RenraNia.Writer.Dom.DCBorderTextPosition)reader.z0kdk(z0ZzZzvmk.z0vjj);
                }
                else if (name == z0ZzZzvmk.z0ayk)
                {
                    element.BringoutToSave = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0txk)
                {
                    element.CanBeReferenced = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0gfj)
                {
                    element.ContentReadonlyExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0qpj)
                {
                    element.CustomAdornText = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0qrj)
                {
                    element.CustomValueEditorTypeName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0dtk)
                {
                    element.DataName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0rok)
                {
                    element.DefaultSelectedIndexs = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0zpj)
                {
                    element.DefaultValueForValueBinding = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0abj)
                {
                    element.DefaultValueType = (RenraNia.Writer.DCDefaultValueType)reader.z0kdk(z0ZzZzvmk.z0axk);
                }
                else if (name == z0ZzZzvmk.z0vtj)
                {
                    element.EditorControlTypeName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0uck)
                {
                    element.ElementIDForEditableDependent = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0cik)
                {
                    element.EmitDataFieldName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0pmk)
                {
                    element.EnableLastSelectedListItems = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0itj)
                {
                    element.EnablePermission = (RenraNia.Writer.DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
                }
                else if (name == z0ZzZzvmk.z0uwk)
                {
                    element.EnableUserEditInnerValue = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0rnj)
                {
                    element.EnableValueValidate = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0jfj)
                {
                    element.EnabledTransprentEncrypt = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0gbk)
                {
                    element.z0cdk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0rsj)
                {
                    ((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0zfk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0nvk)
                {
                    element.z0gdk(reader.z0kdk(z0ZzZzvmk.z0ttj));
                }
                else if (name == z0ZzZzvmk.z0nhj)
                {
                    element.FormButtonStyle = (RenraNia.Drawing.FormButtonStyle)reader.z0kdk(z0ZzZzvmk.z0cnk);
                }
                else if (name == z0ZzZzvmk.z0lwj)
                {
                    element.HiddenPrintWhenEmpty = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0xfj)
                {
                    element.JavaScriptForClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tzk)
                {
                    element.JavaScriptForDoubleClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0bvk)
                {
                    ((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0zfk(reader.z0kdk(z0ZzZzvmk.z0wuj));
                }
                else if (name == z0ZzZzvmk.z0fkj)
                {
                    element.LimitedInputChars = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0czk)
                {
                    // Parsed with the same helper as StyleIndex and SelectedIndex, so all three
					// share its handling of text that is not a number.
					element.MaxInputLength = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0wrj)
                {
                    element.z0edk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0kdj)
                {
                    element.z0ldk(reader.z0kdk(z0ZzZzvmk.z0ook));
                }
                else if (name == z0ZzZzvmk.z0gbj_jiejie20250110151206)
                {
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (name == z0ZzZzvmk.z0rbj)
                {
                    element.PrintVisibilityExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ksj)
                {
                    element.ReferencedDataName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0jik)
                {
                    element.z0jdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0snk)
                {
                    element.ShowFormButton = (RenraNia.Writer.DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
                }
                else if (name == z0ZzZzvmk.z0lsj)
                {
                    element.ShowInputFieldStateTag = (RenraNia.Writer.DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
                }
                else if (name == z0ZzZzvmk.z0gjj)
                {
                    element.TabIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0yqk)
                {
                    element.TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode)reader.z0kdk(z0ZzZzvmk.z0eij);
                }
                else if (name == z0ZzZzvmk.z0dvk)
                {
                    element.UserFlags = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0unk)
                {
                    element.VisibleExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0uuk)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ysk)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.Elements = z0qdk(reader, new RenraNia.Writer.Dom.XTextElementList());
                    }
                }
                else if (name == z0ZzZzvmk.z0huk)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.FieldSettings = z0qdk(reader, new RenraNia.Writer.Dom.InputFieldSettings());
                    }
                }
                else if (name == z0ZzZzvmk.z0xyk)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.ValidateStyle = z0qdk(reader, new RenraNia.Common.ValueValidateStyle());
                    }
                }
                else if (name == z0ZzZzvmk.z0luj)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.ValueBinding = z0qdk(reader, new RenraNia.Writer.Data.XDataBinding());
                    }
                }
                else if (name == z0ZzZzvmk.z0wgj)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.DisplayFormat = z0qdk(reader, new RenraNia.Data.ValueFormater());
                    }
                }
                else if (name == z0ZzZzvmk.z0ptj)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.CopySource = z0qdk(reader, new RenraNia.Writer.Dom.CopySourceInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.PropertyExpressions = z0qdk(reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                    }
                }
                else if (name == z0ZzZzvmk.z0tbk)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.z0zfk(z0qdk(reader, new RenraNia.Writer.Expression.EventExpressionInfoList()));
                    }
                }
                else if (name == z0ZzZzvmk.z0pgj)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.z0ddk(z0qdk(reader, new RenraNia.Writer.Dom.DCContentLockInfo()));
                    }
                }
                else if (name == z0ZzZzvmk.z0vwj)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.DataFeedback = z0qdk(reader, new RenraNia.Writer.Data.DataFeedbackInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.EmitDataSource = z0qdk(reader, new RenraNia.Writer.Data.DCEmitDataSource());
                    }
                }
                else if (name == z0ZzZzvmk.z0dvj)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.Expressions = z0qdk(reader, new RenraNia.Writer.Script.DomExpressionList());
                    }
                }
                else if (name == z0ZzZzvmk.z0nwj)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.LastSelectedListItems = z0qdk(reader, new RenraNia.Writer.Data.ListItemCollection());
                    }
                }
                else if (name == z0ZzZzvmk.z0tvj)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.LinkListBinding = z0qdk(reader, new RenraNia.Writer.Data.LinkListBindingInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0nej_jiejie20250110151206)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.z0ddk(z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList()));
                    }
                }
                else
                {
                    reader.z0kdk(element, name);
                }
            }
            return element;
        }

        /// <summary>
        /// Writes an object parameter under the names its reader (DocumentJsonSerializer.LabelReader.cs) uses.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Dom.ObjectParameter parameter)
        {
            writer.z0ldk(z0ZzZzvmk.z0ock, parameter.Name);
            writer.z0ldk(z0ZzZzvmk.z0uoj, parameter.Value);
        }

        /// <summary>
        /// Reads an event expression's properties until the matching EndObject, under the names
        /// its writer (DocumentJsonSerializer.PageInfoReader.cs) uses; the target is read through the same name table as
        /// the hand-written XML's reader. Other names go to the reader's fallback handler.
        /// </summary>
        internal static RenraNia.Writer.Expression.EventExpressionInfo z0qdk(z0ZzZznmk reader, RenraNia.Writer.Expression.EventExpressionInfo info)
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
                if (name == z0ZzZzvmk.z0vqk)
                {
                    info.CustomTargetName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0vbk)
                {
                    info.Expression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0gaj)
                {
                    info.Target = (RenraNia.Writer.Expression.EventExpressionTarget)reader.z0kdk(z0ZzZzvmk.z0wbj);
                }
                else if (name == z0ZzZzvmk.z0faj)
                {
                    info.EventName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0urj)
                {
                    info.TargetPropertyName = reader.z0wdk();
                }
                else
                {
                    reader.z0kdk(info, name);
                }
            }
            return info;
        }

    }
}

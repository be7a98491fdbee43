using System.Xml;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Writes a data binding as attributes, under the names its reader looks for. Flags are
        /// written only when they differ from their defaults (Enabled true, the others false),
        /// the process state only when it is not Always.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Data.XDataBinding binding)
        {
            writer.z0ldk(z0ztj, binding.DataSource);
            writer.z0ldk(z0vhj_caldavel20250110151206, binding.BindingPath);
            if (binding.AutoUpdate)
            {
                writer.z0kdk(z0sfj, binding.AutoUpdate);
            }
            writer.z0ldk(z0idk, binding.BindingPathForText);
            if (!binding.Enabled)
            {
                writer.z0kdk(z0unj, binding.Enabled);
            }
            writer.z0ldk(z0aak, binding.FormatString);
            if (binding.ProcessState != DCProcessStates.Always)
            {
                writer.z0ldk(z0zok, z0qdk(binding.ProcessState));
            }
            if (binding.Readonly)
            {
                writer.z0kdk(z0kwj, binding.Readonly);
            }
            writer.z0ldk(z0pzk, binding.WriteTextBindingPath);
        }

        /// <summary>
        /// The name of a parameter style, from the table its reader looks values up in.
        /// </summary>
        internal static string z0qdk(RenraNia.Data.ParameterStyle style)
        {
            if (((int)style < 0) || ((int)style >= 2))
            {
                return z0ZzZzkbj.z0hdk((int)style);
            }
            return z0uqj[(int)style];
        }

        /// <summary>
        /// Reads a font from the attributes its writer writes; a missing attribute keeps the
        /// font's current value. The font has no child elements, so the whole element is then
        /// skipped.
        /// </summary>
        internal static XFontValue z0qdk(z0ZzZzxmk context, XFontValue font)
        {
            XmlReader reader = context.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0omj)
                {
                    font.Bold = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0jck)
                {
                    font.Italic = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0ock)
                {
                    font.Name = context.z0zfk(reader.Value);
                }
                else if (name == (object)z0cbj)
                {
                    font.Size = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0gsk)
                {
                    font.Underline = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0ryj)
                {
                    font.Strikeout = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0buj)
                {
                    font.Unit = (System.Drawing.GraphicsUnit)z0ZzZzcmk.z0zfk(reader.Value, z0huj);
                }
            }
            reader.Skip();
            return font;
        }

        /// <summary>
        /// Reads a table row as its writer writes it: values from the attributes, then the
        /// attribute list, the cells (each cell element inside the cells element) and the nested
        /// parts, under the names the writer uses. Unknown children go to the engine.
        /// </summary>
        internal static XTextTableRowElement z0qdk(z0ZzZzxmk source, XTextTableRowElement row)
        {
            XmlReader reader = source.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0ptk)
                {
                    ((XTextElement)row).z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0agj)
                {
                    row.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0fqk)
                {
                    row.SpecifyHeight = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0cgj)
                {
                    row.ID = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0qmk)
                {
                    row.z0idk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0jpk)
                {
                    row.CanSplitByPageLine = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0hyk)
                {
                    row.CloneType = (TableRowCloneType)z0ZzZzcmk.z0zfk(reader.Value, z0djj);
                }
                else if (name == (object)z0loj)
                {
                    row.z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0rzk)
                {
                    row.z0ddk(z0ZzZzcmk.z0zfk(reader.Value, z0gpj));
                }
                else if (name == (object)z0itj)
                {
                    row.EnablePermission = (DCBooleanValue)z0ZzZzcmk.z0zfk(reader.Value, z0ook);
                }
                else if (name == (object)z0oik)
                {
                    row.AcceptChildElementTypes2 = z0ZzZzgpj<ElementType>.z0zfk(reader.Value);
                }
                else if (name == (object)z0wrk)
                {
                    row.AllowInsertRowDownUseHotKey = (DCInsertRowDownUseHotKeys)z0ZzZzcmk.z0zfk(reader.Value, z0cij);
                }
                else if (name == (object)z0xuk)
                {
                    row.AllowUserPressTabKeyToInsertRowDown = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0oyk)
                {
                    row.AllowUserToResizeHeight = (DCBooleanValue)z0ZzZzcmk.z0zfk(reader.Value, z0ook);
                }
                else if (name == (object)z0dxk)
                {
                    row.AutoFixTextMode = (DCAutoFixTextMode)z0ZzZzcmk.z0zfk(reader.Value, z0wbk);
                }
                else if (name == (object)z0xvk)
                {
                    row.AutoHideMode = (ContainerAutoHideMode)z0ZzZzcmk.z0zfk(reader.Value, z0ghj);
                }
                else if (name == (object)z0ayk)
                {
                    row.BringoutToSave = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0txk)
                {
                    row.CanBeReferenced = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0vsj)
                {
                    row.CloneMultipleBaseForBindingDataSource = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0gfj)
                {
                    row.ContentReadonlyExpression = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0dtk)
                {
                    row.DataName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0uqk)
                {
                    row.DataSourceRowSpan = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0zpj)
                {
                    row.DefaultValueForValueBinding = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0yuj)
                {
                    row.Deleteable = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0uck)
                {
                    row.ElementIDForEditableDependent = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0cik)
                {
                    row.EmitDataFieldName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0rnj)
                {
                    row.EnableValueValidate = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0gbk)
                {
                    row.z0cdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0toj)
                {
                    row.ExpendForDataBinding = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0oqk)
                {
                    row.ExpendForDataBinding = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0opj)
                {
                    row.GroupName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0lwj)
                {
                    row.HiddenPrintWhenEmpty = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0xfj)
                {
                    row.JavaScriptForClick = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0tzk)
                {
                    row.JavaScriptForDoubleClick = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0fkj)
                {
                    row.LimitedInputChars = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0czk)
                {
                    row.MaxInputLength = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0lgj)
                {
                    row.NewPage = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0wrj)
                {
                    row.z0edk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0tak)
                {
                    row.PrintCellBackground = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0tck)
                {
                    row.PrintCellBorder = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0gbj_caldavel20250110151206)
                {
                    row.PrintVisibility = (ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (name == (object)z0rbj)
                {
                    row.PrintVisibilityExpression = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0ksj)
                {
                    row.ReferencedDataName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0xoj)
                {
                    row.ToolTip = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0yqk)
                {
                    row.TransparentEncryptMode = (DCEncryptMode)z0ZzZzcmk.z0zfk(reader.Value, z0eij);
                }
                else if (name == (object)z0dvk)
                {
                    row.UserFlags = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0kyj)
                {
                    row.ValueExpression = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0nck)
                {
                    row.Visible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0unk)
                {
                    row.VisibleExpression = source.z0zfk(reader.Value);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return row;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    if (elementName == (object)z0uuk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.Attributes = z0qdk(source, new XAttributeList());
                        }
                    }
                    else if (elementName == (object)z0tvk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            XTextElementList cells = new XTextElementList();
                            row.Cells = cells;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            XmlNodeType cellNodeType = reader.NodeType;
                            while (cellNodeType != XmlNodeType.EndElement && cellNodeType != XmlNodeType.None)
                            {
                                if (cellNodeType == XmlNodeType.Element)
                                {
                                    if (reader.LocalName == (object)z0paj)
                                    {
                                        cells.Add(z0qdk(source, new XTextTableCellElement()));
                                    }
                                    else
                                    {
                                        source.z0zfk(cells, reader.LocalName);
                                    }
                                }
                                reader.MoveToContent();
                                cellNodeType = reader.NodeType;
                            }
                            reader.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)z0pgj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.z0ddk(z0qdk(source, new DCContentLockInfo()));
                        }
                    }
                    else if (elementName == (object)z0ptj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.CopySource = z0qdk(source, new CopySourceInfo());
                        }
                    }
                    else if (elementName == (object)z0vwj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.DataFeedback = z0qdk(source, new RenraNia.Writer.Data.DataFeedbackInfo());
                        }
                    }
                    else if (elementName == (object)z0ppk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.EmitDataSource = z0qdk(source, new RenraNia.Writer.Data.DCEmitDataSource());
                        }
                    }
                    else if (elementName == (object)z0dvj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.Expressions = z0qdk(source, new RenraNia.Writer.Script.DomExpressionList());
                        }
                    }
                    else if (elementName == (object)z0mnj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.PropertyExpressions = z0qdk(source, new PropertyExpressionInfoList());
                        }
                    }
                    else if (elementName == (object)z0nej_caldavel20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.z0ddk(z0qdk(source, new RenraNia.Writer.Script.VBScriptItemList()));
                        }
                    }
                    else if (elementName == (object)z0xyk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.ValidateStyle = z0qdk(source, new RenraNia.Common.ValueValidateStyle());
                        }
                    }
                    else if (elementName == (object)z0luj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            row.ValueBinding = z0qdk(source, new RenraNia.Writer.Data.XDataBinding());
                        }
                    }
                    else
                    {
                        source.z0zfk(row, elementName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return row;
        }

        /// <summary>
        /// Writes a table cell: its values as attributes, then its nested parts, each under the
        /// name the cell reader looks for. Values equal to their defaults are left out, as in the
        /// row writer.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, XTextTableCellElement cell)
        {
            if (((XTextElement)cell).z0kdk() != 0)
            {
                writer.z0ldk(z0ptk, ((XTextElement)cell).z0kdk());
            }
            if (cell.StyleIndex != -1)
            {
                writer.z0ldk(z0agj, cell.StyleIndex);
            }
            if (cell.ColSpan != 1)
            {
                writer.z0ldk(z0rwk, cell.ColSpan);
            }
            if (((XTextContainerElement)cell).z0tdk() != 2)
            {
                writer.z0ldk(z0rzk, z0qdk((ContentReadonlyState)((XTextContainerElement)cell).z0tdk()));
            }
            if (cell.StressBorder)
            {
                writer.z0kdk(z0esk, cell.StressBorder);
            }
            if (cell.RowSpan != 1)
            {
                writer.z0ldk(z0jwj, cell.RowSpan);
            }
            writer.z0ldk(z0cgj, ((XTextElement)cell).z0mdk());
            writer.z0ldk(z0vbk, cell.Expression);
            writer.z0ldk(z0kyj, cell.ValueExpression);
            if (cell.AutoFixFontSize)
            {
                writer.z0kdk(z0tek, cell.AutoFixFontSize);
            }
            if (cell.AutoFixFontSizeMode != ContentAutoFixFontSizeMode.None)
            {
                writer.z0ldk(z0uyj, z0qdk(cell.AutoFixFontSizeMode));
            }
            if (cell.SlantSplitLineStyle != RectangleSlantSplitStyle.None)
            {
                writer.z0ldk(z0qaj, z0qdk(cell.SlantSplitLineStyle));
            }
            if (cell.AcceptChildElementTypes2 != ElementType.All)
            {
                writer.z0ldk(z0oik, z0ZzZzgpj<ElementType>.z0ldk(cell.AcceptChildElementTypes2));
            }
            if (cell.AutoFixTextMode != default)
            {
                writer.z0ldk(z0dxk, z0qdk(cell.AutoFixTextMode));
            }
            if (cell.AutoHideMode != default)
            {
                writer.z0ldk(z0xvk, z0qdk(cell.AutoHideMode));
            }
            if (cell.BorderPrintedWhenJumpPrint)
            {
                writer.z0kdk(z0kmj, cell.BorderPrintedWhenJumpPrint);
            }
            if (cell.BringoutToSave)
            {
                writer.z0kdk(z0ayk, cell.BringoutToSave);
            }
            if (cell.CanBeReferenced)
            {
                writer.z0kdk(z0txk, cell.CanBeReferenced);
            }
            if (cell.CloneType != TableRowCloneType.Default)
            {
                writer.z0ldk(z0hyk, z0qdk(cell.CloneType));
            }
            writer.z0ldk(z0gfj, cell.ContentReadonlyExpression);
            writer.z0ldk(z0dtk, cell.DataName);
            writer.z0ldk(z0zpj, cell.DefaultValueForValueBinding);
            if (!cell.Deleteable)
            {
                writer.z0kdk(z0yuj, cell.Deleteable);
            }
            if (cell.DesignColIndex != -1)
            {
                writer.z0ldk(z0iyk, cell.DesignColIndex);
            }
            if (cell.DesignRowIndex != -1)
            {
                writer.z0ldk(z0qek, cell.DesignRowIndex);
            }
            writer.z0ldk(z0uck, cell.ElementIDForEditableDependent);
            writer.z0ldk(z0cik, cell.EmitDataFieldName);
            if (cell.EnablePermission != DCBooleanValue.Inherit)
            {
                writer.z0ldk(z0itj, z0qdk(cell.EnablePermission));
            }
            if (cell.EnableValueValidate)
            {
                writer.z0kdk(z0rnj, cell.EnableValueValidate);
            }
            if (cell.EnabledTransprentEncrypt)
            {
                writer.z0kdk(z0jfj, cell.EnabledTransprentEncrypt);
            }
            writer.z0ldk(z0gbk, cell.z0cdk());
            writer.z0ldk(z0qmk, ((XTextContainerElement)cell).z0idk());
            if (cell.HiddenPrintWhenEmpty)
            {
                writer.z0kdk(z0lwj, cell.HiddenPrintWhenEmpty);
            }
            writer.z0ldk(z0xfj, cell.JavaScriptForClick);
            writer.z0ldk(z0tzk, cell.JavaScriptForDoubleClick);
            writer.z0ldk(z0fkj, cell.LimitedInputChars);
            if (cell.MaxInputLength != 0)
            {
                writer.z0ldk(z0czk, cell.MaxInputLength);
            }
            if (cell.MirrorViewForCrossPage)
            {
                writer.z0kdk(z0nik, cell.MirrorViewForCrossPage);
            }
            if (cell.MoveFocusHotKey != MoveFocusHotKeys.Default)
            {
                writer.z0ldk(z0hej, z0ZzZzgpj<MoveFocusHotKeys>.z0ldk(cell.MoveFocusHotKey));
            }
            if (((XTextContainerElement)cell).z0edk() != 0)
            {
                writer.z0ldk(z0wrj, ((XTextContainerElement)cell).z0edk());
            }
            if (cell.PrintVisibility != default)
            {
                writer.z0ldk(z0gbj_caldavel20250110151206, z0qdk(cell.PrintVisibility));
            }
            writer.z0ldk(z0rbj, cell.PrintVisibilityExpression);
            writer.z0ldk(z0ksj, cell.ReferencedDataName);
            if (((XTextContentElement)cell).z0kdk() != 0f)
            {
                writer.z0ldk(z0syk, ((XTextContentElement)cell).z0kdk());
            }
            if (!cell.TabStop)
            {
                writer.z0kdk(z0bmj, cell.TabStop);
            }
            writer.z0ldk(z0xoj, cell.ToolTip);
            if (cell.TransparentEncryptMode != default)
            {
                writer.z0ldk(z0yqk, z0qdk(cell.TransparentEncryptMode));
            }
            if (cell.UserFlags != 0)
            {
                writer.z0ldk(z0dvk, cell.UserFlags);
            }
            writer.z0ldk(z0unk, cell.VisibleExpression);
            // Nested parts after all single values, each skipped when null or empty.
            XAttributeList attributes = cell.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0uuk);
                z0qdk(writer, attributes);
                writer.z0gdk();
            }
            if (XTextElementList.z0gdk(cell.Elements))
            {
                writer.z0kdk(z0ysk);
                z0qdk(writer, cell.Elements);
                writer.z0gdk();
            }
            if (cell.GridLine != null)
            {
                writer.z0ldk(z0yaj);
                z0qdk(writer, cell.GridLine);
                writer.z0hdk();
            }
            PropertyExpressionInfoList propertyExpressions = cell.PropertyExpressions;
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                writer.z0kdk(z0mnj);
                z0qdk(writer, propertyExpressions);
                writer.z0gdk();
            }
            if (cell.z0ksk() != null)
            {
                writer.z0ldk(z0pgj);
                z0qdk(writer, cell.z0ksk());
                writer.z0hdk();
            }
            if (cell.CopySource != null)
            {
                writer.z0ldk(z0ptj);
                z0qdk(writer, cell.CopySource);
                writer.z0hdk();
            }
            if (cell.DataFeedback != null)
            {
                writer.z0ldk(z0vwj);
                z0qdk(writer, cell.DataFeedback);
                writer.z0hdk();
            }
            if (cell.EmitDataSource != null)
            {
                writer.z0ldk(z0ppk);
                z0qdk(writer, cell.EmitDataSource);
                writer.z0hdk();
            }
            var expressions = cell.Expressions;
            if (expressions != null && expressions.Count > 0)
            {
                writer.z0kdk(z0dvj);
                z0qdk(writer, expressions);
                writer.z0gdk();
            }
            var scriptItems = cell.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                writer.z0kdk(z0nej_caldavel20250110151206);
                z0qdk(writer, scriptItems);
                writer.z0gdk();
            }
            if (cell.ValidateStyle != null)
            {
                writer.z0ldk(z0xyk);
                z0qdk(writer, cell.ValidateStyle);
                writer.z0hdk();
            }
            if (cell.ValueBinding != null)
            {
                writer.z0ldk(z0luj);
                z0qdk(writer, cell.ValueBinding);
                writer.z0hdk();
            }
        }

        /// <summary>
        /// Writes a table: its values as attributes first, then the attribute list, the columns
        /// (one column element each inside the columns element), the rows likewise, and the
        /// nested parts, under the names the table reader looks for. Values equal to their
        /// defaults are left out, as in the internal format's table writer.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, XTextTableElement element)
        {
            if (element.z0kdk() != 0) { writer.z0ldk(z0ptk, element.z0kdk()); }
            if (element.NumOfColumns != 0) { writer.z0ldk(z0ink, element.NumOfColumns); }
            if (element.NumOfRows != 0) { writer.z0ldk(z0wjj, element.NumOfRows); }
            writer.z0ldk(z0cgj, ((XTextElement)element).z0mdk());
            if (element.StyleIndex != -1) { writer.z0ldk(z0agj, element.StyleIndex); }
            writer.z0ldk(z0qmk, ((XTextContainerElement)element).z0idk());
            if (element.CompressOwnerLineSpacing) { writer.z0kdk(z0hmk, element.CompressOwnerLineSpacing); }
            if (!element.Deleteable) { writer.z0kdk(z0yuj, element.Deleteable); }
            if (!element.AllowUserToResizeColumns) { writer.z0kdk(z0jhj, element.AllowUserToResizeColumns); }
            if (!element.AllowUserToResizeRows) { writer.z0kdk(z0rkj, element.AllowUserToResizeRows); }
            if (element.LeftIndent != 0f) { writer.z0ldk(z0ndk, element.LeftIndent); }
            if (element.AcceptChildElementTypes2 != ElementType.All)
            {
                writer.z0ldk(z0oik, z0ZzZzgpj<ElementType>.z0ldk(element.AcceptChildElementTypes2));
            }
            if (element.EnablePermission != DCBooleanValue.Inherit)
            {
                writer.z0ldk(z0itj, z0qdk(element.EnablePermission));
            }
            if (element.z0cdk() != 0)
            {
                writer.z0ldk(z0zej, z0qdk((DCTableAlignment)element.z0cdk()));
            }
            if (element.AllowReBindingDataSource) { writer.z0kdk(z0hbj, element.AllowReBindingDataSource); }
            if (!element.AllowUserDeleteRow) { writer.z0kdk(z0mdk, element.AllowUserDeleteRow); }
            if (!element.AllowUserInsertRow) { writer.z0kdk(z0cwj, element.AllowUserInsertRow); }
            if (element.AllowUserToResizeEvenInFormViewMode) { writer.z0kdk(z0jij, element.AllowUserToResizeEvenInFormViewMode); }
            if (element.AutoFixTextMode != 0) { writer.z0ldk(z0dxk, z0qdk(element.AutoFixTextMode)); }
            if (element.AutoHideMode != 0) { writer.z0ldk(z0xvk, z0qdk(element.AutoHideMode)); }
            if (element.BringoutToSave) { writer.z0kdk(z0ayk, element.BringoutToSave); }
            if (element.CanBeReferenced) { writer.z0kdk(z0txk, element.CanBeReferenced); }
            if (((XTextContainerElement)element).z0tdk() != 2)
            {
                writer.z0ldk(z0rzk, z0qdk((ContentReadonlyState)((XTextContainerElement)element).z0tdk()));
            }
            writer.z0ldk(z0gfj, element.ContentReadonlyExpression);
            writer.z0ldk(z0vyk, element.z0qsk());
            writer.z0ldk(z0dtk, element.DataName);
            writer.z0ldk(z0zpj, element.DefaultValueForValueBinding);
            writer.z0ldk(z0uck, element.ElementIDForEditableDependent);
            writer.z0ldk(z0cik, element.EmitDataFieldName);
            if (element.EnableValueValidate) { writer.z0kdk(z0rnj, element.EnableValueValidate); }
            writer.z0ldk(z0gbk, ((XTextContainerElement)element).z0cdk());
            if (element.HiddenPrintWhenEmpty) { writer.z0kdk(z0lwj, element.HiddenPrintWhenEmpty); }
            if (!element.HoldWholeLine) { writer.z0kdk(z0egj, element.HoldWholeLine); }
            writer.z0ldk(z0xfj, element.JavaScriptForClick);
            writer.z0ldk(z0tzk, element.JavaScriptForDoubleClick);
            writer.z0ldk(z0fkj, element.LimitedInputChars);
            if (element.MaxInputLength != 0) { writer.z0ldk(z0czk, element.MaxInputLength); }
            if (((XTextContainerElement)element).z0edk() != 0) { writer.z0ldk(z0wrj, ((XTextContainerElement)element).z0edk()); }
            if (element.PrintBothBorderWhenJumpPrint) { writer.z0kdk(z0pjj, element.PrintBothBorderWhenJumpPrint); }
            if (element.PrintVisibility != 0)
            {
                writer.z0ldk(z0gbj_caldavel20250110151206, z0qdk(element.PrintVisibility));
            }
            writer.z0ldk(z0rbj, element.PrintVisibilityExpression);
            writer.z0ldk(z0ksj, element.ReferencedDataName);
            if ((int)element.ShowCellNoneBorder != 2)
            {
                writer.z0ldk(z0cwk, z0qdk(element.ShowCellNoneBorder));
            }
            if (element.SubfieldMode != 0)
            {
                writer.z0ldk(z0fpj, z0qdk(element.SubfieldMode));
            }
            if (element.SubfieldNumber != 1) { writer.z0ldk(z0oek, element.SubfieldNumber); }
            writer.z0ldk(z0xoj, element.ToolTip);
            if (element.TransparentEncryptMode != 0) { writer.z0ldk(z0yqk, z0qdk(element.TransparentEncryptMode)); }
            if (element.UserFlags != 0) { writer.z0ldk(z0dvk, element.UserFlags); }
            writer.z0ldk(z0kyj, element.ValueExpression);
            if (!element.Visible) { writer.z0kdk(z0nck, element.Visible); }
            writer.z0ldk(z0unk, element.VisibleExpression);
            // Nested parts after all values, each skipped when null or empty.
            XAttributeList attributes = element.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0uuk);
                z0qdk(writer, attributes);
                writer.z0gdk();
            }
            XTextElementList columns = element.z0wdk();
            if (columns != null && columns.z0isk() > 0)
            {
                writer.z0kdk(z0rek);
                for (int index = 0; index < columns.z0isk(); index++)
                {
                    writer.z0kdk(z0aqj);
                    z0qdk(writer, (XTextTableColumnElement)columns[index]);
                    writer.z0gdk();
                }
                writer.z0gdk();
            }
            if (element.z0ksk() != null)
            {
                writer.z0ldk(z0pgj);
                z0qdk(writer, element.z0ksk());
                writer.z0hdk();
            }
            if (element.CopySource != null)
            {
                writer.z0ldk(z0ptj);
                z0qdk(writer, element.CopySource);
                writer.z0hdk();
            }
            if (element.DataFeedback != null)
            {
                writer.z0ldk(z0vwj);
                z0qdk(writer, element.DataFeedback);
                writer.z0hdk();
            }
            if (element.EmitDataSource != null)
            {
                writer.z0ldk(z0ppk);
                z0qdk(writer, element.EmitDataSource);
                writer.z0hdk();
            }
            var expressions = element.Expressions;
            if (expressions != null && expressions.Count > 0)
            {
                writer.z0kdk(z0dvj);
                z0qdk(writer, expressions);
                writer.z0gdk();
            }
            PropertyExpressionInfoList propertyExpressions = element.PropertyExpressions;
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                writer.z0kdk(z0mnj);
                z0qdk(writer, propertyExpressions);
                writer.z0gdk();
            }
            XTextElementList rows = element.Rows;
            if (rows != null && rows.z0isk() > 0)
            {
                writer.z0kdk(z0daj);
                for (int index = 0; index < rows.z0isk(); index++)
                {
                    writer.z0kdk(z0ydj);
                    z0qdk(writer, (XTextTableRowElement)rows[index]);
                    writer.z0gdk();
                }
                writer.z0gdk();
            }
            var scriptItems = element.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                writer.z0kdk(z0nej_caldavel20250110151206);
                z0qdk(writer, scriptItems);
                writer.z0gdk();
            }
            if (element.ValidateStyle != null)
            {
                writer.z0ldk(z0xyk);
                z0qdk(writer, element.ValidateStyle);
                writer.z0hdk();
            }
            if (element.ValueBinding != null)
            {
                writer.z0ldk(z0luj);
                z0qdk(writer, element.ValueBinding);
                writer.z0hdk();
            }
        }
    }
}

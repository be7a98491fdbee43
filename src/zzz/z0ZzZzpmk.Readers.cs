using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// Internal format readers converted from the hand-written XML's readers of the same parts
    /// (same names and setters; attributes and child elements become the object's properties).
    /// </summary>
    public static partial class z0ZzZzpmk
    {
        /// <summary>
        /// Reads a XTextTableElement written by the internal format's writer, under the names the
        /// hand-written XML's reader of it (z0ZzZzvmk.63.cs) uses (converted from that reader); other
        /// names go to the reader's fallback handler.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextTableElement z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.XTextTableElement table)
        {
            while (reader.z0cfk() && ((z0ZzZzcdk)reader).z0idk() != z0ZzZzfsk.EndObject)
            {
                if (((z0ZzZzcdk)reader).z0idk() != z0ZzZzfsk.PropertyName)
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
                    table.z0hdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    table.StyleIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0qmk)
                {
                    table.z0sdk(reader.z0wdk());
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
                else if (name == z0ZzZzvmk.z0oik)
                {
                    table.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(reader.z0adk());
                }
                else if (name == z0ZzZzvmk.z0itj)
                {
                    table.EnablePermission =(RenraNia.Writer.DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
                }
                else if (name == z0ZzZzvmk.z0zej)
                {
                    table.z0gdk(reader.z0kdk(z0ZzZzvmk.z0kzk));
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
                    table.AutoFixTextMode =(RenraNia.Writer.Dom.DCAutoFixTextMode)reader.z0kdk(z0ZzZzvmk.z0wbk);
                }
                else if (name == z0ZzZzvmk.z0xvk)
                {
                    table.AutoHideMode =(RenraNia.Writer.Dom.ContainerAutoHideMode)reader.z0kdk(z0ZzZzvmk.z0ghj);
                }
                else if (name == z0ZzZzvmk.z0ayk)
                {
                    table.BringoutToSave = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0txk)
                {
                    table.CanBeReferenced = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0rzk)
                {
                    ((RenraNia.Writer.Dom.XTextContainerElement)table).z0ddk(reader.z0kdk(z0ZzZzvmk.z0gpj));
                }
                else if (name == z0ZzZzvmk.z0gfj)
                {
                    table.ContentReadonlyExpression = reader.z0wdk();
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
                else if (name == z0ZzZzvmk.z0rnj)
                {
                    table.EnableValueValidate = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0gbk)
                {
                    table.z0adk(reader.z0wdk());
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
                    table.z0sdk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0pjj)
                {
                    table.PrintBothBorderWhenJumpPrint = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0gbj_caldavel20250110151206)
                {
                    table.PrintVisibility =(RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (name == z0ZzZzvmk.z0rbj)
                {
                    table.PrintVisibilityExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ksj)
                {
                    table.ReferencedDataName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0cwk)
                {
                    table.ShowCellNoneBorder =(RenraNia.Writer.DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
                }
                else if (name == z0ZzZzvmk.z0fpj)
                {
                    table.SubfieldMode =(RenraNia.Writer.Dom.TableSubfieldMode)reader.z0kdk(z0ZzZzvmk.z0gsj);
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
                    table.TransparentEncryptMode =(RenraNia.Writer.Dom.DCEncryptMode)reader.z0kdk(z0ZzZzvmk.z0eij);
                }
                else if (name == z0ZzZzvmk.z0dvk)
                {
                    table.UserFlags = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    table.Visible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0unk)
                {
                    table.VisibleExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0uuk)
                {
                    if (((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.StartArray)
                    {
                        table.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0pgj)
                {
                    if (((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.StartObject)
                    {
                        table.z0ddk(z0qdk(reader, new RenraNia.Writer.Dom.DCContentLockInfo()));
                    }
                }
                else if (name == z0ZzZzvmk.z0ptj)
                {
                    if (((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.StartObject)
                    {
                        table.CopySource = z0qdk(reader, new RenraNia.Writer.Dom.CopySourceInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0vwj)
                {
                    if (((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.StartObject)
                    {
                        table.DataFeedback = z0qdk(reader, new RenraNia.Writer.Data.DataFeedbackInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    if (((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.StartObject)
                    {
                        table.EmitDataSource = z0qdk(reader, new RenraNia.Writer.Data.DCEmitDataSource());
                    }
                }
                else if (name == z0ZzZzvmk.z0dvj)
                {
                    if (((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.StartArray)
                    {
                        table.Expressions = z0qdk(reader, new RenraNia.Writer.Script.DomExpressionList());
                    }
                }
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.StartArray)
                    {
                        table.PropertyExpressions = z0qdk(reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                    }
                }
                else if (name == z0ZzZzvmk.z0nej_caldavel20250110151206)
                {
                    if (((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.StartArray)
                    {
                        table.z0ddk(z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList()));
                    }
                }
                else if (name == z0ZzZzvmk.z0xyk)
                {
                    if (((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.StartObject)
                    {
                        table.ValidateStyle = z0qdk(reader, new RenraNia.Common.ValueValidateStyle());
                    }
                }
                else if (name == z0ZzZzvmk.z0luj)
                {
                    if (((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.StartObject)
                    {
                        table.ValueBinding = z0qdk(reader, new RenraNia.Writer.Data.XDataBinding());
                    }
                }
                else if (name == z0ZzZzvmk.z0ndk)
                {
                    table.LeftIndent = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0kyj)
                {
                    table.ValueExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0rek)
                {
                    if (((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.StartArray)
                    {
                        RenraNia.Writer.Dom.XTextElementList columns = new RenraNia.Writer.Dom.XTextElementList();
                        table.Columns = columns;
                        while (reader.z0cfk() && ((z0ZzZzcdk)reader).z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.StartObject)
                            {
                                columns.Add(z0qdk(reader, new RenraNia.Writer.Dom.XTextTableColumnElement()));
                            }
                        }
                    }
                }
                else if (name == z0ZzZzvmk.z0daj)
                {
                    if (((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.StartArray)
                    {
                        RenraNia.Writer.Dom.XTextElementList rows = new RenraNia.Writer.Dom.XTextElementList();
                        table.Rows = rows;
                        while (reader.z0cfk() && ((z0ZzZzcdk)reader).z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.StartObject)
                            {
                                rows.Add(z0qdk(reader, new RenraNia.Writer.Dom.XTextTableRowElement()));
                            }
                        }
                    }
                }
                else
                {
                    reader.z0kdk((object)table, name);
                }
            }
            return table;
        }

        /// <summary>
        /// Reads a DCPieDataItem written by the internal format's writer, under the names the
        /// hand-written XML's reader of it (z0ZzZzvmk.59.cs) uses (converted from that reader); other
        /// names go to the reader's fallback handler.
        /// </summary>
        internal static RenraNia.Writer.Dom.DCPieDataItem z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.DCPieDataItem item)
        {
            while (reader.z0cfk() && ((z0ZzZzcdk)reader).z0idk() != z0ZzZzfsk.EndObject)
            {
                if (((z0ZzZzcdk)reader).z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0rck)
                {
                    item.Color = reader.z0kdk(System.Drawing.Color.Empty);
                }
                else if (name == z0ZzZzvmk.z0vmk)
                {
                    item.Link = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0xsk)
                {
                    item.Text = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0emj)
                {
                    item.TipText = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0uoj)
                {
                    item.Value = reader.z0sdk_jiejie20250110151206();
                }
                else
                {
                    reader.z0kdk((object)item, name);
                }
            }
            return item;
        }

    }
}

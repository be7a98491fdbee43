using System.Collections.Generic;
using System.Drawing;
using RenraNia.Chart;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;

namespace zzz
{
    /// <summary>
    ///对象序列化辅助操作类
    /// </summary>
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Reads one row object from the current token up to its EndObject, filling the row passed
        /// in and returning that same instance. Properties absent from the stream leave the row's
        /// existing values as they are.
        /// </summary>
        internal static XTextTableRowElement z0qdk(z0ZzZznmk reader, XTextTableRowElement row)
        {
            string name;
            XTextElementList cells;
            // The loop ends at the row's EndObject or when the reader cannot advance. In both
            // cases the row read so far is returned.
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                // Tokens that are not property names are passed over, so each pass handles exactly
                // one name and its value.
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }

                name = (string)reader.z0cdk();
                // When no value follows the name, nothing is assigned for it.
                if (!reader.z0cfk())
                {
                    continue;
                }

                if (name == z0ZzZzvmk.z0uuk)
                {
                    // Attributes are replaced only when the value is an array. Any other value
                    // token leaves them unchanged.
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        row.Attributes = z0qdk(reader, new XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ptk)
                {
                    row.z0kdk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    row.StyleIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0fqk)
                {
                    row.SpecifyHeight = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0cgj)
                {
                    row.ID = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0qmk)
                {
                    row.z0idk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0jpk)
                {
                    row.CanSplitByPageLine = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0hyk)
                {
                    row.CloneType = (TableRowCloneType)reader.z0kdk(z0ZzZzvmk.z0djj);
                }
                else if (name == z0ZzZzvmk.z0loj)
                {
                    row.z0zfk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0rzk)
                {
                    row.z0ddk(reader.z0kdk(z0ZzZzvmk.z0gpj));
                }
                else if (name == z0ZzZzvmk.z0itj)
                {
                    row.EnablePermission = (DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
                }
                else if (name == z0ZzZzvmk.z0oik)
                {
                    row.AcceptChildElementTypes2 = z0ZzZzgpj<ElementType>.z0zfk(reader.z0adk());
                }
                else if (name == z0ZzZzvmk.z0wrk)
                {
                    row.AllowInsertRowDownUseHotKey = (DCInsertRowDownUseHotKeys)reader.z0kdk(z0ZzZzvmk.z0cij);
                }
                else if (name == z0ZzZzvmk.z0xuk)
                {
                    row.AllowUserPressTabKeyToInsertRowDown = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0oyk)
                {
                    row.AllowUserToResizeHeight = (DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
                }
                else if (name == z0ZzZzvmk.z0dxk)
                {
                    row.AutoFixTextMode = (DCAutoFixTextMode)reader.z0kdk(z0ZzZzvmk.z0wbk);
                }
                else if (name == z0ZzZzvmk.z0xvk)
                {
                    row.AutoHideMode = (ContainerAutoHideMode)reader.z0kdk(z0ZzZzvmk.z0ghj);
                }
                else if (name == z0ZzZzvmk.z0ayk)
                {
                    row.BringoutToSave = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0txk)
                {
                    row.CanBeReferenced = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0tvk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        // A fresh list is built, so cells from the stream replace the row's cells
                        // rather than being appended to them.
                        cells = new XTextElementList();
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            // Only object tokens inside the array become cells. Any other token in
                            // the array is skipped.
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                cells.Add(z0qdk(reader, new XTextTableCellElement()));
                            }
                        }

                        // The new list is assigned only when its z0isk() is above zero. Otherwise
                        // the row keeps its previous cells and the list just read is dropped.
                        if (cells.z0isk() > 0)
                        {
                            row.Cells = cells;
                        }
                    }
                }
                else if (name == z0ZzZzvmk.z0vsj)
                {
                    row.CloneMultipleBaseForBindingDataSource = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0pgj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        row.z0ddk(z0qdk(reader, new DCContentLockInfo()));
                    }
                }
                else if (name == z0ZzZzvmk.z0gfj)
                {
                    row.ContentReadonlyExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ptj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        row.CopySource = z0qdk(reader, new CopySourceInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0vwj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        row.DataFeedback = z0qdk(reader, new DataFeedbackInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0dtk)
                {
                    row.DataName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0uqk)
                {
                    row.DataSourceRowSpan = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0zpj)
                {
                    row.DefaultValueForValueBinding = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yuj)
                {
                    row.Deleteable = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0uck)
                {
                    row.ElementIDForEditableDependent = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0cik)
                {
                    row.EmitDataFieldName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        row.EmitDataSource = z0qdk(reader, new DCEmitDataSource());
                    }
                }
                else if (name == z0ZzZzvmk.z0rnj)
                {
                    row.EnableValueValidate = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0gbk)
                {
                    row.z0cdk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0toj)
                {
                    row.ExpendForDataBinding = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0dvj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        row.Expressions = z0qdk(reader, new DomExpressionList());
                    }
                }
                else if (name == z0ZzZzvmk.z0oqk)
                {
                    row.ExpendForDataBinding = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0opj)
                {
                    row.GroupName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0lwj)
                {
                    row.HiddenPrintWhenEmpty = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0xfj)
                {
                    row.JavaScriptForClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tzk)
                {
                    row.JavaScriptForDoubleClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0fkj)
                {
                    row.LimitedInputChars = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0czk)
                {
                    row.MaxInputLength = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0lgj)
                {
                    row.NewPage = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0wrj)
                {
                    row.z0edk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0tak)
                {
                    row.PrintCellBackground = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0tck)
                {
                    row.PrintCellBorder = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0gbj_jiejie20250110151206)
                {
                    row.PrintVisibility = (ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (name == z0ZzZzvmk.z0rbj)
                {
                    row.PrintVisibilityExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        row.PropertyExpressions = z0qdk(reader, new PropertyExpressionInfoList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ksj)
                {
                    row.ReferencedDataName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nej_jiejie20250110151206)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        row.z0ddk(z0qdk(reader, new VBScriptItemList()));
                    }
                }
                else if (name == z0ZzZzvmk.z0xoj)
                {
                    row.ToolTip = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yqk)
                {
                    row.TransparentEncryptMode = (DCEncryptMode)reader.z0kdk(z0ZzZzvmk.z0eij);
                }
                else if (name == z0ZzZzvmk.z0dvk)
                {
                    row.UserFlags = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0xyk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        row.ValidateStyle = z0qdk(reader, new ValueValidateStyle());
                    }
                }
                else if (name == z0ZzZzvmk.z0luj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        row.ValueBinding = z0qdk(reader, new XDataBinding());
                    }
                }
                else if (name == z0ZzZzvmk.z0kyj)
                {
                    row.ValueExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    row.Visible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0unk)
                {
                    row.VisibleExpression = reader.z0wdk();
                }
                else
                {
                    // Any name not matched above is handed to reader.z0kdk together with the row.
                    reader.z0kdk(row, name);
                }
            }

            return row;
        }

        /// <summary>
        /// Writes a page label. The second value is left out when it is zero, so reading code has
        /// to treat a missing value as zero.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, PageLabelText label)
        {
            writer.z0ldk(z0ZzZzvmk.z0xsk, label.Text);
            if (label.PageIndex != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0trk, label.PageIndex);
            }
        }

        internal static void z0qdk(z0ZzZzbmk writer, XImagePartition partition)
        {
            List<PointF> points;
            // The brush style is converted through z0ZzZzgpj<XBrushStyleConst> before writing,
            // together with the extra argument it needs.
            writer.z0ldk(z0ZzZzvmk.z0dhj, z0ZzZzgpj<XBrushStyleConst>.z0ldk(partition.BrushStyle), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0knk, partition.ColorValue);
            writer.z0ldk(z0ZzZzvmk.z0hgj, partition.ImgBase64ForCustomFill);
            writer.z0ldk(z0ZzZzvmk.z0isj, partition.IsCustomFill);
            writer.z0ldk(z0ZzZzvmk.z0gtj, partition.IsSelect);
            points = partition.z0kdk();
            // Null and empty point lists both write nothing, so the two cases cannot be told apart
            // after a round trip.
            if (points != null && points.Count > 0)
            {
                // The named opening, the points and z0fdk must stay together in this order to keep
                // the output balanced.
                writer.z0kdk(z0ZzZzvmk.z0whj);
                z0ddk(writer, points);
                writer.z0fdk();
            }

            writer.z0ldk(z0ZzZzvmk.z0xsk, partition.z0ldk());
            writer.z0ldk(z0ZzZzvmk.z0uoj, partition.z0zfk());
        }

        /// <summary>
        /// Writes the templates as a list, one bracketed entry per template. templates must not be
        /// null, because Count is read on it. An empty list writes nothing at all, not even an
        /// empty list.
        /// </summary>
        internal static void z0ldk(z0ZzZzbmk writer, List<KBTemplateDocument> templates)
        {
            int count, i;
            if (templates.Count > 0)
            {
                writer.z0jdk();
                count = templates.Count;
                for (i = 0; i < count; i++)
                {
                    // z0ldk and z0adk bracket each template's own properties.
                    writer.z0ldk();
                    z0qdk(writer, templates[i]);
                    writer.z0adk();
                }

                writer.z0ddk();
            }
        }

        /// <summary>
        /// Writes only the legend settings that differ from their defaults, so reading code must
        /// apply the same defaults when a property is missing.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, ChartLegendStyle style)
        {
            Color textColor;
            // AutoSize is written only when false, which makes true the value implied by its
            // absence.
            if (!style.AutoSize)
            {
                writer.z0ldk(z0ZzZzvmk.z0krk, style.AutoSize);
            }

            // Each nested style is written only when present, inside a z0jdk(name) / z0hdk pair.
            if (style.Background != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0kwk);
                z0qdk(writer, style.Background);
                writer.z0hdk();
            }

            if (style.Font != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0rxk);
                z0qdk(writer, style.Font);
                writer.z0hdk();
            }

            // This is an exact float comparison, so any nonzero value is written, however small.
            if (style.MaxSize != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0obk, style.MaxSize);
            }

            // 40 is the implied value here and in the next check. The first compares as an
            // integer, the second as a float.
            if (style.Size != 40)
            {
                writer.z0ldk(z0ZzZzvmk.z0cbj, style.Size);
            }

            if (style.SymbolSize != 40f)
            {
                writer.z0ldk(z0ZzZzvmk.z0zuk, style.SymbolSize);
            }

            textColor = style.TextColor;
            // -16777216 is the ARGB of opaque black: alpha 0xFF with red, green and blue all 0,
            // giving 0xFF000000 as a signed int. Because ARGB values are compared, any color equal
            // to black is skipped. Color.Empty has ARGB 0 and is therefore written.
            if (textColor.ToArgb() != -16777216)
            {
                writer.z0ldk(z0ZzZzvmk.z0waj, style.TextColor);
            }

            // This flag is written only when true, so its absence means false.
            if (style.Visible)
            {
                writer.z0ldk(z0ZzZzvmk.z0nck, style.Visible);
            }
        }
    }
}

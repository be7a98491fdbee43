using RenraNia.Common;
using RenraNia.Data;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.TemperatureChart;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;
using System;
namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Fills the given grid-line object from the reader's properties until EndObject and
        /// returns that same instance. Names not matched here go to reader.z0kdk(object, name).
        /// </summary>
        internal static RenraNia.Printing.DCGridLineInfo z0qdk(z0ZzZznmk reader, RenraNia.Printing.DCGridLineInfo gridLine)
        {
            // The loop also ends when z0cfk returns false, so input that stops early gives back a
            // partly filled object with no error.
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                // Any token other than a property name is passed over, so the loop only acts on
                // name/value pairs.
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                // If there is no value after the name, the name is dropped and the loop condition
                // checks the reader again.
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0nqk)
                {
                    gridLine.GridSpanInCM = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    gridLine.z0zfk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0qrk)
                {
                    gridLine.AlignToGridLine = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0rck)
                {
                    gridLine.z0zfk(reader.z0kdk(z0cdk));
                }
                else if (name == z0ZzZzvmk.z0soj)
                {
                    gridLine.GridNumInOnePage = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0fsj)
                {
                    // The value from z0kdk is cast straight to DashStyle, so any number it returns
                    // is accepted even if no named member matches it.
                    gridLine.z0zfk((System.Drawing.Drawing2D.DashStyle)reader.z0kdk(z0ZzZzvmk.z0caj));
                }
                else if (name == z0ZzZzvmk.z0kaj)
                {
                    gridLine.LineWidth = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0zck)
                {
                    gridLine.z0ldk(reader.z0edk());
                }
                else
                {
                    // Fallback for property names with no branch of their own.
                    reader.z0kdk(gridLine, name);
                }
            }
            return gridLine;
        }
        /// <summary>
        /// Same loop as the grid-line reader, for a page break element, and it returns the instance
        /// that was passed in.
        /// </summary>
        internal static XTextPageBreakElement z0qdk(z0ZzZznmk reader, XTextPageBreakElement element)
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
                if (name == z0ZzZzvmk.z0ptk)
                {
                    element.z0kdk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    element.StyleIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0uuk)
                {
                    // Only an array replaces Attributes. With any other token the element keeps
                    // its current list.
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.Attributes = z0qdk(reader, new XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0cgj)
                {
                    element.ID = reader.z0wdk();
                }
                else
                {
                    reader.z0kdk(element, name);
                }
            }
            return element;
        }
        /// <summary>
        /// An empty list writes nothing at all, not even the z0jdk/z0ddk pair, so a reader must
        /// treat a missing value as an empty list.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, DocumentCommentList comments)
        {
            if (comments.Count <= 0)
            {
                return;
            }
            writer.z0jdk();
            // The count is read once, so the loop covers exactly the items present when writing
            // starts.
            int count = comments.Count;
            for (int index = 0; index < count; index++)
            {
                // Each comment is wrapped in a z0ldk/z0adk pair around its own write.
                writer.z0ldk();
                z0qdk(writer, comments[index]);
                writer.z0adk();
            }
            writer.z0ddk();
        }
        /// <summary>
        /// Adds one item for each StartObject token until EndArray or end of input. Other tokens
        /// between objects are skipped, and an empty array adds nothing.
        /// </summary>
        internal static DCChartDataItemList z0qdk(z0ZzZznmk reader, DCChartDataItemList items)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
            {
                if (reader.z0idk() == z0ZzZzfsk.StartObject)
                {
                    items.Add(z0qdk(reader, new DCChartDataItem()));
                }
            }
            return items;
        }
        /// <summary>
        /// Writes only values that differ from their defaults (false for the two flags, 100 for the
        /// scale-like values, 1169 and 827 for the other two). A reader must use the same defaults:
        /// a value left at 100 produces no entry, so reading it back gives 100 again only if the
        /// reader defaults to 100.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, DocumentPageSettings settings)
        {
            if (settings.AutoFitPageSize)
            {
                writer.z0ldk(z0ZzZzvmk.z0cmj, settings.AutoFitPageSize);
            }
            if (settings.BottomMargin != 100)
            {
                writer.z0ldk(z0ZzZzvmk.z0dbj, settings.BottomMargin);
            }
            if (settings.Landscape)
            {
                writer.z0ldk(z0ZzZzvmk.z0pyk, settings.Landscape);
            }
            if (settings.LeftMargin != 100)
            {
                writer.z0ldk(z0ZzZzvmk.z0hlj, settings.LeftMargin);
            }
            if (settings.PaperHeight != 1169)
            {
                writer.z0ldk(z0ZzZzvmk.z0mjj, settings.PaperHeight);
            }
            // Unlike the other values, z0sdk is always written, even when it holds its default.
            writer.z0ldk(z0ZzZzvmk.z0etk, settings.PaperSizeName);
            if (settings.PaperWidth != 827)
            {
                writer.z0ldk(z0ZzZzvmk.z0pdj, settings.PaperWidth);
            }
            if (settings.RightMargin != 100)
            {
                writer.z0ldk(z0ZzZzvmk.z0kak, settings.RightMargin);
            }
            if (settings.TopMargin != 100)
            {
                writer.z0ldk(z0ZzZzvmk.z0gik, settings.TopMargin);
            }
        }
        /// <summary>
        /// Same array loop as the chart item reader: only StartObject tokens produce entries.
        /// </summary>
        internal static PageContentVersionInfoList z0qdk(z0ZzZznmk reader, PageContentVersionInfoList items)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
            {
                if (reader.z0idk() == z0ZzZzfsk.StartObject)
                {
                    items.Add(z0qdk(reader, new PageContentVersionInfo()));
                }
            }
            return items;
        }
        /// <summary>
        /// Reads a table cell. Each property name selects one branch, and unmatched names go to
        /// reader.z0kdk(object, name). Nested objects and arrays are only read when the expected
        /// start token is present.
        /// </summary>
        internal static XTextTableCellElement z0qdk(z0ZzZznmk reader, XTextTableCellElement cell)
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
                if (name == z0ZzZzvmk.z0uuk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        // Assigns a new list rather than merging, so attributes set on the cell
                        // before this point are replaced.
                        cell.Attributes = z0qdk(reader, new XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ysk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        cell.Elements = z0qdk(reader, new XTextElementList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ptk)
                {
                    ((XTextElement)cell).z0kdk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    cell.StyleIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0rwk)
                {
                    cell.ColSpan = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0rzk)
                {
                    cell.z0ddk(reader.z0kdk(z0ZzZzvmk.z0gpj));
                }
                else if (name == z0ZzZzvmk.z0esk)
                {
                    cell.StressBorder = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0jwj)
                {
                    cell.RowSpan = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0yaj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        // Uses the grid-line reader above on a new instance, so the cell's grid
                        // line is replaced and not updated in place.
                        cell.GridLine = z0qdk(reader, new RenraNia.Printing.DCGridLineInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0cgj)
                {
                    cell.ID = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0vbk)
                {
                    cell.Expression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        cell.PropertyExpressions = z0qdk(reader, new PropertyExpressionInfoList());
                    }
                }
                else if (name == z0ZzZzvmk.z0kyj)
                {
                    cell.ValueExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tek)
                {
                    cell.AutoFixFontSize = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0uyj)
                {
                    cell.AutoFixFontSizeMode = (ContentAutoFixFontSizeMode)reader.z0kdk(z0ZzZzvmk.z0qvk);
                }
                else if (name == z0ZzZzvmk.z0qaj)
                {
                    cell.SlantSplitLineStyle = (RectangleSlantSplitStyle)reader.z0kdk(z0ZzZzvmk.z0aoj);
                }
                else if (name == z0ZzZzvmk.z0oik)
                {
                    cell.AcceptChildElementTypes2 = z0ZzZzgpj<ElementType>.z0zfk(reader.z0adk());
                }
                else if (name == z0ZzZzvmk.z0dxk)
                {
                    cell.AutoFixTextMode = (DCAutoFixTextMode)reader.z0kdk(z0ZzZzvmk.z0wbk);
                }
                else if (name == z0ZzZzvmk.z0xvk)
                {
                    cell.AutoHideMode = (ContainerAutoHideMode)reader.z0kdk(z0ZzZzvmk.z0ghj);
                }
                else if (name == z0ZzZzvmk.z0kmj)
                {
                    cell.BorderPrintedWhenJumpPrint = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0ayk)
                {
                    cell.BringoutToSave = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0txk)
                {
                    cell.CanBeReferenced = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0hyk)
                {
                    cell.CloneType = (RenraNia.Writer.Dom.TableRowCloneType)reader.z0kdk(z0ZzZzvmk.z0djj);
                }
                else if (name == z0ZzZzvmk.z0pgj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        cell.z0ddk(z0qdk(reader, new RenraNia.Writer.Dom.DCContentLockInfo()));
                    }
                }
                else if (name == z0ZzZzvmk.z0gfj)
                {
                    cell.ContentReadonlyExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ptj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        cell.CopySource = z0qdk(reader, new CopySourceInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0vwj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        cell.DataFeedback = z0qdk(reader, new DataFeedbackInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0dtk)
                {
                    cell.DataName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0zpj)
                {
                    cell.DefaultValueForValueBinding = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yuj)
                {
                    cell.Deleteable = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0iyk)
                {
                    cell.DesignColIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0qek)
                {
                    cell.DesignRowIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0uck)
                {
                    cell.ElementIDForEditableDependent = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0cik)
                {
                    cell.EmitDataFieldName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        cell.EmitDataSource = z0qdk(reader, new RenraNia.Writer.Data.DCEmitDataSource());
                    }
                }
                else if (name == z0ZzZzvmk.z0itj)
                {
                    cell.EnablePermission = (RenraNia.Writer.DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
                }
                else if (name == z0ZzZzvmk.z0rnj)
                {
                    cell.EnableValueValidate = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0jfj)
                {
                    cell.EnabledTransprentEncrypt = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0gbk)
                {
                    cell.z0cdk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0qmk)
                {
                    cell.z0idk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0dvj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        // Like the other list properties, Expressions is only replaced when the
                        // value is an array.
                        cell.Expressions = z0qdk(reader, new DomExpressionList());
                    }
                }
                else if (name == z0ZzZzvmk.z0lwj)
                {
                    cell.HiddenPrintWhenEmpty = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0xfj)
                {
                    cell.JavaScriptForClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tzk)
                {
                    cell.JavaScriptForDoubleClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0fkj)
                {
                    cell.LimitedInputChars = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0czk)
                {
                    cell.MaxInputLength = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0nik)
                {
                    cell.MirrorViewForCrossPage = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0hej)
                {
                    cell.MoveFocusHotKey = z0ZzZzgpj<RenraNia.Writer.MoveFocusHotKeys>.z0zfk(reader.z0adk());
                }
                else if (name == z0ZzZzvmk.z0wrj)
                {
                    cell.z0edk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0gbj_jiejie20250110151206)
                {
                    cell.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (name == z0ZzZzvmk.z0rbj)
                {
                    cell.PrintVisibilityExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ksj)
                {
                    cell.ReferencedDataName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nej_jiejie20250110151206)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        cell.z0ddk(z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList()));
                    }
                }
                else if (name == z0ZzZzvmk.z0syk)
                {
                    cell.z0kdk(reader.z0qdk());
                }
                else if (name == z0ZzZzvmk.z0bmj)
                {
                    cell.TabStop = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0xoj)
                {
                    cell.ToolTip = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yqk)
                {
                    cell.TransparentEncryptMode = (DCEncryptMode)reader.z0kdk(z0ZzZzvmk.z0eij);
                }
                else if (name == z0ZzZzvmk.z0dvk)
                {
                    cell.UserFlags = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0xyk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        cell.ValidateStyle = z0qdk(reader, new RenraNia.Common.ValueValidateStyle());
                    }
                }
                else if (name == z0ZzZzvmk.z0luj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        cell.ValueBinding = z0qdk(reader, new RenraNia.Writer.Data.XDataBinding());
                    }
                }
                else if (name == z0ZzZzvmk.z0unk)
                {
                    cell.VisibleExpression = reader.z0wdk();
                }
                else
                {
                    // Fallback for cell properties with no branch of their own.
                    reader.z0kdk(cell, name);
                }
            }
            return cell;
        }
    }
}

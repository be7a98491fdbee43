/*
 * Serializes horizontal lines, file blocks, table rows, script item lists and list item
 * collections through a z0ZzZzzmk writer, reads an image partition list from an XML reader, and
 * turns DCDefaultValueType values into strings. Each writer method emits plain values first,
 * skipping many that equal a fixed default such as 1 for LineWidth, 20 for Height or -1 for
 * StyleIndex, and then emits nested children. Nested content is always bracketed: a one-argument
 * z0kdk(name) is closed by z0gdk, and a one-argument z0ldk(name) is closed by z0hdk, with an
 * overload of z0qdk writing the body in between. The methods of this partial class reach one
 * another through overload resolution on the argument type, so the row writer hands each cell,
 * attribute list and script list to the matching z0qdk.
 */
using System.Xml;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;

namespace zzz;

public static partial class z0ZzZzvmk
{
    /// <summary>
    /// 编码一个水平分割线
    /// </summary>
    /// <param name="writer"></param>
    /// <param name="element"></param>
    internal static void z0qdk(z0ZzZzzmk writer, XTextHorizontalLineElement element)
    {
        // Values passed to z0ldk without a guard, like this one, go out whatever they hold.
        // Guarded values below are omitted when they equal the default in their test, so changing
        // such a default here changes which values reach the output.
        writer.z0ldk(z0cgj, element.z0mdk());
        // The cast fixes which z0kdk runs; the later XTextObjectElement cast reaches a different
        // value through a member of the same name, written under z0cik.
        if (((XTextElement)element).z0kdk() != 0)
        {
            writer.z0ldk(z0ptk, ((XTextElement)element).z0kdk());
        }

        // Float comparison is exact: 1 is skipped, while 1.5 or 1.0000001 is written.
        if (element.LineWidth != 1F)
        {
            writer.z0ldk(z0fvj, element.LineWidth);
        }

        var hasContentReadonly = element.ContentReadonly != ContentReadonlyState.Inherit;
        if (hasContentReadonly)
        {
            // The enum goes through its own z0qdk overload to become a string before it is
            // written.
            writer.z0ldk(z0rzk, z0qdk(element.ContentReadonly));
        }

        // This flag is written only when false, so the value that appears is always false.
        if (!element.z0gdk())
        {
            writer.z0kdk(z0yuj, element.z0gdk());
        }

        writer.z0ldk(z0cik, ((XTextObjectElement)element).z0kdk());
        if (!element.z0ydk())
        {
            writer.z0kdk(z0unj, element.z0ydk());
        }

        writer.z0ldk(z0gbk, element.z0ddk());
        writer.z0ldk(z0qmk, element.z0odk());
        // A Height of exactly 20 is omitted; any other value, including 0, is written.
        if (element.Height != 20F)
        {
            writer.z0ldk(z0zwj, element.Height);
        }

        writer.z0ldk(z0xfj, element.z0sdk());
        writer.z0ldk(z0tzk, element.z0fdk());
        if (element.LineLengthInCM != 0F)
        {
            writer.z0ldk(z0tlj, element.LineLengthInCM);
        }

        // default here is the enum's zero value, so only non-zero styles are converted and
        // written.
        if (element.LineStyle != default)
        {
            writer.z0ldk(z0fsj, z0qdk(element.LineStyle));
        }

        writer.z0ldk(z0ock, element.z0pdk());
        if (((XTextObjectElement)element).z0zfk() != 0F)
        {
            writer.z0ldk(z0sdj, ((XTextObjectElement)element).z0zfk());
        }

        if (element.OffsetY != 0F)
        {
            writer.z0ldk(z0iak, element.OffsetY);
        }

        if (element.PrintVisibility != default)
        {
            writer.z0ldk(z0gbj_caldavel20250110151206, z0qdk(element.PrintVisibility));
        }

        writer.z0ldk(z0hyj, element.z0qdk());
        // A StyleIndex of -1 is never written; 0 and above are.
        if (element.StyleIndex != -1)
        {
            writer.z0ldk(z0agj, element.StyleIndex);
        }

        writer.z0ldk(z0xoj, ((XTextObjectElement)element).z0ldk());
        if (element.z0rdk() != 0)
        {
            writer.z0ldk(z0dvk, element.z0rdk());
        }

        writer.z0ldk(z0kyj, element.z0udk());
        if (!element.Visible)
        {
            writer.z0kdk(z0nck, element.Visible);
        }

        if (element.ZOrderStyle != 0)
        {
            writer.z0ldk(z0mqk, z0qdk(element.ZOrderStyle));
        }

        var attributes = element.Attributes;
        // Both a null list and an empty one are skipped, so no empty wrapper is emitted.
        if (attributes != null && attributes.z0isk() > 0)
        {
            writer.z0kdk(z0uuk);
            z0qdk(writer, attributes);
            writer.z0gdk();
        }

        // z0wdk() is called once for the test and again for the value, so both calls must return
        // the same object.
        if (element.z0wdk() != null)
        {
            writer.z0ldk(z0ppk);
            z0qdk(writer, element.z0wdk());
            writer.z0hdk();
        }

        if (element.LinkInfo != null)
        {
            writer.z0ldk(z0lqk);
            z0qdk(writer, element.LinkInfo);
            writer.z0hdk();
        }

        var propertyExpressions = element.z0edk();
        // Null and empty collections are treated alike, and nothing is written for either.
        if (propertyExpressions != null && propertyExpressions.Count > 0)
        {
            writer.z0kdk(z0mnj);
            z0qdk(writer, propertyExpressions);
            writer.z0gdk();
        }

        var scriptItems = element.ScriptItems;
        if (scriptItems != null && scriptItems.Count > 0)
        {
            writer.z0kdk(z0nej_caldavel20250110151206);
            z0qdk(writer, scriptItems);
            writer.z0gdk();
        }
    }

    /// <summary>
    /// Writes an embedded file block with the attributes and child elements its reader reads:
    /// those of the horizontal-line writer without the line's own values and Height, plus Text
    /// and the content source.
    /// </summary>
    internal static void z0qdk(z0ZzZzzmk writer, XTextFileBlockElement element)
    {
        // The attribute order matches the horizontal-line writer, with fewer values in between, so
        // edits to one writer usually belong in the other too.
        writer.z0ldk(z0cgj, element.z0mdk());
        if (((XTextElement)element).z0kdk() != 0)
        {
            writer.z0ldk(z0ptk, ((XTextElement)element).z0kdk());
        }

        if (element.ContentReadonly != ContentReadonlyState.Inherit)
        {
            writer.z0ldk(z0rzk, z0qdk(element.ContentReadonly));
        }

        if (!element.z0gdk())
        {
            writer.z0kdk(z0yuj, element.z0gdk());
        }

        // No cast is used here, so this call resolves to the file block's own z0kdk rather than
        // going through the XTextObjectElement view.
        writer.z0ldk(z0cik, element.z0kdk());
        if (!element.z0ydk())
        {
            writer.z0kdk(z0unj, element.z0ydk());
        }

        writer.z0ldk(z0gbk, element.z0ddk());
        writer.z0ldk(z0qmk, element.z0odk());
        writer.z0ldk(z0xfj, element.z0sdk());
        writer.z0ldk(z0tzk, element.z0fdk());
        writer.z0ldk(z0ock, element.z0pdk());
        if (element.z0zfk() != 0F)
        {
            writer.z0ldk(z0sdj, element.z0zfk());
        }

        if (element.OffsetY != 0F)
        {
            writer.z0ldk(z0iak, element.OffsetY);
        }

        if (element.PrintVisibility != default)
        {
            // Print visibility and script items use differently suffixed constants than the line
            // and row writers, so the names written may differ from theirs.
            writer.z0ldk(z0gbj_jiejie20250110151206, z0qdk(element.PrintVisibility));
        }

        writer.z0ldk(z0hyj, element.z0qdk());
        if (element.StyleIndex != -1)
        {
            writer.z0ldk(z0agj, element.StyleIndex);
        }

        // Text is written unconditionally, between StyleIndex and z0xoj.
        writer.z0ldk(z0xsk, element.Text);
        writer.z0ldk(z0xoj, element.z0ldk());
        if (element.z0rdk() != 0)
        {
            writer.z0ldk(z0dvk, element.z0rdk());
        }

        writer.z0ldk(z0kyj, element.z0udk());
        if (!element.Visible)
        {
            writer.z0kdk(z0nck, element.Visible);
        }

        if (element.ZOrderStyle != 0)
        {
            writer.z0ldk(z0mqk, z0qdk(element.ZOrderStyle));
        }

        var attributes = element.Attributes;
        if (attributes != null && attributes.z0isk() > 0)
        {
            writer.z0kdk(z0uuk);
            z0qdk(writer, attributes);
            writer.z0gdk();
        }

        // The content source child comes before the z0wdk child, which places it ahead of the
        // children this block shares with the horizontal line.
        if (element.ContentSource != null)
        {
            writer.z0ldk(z0mdj);
            z0qdk(writer, element.ContentSource);
            writer.z0hdk();
        }

        if (element.z0wdk() != null)
        {
            writer.z0ldk(z0ppk);
            z0qdk(writer, element.z0wdk());
            writer.z0hdk();
        }

        if (element.LinkInfo != null)
        {
            writer.z0ldk(z0lqk);
            z0qdk(writer, element.LinkInfo);
            writer.z0hdk();
        }

        var propertyExpressions = element.z0edk();
        if (propertyExpressions != null && propertyExpressions.Count > 0)
        {
            writer.z0kdk(z0mnj);
            z0qdk(writer, propertyExpressions);
            writer.z0gdk();
        }

        var scriptItems = element.ScriptItems;
        if (scriptItems != null && scriptItems.Count > 0)
        {
            writer.z0kdk(z0nej_jiejie20250110151206);
            z0qdk(writer, scriptItems);
            writer.z0gdk();
        }
    }

    /// <summary>
    /// 读取图片分区列表
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="list"></param>
    internal static XImagePartitionList z0qdk(z0ZzZzxmk reader, XImagePartitionList list)
    {
        // Expects the reader on the list's own start tag. ReadStartElement consumes that tag and
        // throws XmlException if the current content node is not an element.
        var xmlReader = reader.z0jdk();
        xmlReader.ReadStartElement();
        xmlReader.MoveToContent();
        var nodeType = xmlReader.NodeType;
        // The loop ends at the list's closing tag, or at None when the input runs out.
        while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
        {
            if (nodeType == XmlNodeType.Element)
            {
                // The name check compares by reference, so it matches only when z0hsk is the same
                // string instance as LocalName, as happens when both come from one name table.
                if (ReferenceEquals(xmlReader.LocalName, z0hsk))
                    list.Add(z0qdk(reader, new XImagePartition()));
                else
                    reader.z0zfk(list, xmlReader.LocalName);
            }

            xmlReader.MoveToContent();
            nodeType = xmlReader.NodeType;
        }

        // After the closing tag is consumed, the same list instance is returned with the new items
        // appended after any it already held.
        xmlReader.ReadEndElement();
        return list;
    }

    internal static void z0qdk(z0ZzZzzmk writer, VBScriptItemList list)
    {
        // The early return only skips work; with a zero count the loop would not run either.
        if (list.Count <= 0) return;
        var count = list.Count;
        for (var index = 0; index < count; index++)
        {
            // Each item gets its own z0hsk wrapper. This is the same element name the partition
            // reader matches for a single item.
            writer.z0kdk(z0hsk);
            z0qdk(writer, list[index]);
            writer.z0gdk();
        }
    }

    internal static void z0qdk(z0ZzZzzmk writer, XTextTableRowElement row)
    {
        // Unlike the line and file-block writers, the row writes z0kdk and StyleIndex before
        // z0cgj.
        if (((XTextElement)row).z0kdk() != 0)
        {
            writer.z0ldk(z0ptk, ((XTextElement)row).z0kdk());
        }

        if (row.StyleIndex != -1)
        {
            writer.z0ldk(z0agj, row.StyleIndex);
        }

        if (row.SpecifyHeight != 0F)
        {
            writer.z0ldk(z0fqk, row.SpecifyHeight);
        }

        writer.z0ldk(z0cgj, ((XTextElement)row).z0mdk());
        writer.z0ldk(z0qmk, ((XTextContainerElement)row).z0idk());
        if (!row.CanSplitByPageLine)
        {
            writer.z0kdk(z0jpk, row.CanSplitByPageLine);
        }

        if (row.CloneType != 0)
        {
            writer.z0ldk(z0hyk, z0qdk(row.CloneType));
        }

        if (row.z0odk())
        {
            writer.z0kdk(z0loj, row.z0odk());
        }

        // A raw value of 2 is omitted. Any other value is cast to ContentReadonlyState and
        // converted through that enum's overload.
        if (row.z0tdk() != 2)
        {
            writer.z0ldk(z0rzk, z0qdk((ContentReadonlyState)row.z0tdk()));
        }

        if (row.EnablePermission != DCBooleanValue.Inherit)
        {
            writer.z0ldk(z0itj, z0qdk(row.EnablePermission));
        }

        if (row.AcceptChildElementTypes2 != ElementType.All)
        {
            // A value other than All is turned into text by the generic z0ZzZzgpj helper for
            // ElementType.
            writer.z0ldk(z0oik, z0ZzZzgpj<ElementType>.z0ldk(row.AcceptChildElementTypes2));
        }

        // The enum is compared as an int, so a value of 1 is omitted and every other value is
        // converted and written.
        if ((int)row.AllowInsertRowDownUseHotKey != 1)
        {
            writer.z0ldk(z0wrk, z0qdk(row.AllowInsertRowDownUseHotKey));
        }

        // Flags in this row writer differ in direction: this one and several others are written
        // only when true, while Deleteable, Visible, PrintCellBackground and PrintCellBorder are
        // written only when false.
        if (row.AllowUserPressTabKeyToInsertRowDown)
        {
            writer.z0kdk(z0xuk, row.AllowUserPressTabKeyToInsertRowDown);
        }

        if (row.AllowUserToResizeHeight != DCBooleanValue.Inherit)
        {
            writer.z0ldk(z0oyk, z0qdk(row.AllowUserToResizeHeight));
        }

        if (row.AutoFixTextMode != default)
        {
            writer.z0ldk(z0dxk, z0qdk(row.AutoFixTextMode));
        }

        if (row.AutoHideMode != default)
        {
            writer.z0ldk(z0xvk, z0qdk(row.AutoHideMode));
        }

        if (row.BringoutToSave)
        {
            writer.z0kdk(z0ayk, row.BringoutToSave);
        }

        if (row.CanBeReferenced)
        {
            writer.z0kdk(z0txk, row.CanBeReferenced);
        }

        // A value of 1 is omitted here, and so is a DataSourceRowSpan of 1 below.
        if (row.CloneMultipleBaseForBindingDataSource != 1)
        {
            writer.z0ldk(z0vsj, row.CloneMultipleBaseForBindingDataSource);
        }

        writer.z0ldk(z0gfj, row.ContentReadonlyExpression);
        writer.z0ldk(z0dtk, row.DataName);
        if (row.DataSourceRowSpan != 1)
        {
            writer.z0ldk(z0uqk, row.DataSourceRowSpan);
        }

        writer.z0ldk(z0zpj, row.DefaultValueForValueBinding);
        if (!row.Deleteable)
        {
            writer.z0kdk(z0yuj, row.Deleteable);
        }

        writer.z0ldk(z0uck, row.ElementIDForEditableDependent);
        writer.z0ldk(z0cik, row.EmitDataFieldName);
        if (row.EnableValueValidate)
        {
            writer.z0kdk(z0rnj, row.EnableValueValidate);
        }

        writer.z0ldk(z0gbk, row.z0cdk());
        // Together with the next test, exactly one of z0toj (when false) or z0oqk (when true) is
        // written for ExpendForDataBinding.
        if (!row.ExpendForDataBinding)
        {
            writer.z0kdk(z0toj, row.ExpendForDataBinding);
        }

        if (row.ExpendForDataBinding)
        {
            writer.z0kdk(z0oqk, row.ExpendForDataBinding);
        }

        writer.z0ldk(z0opj, row.GroupName);
        if (row.HiddenPrintWhenEmpty)
        {
            writer.z0kdk(z0lwj, row.HiddenPrintWhenEmpty);
        }

        writer.z0ldk(z0xfj, row.JavaScriptForClick);
        writer.z0ldk(z0tzk, row.JavaScriptForDoubleClick);
        writer.z0ldk(z0fkj, row.LimitedInputChars);
        if (row.MaxInputLength != 0)
        {
            writer.z0ldk(z0czk, row.MaxInputLength);
        }

        if (row.NewPage)
        {
            writer.z0kdk(z0lgj, row.NewPage);
        }

        // The value comes from the XTextContainerElement member reached through the cast and is
        // written only when it is non-zero.
        if (((XTextContainerElement)row).z0edk() != 0F)
        {
            writer.z0ldk(z0wrj, ((XTextContainerElement)row).z0edk());
        }

        if (!row.PrintCellBackground)
        {
            writer.z0kdk(z0tak, row.PrintCellBackground);
        }

        if (!row.PrintCellBorder)
        {
            writer.z0kdk(z0tck, row.PrintCellBorder);
        }

        if (row.PrintVisibility != default)
        {
            writer.z0ldk(z0gbj_caldavel20250110151206, z0qdk(row.PrintVisibility));
        }

        writer.z0ldk(z0rbj, row.PrintVisibilityExpression);
        writer.z0ldk(z0ksj, row.ReferencedDataName);
        writer.z0ldk(z0xoj, row.ToolTip);
        if (row.TransparentEncryptMode != default)
        {
            writer.z0ldk(z0yqk, z0qdk(row.TransparentEncryptMode));
        }

        if (row.UserFlags != 0)
        {
            writer.z0ldk(z0dvk, row.UserFlags);
        }

        writer.z0ldk(z0kyj, row.ValueExpression);
        if (!row.Visible)
        {
            writer.z0kdk(z0nck, row.Visible);
        }

        writer.z0ldk(z0unk, row.VisibleExpression);
        var attributes = row.Attributes;
        if (attributes != null && attributes.z0isk() > 0)
        {
            writer.z0kdk(z0uuk);
            z0qdk(writer, attributes);
            writer.z0gdk();
        }

        // A null Cells list and an empty one both skip the z0tvk wrapper entirely.
        if (row.Cells != null)
        {
            var cells = row.Cells;
            var cellCount = cells.z0isk();
            if (cellCount > 0)
            {
                // The outer z0tvk wrapper encloses one z0paj wrapper per cell, in list order.
                writer.z0kdk(z0tvk);
                for (var index = 0; index < cellCount; index++)
                {
                    writer.z0kdk(z0paj);
                    // Each item is cast to XTextTableCellElement, so an entry of another type
                    // throws InvalidCastException partway through the output.
                    z0qdk(writer, (XTextTableCellElement)cells[index]);
                    writer.z0gdk();
                }

                writer.z0gdk();
            }
        }

        if (row.z0ksk() != null)
        {
            writer.z0ldk(z0pgj);
            z0qdk(writer, row.z0ksk());
            writer.z0hdk();
        }

        if (row.CopySource != null)
        {
            writer.z0ldk(z0ptj);
            z0qdk(writer, row.CopySource);
            writer.z0hdk();
        }

        if (row.DataFeedback != null)
        {
            writer.z0ldk(z0vwj);
            z0qdk(writer, row.DataFeedback);
            writer.z0hdk();
        }

        if (row.EmitDataSource != null)
        {
            writer.z0ldk(z0ppk);
            z0qdk(writer, row.EmitDataSource);
            writer.z0hdk();
        }

        // Expressions and property expressions use separate wrappers, z0dvj and z0mnj, and both
        // are skipped when null or empty.
        var expressions = row.Expressions;
        if (expressions != null && expressions.Count > 0)
        {
            writer.z0kdk(z0dvj);
            z0qdk(writer, expressions);
            writer.z0gdk();
        }

        var propertyExpressions = row.PropertyExpressions;
        if (propertyExpressions != null && propertyExpressions.Count > 0)
        {
            writer.z0kdk(z0mnj);
            z0qdk(writer, propertyExpressions);
            writer.z0gdk();
        }

        var scriptItems = row.ScriptItems;
        if (scriptItems != null && scriptItems.Count > 0)
        {
            writer.z0kdk(z0nej_caldavel20250110151206);
            z0qdk(writer, scriptItems);
            writer.z0gdk();
        }

        if (row.ValidateStyle != null)
        {
            writer.z0ldk(z0xyk);
            z0qdk(writer, row.ValidateStyle);
            writer.z0hdk();
        }

        // ValueBinding is written last, and the early return skips nothing else only while it
        // stays the final step.
        if (row.ValueBinding == null) return;
        writer.z0ldk(z0luj);
        z0qdk(writer, row.ValueBinding);
        writer.z0hdk();
    }

    /// <summary>
    /// 编码列表数据列表
    /// </summary>
    /// <param name="writer"></param>
    /// <param name="list"></param>
    internal static void z0qdk(z0ZzZzzmk writer, ListItemCollection list)
    {
        // The count is read once and cached for the loop; an empty collection writes nothing.
        if (list.z0isk() <= 0) return;
        var count = list.z0isk();
        for (var index = 0; index < count; index++)
        {
            writer.z0kdk(z0hsk);
            z0qdk(writer, list[index]);
            writer.z0gdk();
        }
    }

    /// <summary>
    /// 将 DCDefaultValueType 枚举值转换为字符串。
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    internal static string z0qdk(DCDefaultValueType value)
    {
        // Values 0 through 6 index the z0axk table directly, for example 3 returns z0axk[3].
        // Negative values and 7 or more, such as 9, go to z0ZzZzkbj.z0hdk with the raw int.
        if ((int)value >= 0 && (int)value < 7)
        {
            return z0axk[(int)value];
        }

        return z0ZzZzkbj.z0hdk((int)value);
    }
}

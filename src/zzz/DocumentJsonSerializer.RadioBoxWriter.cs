namespace zzz
{
    using RenraNia.Chart;
    using RenraNia.Drawing;
    using RenraNia.ShapeEditor.Dom;
    using RenraNia.TemperatureChart;
    using RenraNia.Writer;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Expression;
    using RenraNia.Writer.Script;
    using RenraNia.Writer.Security;
    using System;
    using System.Drawing;

    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Fills the given GridYSplitInfo from the reader's current object and returns the same
        /// instance. Reading stops at the object's closing token, or earlier if the reader runs out
        /// of tokens.
        /// </summary>
        internal static GridYSplitInfo z0qdk(z0ZzZznmk reader, GridYSplitInfo info)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                // Only a property name starts an entry, so any other token between properties is
                // skipped.
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string) reader.z0cdk();
                // Moves onto the value. If no value follows, nothing is assigned and the loop
                // condition ends the read on the next pass.
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0zxk)
                {
                    info.GridYSpaceNum = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0poj)
                {
                    info.GridYSpaceNumForBottomPadding = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0dtj)
                {
                    info.GridYSplitNum = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0ebj)
                {
                    info.ThickLineWidth = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0mfj)
                {
                    info.ThinLineWidth = reader.z0qdk();
                }
                else
                {
                    // Names not matched above are handed to the reader along with the target
                    // instance rather than being dropped here.
                    reader.z0kdk(info, name);
                }
            }
            return info;
        }

        /// <summary>
        /// Writes a radio box as named properties. Properties with a default are left out when they
        /// equal it, so whatever reads this back must assume the same defaults for missing names.
        /// Flags tested with a leading ! are written only when false; the other flags are written
        /// only when true.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, XTextRadioBoxElement element)
        {
            if (!element.z0gdk())
            {
                writer.z0ldk(z0ZzZzvmk.z0yuj, element.z0gdk());
            }
            writer.z0ldk(z0ZzZzvmk.z0cgj, element.z0mdk());
            if (((XTextElement) element).z0kdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0ptk, ((XTextElement) element).z0kdk());
            }
            writer.z0ldk(z0ZzZzvmk.z0ock, ((XTextObjectElement) element).Name);
            XAttributeList attributes = element.Attributes;
            // A null or empty attribute list writes nothing, not an empty collection.
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, attributes);
                writer.z0fdk();
            }
            if (element.Checked)
            {
                writer.z0ldk(z0ZzZzvmk.z0jek, element.Checked);
            }
            writer.z0ldk(z0ZzZzvmk.z0ftk, element.CheckValue);
            // -1 means no style index and is left out.
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
            }
            if (element.z0ask() != 0)
            {
                // A zero visual style is the default; any other value is cast to
                // CheckBoxVisualStyle and written as text.
                writer.z0ldk(z0ZzZzvmk.z0lhj, z0ZzZzvmk.z0qdk((CheckBoxVisualStyle) element.z0ask()), z0ZzZzvij.z0ylj.z0kdk);
            }
            writer.z0ldk(z0ZzZzvmk.z0ctj, element.Caption);

            writer.z0ldk(z0ZzZzvmk.z0hyj, element.z0qdk());
            if (element.AutoHeightForMultiline)
            {
                writer.z0ldk(z0ZzZzvmk.z0syj, element.AutoHeightForMultiline);
            }
            if (element.z0dsk())
            {
                writer.z0ldk(z0ZzZzvmk.z0ayk, element.z0dsk());
            }
            if (element.z0ssk())
            {
                writer.z0ldk(z0ZzZzvmk.z0txk, element.z0ssk());
            }
            // Center is the default alignment and is not written.
            if (element.CaptionAlign != StringAlignment.Center)
            {
                writer.z0ldk(z0ZzZzvmk.z0vaj, z0ZzZzvmk.z0qdk(element.CaptionAlign), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.z0pdk())
            {
                writer.z0ldk(z0ZzZzvmk.z0ztk, element.z0pdk());
            }
            if (!element.CheckAlignLeft)
            {
                writer.z0ldk(z0ZzZzvmk.z0qtk, element.CheckAlignLeft);
            }
            if (!element.CheckBoxVisible)
            {
                writer.z0ldk(z0ZzZzvmk.z0qtj, element.CheckBoxVisible);
            }
            // 7 is the default here; any other value is cast to RenderVisibility and converted
            // through the enum helper.
            if ((int)element.CheckboxVisibility != 7)
            {
                writer.z0ldk(z0ZzZzvmk.z0epk, z0ZzZzgpj<RenderVisibility>.z0ldk(element.CheckboxVisibility), z0ZzZzvij.z0ylj.z0kdk);
            }
            UserHistoryInfoList histories = element.UserTrace;
            if (histories != null)
            {
                int count = histories.Count;
                // Each history goes into its own object inside one array. The open and close calls
                // must stay paired and in this order, or the output nesting no longer matches.
                if (count > 0)
                {
                    writer.z0kdk(z0ZzZzvmk.z0xxk);
                    writer.z0jdk();
                    for (int index = 0; index < count; index++)
                    {
                        writer.z0ldk();
                        z0qdk(writer, histories[index]);
                        writer.z0adk();
                    }
                    writer.z0ddk();
                    writer.z0fdk();
                }
            }
            // Inherit is the default read-only state and is omitted.
            if (element.ContentReadonly != ContentReadonlyState.Inherit)
            {
                writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk(element.ContentReadonly), z0ZzZzvij.z0ylj.z0kdk);
            }
            // A nested value opens a named object, writes its own properties and closes it. A null
            // value writes nothing.
            if (element.z0ksk() != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0vwj);
                z0qdk(writer, element.z0ksk());
                writer.z0hdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0dtk, element.DataName);
            if (element.DefaultCheckedForValueBinding)
            {
                writer.z0ldk(z0ZzZzvmk.z0vrk, element.DefaultCheckedForValueBinding);
            }
            writer.z0ldk(z0ZzZzvmk.z0cik, ((XTextObjectElement) element).z0kdk());
            if (((XTextObjectElement) element).z0wdk() != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(writer, ((XTextObjectElement) element).z0wdk());
                writer.z0hdk();
            }
            // Enabled is the default highlight state; only other states are written.
            if (element.EnableHighlight != EnableState.Enabled)
            {
                writer.z0ldk(z0ZzZzvmk.z0qkj, z0ZzZzvmk.z0qdk(element.EnableHighlight), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (!((RenraNia.Writer.Dom.XTextObjectElement)element).z0ydk())
            {
                writer.z0ldk(z0ZzZzvmk.z0unj, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0adk());
            }
            writer.z0ldk(z0ZzZzvmk.z0gbk, ((XTextObjectElement) element).z0ddk());
            EventExpressionInfoList events = element.EventExpressions;
            if (events != null && events.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0tbk);
                z0qdk(writer, events);
                writer.z0fdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0qmk, ((XTextObjectElement) element).z0odk());
            writer.z0ldk(z0ZzZzvmk.z0zwj, element.Height);
            writer.z0ldk(z0ZzZzvmk.z0xfj, ((XTextObjectElement) element).z0sdk());
            writer.z0ldk(z0ZzZzvmk.z0tzk, ((XTextObjectElement) element).z0fdk());
            if (element.LinkInfo != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0lqk);
                z0qdk(writer, element.LinkInfo);
                writer.z0hdk();
            }
            if (element.Multiline)
            {
                writer.z0ldk(z0ZzZzvmk.z0vej, element.Multiline);
            }
            // Zero is the default and is skipped.
            if (element.z0zfk() != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0sdj, element.z0zfk());
            }
            if (element.OffsetY != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0iak, element.OffsetY);
            }
            writer.z0ldk(z0ZzZzvmk.z0jvk, element.PrintTextForChecked);
            writer.z0ldk(z0ZzZzvmk.z0qsk, element.PrintTextForUnChecked);
            // A PrintVisibility of 0 is the default and writes nothing.
            if (element.PrintVisibility != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.PrintVisibilityWhenUnchecked != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0dwj, z0ZzZzvmk.z0qdk(element.PrintVisibilityWhenUnchecked), z0ZzZzvij.z0ylj.z0kdk);
            }
            PropertyExpressionInfoList expressions = element.z0edk();
            if (expressions != null && expressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(writer, expressions);
                writer.z0fdk();
            }
            if (element.z0bdk_jiejie20250110151206())
            {
                writer.z0ldk(z0ZzZzvmk.z0kwj, element.z0bdk_jiejie20250110151206());
            }
            writer.z0ldk(z0ZzZzvmk.z0ksj, element.z0odk());
            if (element.Requried)
            {
                writer.z0ldk(z0ZzZzvmk.z0fnk, element.Requried);
            }
            VBScriptItemList scripts = element.ScriptItems;
            if (scripts != null && scripts.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
                z0qdk(writer, scripts);
                writer.z0fdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0xoj, element.z0ldk());
            if (((XTextObjectElement) element).z0rdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0dvk, ((XTextObjectElement) element).z0rdk());
            }
            if (element.ValueBinding != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0luj);
                z0qdk(writer, element.ValueBinding);
                writer.z0hdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0kyj, ((XTextObjectElement) element).z0udk());
            // Visible is written only when false, so a missing value reads back as visible.
            if (!element.Visible)
            {
                writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible);
            }
            writer.z0ldk(z0ZzZzvmk.z0pok, element.Width);
            // A zero z-order is the default; any other value is cast to ElementZOrderStyle before
            // it is written.
            if (element.ZOrderStyle != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0mqk, z0ZzZzvmk.z0qdk(element.ZOrderStyle), z0ZzZzvij.z0ylj.z0kdk);
            }
        }

        /// <summary>
        /// Fills the given TickInfo from the current object and returns the same instance. The
        /// token handling matches the grid reader above.
        /// </summary>
        internal static TickInfo z0qdk(z0ZzZznmk reader, TickInfo info)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string) reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0rck)
                {
                    info.Color = reader.z0kdk(z0cdk);
                }
                else if (name == z0ZzZzvmk.z0xsk)
                {
                    info.Text = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0uoj)
                {
                    info.Value = reader.z0qdk();
                }
                else
                {
                    reader.z0kdk(info, name);
                }
            }
            return info;
        }

        /// <summary>
        /// Appends one YAxisScaleInfo for each object in the array to the given list and keeps any
        /// items already in it. Entries that are not objects are skipped, and reading stops at the
        /// array's closing token.
        /// </summary>
        internal static YAxisScaleInfoList z0qdk(z0ZzZznmk reader, YAxisScaleInfoList list)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
            {
                if (reader.z0idk() == z0ZzZzfsk.StartObject)
                {
                    list.Add(z0qdk(reader, new YAxisScaleInfo()));
                }
            }
            return list;
        }

        internal static void z0qdk(z0ZzZzbmk writer, DCEmitDataSourceFieldInfo info)
        {
            writer.z0ldk(z0ZzZzvmk.z0ock, info.Name);
            // String is the default value type and is omitted, so a field without a type reads
            // back as String.
            if (info.ValueType != DCEmitDataSourceFieldInfoValueType.String)
            {
                writer.z0ldk(z0ZzZzvmk.z0opk, z0ZzZzgpj<DCEmitDataSourceFieldInfoValueType>.z0ldk(info.ValueType), z0ZzZzvij.z0ylj.z0kdk);
            }
        }

        /// <summary>
        /// Appends one PageImageInfo for each object in the array and returns the same list.
        /// Entries that are not objects are ignored.
        /// </summary>
        internal static PageImageInfoList z0qdk(z0ZzZznmk reader, PageImageInfoList list)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
            {
                if (reader.z0idk() == z0ZzZzfsk.StartObject)
                {
                    list.Add(z0qdk(reader, new PageImageInfo()));
                }
            }
            return list;
        }

        internal static void z0qdk(z0ZzZzbmk writer, LocalConfig config)
        {
            // Only a true value is written; a false setting produces no properties at all.
            if (config.OldWhitespaceWidth)
            {
                writer.z0ldk(z0ZzZzvmk.z0jmk, config.OldWhitespaceWidth);
            }
        }

        internal static void z0qdk(z0ZzZzbmk writer, ChartCaptionStyleList list)
        {
            // An empty list writes no array at all, not even an empty one.
            if (list.Count <= 0)
            {
                return;
            }
            writer.z0jdk();
            int count = list.Count;
            for (int index = 0; index < count; index++)
            {
                writer.z0ldk();
                z0qdk(writer, list[index]);
                writer.z0adk();
            }
            writer.z0ddk();
        }

        internal static void z0qdk(z0ZzZzbmk writer, InputFieldListItem item)
        {
            // All three values are written without any default check, unlike the element writers.
            writer.z0ldk(z0ZzZzvmk.z0ujj, item.Tag);
            writer.z0ldk(z0ZzZzvmk.z0xsk, item.Text);
            writer.z0ldk(z0ZzZzvmk.z0uoj, item.Value);
        }

        internal static void z0qdk(z0ZzZzbmk writer, XTextWhiteSpacesElement element)
        {
            // The first value is written unconditionally. The second is written only when it is
            // not zero.
            writer.z0ldk(z0ZzZzvmk.z0cgj, element.z0mdk());
            if (element.z0kdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0ptk, element.z0kdk());
            }
            XAttributeList attributes = element.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, attributes);
                writer.z0fdk();
            }
            // A length of zero is the default and is left out.
            if (element.Length != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0xbk, element.Length);
            }
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
            }
        }

        internal static ShapeContentStyleContainer z0qdk(z0ZzZznmk reader, ShapeContentStyleContainer container)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string) reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                // Default is assigned only when the value is an object. A value of any other type
                // leaves the existing Default unchanged.
                if (name == z0ZzZzvmk.z0xgj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        container.Default = z0qdk(reader, new ContentStyle());
                    }
                }
                else if (name == z0ZzZzvmk.z0cdj)
                {
                    // Styles is assigned only when the value is an array that yields at least one
                    // object. An empty array keeps the container's current list.
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        ContentStyleList styles = new ContentStyleList();
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            // Entries in the array that are not objects are skipped.
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                styles.Add(z0qdk(reader, new ContentStyle()));
                            }
                        }
                        if (styles.z0isk() > 0)
                        {
                            container.Styles = styles;
                        }
                    }
                }
                else
                {
                    // Any other name is passed to the reader together with the container.
                    reader.z0kdk(container, name);
                }
            }
            return container;
        }
    }
}

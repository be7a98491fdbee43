using System.Collections.Generic;
namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        #region Internal Methods
        /// <summary>
        /// Writes one data binding. Some keys are written every time, others only when their value
        /// differs from one fixed value, so a reader must fall back to that value whenever such a
        /// key is absent.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, global::RenraNia.Writer.Data.XDataBinding item)
        {
            writer.z0ldk(z0ZzZzvmk.z0ztj, item.z0hdk());
            writer.z0ldk(z0ZzZzvmk.z0vhj_jiejie20250110151206, item.z0ldk());
            // Written only when true, so an absent key must read back as false.
            if (item.z0jdk())
            {
                writer.z0ldk(z0ZzZzvmk.z0sfj, item.z0jdk());
            }
            writer.z0ldk(z0ZzZzvmk.z0idk, item.z0fdk());
            // Written only when false, the reverse of the flags around it, so an absent key must
            // read back as true.
            if (!item.z0kdk())
            {
                writer.z0ldk(z0ZzZzvmk.z0unj, item.z0kdk());
            }
            writer.z0ldk(z0ZzZzvmk.z0aak, item.z0sdk());
            // Zero is never written. A nonzero value is cast to DCProcessStates before conversion,
            // so it has to be a value that enum can hold.
            if (item.z0ddk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0zok, z0ZzZzvmk.z0qdk((global::RenraNia.Writer.DCProcessStates)item.z0ddk()), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            // Written only when true, like the first optional flag.
            if (item.z0zfk())
            {
                writer.z0ldk(z0ZzZzvmk.z0kwj, item.z0zfk());
            }
            // Written every time, even when empty, unlike the optional keys above.
            writer.z0ldk(z0ZzZzvmk.z0pzk, item.WriteTextBindingPath);
        }
        /// <summary>
        /// Writes end-of-document text settings. The color and the float are skipped when they
        /// equal one fixed value, and the font when it is null. The last two keys are always
        /// written.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, global::RenraNia.Drawing.DocumentTerminalTextInfo item)
        {
            global::System.Drawing.Color color = item.Color;
            // The ARGB integer is compared, not the Color itself, so any color with that ARGB
            // value is skipped, whatever its name.
            if (!(color.ToArgb() == -16777216))
            {
                writer.z0ldk(z0ZzZzvmk.z0rck, item.Color);
            }
            bool hasFont = item.Font != null;
            if (hasFont)
            {
                writer.z0jdk(z0ZzZzvmk.z0rxk);
                global::zzz.DocumentJsonSerializer.z0qdk(writer, item.Font);
                writer.z0hdk();
            }
            // This is an exact float comparison, so a value that merely rounds to 2 is still
            // written.
            if (!(item.MinHeightInCMUnit == 2f))
            {
                writer.z0ldk(z0ZzZzvmk.z0sok, item.MinHeightInCMUnit);
            }
            writer.z0ldk(z0ZzZzvmk.z0xsk, item.Text);
            writer.z0ldk(z0ZzZzvmk.z0vmj, item.TextInMiddlePage);
        }
        /// <summary>
        /// Appends template documents to the given list and returns that same list. Reading stops
        /// at the array end or when the reader can no longer advance. Tokens other than object
        /// starts are skipped, so a null entry adds nothing.
        /// </summary>
        internal static global::System.Collections.Generic.List<global::RenraNia.Writer.Data.KBTemplateDocument> z0gdk(z0ZzZznmk reader, global::System.Collections.Generic.List<global::RenraNia.Writer.Data.KBTemplateDocument> list)
        {
            while (reader.z0cfk() && !(reader.z0idk() == z0ZzZzfsk.EndArray))
            {
                if (reader.z0idk() == z0ZzZzfsk.StartObject)
                {
                    list.Add(global::zzz.DocumentJsonSerializer.z0qdk(reader, new global::RenraNia.Writer.Data.KBTemplateDocument()));
                }
            }
            return list;
        }
        /// <summary>
        /// An empty collection writes nothing, not even an empty array, so readers must treat a
        /// missing array as empty.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, global::RenraNia.Writer.Data.ListItemCollection item)
        {
            if (!(item.z0isk() > 0))
            {
                return;
            }
            writer.z0jdk();
            // The count is read once; changing the collection during the write would throw or skip
            // items.
            int count = item.z0isk();
            for (int index = 0; index < count; index++)
            {
                // Each item is wrapped in its own pair of calls around the item writer, one pair
                // per index.
                writer.z0ldk();
                global::zzz.DocumentJsonSerializer.z0qdk(writer, item[index]);
                writer.z0adk();
            }
            writer.z0ddk();
        }
        /// <summary>
        /// Fills the given axis object from one JSON object and returns it. Keys missing from the
        /// input leave their current values in place. Unknown keys go to the reader's fallback with
        /// the target and the name.
        /// </summary>
        internal static global::RenraNia.TemperatureChart.YAxisInfo z0qdk(z0ZzZznmk reader, global::RenraNia.TemperatureChart.YAxisInfo info)
        {
            while (reader.z0cfk() && !(reader.z0idk() == z0ZzZzfsk.EndObject))
            {
                if (!(reader.z0idk() == z0ZzZzfsk.PropertyName))
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                // Moves to the value token. If that fails, the loop condition stops on the next
                // check.
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0pbj_jiejie20250110151206)
                {
                    // Each color key passes its own first argument to the color read. Keep that
                    // argument with its key when moving branches.
                    info.AlertLineColor = reader.z0kdk(z0cdk);
                }
                else if (name == z0ZzZzvmk.z0ock)
                {
                    info.Name = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tbj)
                {
                    info.Title = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0jjj)
                {
                    info.MaxValue = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0lik)
                {
                    info.MinValue = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0qyj)
                {
                    info.SymbolStyle = (global::RenraNia.TemperatureChart.ValuePointSymbolStyle)reader.z0kdk(z0ZzZzvmk.z0bmk);
                }
                else if (name == z0ZzZzvmk.z0zwk)
                {
                    // Any value that is not an array, such as null, is skipped, and the current
                    // scale list stays as it is.
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        global::RenraNia.TemperatureChart.YAxisScaleInfoList scales = new global::RenraNia.TemperatureChart.YAxisScaleInfoList();
                        while (reader.z0cfk() && !(reader.z0idk() == z0ZzZzfsk.EndArray))
                        {
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                scales.Add(global::zzz.DocumentJsonSerializer.z0qdk(reader, new global::RenraNia.TemperatureChart.YAxisScaleInfo()));
                            }
                        }
                        // An empty array keeps the existing Scales instead of replacing them with
                        // an empty list. For example, "[]" changes nothing.
                        if (scales.Count > 0)
                        {
                            info.Scales = scales;
                        }
                    }
                }
                else if (name == z0ZzZzvmk.z0saj)
                {
                    info.ShadowName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0dsj)
                {
                    info.Style = (global::RenraNia.TemperatureChart.YAxisInfoStyle)reader.z0kdk(z0ZzZzvmk.z0nsj);
                }
                else if (name == z0ZzZzvmk.z0rfj)
                {
                    info.ValueFormatString = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0amk)
                {
                    // Nested objects are parsed only when the value is an object start. A null
                    // leaves the property unchanged.
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        info.AbNormalRangeSettings = global::zzz.DocumentJsonSerializer.z0qdk(reader, new global::RenraNia.TemperatureChart.AbNormalRangeSettings());
                    }
                }
                else if (name == z0ZzZzvmk.z0chj)
                {
                    info.AllowInterrupt = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0vij)
                {
                    info.AllowOutofRange = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0haj)
                {
                    info.BottomPadding = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.bh)
                {
                    info.BottomTitle = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0doj)
                {
                    info.ClickToHide = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0xtk)
                {
                    info.ColorForDownValue = reader.z0kdk(z0lsk);
                }
                else if (name == z0ZzZzvmk.z0ofj)
                {
                    info.ColorForPointValue = reader.z0kdk(z0lsk);
                }
                else if (name == z0ZzZzvmk.z0mqj)
                {
                    info.ColorForUpValue = reader.z0kdk(z0lsk);
                }
                else if (name == z0ZzZzvmk.z0ztj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        info.DataSource = global::zzz.DocumentJsonSerializer.z0qdk(reader, new global::RenraNia.TemperatureChart.ValuePointDataSourceInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0cqk)
                {
                    info.DataSourceName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0owj)
                {
                    info.EnableLanternValue = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0rxk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        info.Font = global::zzz.DocumentJsonSerializer.z0qdk(reader, new global::RenraNia.Drawing.XFontValue());
                    }
                }
                else if (name == z0ZzZzvmk.z0bxk)
                {
                    info.HiddenValueTitleBackColor = reader.z0kdk(z0odk);
                }
                else if (name == z0ZzZzvmk.z0apj)
                {
                    info.HighlightOutofNormalRange = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0npj)
                {
                    info.HollowCovertTargetName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tnk)
                {
                    info.InputTimePrecision = (global::RenraNia.TemperatureChart.DateTimePrecisionMode)reader.z0kdk(z0ZzZzvmk.z0lwk);
                }
                else if (name == z0ZzZzvmk.z0hpk)
                {
                    // This key is set through a method, not a property setter.
                    info.z0zfk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0jmj)
                {
                    info.IntCharSymbol = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0nnk)
                {
                    info.LanternValueColorForDownValue = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tsk)
                {
                    info.LanternValueColorForUpValue = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0cxk)
                {
                    info.LanternValueFieldName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nbj)
                {
                    info.LanternValueTitle = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ryk)
                {
                    info.LineStyleForLanternValue = (global::System.Drawing.Drawing2D.DashStyle)reader.z0kdk(z0ZzZzvmk.z0caj);
                }
                else if (name == z0ZzZzvmk.z0kaj)
                {
                    info.LineWidth = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0ksk)
                {
                    info.MaxTextDisplayLength = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0puj)
                {
                    info.MergeIntoLeft = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0rnk)
                {
                    info.RedLinePrintVisible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0ogj)
                {
                    info.RedLineValue = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0zzk)
                {
                    info.RedLineWidth = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0ufj)
                {
                    info.SeparatorLineVisible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0vtk)
                {
                    info.ShadowPointVisible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0ybj)
                {
                    info.ShowLegendInRule = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0qck)
                {
                    info.ShowPointValue = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0grj)
                {
                    info.SpecifyLanternSymbolStyle = (global::RenraNia.TemperatureChart.ValuePointSymbolStyle)reader.z0kdk(z0ZzZzvmk.z0bmk);
                }
                else if (name == z0ZzZzvmk.z0ojj)
                {
                    info.SpecifyTitleWidth = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0onk)
                {
                    info.SymbolColor = reader.z0kdk(z0lsk);
                }
                else if (name == z0ZzZzvmk.z0hhj)
                {
                    info.SymbolOffsetX = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0hpj)
                {
                    info.SymbolOffsetY = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0zuk)
                {
                    info.SymbolSize = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0muj)
                {
                    info.TimeFieldName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0cyj)
                {
                    info.TitleBackColor = reader.z0kdk(z0tdk);
                }
                else if (name == z0ZzZzvmk.z0vck)
                {
                    info.TitleColor = reader.z0kdk(z0cdk);
                }
                else if (name == z0ZzZzvmk.z0zyj)
                {
                    info.TitleValueDispalyFormat = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0noj)
                {
                    info.TitleVisible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0yak)
                {
                    info.TopPadding = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0ltj)
                {
                    info.ValueFieldName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0wtj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        info.ValueFont = global::zzz.DocumentJsonSerializer.z0qdk(reader, new global::RenraNia.Drawing.XFontValue());
                    }
                }
                else if (name == z0ZzZzvmk.z0xuj)
                {
                    info.ValuePrecision = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0aok)
                {
                    info.ValueTextBackColor = reader.z0kdk(z0tdk);
                }
                else if (name == z0ZzZzvmk.z0erk)
                {
                    info.ValueVisible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0jqk)
                {
                    info.VerticalLine = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    info.Visible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0hbk)
                {
                    info.YSplitNum = reader.z0gdk();
                }
                else
                {
                    // Every key not matched above ends here, so a new property needs its own
                    // branch before this one.
                    reader.z0kdk(info, name);
                }
            }
            return info;
        }
        /// <summary>
        /// Fills a color value. Only the string form is read directly, and every other key goes to
        /// the fallback.
        /// </summary>
        internal static global::RenraNia.Drawing.XColorValue z0qdk(z0ZzZznmk reader, global::RenraNia.Drawing.XColorValue colorValue)
        {
            while (reader.z0cfk() && !(reader.z0idk() == z0ZzZzfsk.EndObject))
            {
                if (!(reader.z0idk() == z0ZzZzfsk.PropertyName))
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0bgj)
                {
                    colorValue.StringValue = reader.z0wdk();
                }
                else
                {
                    reader.z0kdk(colorValue, name);
                }
            }
            return colorValue;
        }
        /// <summary>
        /// Works like the template list reader. Each object becomes a name/value item appended to
        /// the given list, which is then returned.
        /// </summary>
        internal static global::RenraNia.Writer.MedicalExpression.MedicalExpressionValueList z0qdk(z0ZzZznmk reader, global::RenraNia.Writer.MedicalExpression.MedicalExpressionValueList list)
        {
            while (reader.z0cfk() && !(reader.z0idk() == z0ZzZzfsk.EndArray))
            {
                if (reader.z0idk() == z0ZzZzfsk.StartObject)
                {
                    list.Add(global::zzz.DocumentJsonSerializer.z0qdk(reader, new global::RenraNia.Common.DCNameValueItem()));
                }
            }
            return list;
        }
        #endregion
	}
}

using System;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Writes a button element's properties, nested objects and lists. Many entries are written
        /// only when they differ from the value their check skips, so omitted entries stand for
        /// those values.
        /// </summary>
        internal static void z0qdk(
               z0ZzZzbmk p0, 
                RenraNia.Writer.Dom.XTextButtonElement p1)
        {
            // A StyleIndex of -1 is skipped. Every other value is written, other negative values
            // included.
            if (!(p1.StyleIndex == -1))
            {
                p0.z0ldk(
                   z0ZzZzvmk.z0agj, 
                   p1.StyleIndex);
            }
            p0.z0ldk(
                z0ZzZzvmk.z0xsk, 
                p1.Text);
            p0.z0ldk(
                z0ZzZzvmk.z0cgj,
                p1.z0mdk());
            if (((RenraNia.Writer.Dom.XTextElement)p1).z0kdk() != 0)
            {
                p0.z0ldk(
                    z0ZzZzvmk.z0ptk, 
                    ((RenraNia.Writer.Dom.XTextElement)p1).z0kdk());
            }
            RenraNia.Writer.Dom.XAttributeList attributes = p1.Attributes;
            // A null or empty attribute list writes nothing. Otherwise z0kdk and z0fdk bracket the
            // list, and they must stay paired so the properties after it are written at this
            // element's level.
            if (attributes == null ? false : attributes.z0isk() > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(
                    p0, 
                    attributes);
                p0.z0fdk();
            }
            // Only a true value is written, so a false one leaves no entry.
            if (p1.AutoSize)
            {
                p0.z0ldk(
                    z0ZzZzvmk.z0krk, 
                    p1.AutoSize);
            }
            p0.z0ldk(
                z0ZzZzvmk.z0idj, 
                p1.CommandName);
            // Inherit is never written. Other states go through the z0ZzZzvmk.z0qdk conversion
            // rather than being written as raw numbers.
            bool hasContentReadonly = p1.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit;
            if (hasContentReadonly)
            {
                p0.z0ldk(
                    z0ZzZzvmk.z0rzk, 
                    z0ZzZzvmk.z0qdk(p1.ContentReadonly), 
                    z0ZzZzvij.z0ylj.z0kdk);
            }
            // The reverse of the check above: the value is written only when false, so an entry
            // here always holds false.
            if (!((RenraNia.Writer.Dom.XTextObjectElement)p1).z0gdk())
            {
                p0.z0ldk(
                    z0ZzZzvmk.z0yuj, 
                    ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0gdk());
            }
            p0.z0ldk(
                z0ZzZzvmk.z0cik, 
                ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0kdk());
            if (p1.z0wdk() != null)
            {
                // z0jdk and z0hdk bracket a nested object. Each opening call needs its closing
                // call before the next property is written.
                p0.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(
                    p0, 
                    p1.z0wdk());
                p0.z0hdk();
            }
            // Written only when false, so a true value leaves no entry.
            if (!p1.z0ydk())
            {
                p0.z0ldk(
                    z0ZzZzvmk.z0unj, 
                    p1.z0ydk());
            }
            p0.z0ldk(
                z0ZzZzvmk.z0gbk, 
                p1.z0ddk());
            p0.z0ldk(
                z0ZzZzvmk.z0qmk, 
                p1.z0odk());
            p0.z0ldk(
                z0ZzZzvmk.z0zwj, 
                p1.Height);
            if (p1.Image != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0rdk);
                z0qdk(
                    p0, 
                    p1.Image);
                p0.z0hdk();
            }
            if (p1.z0hdk() != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0mok);
                z0qdk(
                    p0, 
                    p1.z0hdk());
                p0.z0hdk();
            }
            if (p1.z0jdk() != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0ayj);
                z0qdk(
                    p0, 
                    p1.z0jdk());
                p0.z0hdk();
            }
            p0.z0ldk(
                z0ZzZzvmk.z0xfj, 
                p1.z0sdk());
            p0.z0ldk(
                z0ZzZzvmk.z0tzk,
                p1.z0fdk());
            // LinkInfo is written as a nested object only when present.
            if (p1.LinkInfo != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0lqk);
                z0qdk(
                    p0, 
                    p1.LinkInfo);
                p0.z0hdk();
            }
            p0.z0ldk(
                z0ZzZzvmk.z0ock, 
                p1.z0pdk());
            // Exact comparison with 0f, so any nonzero value is written however small. NaN also
            // compares unequal to zero, so a NaN value is written too.
            bool hasObjectValue = ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk() != 0f;
            if (hasObjectValue)
            {
                p0.z0ldk(
                    z0ZzZzvmk.z0sdj, 
                    ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk());
            }
            if (p1.OffsetY != 0f)
            {
                p0.z0ldk(
                    z0ZzZzvmk.z0iak, 
                    p1.OffsetY);
            }
            // Only true is written, so the entry is never false.
            if (p1.PrintAsText)
            {
                p0.z0ldk(
                    z0ZzZzvmk.z0jpj, 
                    p1.PrintAsText);
            }
            // Zero is skipped. Other values are converted the same way as ContentReadonly above.
            if (p1.PrintVisibility != 0)
            {
                p0.z0ldk(
                    z0ZzZzvmk.z0gbj_jiejie20250110151206, 
                    z0ZzZzvmk.z0qdk(p1.PrintVisibility), 
                    z0ZzZzvij.z0ylj.z0kdk);
            }
            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = p1.z0edk();
            // A null or empty expression list is skipped entirely, not written as an empty list.
            if (expressions == null ? false : expressions.Count > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(
                    p0, 
                    expressions);
                p0.z0fdk();
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = p1.ScriptItems;
            // Same rule as the expressions above: null or empty script items write nothing.
            if (scriptItems != null && scriptItems.Count > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
                z0qdk(
                    p0, 
                    scriptItems);
                p0.z0fdk();
            }
            p0.z0ldk(
                z0ZzZzvmk.z0nbk, 
                p1.ScriptTextForClick);
            p0.z0ldk(
                z0ZzZzvmk.z0hyj, 
                p1.z0qdk());
            p0.z0ldk(
                z0ZzZzvmk.z0xoj, 
                ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0ldk());
            if (p1.z0rdk() != 0)
            {
                p0.z0ldk(
                    z0ZzZzvmk.z0dvk, 
                    p1.z0rdk());
            }
            p0.z0ldk(
                z0ZzZzvmk.z0kyj, 
                p1.z0udk());
            // Only a hidden element writes Visible. Visible elements leave no entry.
            if (!p1.Visible)
            {
                p0.z0ldk(
                    z0ZzZzvmk.z0nck, 
                    p1.Visible);
            }
            p0.z0ldk(
                z0ZzZzvmk.z0pok, 
                p1.Width);
            // The raw value is cast to ElementZOrderStyle before conversion. A number with no
            // matching member still reaches the converter.
            if (p1.ZOrderStyle != 0)
            {
                p0.z0ldk(
                    z0ZzZzvmk.z0mqk, 
                    z0ZzZzvmk.z0qdk(p1.ZOrderStyle), 
                    z0ZzZzvij.z0ylj.z0kdk);
            }
        }

        /// <summary>
        /// Reads title-line settings from the current object into p1. The reading position ends at
        /// this object's EndObject, or at the end of input.
        /// </summary>
        internal static RenraNia.TemperatureChart.TitleLineInfo z0qdk(z0ZzZznmk p0, RenraNia.TemperatureChart.TitleLineInfo p1)
        {
            // Reads property/value pairs until this object's EndObject. Tokens other than property
            // names are passed over.
            while (p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (p0.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)p0.z0cdk();
                // Moves to the value token. If no value follows, the name is dropped and the loop
                // condition decides whether reading goes on.
                if (!p0.z0cfk())
                {
                    continue;
                }
                // String == is an ordinal comparison, so property names must match exactly,
                // including case.
                if (name == z0ZzZzvmk.z0ock)
                {
                    p1.Name = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tbj)
                {
                    p1.Title = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ndj)
                {
                    p1.LayoutType = (RenraNia.TemperatureChart.TitleLineLayoutType)p0.z0kdk(
                        z0ZzZzvmk.z0prj);
                }
                else if (name == z0ZzZzvmk.z0opk)
                {
                    p1.ValueType = (RenraNia.TemperatureChart.TitleLineValueType)p0.z0kdk(
                        z0ZzZzvmk.z0udk);
                }
                else if (name == z0ZzZzvmk.z0xmk)
                {
                    p1.AfterOperaDaysBeginOne = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0trj)
                {
                    p1.AfterOperaDaysFromZero = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0urk)
                {
                    p1.AutoHeight = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0rpk)
                {
                    p1.BlankDateWhenNoData = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0iuj)
                {
                    p1.BlockWidth = p0.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0kqk)
                {
                    p1.CircleText = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ztj)
                {
                    // A nested object is read only when the value token starts an object. Any
                    // other value, such as null, leaves DataSource unchanged.
                    if (p0.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        p1.DataSource = z0qdk(
                            p0, 
                            new RenraNia.TemperatureChart.ValuePointDataSourceInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0cqk)
                {
                    p1.DataSourceName = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0jsj)
                {
                    p1.EnableEndTime = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0ywj)
                {
                    p1.EndDateKeyword = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0dmk)
                {
                    p1.ExtendGridLineType = (RenraNia.TemperatureChart.DCExtendGridLineType)p0.z0kdk(
                        z0ZzZzvmk.z0htj);
                }
                else if (name == z0ZzZzvmk.z0rxk)
                {
                    if (p0.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        // As with DataSource, Font is replaced only when the value is an object.
                        p1.Font = z0qdk(
                            p0, 
                            new RenraNia.Drawing.XFontValue());
                    }
                }
                else if (name == z0ZzZzvmk.z0iik)
                {
                    p1.ForceUpWhenPageFirstPoint = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0opj)
                {
                    p1.GroupName = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0lnk)
                {
                    p1.HiddenOnPageViewWhenNoValuePoints = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0tnk)
                {
                    p1.InputTimePrecision = (RenraNia.TemperatureChart.DateTimePrecisionMode)p0.z0kdk(
                        z0ZzZzvmk.z0lwk);
                }
                else if (name == z0ZzZzvmk.z0yhj)
                {
                    p1.LoopTextList = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ovk_jiejie20250110151206)
                {
                    p1.MaxValueForDayIndex = p0.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0bek)
                {
                    p1.NormalMaxValue = p0.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0ifj)
                {
                    p1.NormalMinValue = p0.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0udj)
                {
                    p1.OutofNormalRangeTextColor = p0.z0kdk(
                        z0bdk);
                }
                else if (name == z0ZzZzvmk.z0dij)
                {
                    p1.PageTitleTexts = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0euk)
                {
                    p1.PreserveStartKeywordOrder = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0zwk)
                {
                    if (p0.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        RenraNia.TemperatureChart.YAxisScaleInfoList scales = new RenraNia.TemperatureChart.YAxisScaleInfoList();
                        // Reads items until the array closes. Tokens that do not start an object
                        // are skipped, so only object items become scales.
                        while (p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (p0.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                scales.Add(
                                    z0qdk(
                                    p0, 
                                    new RenraNia.TemperatureChart.YAxisScaleInfo()));
                            }
                        }
                        // An empty array leaves the existing Scales in place rather than replacing
                        // them with an empty list.
                        if (scales.Count > 0)
                        {
                            p1.Scales = scales;
                        }
                    }
                }
                else if (name == z0ZzZzvmk.z0mgj)
                {
                    p1.ShowBackColor = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0fqk)
                {
                    p1.SpecifyHeight = p0.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0ojj)
                {
                    p1.SpecifyTitleWidth = p0.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0yrj)
                {
                    p1.StartDate = p0.z0jdk();
                }
                else if (name == z0ZzZzvmk.z0ljj)
                {
                    p1.StartDateKeyword = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0waj)
                {
                    p1.TextColor = p0.z0kdk(
                        z0cdk);
                }
                else if (name == z0ZzZzvmk.z0aaj)
                {
                    p1.TickLineVisible = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0szk)
                {
                    p1.TickStep = p0.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0muj)
                {
                    p1.TimeFieldName = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tij)
                {
                    p1.TitleAlign = (System.Drawing.StringAlignment)p0.z0kdk(
                        z0ZzZzvmk.z0xok);
                }
                else if (name == z0ZzZzvmk.z0vck)
                {
                    p1.TitleColor = p0.z0kdk(
                        z0cdk);
                }
                else if (name == z0ZzZzvmk.z0svj)
                {
                    p1.UpAndDownTextType = (RenraNia.TemperatureChart.UpAndDownTextType)p0.z0kdk(
                        z0ZzZzvmk.z0psk);
                }
                else if (name == z0ZzZzvmk.z0wqk)
                {
                    p1.ValueAlign = (System.Drawing.StringAlignment)p0.z0kdk(
                        z0ZzZzvmk.z0xok);
                }
                else if (name == z0ZzZzvmk.z0xpj)
                {
                    p1.ValueDisplayFormat = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ltj)
                {
                    p1.ValueFieldName = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0wtj)
                {
                    if (p0.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        p1.ValueFont = z0qdk(
                            p0, 
                            new RenraNia.Drawing.XFontValue());
                    }
                }
                else if (name == z0ZzZzvmk.z0onj)
                {
                    p1.ValueTextMultiLine = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    p1.Visible = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0zlj)
                {
                    p1.VisibleWhenNoValuePoint = p0.z0edk();
                }
                else
                {
                    // Names not listed above go to z0kdk with the target and the name. Matches are
                    // checked in order, so a name earlier in the chain never reaches this
                    // fallback.
                    p0.z0kdk(p1, name);
                }
            }
            // The same instance passed in is filled and returned. Properties missing from the
            // input keep the values they already had.
            return p1;
        }

        /// <summary>
        /// 序列化指定页码对象
        /// </summary>
        internal static void z0qdk(
               z0ZzZzbmk p0, 
                RenraNia.Writer.Dom.SpecifyPageIndexInfoList p1)
        {
            // An empty list writes nothing, not even an empty array.
            if (!(p1.Count > 0))
            {
                return;
            }
            p0.z0jdk();
            int count = p1.Count;
            for (int index = 0; index < count; index++)
            {
                // Each item is wrapped in its own z0ldk/z0adk pair inside the array opened by
                // z0jdk.
                p0.z0ldk();
                z0qdk(
                    p0, 
                    p1[index]);
                p0.z0adk();
            }
            p0.z0ddk();
        }

        /// <summary>
        /// 序列化指定的图片信息集合列表
        /// </summary>
        internal static void z0qdk(
               z0ZzZzbmk p0, 
               RenraNia.TemperatureChart.DCTimeLineImageList p1)
        {
            // As with the page index list, an empty image list writes nothing.
            if (!(p1.Count > 0))
            {
                return;
            }
            p0.z0jdk();
            int count = p1.Count;
            for (int index = 0; index < count; index++)
            {
                p0.z0ldk();
                z0qdk(
                    p0, 
                    p1[index]);
                p0.z0adk();
            }
            p0.z0ddk();
        }

        /// <summary>
        /// Reads header-label settings into p1 with the same loop as the title-line reader. Unknown
        /// names go to the z0kdk fallback, and p1 is returned filled in place.
        /// </summary>
        internal static RenraNia.TemperatureChart.HeaderLabelInfo z0qdk(z0ZzZznmk p0, RenraNia.TemperatureChart.HeaderLabelInfo p1)
        {
            while (p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (p0.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)p0.z0cdk();
                // If no value token follows the name, the name is dropped.
                if (!p0.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0cqk)
                {
                    p1.DataSourceName = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0fbk)
                {
                    p1.ParameterName = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0xtj)
                {
                    p1.SeperatorChar = p0.z0fdk();
                }
                else if (name == z0ZzZzvmk.z0tbj)
                {
                    p1.Title = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0uoj)
                {
                    p1.Value = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ltj)
                {
                    p1.ValueFieldName = p0.z0wdk();
                }
                else
                {
                    // Any name not matched above is handed to z0kdk with the target object.
                    p0.z0kdk(p1, name);
                }
            }
            return p1;
        }
    }
}

/*
 * Reads chart caption styles, temperature-chart title lines and their data-source settings from
 * XML through the XmlReader returned by p0.z0jdk(), filling the object passed in as p1 and
 * returning that same object. One overload instead writes three values of a VBScriptItem through
 * p0.z0ldk. Each reader first walks the element's attributes, matching local names against static
 * string fields and converting values with helper parsers, then returns to the element. Empty
 * elements end there; otherwise child elements are walked until the closing tag, with fonts, the
 * data source, scale items and unrecognized elements each handed to another routine. The reader is
 * expected on the start tag when a reader method is called and is left just past the element on
 * return.
 */
using System;
namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Fills p1 from the current element and returns the same instance, so any property whose
        /// attribute is absent keeps the value p1 already had. Attributes are read first, then
        /// child elements; only a font child is parsed here, and each other child element goes to
        /// p0.z0zfk.
        /// </summary>
        internal static RenraNia.Chart.ChartCaptionStyle z0qdk(z0ZzZzxmk p0, RenraNia.Chart.ChartCaptionStyle p1)
        {
            System.Xml.XmlReader reader = p0.z0jdk();
            // MoveToNextAttribute returns false once no attributes remain, or at once on an
            // element with none, and leaves the reader where it was; attributes that match no
            // branch below are ignored.
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                // Casting to object makes == compare references, so a branch is taken only when
                // LocalName is the very same string instance as the field; equal text held in a
                // different string object falls through every test and the attribute is ignored.
                if (name == (object)z0zej)
                {
                    p1.Alignment = z0ZzZzgpj<System.Drawing.ContentAlignment>.z0zfk(reader.Value);
                }
                else if (name == (object)z0rck)
                {
                    p1.Color = z0ZzZzxbj.z0zfk(reader.Value, z0wyk);
                }
                else if (name == (object)z0gij)
                {
                    p1.GridStep = z0ZzZzcmk.z0zfk(reader.Value);
                }
                else if (name == (object)z0zwj)
                {
                    p1.Height = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0lok)
                {
                    // XmlConvert.ToBoolean accepts only true, false, 1 or 0 with optional
                    // surrounding whitespace, so LeftSide="1" gives true while "yes" throws
                    // FormatException and ends the whole read.
                    p1.LeftSide = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0guk)
                {
                    // The helper's result is cast straight to the enum, and such a cast does not
                    // check that the number names a defined member.
                    p1.MaxMinValueStyle = (RenraNia.Chart.RangeCalculateStyle)z0ZzZzcmk.z0zfk(reader.Value, z0yoj);
                }
                else if (name == (object)z0jjj)
                {
                    p1.MaxValue = z0ZzZzcmk.z0zfk(reader.Value);
                }
                else if (name == (object)z0lik)
                {
                    p1.MinValue = z0ZzZzcmk.z0zfk(reader.Value);
                }
                else if (name == (object)z0ock)
                {
                    // Name, Text and TickTextList pass through p0.z0zfk, while numeric, colour and
                    // Boolean attributes use static converters.
                    p1.Name = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0xsk)
                {
                    p1.Text = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0mbk)
                {
                    p1.TickTextList = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0nck)
                {
                    p1.Visible = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
            }
            // After the attribute loop the reader still sits on the last attribute it visited;
            // MoveToElement puts it back on the element so IsEmptyElement below describes the
            // element and not an attribute.
            reader.MoveToElement();
            // A self-closing element such as <X a="1"/> has no children and no end tag, so Skip
            // moves past it and the reader must not go looking for an end tag.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return p1;
            }
            // ReadStartElement consumes the start tag, and MoveToContent then skips whitespace,
            // comments and processing instructions so the loop begins on a content node.
            reader.ReadStartElement();
            reader.MoveToContent();
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            // The loop stops at this element's end tag or, on truncated input, at None; in that
            // second case ReadEndElement below throws XmlException because the reader is not on an
            // end tag.
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if (nodeType == System.Xml.XmlNodeType.Element && reader.LocalName == (object)z0rxk)
                {
                    // An empty font element with no attributes carries nothing, so it is skipped
                    // and Font keeps its current value; any other font element replaces Font with
                    // a newly parsed XFontValue, so a second font element overwrites the first.
                    if (reader.IsEmptyElement && reader.AttributeCount == 0)
                    {
                        reader.Skip();
                    }
                    else
                    {
                        p1.Font = z0qdk(p0, new RenraNia.Drawing.XFontValue());
                    }
                }
                else if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    // Each unrecognized element goes to p0.z0zfk with the target object and the
                    // element name; the loop relies on that call moving the reader past the
                    // element, since otherwise the next MoveToContent would return the same node
                    // again.
                    p0.z0zfk(p1, reader.LocalName);
                }
                // The node type is read again after each child because the font overload and
                // p0.z0zfk both move the reader.
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return p1;
        }
        /// <summary>
        /// Reads a data-source element's attributes into p1 and returns p1; all eight recognized
        /// values are strings passed through p0.z0zfk, and unknown attributes are ignored.
        /// </summary>
        internal static RenraNia.TemperatureChart.ValuePointDataSourceInfo z0qdk(z0ZzZzxmk p0, RenraNia.TemperatureChart.ValuePointDataSourceInfo p1)
        {
            System.Xml.XmlReader reader = p0.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0grk)
                {
                    p1.FieldNameForID = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0gvk)
                {
                    p1.FieldNameForLanternValue = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0zsj)
                {
                    p1.FieldNameForLink = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0fmk)
                {
                    p1.FieldNameForText = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0avk)
                {
                    p1.FieldNameForTime = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0kck)
                {
                    p1.FieldNameForTitle = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0laj)
                {
                    p1.FieldNameForValue = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0qej)
                {
                    p1.SQLText = p0.z0zfk(reader.Value);
                }
            }
            // Skip moves past the whole element including any children, so child content of a
            // data-source element is never read; no empty-element branch is needed because Skip
            // handles both forms.
            reader.Skip();
            return p1;
        }
        /// <summary>
        /// Writes three values of p1 through p0.z0ldk in a fixed order, paired with the string
        /// fields z0ock, z0gyj and z0rqk; z0ock is the same field the readers in this file match
        /// for Name.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, RenraNia.Writer.Script.VBScriptItem p1)
        {
            p0.z0ldk(z0ock, p1.z0ldk());
            p0.z0ldk(z0gyj, p1.ScriptMethodName);
            p0.z0ldk(z0rqk, p1.z0kdk());
        }
        /// <summary>
        /// Fills p1 from a title-line element and returns it, using the same
        /// attributes-then-children pattern as the caption-style reader; properties whose
        /// attributes are absent stay untouched.
        /// </summary>
        internal static RenraNia.TemperatureChart.TitleLineInfo z0qdk(z0ZzZzxmk p0, RenraNia.TemperatureChart.TitleLineInfo p1)
        {
            System.Xml.XmlReader reader = p0.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0ock)
                {
                    p1.Name = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0tbj)
                {
                    p1.Title = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0ndj)
                {
                    p1.LayoutType = (RenraNia.TemperatureChart.TitleLineLayoutType)z0ZzZzcmk.z0zfk(reader.Value, z0prj);
                }
                else if (name == (object)z0opk)
                {
                    p1.ValueType = (RenraNia.TemperatureChart.TitleLineValueType)z0ZzZzcmk.z0zfk(reader.Value, z0udk);
                }
                else if (name == (object)z0xmk)
                {
                    p1.AfterOperaDaysBeginOne = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0trj)
                {
                    p1.AfterOperaDaysFromZero = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0urk)
                {
                    p1.AutoHeight = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0rpk)
                {
                    p1.BlankDateWhenNoData = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0iuj)
                {
                    p1.BlockWidth = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0kqk)
                {
                    p1.CircleText = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0cqk)
                {
                    p1.DataSourceName = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0jsj)
                {
                    p1.EnableEndTime = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0ywj)
                {
                    p1.EndDateKeyword = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0dmk)
                {
                    p1.ExtendGridLineType = (RenraNia.TemperatureChart.DCExtendGridLineType)z0ZzZzcmk.z0zfk(reader.Value, z0htj);
                }
                else if (name == (object)z0iik)
                {
                    p1.ForceUpWhenPageFirstPoint = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0opj)
                {
                    p1.GroupName = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0lnk)
                {
                    p1.HiddenOnPageViewWhenNoValuePoints = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0tnk)
                {
                    p1.InputTimePrecision = (RenraNia.TemperatureChart.DateTimePrecisionMode)z0ZzZzcmk.z0zfk(reader.Value, z0lwk);
                }
                else if (name == (object)z0yhj)
                {
                    p1.LoopTextList = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0ovk_caldavel20250110151206)
                {
                    p1.MaxValueForDayIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0bek)
                {
                    p1.NormalMaxValue = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0ifj)
                {
                    p1.NormalMinValue = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0udj)
                {
                    // OutofNormalRangeTextColor is converted with z0izk as the second argument,
                    // whereas TextColor, TitleColor and the caption style's Color all use z0wyk.
                    p1.OutofNormalRangeTextColor = z0ZzZzxbj.z0zfk(reader.Value, z0izk);
                }
                else if (name == (object)z0dij)
                {
                    p1.PageTitleTexts = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0euk)
                {
                    p1.PreserveStartKeywordOrder = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0mgj)
                {
                    p1.ShowBackColor = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0fqk)
                {
                    p1.SpecifyHeight = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0ojj)
                {
                    p1.SpecifyTitleWidth = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0yrj)
                {
                    p1.StartDate = z0ZzZzcmk.z0kdk(reader.Value);
                }
                else if (name == (object)z0ljj)
                {
                    p1.StartDateKeyword = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0waj)
                {
                    p1.TextColor = z0ZzZzxbj.z0zfk(reader.Value, z0wyk);
                }
                else if (name == (object)z0aaj)
                {
                    p1.TickLineVisible = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0szk)
                {
                    p1.TickStep = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0muj)
                {
                    p1.TimeFieldName = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0tij)
                {
                    // TitleAlign and ValueAlign are both converted with z0xok, so they accept the
                    // same inputs.
                    p1.TitleAlign = (System.Drawing.StringAlignment)z0ZzZzcmk.z0zfk(reader.Value, z0xok);
                }
                else if (name == (object)z0vck)
                {
                    p1.TitleColor = z0ZzZzxbj.z0zfk(reader.Value, z0wyk);
                }
                else if (name == (object)z0svj)
                {
                    p1.UpAndDownTextType = (RenraNia.TemperatureChart.UpAndDownTextType)z0ZzZzcmk.z0zfk(reader.Value, z0psk);
                }
                else if (name == (object)z0wqk)
                {
                    p1.ValueAlign = (System.Drawing.StringAlignment)z0ZzZzcmk.z0zfk(reader.Value, z0xok);
                }
                else if (name == (object)z0xpj)
                {
                    p1.ValueDisplayFormat = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0ltj)
                {
                    p1.ValueFieldName = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0onj)
                {
                    p1.ValueTextMultiLine = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0nck)
                {
                    p1.Visible = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0zlj)
                {
                    p1.VisibleWhenNoValuePoint = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
            }
            // As in the caption reader, the attribute loop leaves the reader on an attribute, so
            // it is moved back to the element before IsEmptyElement is checked.
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return p1;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    // Element names are again compared by reference; DataSource, Font, Scales and
                    // ValueFont are handled here and every other element goes to p0.z0zfk.
                    if (elementName == (object)z0ztj)
                    {
                        // The data-source element is skipped only when it is both empty and
                        // attribute-free; otherwise a new ValuePointDataSourceInfo is parsed and
                        // replaces DataSource, so no field of an earlier DataSource carries over.
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.DataSource = z0qdk(p0, new RenraNia.TemperatureChart.ValuePointDataSourceInfo());
                        }
                    }
                    else if (elementName == (object)z0rxk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.Font = z0qdk(p0, new RenraNia.Drawing.XFontValue());
                        }
                    }
                    else if (elementName == (object)z0zwk)
                    {
                        // Unlike the font and data-source checks, any empty scales element is
                        // skipped even if it has attributes, and Scales is left as it was rather
                        // than set to an empty list.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The new list is assigned to Scales before its items are read, so if
                            // parsing throws partway p1 keeps a list with the scales read so far.
                            // Attributes on a non-empty scales element are never read, because
                            // ReadStartElement passes over them.
                            RenraNia.TemperatureChart.YAxisScaleInfoList scales = new RenraNia.TemperatureChart.YAxisScaleInfoList();
                            p1.Scales = scales;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            System.Xml.XmlNodeType scaleNodeType = reader.NodeType;
                            while (scaleNodeType != System.Xml.XmlNodeType.EndElement && scaleNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (scaleNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    // Each matching child is parsed into a new YAxisScaleInfo by
                                    // another z0qdk overload and appended in document order; other
                                    // elements inside the list go to p0.z0zfk with the list itself
                                    // as the target.
                                    if (reader.LocalName == (object)z0mtk)
                                    {
                                        scales.Add(z0qdk(p0, new RenraNia.TemperatureChart.YAxisScaleInfo()));
                                    }
                                    else
                                    {
                                        p0.z0zfk(scales, reader.LocalName);
                                    }
                                }
                                reader.MoveToContent();
                                scaleNodeType = reader.NodeType;
                            }
                            // Consumes the scales element's end tag so the outer loop resumes on
                            // the next sibling of the scales element.
                            reader.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)z0wtj)
                    {
                        // ValueFont follows the same rule as Font: an empty element without
                        // attributes is skipped and the old value stays.
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.ValueFont = z0qdk(p0, new RenraNia.Drawing.XFontValue());
                        }
                    }
                    else
                    {
                        p0.z0zfk(p1, elementName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            // Consumes the title line's own end tag, leaving the reader on whatever follows the
            // element.
            reader.ReadEndElement();
            return p1;
        }
    }
}

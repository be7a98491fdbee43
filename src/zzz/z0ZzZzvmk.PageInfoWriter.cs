/*
 * Moves chart labels, page-info elements, image partitions, style lists and several data objects
 * between their properties and XML, and every method is an overload of z0qdk picked by its
 * parameter types. The writing overloads take a z0ZzZzzmk and pass each property, paired with a
 * static member such as z0zej, to z0ldk or z0kdk. Most of these are passed only when they differ
 * from a fixed comparison value. Nested objects and lists sit between an opening call and z0hdk or
 * z0gdk. The reading overloads take a z0ZzZzxmk, get its XmlReader from z0jdk, fill the object
 * they were given and return that same object. List readers walk child elements and match each one
 * against z0hsk, the same member the view-state writer uses for each entry, while single-object
 * readers take everything from attributes and then skip the element.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Properties still at their comparison values are left out, so a label with all defaults
        /// and no Font or Image produces only ParameterName and Text, which are passed on every
        /// time.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, RenraNia.TemperatureChart.DCTimeLineLabel p1)
        {
            if (p1.Alignment != StringAlignment.Center)
            {
                // The alignment is converted by the z0qdk overload that takes the enum, not passed
                // raw.
                p0.z0ldk(z0zej, z0qdk(p1.Alignment));
            }
            // Colors are compared by their ToArgb integer, so a named color and a color built from
            // the same ARGB numbers count as the same value.
            if (p1.BackColor.ToArgb() != 16777215)
            {
                p0.z0ldk(z0bwj, p1.BackColor);
            }
            if (p1.Color.ToArgb() != -16777216)
            {
                p0.z0ldk(z0rck, p1.Color);
            }
            if (p1.Height != 100f)
            {
                p0.z0ldk(z0zwj, p1.Height);
            }
            if (p1.Left != 0f)
            {
                p0.z0ldk(z0xik, p1.Left);
            }
            if (p1.LineAlignment != StringAlignment.Center)
            {
                p0.z0ldk(z0vwk, z0qdk(p1.LineAlignment));
            }
            if (p1.MultiLine)
            {
                p0.z0kdk(z0mek, p1.MultiLine);
            }
            p0.z0ldk(z0fbk, p1.ParameterName);
            // The mode is compared with 0 as its underlying value and, like the alignments,
            // converted by its own z0qdk overload.
            if (p1.PositionFixModeForAutoHeightLine != 0)
            {
                p0.z0ldk(z0ipk, z0qdk(p1.PositionFixModeForAutoHeightLine));
            }
            if (p1.ShowBorder)
            {
                p0.z0kdk(z0inj, p1.ShowBorder);
            }
            p0.z0ldk(z0xsk, p1.Text);
            if (p1.Top != 0f)
            {
                p0.z0ldk(z0aik, p1.Top);
            }
            if (p1.Width != 100f)
            {
                p0.z0ldk(z0pok, p1.Width);
            }
            // Font and Image are nested: a one-argument z0ldk call opens the block, the overload
            // for the value's type writes its content, and z0hdk closes it, so these three calls
            // must stay together and in this order.
            if (p1.Font != null)
            {
                p0.z0ldk(z0rxk);
                z0qdk(p0, p1.Font);
                p0.z0hdk();
            }
            if (p1.Image != null)
            {
                p0.z0ldk(z0rdk);
                z0qdk(p0, p1.Image);
                p0.z0hdk();
            }
        }

        /// <summary>
        /// ReadStartElement consumes the list's own start tag. Each child element named z0hsk then
        /// becomes a new DCTimeLineParameter, filled by its overload and appended. Any other
        /// element name is passed together with the list to p0.z0zfk.
        /// </summary>
        internal static RenraNia.TemperatureChart.DCTimeLineParameterList z0qdk(z0ZzZzxmk p0, RenraNia.TemperatureChart.DCTimeLineParameterList p1)
        {
            XmlReader reader = p0.z0jdk();
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            // The loop stops at the list's end tag, or at None when the input runs out.
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    // The object cast makes == compare references, so this matches only when
                    // LocalName is the very string instance held in z0hsk, not merely equal text.
                    if (reader.LocalName == (object)z0hsk)
                    {
                        p1.Add(z0qdk(p0, new RenraNia.TemperatureChart.DCTimeLineParameter()));
                    }
                    else
                    {
                        p0.z0zfk(p1, reader.LocalName);
                    }
                }
                // Neither branch advances the reader here, so the loop depends on the item
                // overload and p0.z0zfk moving past the child element. Otherwise MoveToContent
                // would stay on the same element and the loop would not end.
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            // Consumes the closing tag so the caller resumes after the list.
            reader.ReadEndElement();
            return p1;
        }

        /// <summary>
        /// Each value is compared with its own default. Visible, ChangePageIndexMidway and the
        /// z0gdk and z0ydk flags are written only when false, while FormatString,
        /// SpecifyPageIndexTextList, Height, Width and several getter results are written every
        /// time.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, RenraNia.Writer.Dom.XTextPageInfoElement p1)
        {
            // The cast fixes this call to the z0kdk visible on XTextElement, while the uncast
            // p1.z0kdk() further down is written under z0cik instead.
            if (((RenraNia.Writer.Dom.XTextElement)p1).z0kdk() != 0)
            {
                p0.z0ldk(z0ptk, ((RenraNia.Writer.Dom.XTextElement)p1).z0kdk());
            }
            p0.z0ldk(z0aak, p1.FormatString);
            if (p1.StyleIndex != -1)
            {
                p0.z0ldk(z0agj, p1.StyleIndex);
            }
            if (p1.AutoHeight)
            {
                p0.z0kdk(z0urk, p1.AutoHeight);
            }
            if (p1.ValueType != 0)
            {
                p0.z0ldk(z0opk, z0qdk(p1.ValueType));
            }
            p0.z0ldk(z0jnj, p1.SpecifyPageIndexTextList);
            if (!p1.ChangePageIndexMidway)
            {
                p0.z0kdk(z0vrj, p1.ChangePageIndexMidway);
            }
            if (p1.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
            {
                p0.z0ldk(z0rzk, z0qdk(p1.ContentReadonly));
            }
            if (!p1.z0gdk())
            {
                p0.z0kdk(z0yuj, p1.z0gdk());
            }
            // The int cast means the skipped case is whichever ParagraphListStyle member has
            // underlying value 1. Any other value goes through the z0ZzZzgpj<ParagraphListStyle>
            // helper.
            if ((int)p1.DisplayFormat != 1)
            {
                p0.z0ldk(z0wgj, z0ZzZzgpj<RenraNia.Drawing.ParagraphListStyle>.z0ldk(p1.DisplayFormat));
            }
            p0.z0ldk(z0cik, p1.z0kdk());
            if (!p1.z0ydk())
            {
                p0.z0kdk(z0unj, p1.z0ydk());
            }
            p0.z0ldk(z0gbk, p1.z0ddk());
            p0.z0ldk(z0qmk, p1.z0odk());
            p0.z0ldk(z0zwj, p1.Height);
            p0.z0ldk(z0cgj, p1.z0mdk());
            p0.z0ldk(z0xfj, p1.z0sdk());
            p0.z0ldk(z0tzk, p1.z0fdk());
            p0.z0ldk(z0ock, p1.z0pdk());
            if (((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk() != 0f)
            {
                p0.z0ldk(z0sdj, ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk());
            }
            if (p1.OffsetY != 0f)
            {
                p0.z0ldk(z0iak, p1.OffsetY);
            }
            if (p1.PageIndexFix != 0)
            {
                p0.z0ldk(z0cck, p1.PageIndexFix);
            }
            if (p1.PrintVisibility != 0)
            {
                p0.z0ldk(z0gbj_caldavel20250110151206, z0qdk(p1.PrintVisibility));
            }
            p0.z0ldk(z0hyj, p1.z0qdk());
            p0.z0ldk(z0xoj, p1.z0ldk());
            if (p1.z0rdk() != 0)
            {
                p0.z0ldk(z0dvk, p1.z0rdk());
            }
            p0.z0ldk(z0kyj, p1.z0udk());
            if (!p1.Visible)
            {
                p0.z0kdk(z0nck, p1.Visible);
            }
            p0.z0ldk(z0pok, p1.Width);
            if (p1.ZOrderStyle != 0)
            {
                p0.z0ldk(z0mqk, z0qdk(p1.ZOrderStyle));
            }
            // Child collections follow the scalar values. Attributes, expressions and script items
            // are each bracketed by a one-argument z0kdk and z0gdk, and are skipped when null or
            // when their size check (z0isk for attributes, Count for the others) is not above
            // zero. z0wdk() and LinkInfo use the z0ldk and z0hdk pairing instead.
            RenraNia.Writer.Dom.XAttributeList attributes = p1.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                p0.z0kdk(z0uuk);
                z0qdk(p0, attributes);
                p0.z0gdk();
            }
            if (p1.z0wdk() != null)
            {
                p0.z0ldk(z0ppk);
                z0qdk(p0, p1.z0wdk());
                p0.z0hdk();
            }
            if (p1.LinkInfo != null)
            {
                p0.z0ldk(z0lqk);
                z0qdk(p0, p1.LinkInfo);
                p0.z0hdk();
            }
            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = p1.z0edk();
            if (expressions != null && expressions.Count > 0)
            {
                p0.z0kdk(z0mnj);
                z0qdk(p0, expressions);
                p0.z0gdk();
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = p1.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                p0.z0kdk(z0nej_caldavel20250110151206);
                z0qdk(p0, scriptItems);
                p0.z0gdk();
            }
            // Each entry gets its own z0eck bracket inside a single z0uzk bracket. With two
            // entries the sequence is: open z0uzk, open z0eck, entry 0, close, open z0eck, entry
            // 1, close, close. A null or empty list writes neither bracket.
            RenraNia.Writer.Dom.SpecifyPageIndexInfoList specifyPageIndexs = p1.SpecifyPageIndexs;
            if (specifyPageIndexs != null)
            {
                int count = specifyPageIndexs.Count;
                if (count > 0)
                {
                    p0.z0kdk(z0uzk);
                    for (int index = 0; index < count; index++)
                    {
                        p0.z0kdk(z0eck);
                        z0qdk(p0, specifyPageIndexs[index]);
                        p0.z0gdk();
                    }
                    p0.z0gdk();
                }
            }
        }

        /// <summary>
        /// Writes one z0hsk bracket per entry in index order, under the same member the list
        /// readers match, and an empty bag produces no output.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, RenraNia.Writer.Data.XMLViewStateBag p1)
        {
            if (p1.Count > 0)
            {
                int count = p1.Count;
                for (int index = 0; index < count; index++)
                {
                    p0.z0kdk(z0hsk);
                    z0qdk(p0, p1[index]);
                    p0.z0gdk();
                }
            }
        }

        /// <summary>
        /// Unlike the other writers, every scalar here is passed on without a default check, so
        /// even a false IsCustomFill or IsSelect reaches p0. Only the point list is conditional: a
        /// null or empty list writes nothing, and otherwise WritePointFList fills a z0whj bracket.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, RenraNia.Writer.Dom.XImagePartition p1)
        {
            p0.z0ldk(z0dhj, z0ZzZzgpj<RenraNia.Drawing.XBrushStyleConst>.z0ldk(p1.BrushStyle));
            p0.z0ldk(z0knk, p1.ColorValue);
            p0.z0ldk(z0hgj, p1.ImgBase64ForCustomFill);
            p0.z0kdk(z0isj, p1.IsCustomFill);
            p0.z0kdk(z0gtj, p1.IsSelect);
            p0.z0ldk(z0xsk, p1.z0ldk());
            p0.z0ldk(z0uoj, p1.z0zfk());
            List<PointF> points = p1.z0kdk();
            if (points != null && points.Count > 0)
            {
                p0.z0kdk(z0whj);
                WritePointFList(p0, points);
                p0.z0gdk();
            }
        }

        /// <summary>
        /// Fills the binding only from the current element's attributes, in whatever order they
        /// appear, and ignores names that match no branch. The three flags use
        /// XmlConvert.ToBoolean, which accepts true, false, 1 and 0 and throws FormatException for
        /// anything else.
        /// </summary>
        internal static RenraNia.Writer.Data.XDataBinding z0qdk(z0ZzZzxmk p0, RenraNia.Writer.Data.XDataBinding p1)
        {
            XmlReader reader = p0.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0ztj)
                {
                    p1.DataSource = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0vhj_caldavel20250110151206)
                {
                    p1.BindingPath = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0sfj)
                {
                    p1.AutoUpdate = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0idk)
                {
                    p1.BindingPathForText = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0unj)
                {
                    p1.Enabled = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0aak)
                {
                    p1.FormatString = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0zok)
                {
                    p1.z0zfk(z0ZzZzcmk.z0zfk(reader.Value, z0zek));
                }
                else if (name == (object)z0kwj)
                {
                    p1.Readonly = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0pzk)
                {
                    p1.WriteTextBindingPath = p0.z0zfk(reader.Value);
                }
            }
            // Skip from an attribute position moves past the whole owning element, child content
            // included, so any child elements of a binding are never read.
            reader.Skip();
            return p1;
        }

        /// <summary>
        /// Follows the same attribute-then-Skip pattern as the data binding. ValueType is the
        /// result of z0ZzZzcmk.z0zfk with z0aqk, cast to DocumentParameterValueType.
        /// </summary>
        internal static RenraNia.Writer.Data.DocumentParameter z0qdk(z0ZzZzxmk p0, RenraNia.Writer.Data.DocumentParameter p1)
        {
            XmlReader reader = p0.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0ock)
                {
                    p1.Name = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0dpk)
                {
                    p1.ValueTypeFullName = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0ctk)
                {
                    p1.DefaultValue = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0wdj)
                {
                    p1.Description = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0psj)
                {
                    p1.SourceColumn = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0cpj)
                {
                    p1.TypeName = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0opk)
                {
                    p1.ValueType = (RenraNia.Writer.Data.DocumentParameterValueType)z0ZzZzcmk.z0zfk(reader.Value, z0aqk);
                }
            }
            reader.Skip();
            return p1;
        }

        /// <summary>
        /// Uses the same loop as the timeline parameter list: each z0hsk child becomes a new
        /// PageContentVersionInfo read by its overload and added, and other names go to p0.z0zfk.
        /// </summary>
        internal static RenraNia.Writer.Dom.PageContentVersionInfoList z0qdk(z0ZzZzxmk p0, RenraNia.Writer.Dom.PageContentVersionInfoList p1)
        {
            XmlReader reader = p0.z0jdk();
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    if (reader.LocalName == (object)z0hsk)
                    {
                        p1.Add(z0qdk(p0, new RenraNia.Writer.Dom.PageContentVersionInfo()));
                    }
                    else
                    {
                        p0.z0zfk(p1, reader.LocalName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return p1;
        }

        /// <summary>
        /// Only Name and Value are read, and a missing attribute leaves that property of the given
        /// object unchanged.
        /// </summary>
        internal static RenraNia.Writer.Dom.ObjectParameter z0qdk(z0ZzZzxmk p0, RenraNia.Writer.Dom.ObjectParameter p1)
        {
            XmlReader reader = p0.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0ock)
                {
                    p1.Name = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0uoj)
                {
                    p1.Value = p0.z0zfk(reader.Value);
                }
            }
            reader.Skip();
            return p1;
        }

        /// <summary>
        /// Writes each style in index order under a name chosen by its runtime type: z0quj for
        /// DocumentContentStyle, z0jgj for PageBorderBackgroundStyle, and z0eak through the general
        /// ContentStyle overload for any other style. The specific types are tested first, so
        /// moving the null check above them would send every style to the general case. Null
        /// entries produce no output.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, RenraNia.Drawing.ContentStyleList p1)
        {
            if (p1.z0isk() > 0)
            {
                int count = p1.z0isk();
                for (int index = 0; index < count; index++)
                {
                    RenraNia.Drawing.ContentStyle style = p1[index];
                    if (style is RenraNia.Writer.Dom.DocumentContentStyle)
                    {
                        p0.z0kdk(z0quj);
                        z0qdk(p0, (RenraNia.Writer.Dom.DocumentContentStyle)style);
                        p0.z0gdk();
                    }
                    else if (style is RenraNia.Drawing.PageBorderBackgroundStyle)
                    {
                        p0.z0kdk(z0jgj);
                        z0qdk(p0, (RenraNia.Drawing.PageBorderBackgroundStyle)style);
                        p0.z0gdk();
                    }
                    else if (style != null)
                    {
                        p0.z0kdk(z0eak);
                        z0qdk(p0, style);
                        p0.z0gdk();
                    }
                }
            }
        }
    }
}

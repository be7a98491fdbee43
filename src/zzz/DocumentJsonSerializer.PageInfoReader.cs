namespace zzz
{
    using RenraNia.Chart;
    using RenraNia.Common;
    using RenraNia.Drawing;
    using RenraNia.Writer;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Expression;
    using RenraNia.Writer.Script;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public static partial class DocumentJsonSerializer
    {
        internal static XTextPageInfoElement z0qdk(
          z0ZzZznmk reader,
          XTextPageInfoElement element)
        {
            // Nested objects and arrays are consumed by the recursive overloads up to their own
            // end token. The EndObject seen here therefore always closes this element.
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                    continue;
                string propertyName = (string)reader.z0cdk();
                // If the reader cannot advance to the value, the loop condition advances again and
                // normally ends the loop. The property is then left unset.
                if (!reader.z0cfk())
                    continue;
                if (propertyName == z0ZzZzvmk.z0ptk)
                {
                    element.z0kdk(reader.z0gdk());
                }
                else if (propertyName == z0ZzZzvmk.z0aak)
                {
                    element.FormatString = reader.z0wdk();
                }
                else if (propertyName == z0ZzZzvmk.z0agj)
                {
                    element.StyleIndex = reader.z0gdk();
                }
                else if (propertyName == z0ZzZzvmk.z0urk)
                {
                    element.AutoHeight = reader.z0edk();
                }
                else if (propertyName == z0ZzZzvmk.z0opk)
                {
                    element.ValueType = (PageInfoValueType)reader.z0kdk(z0ZzZzvmk.z0qij);
                }
                else if (propertyName == z0ZzZzvmk.z0jnj)
                {
                    element.SpecifyPageIndexTextList = reader.z0wdk();
                }
                else if (propertyName == z0ZzZzvmk.z0uuk)
                {
                    // A value that is not an array, such as null, is ignored. The element keeps
                    // its current attributes.
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                        element.Attributes = z0qdk(reader, new XAttributeList());
                }
                else if (propertyName == z0ZzZzvmk.z0vrj)
                {
                    element.ChangePageIndexMidway = reader.z0edk();
                }
                else if (propertyName == z0ZzZzvmk.z0ppk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                        element.z0zfk(z0qdk(reader, new DCEmitDataSource()));
                }
                else if (propertyName == z0ZzZzvmk.z0yuj)
                {
                    element.z0zfk(reader.z0edk());
                }
                else if (propertyName == z0ZzZzvmk.z0rzk)
                {
                    element.ContentReadonly = (ContentReadonlyState)reader.z0kdk(z0ZzZzvmk.z0gpj);
                }
                else if (propertyName == z0ZzZzvmk.z0cik)
                {
                    element.z0gdk(reader.z0wdk());
                }
                else if (propertyName == z0ZzZzvmk.z0wgj)
                {
                    element.DisplayFormat = z0ZzZzgpj<ParagraphListStyle>.z0zfk(reader.z0adk());
                }
                else if (propertyName == z0ZzZzvmk.z0unj)
                {
                    element.z0ldk(reader.z0edk());
                }
                else if (propertyName == z0ZzZzvmk.z0gbk)
                {
                    element.z0hdk(reader.z0wdk());
                }
                else if (propertyName == z0ZzZzvmk.z0qmk)
                {
                    element.z0zfk(reader.z0wdk());
                }
                else if (propertyName == z0ZzZzvmk.z0zwj)
                {
                    element.Height = reader.z0qdk();
                }
                else if (propertyName == z0ZzZzvmk.z0cgj)
                {
                    ((XTextElement)element).ID = reader.z0wdk();
                }
                else if (propertyName == z0ZzZzvmk.z0xfj)
                {
                    element.z0fdk(reader.z0wdk());
                }
                else if (propertyName == z0ZzZzvmk.z0tzk)
                {
                    element.z0ldk(reader.z0wdk());
                }
                else if (propertyName == z0ZzZzvmk.z0lqk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                        element.LinkInfo = z0qdk(reader, new HyperlinkInfo());
                }
                else if (propertyName == z0ZzZzvmk.z0ock)
                {
                    element.Name = reader.z0wdk();
                }
                else if (propertyName == z0ZzZzvmk.z0sdj)
                {
                    element.z0ldk(reader.z0qdk());
                }
                else if (propertyName == z0ZzZzvmk.z0iak)
                {
                    element.OffsetY = reader.z0qdk();
                }
                else if (propertyName == z0ZzZzvmk.z0cck)
                {
                    element.PageIndexFix = reader.z0gdk();
                }
                else if (propertyName == z0ZzZzvmk.z0gbj_jiejie20250110151206)
                {
                    element.PrintVisibility = (ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (propertyName == z0ZzZzvmk.z0mnj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                        element.z0zfk(z0qdk(reader, new PropertyExpressionInfoList()));
                }
                else if (propertyName == z0ZzZzvmk.z0nej_jiejie20250110151206)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                        element.ScriptItems = z0qdk(reader, new VBScriptItemList());
                }
                else if (propertyName == z0ZzZzvmk.z0uzk)
                {
                    // This array is read inline rather than through the list overload, so that an
                    // empty array leaves SpecifyPageIndexs as it was instead of replacing it with
                    // an empty list.
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        SpecifyPageIndexInfoList list = new SpecifyPageIndexInfoList();
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                                list.Add(z0qdk(reader, new SpecifyPageIndexInfo()));
                        }
                        if (list.Count > 0)
                            element.SpecifyPageIndexs = list;
                    }
                }
                else if (propertyName == z0ZzZzvmk.z0hyj)
                {
                    element.z0kdk(reader.z0wdk());
                }
                else if (propertyName == z0ZzZzvmk.z0xoj)
                {
                    element.z0jdk(reader.z0wdk());
                }
                else if (propertyName == z0ZzZzvmk.z0dvk)
                {
                    element.z0zfk(reader.z0gdk());
                }
                else if (propertyName == z0ZzZzvmk.z0kyj)
                {
                    element.ValueExpression = reader.z0wdk();
                }
                else if (propertyName == z0ZzZzvmk.z0nck)
                {
                    element.Visible = reader.z0edk();
                }
                else if (propertyName == z0ZzZzvmk.z0pok)
                {
                    element.Width = reader.z0qdk();
                }
                else if (propertyName == z0ZzZzvmk.z0mqk)
                {
                    element.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)reader.z0kdk(z0ZzZzvmk.z0vek);
                }
                else
                {
                    // Any property name not matched above is handed back to the reader together
                    // with the element. New keys must be added before this branch.
                    reader.z0kdk(element, propertyName);
                }
            }
            return element;
        }

        internal static void z0qdk(z0ZzZzbmk target, XTextBookmark bookmark)
        {
            target.z0ldk(z0ZzZzvmk.z0cgj, bookmark.z0mdk());
            if (bookmark.z0kdk() != 0)
                target.z0ldk(z0ZzZzvmk.z0ptk, bookmark.z0kdk());
            XAttributeList attributeList = bookmark.Attributes;
            if (attributeList != null && attributeList.z0isk() > 0)
            {
                // Attributes are written as a named array, the only form the reader accepts for
                // this key. Nothing is written for a null or empty list.
                target.z0kdk(z0ZzZzvmk.z0uuk);
                DocumentJsonSerializer.z0qdk(target, attributeList);
                target.z0fdk();
            }
            target.z0ldk(z0ZzZzvmk.z0ock, bookmark.Name);
            // A StyleIndex of -1 is omitted. An element read back without this key keeps the
            // StyleIndex it was created with.
            if (bookmark.StyleIndex != -1)
                target.z0ldk(z0ZzZzvmk.z0agj, bookmark.StyleIndex);
        }

        internal static void z0qdk(z0ZzZzbmk target, ChartCaptionStyle style)
        {
            // Enum values go out as names, not numbers. MiddleCenter is the default and is
            // skipped.
            if (style.Alignment != ContentAlignment.MiddleCenter)
                target.z0ldk(z0ZzZzvmk.z0zej, z0ZzZzgpj<ContentAlignment>.z0ldk(style.Alignment), z0ZzZzvij.z0ylj.z0kdk);
            // Like the pen color, any opaque black is treated as the default and omitted, whether
            // or not the Color is a named color.
            bool flag1 = style.Color.ToArgb() != -16777216;
            if (flag1)
                target.z0ldk(z0ZzZzvmk.z0rck, style.Color);
            if (style.Font != null)
            {
                target.z0jdk(z0ZzZzvmk.z0rxk);
                DocumentJsonSerializer.z0qdk(target, style.Font);
                target.z0hdk();
            }
            // This is an exact floating-point comparison, so a computed 10.0000001 is written
            // while 10.0 is not.
            if (style.GridStep != 10.0)
                target.z0ldk(z0ZzZzvmk.z0gij, style.GridStep);
            bool flag2 = style.Height != 100f;
            if (flag2)
                target.z0ldk(z0ZzZzvmk.z0zwj, style.Height);
            // This flag is written only when false; a missing key stands for true.
            if (!style.LeftSide)
                target.z0ldk(z0ZzZzvmk.z0lok, style.LeftSide);
            bool flag3 = style.MaxMinValueStyle != 0;
            // The stored int is cast to RangeCalculateStyle and written as a name. 0 is the
            // omitted default.
            if (flag3)
                target.z0ldk(z0ZzZzvmk.z0guk, z0ZzZzvmk.z0qdk(style.MaxMinValueStyle), z0ZzZzvij.z0ylj.z0kdk);
            if (style.MaxValue != 100.0)
                target.z0ldk(z0ZzZzvmk.z0jjj, style.MaxValue);
            if (style.MinValue != 0.0)
                target.z0ldk(z0ZzZzvmk.z0lik, style.MinValue);
            // Name, the text and TickTextList are always written, even when they hold no value.
            target.z0ldk(z0ZzZzvmk.z0ock, style.Name);
            target.z0ldk(z0ZzZzvmk.z0xsk, style.Text);
            target.z0ldk(z0ZzZzvmk.z0mbk, style.TickTextList);
            // Unlike the flag above, this one is written only when true.
            if (style.Visible)
                target.z0ldk(z0ZzZzvmk.z0nck, style.Visible);
        }

        internal static void z0qdk(z0ZzZzbmk target, XColorValue color)
        {
            // A color is written only as its string form, under a single key.
            target.z0ldk(z0ZzZzvmk.z0bgj, color.StringValue);
        }

        internal static VBScriptItem z0qdk(z0ZzZznmk reader, VBScriptItem item)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                    continue;
                string propertyName = (string)reader.z0cdk();
                if (!reader.z0cfk())
                    continue;
                if (propertyName == z0ZzZzvmk.z0ock)
                {
                    item.Name = reader.z0wdk();
                }
                else if (propertyName == z0ZzZzvmk.z0gyj)
                {
                    item.ScriptMethodName = reader.z0wdk();
                }
                else if (propertyName == z0ZzZzvmk.z0rqk)
                {
                    item.ScriptText = reader.z0wdk();
                }
                else
                {
                    reader.z0kdk(item, propertyName);
                }
            }
            return item;
        }

        internal static SpecifyPageIndexInfoList z0qdk(
          z0ZzZznmk reader,
          SpecifyPageIndexInfoList list)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
            {
                if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    list.Add(DocumentJsonSerializer.z0qdk(reader, new SpecifyPageIndexInfo()));
            }
            return list;
        }

        internal static void z0qdk(z0ZzZzbmk target, EventExpressionInfo info)
        {
            // Only the target enum is optional here. The other four keys are written for every
            // EventExpressionInfo.
            target.z0ldk(z0ZzZzvmk.z0vqk, info.z0kdk());
            target.z0ldk(z0ZzZzvmk.z0vbk, info.z0zfk());
            if (info.z0hdk() != 0)
                target.z0ldk(z0ZzZzvmk.z0gaj, z0ZzZzvmk.z0qdk((EventExpressionTarget)info.z0hdk()), z0ZzZzvij.z0ylj.z0kdk);
            target.z0ldk(z0ZzZzvmk.z0faj, info.EventName);
            target.z0ldk(z0ZzZzvmk.z0urj, info.TargetPropertyName);
        }

        internal static void z0qdk(z0ZzZzbmk target, XTextTextElement textElement)
        {
            target.z0ldk(z0ZzZzvmk.z0cgj, textElement.z0mdk());
            if (textElement.z0kdk() != 0)
                target.z0ldk(z0ZzZzvmk.z0ptk, textElement.z0kdk());
            XAttributeList attributeList = textElement.Attributes;
            if (attributeList != null && attributeList.z0isk() > 0)
            {
                target.z0kdk(z0ZzZzvmk.z0uuk);
                DocumentJsonSerializer.z0qdk(target, attributeList);
                target.z0fdk();
            }
            if (textElement.StyleIndex != -1)
                target.z0ldk(z0ZzZzvmk.z0agj, textElement.StyleIndex);
            target.z0ldk(z0ZzZzvmk.z0xsk, textElement.TextValue);
            // Whitespace count and length are written only when non-zero. A missing key means 0.
            if (textElement.WhitespaceCount != 0)
                target.z0ldk(z0ZzZzvmk.z0iok, textElement.WhitespaceCount);
            if (textElement.WhiteSpaceLength != 0)
                target.z0ldk(z0ZzZzvmk.z0koj, textElement.WhiteSpaceLength);
        }

        internal static void z0qdk(z0ZzZzbmk target, XPenStyle pen)
        {
            Color color = pen.Color;
            // Comparing ToArgb() with -16777216 (opaque black, 0xFF000000) rather than comparing
            // Color values catches both named Black and FromArgb black, which System.Drawing
            // treats as unequal. Any black pen color is therefore omitted as the default.
            if (color.ToArgb() != -16777216)
                target.z0ldk(z0ZzZzvmk.z0rck, pen.Color);
            // A width of 1 is the default and is not written.
            bool flag1 = pen.Width != 1f;
            if (flag1)
                target.z0ldk(z0ZzZzvmk.z0pok, pen.Width);
            if (pen.Alignment != 0)
                target.z0ldk(z0ZzZzvmk.z0zej, z0ZzZzvmk.z0qdk(pen.Alignment), z0ZzZzvij.z0ylj.z0kdk);
            if (pen.DashCap != DashCap.Flat)
                target.z0ldk(z0ZzZzvmk.z0tuj, z0ZzZzgpj<DashCap>.z0ldk(pen.DashCap), z0ZzZzvij.z0ylj.z0kdk);
            bool flag2 = pen.DashStyle != 0;
            if (flag2)
                target.z0ldk(z0ZzZzvmk.z0sbj, z0ZzZzvmk.z0qdk(pen.DashStyle), z0ZzZzvij.z0ylj.z0kdk);
            if (pen.EndCap != LineCap.Flat)
                target.z0ldk(z0ZzZzvmk.z0yvk, z0ZzZzgpj<LineCap>.z0ldk(pen.EndCap), z0ZzZzvij.z0ylj.z0kdk);
            // Bevel, not GDI+'s Miter, is the join treated as default here. A reader must assume
            // Bevel when this key is absent.
            if (pen.LineJoin != LineJoin.Bevel)
                target.z0ldk(z0ZzZzvmk.z0goj, z0ZzZzvmk.z0qdk(pen.LineJoin), z0ZzZzvij.z0ylj.z0kdk);
            // A miter limit of 10 is the default and is omitted.
            bool flag3 = pen.MiterLimit != 10f;
            if (flag3)
                target.z0ldk(z0ZzZzvmk.z0iqk, pen.MiterLimit);
            if (pen.StartCap != LineCap.Flat)
                target.z0ldk(z0ZzZzvmk.z0bck, z0ZzZzgpj<LineCap>.z0ldk(pen.StartCap), z0ZzZzvij.z0ylj.z0kdk);
        }
    }
}

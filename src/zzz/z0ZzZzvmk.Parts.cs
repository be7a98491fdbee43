using System.Drawing;
using System.Drawing.Drawing2D;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Writes a ListItem under the names its reader looks for, as the internal format's
        /// writer of it does.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Data.ListItem instance)
        {
            // These entries are always written, even when empty or zero.
            writer.z0ldk(z0xsk, instance.z0wdk());
            writer.z0ldk(z0uoj, instance.z0rdk());
            writer.z0ldk(z0hak, instance.z0zfk());
            writer.z0ldk(z0wek, instance.z0adk());
            writer.z0ldk(z0eyk, instance.z0hdk());
            writer.z0ldk(z0ydk, instance.z0edk());
            writer.z0ldk(z0ujj, instance.z0ldk());
            writer.z0ldk(z0nkj, instance.z0jdk());
            // A value whose Ticks equal this constant is not written, so a missing entry stands
            // for exactly that Ticks value. Other values, including DateTime.MinValue, are
            // written.
            if (instance.z0kdk().Ticks != 624511296000000000L)
            {
                writer.z0ldk(z0zyk, instance.z0kdk());
            }
            writer.z0ldk(z0csj, instance.EntryID);
            writer.z0ldk(z0cgj, instance.ID);
            // Zero is not written.
            if (instance.z0sdk() != 0)
            {
                writer.z0ldk(z0yyj, instance.z0sdk());
            }
            // This flag is written only when true.
            if (instance.z0gdk())
            {
                writer.z0ldk(z0jsk, instance.z0gdk());
            }
            writer.z0ldk(z0hvj, instance.z0ydk());
        }

        /// <summary>
        /// Writes a UserHistoryInfo under the names its reader looks for, as the internal format's
        /// writer of it does.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Security.UserHistoryInfo history)
        {
            writer.z0ldk(z0cgj, history.z0hdk());
            writer.z0ldk(z0ock, history.z0zfk());
            // A zero here is omitted, so the reading side must treat a missing name as zero.
            if (history.z0adk() != 0)
            {
                writer.z0ldk(z0eck, history.z0adk());
            }
            writer.z0ldk(z0ulj, history.z0ddk());
            // Like the earlier zero check, this value is written only when nonzero, which keeps
            // default records shorter.
            if (history.z0qdk() != 0)
            {
                writer.z0ldk(z0orj, history.z0qdk());
            }
            // A false flag is never written, so absence means false when the record is read back.
            if (history.z0sdk())
            {
                writer.z0ldk(z0ctj, history.z0sdk());
            }
            writer.z0ldk(z0wdj, history.z0fdk());
            writer.z0ldk(z0mpk, history.z0ldk());
            writer.z0ldk(z0rwj, history.z0kdk());
            writer.z0ldk(z0ujj, history.z0jdk());
        }

        /// <summary>
        /// Writes a XBrushStyle under the names its reader looks for, as the internal format's
        /// writer of it does.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, RenraNia.Drawing.XBrushStyle p1)
        {
            if (p1.z0zfk().ToArgb() != 16777215)
                p0.z0ldk(z0rck, p1.z0zfk());

            if (p1.Color2.ToArgb() != System.Drawing.Color.Black.ToArgb())
                p0.z0ldk(z0uwj, p1.Color2);

            if (p1.OffsetX != 0f)
                p0.z0ldk(z0sdj, p1.OffsetX);

            if (p1.OffsetY != 0f)
                p0.z0ldk(z0iak, p1.OffsetY);

            // Repeat defaults to true, so only false is stored.
            if (!p1.Repeat)
                p0.z0ldk(z0lbk, p1.Repeat);

            if (p1.Style != RenraNia.Drawing.XBrushStyleConst.Solid)
                p0.z0ldk(z0dsj, z0ZzZzgpj<RenraNia.Drawing.XBrushStyleConst>.z0ldk(p1.Style));

            // The image is a child element, so it comes after all the attributes.
            if (p1.z0jdk() != null)
            {
                p0.z0ldk(z0rdk);
                z0qdk(p0, p1.z0jdk());
                p0.z0hdk();
            }
        }

        /// <summary>
        /// Writes a PageLabelText under the names its reader looks for, as the internal format's
        /// writer of it does.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, PageLabelText label)
        {
            writer.z0ldk(z0xsk, label.z0zfk());
            if (label.z0ldk() != 0)
            {
                writer.z0ldk(z0trk, label.z0ldk());
            }
        }

        /// <summary>
        /// Writes a XPenStyle under the names its reader looks for, as the internal format's
        /// writer of it does.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk target, XPenStyle pen)
        {
            Color color = pen.z0kdk();
            // Comparing ToArgb() with -16777216 (opaque black, 0xFF000000) rather than comparing
            // Color values catches both named Black and FromArgb black, which System.Drawing
            // treats as unequal. Any black pen color is therefore omitted as the default.
            if (color.ToArgb() != -16777216)
                target.z0ldk(z0rck, pen.z0kdk());
            // A width of 1 is the default and is not written.
            bool flag1 = pen.z0sdk() != 1f;
            if (flag1)
                target.z0ldk(z0pok, pen.z0sdk());
            if (pen.z0gdk() != 0)
                target.z0ldk(z0zej, z0qdk(pen.z0gdk()));
            if (pen.z0fdk() != DashCap.Flat)
                target.z0ldk(z0tuj, z0ZzZzgpj<DashCap>.z0ldk(pen.z0fdk()));
            bool flag2 = pen.z0ddk() != 0;
            if (flag2)
                target.z0ldk(z0sbj, z0qdk(pen.z0ddk()));
            if (pen.z0hdk() != LineCap.Flat)
                target.z0ldk(z0yvk, z0ZzZzgpj<LineCap>.z0ldk(pen.z0hdk()));
            // Bevel, not GDI+'s Miter, is the join treated as default here. A reader must assume
            // Bevel when this key is absent.
            if (pen.LineJoin != LineJoin.Bevel)
                target.z0ldk(z0goj, z0qdk(pen.LineJoin));
            // A miter limit of 10 is the default and is omitted.
            bool flag3 = pen.z0zfk() != 10f;
            if (flag3)
                target.z0ldk(z0iqk, pen.z0zfk());
            if (pen.z0jdk() != LineCap.Flat)
                target.z0ldk(z0bck, z0ZzZzgpj<LineCap>.z0ldk(pen.z0jdk()));
        }

        /// <summary>
        /// Reads a script item from the attributes its writer writes.
        /// </summary>
        internal static RenraNia.Writer.Script.VBScriptItem z0qdk(z0ZzZzxmk context, RenraNia.Writer.Script.VBScriptItem item)
        {
            System.Xml.XmlReader reader = context.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if ((object)name == (object)z0ock)
                {
                    item.Name = context.z0zfk(reader.Value);
                }
                else if ((object)name == (object)z0gyj)
                {
                    item.ScriptMethodName = context.z0zfk(reader.Value);
                }
                else if ((object)name == (object)z0rqk)
                {
                    item.ScriptText = context.z0zfk(reader.Value);
                }
            }
            reader.Skip();
            return item;
        }

        /// <summary>
        /// Reads a time-line parameter from the attributes its writer writes.
        /// </summary>
        internal static RenraNia.TemperatureChart.DCTimeLineParameter z0qdk(z0ZzZzxmk context, RenraNia.TemperatureChart.DCTimeLineParameter parameter)
        {
            System.Xml.XmlReader reader = context.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if ((object)name == (object)z0ock)
                {
                    parameter.Name = context.z0zfk(reader.Value);
                }
                else if ((object)name == (object)z0uoj)
                {
                    parameter.Value = context.z0zfk(reader.Value);
                }
            }
            reader.Skip();
            return parameter;
        }

        /// <summary>
        /// Reads a terminal text from the attributes its writer writes, then its font element.
        /// </summary>
        internal static DocumentTerminalTextInfo z0qdk(z0ZzZzxmk context, DocumentTerminalTextInfo info)
        {
            System.Xml.XmlReader reader = context.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if ((object)name == (object)z0rck)
                {
                    info.Color = z0ZzZzxbj.z0zfk(reader.Value, Color.Black);
                }
                else if ((object)name == (object)z0sok)
                {
                    info.MinHeightInCMUnit = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if ((object)name == (object)z0xsk)
                {
                    info.Text = context.z0zfk(reader.Value);
                }
                else if ((object)name == (object)z0vmj)
                {
                    info.TextInMiddlePage = context.z0zfk(reader.Value);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return info;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None)
            {
                if (reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    if ((object)reader.LocalName == (object)z0rxk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            info.Font = z0qdk(context, new XFontValue());
                        }
                    }
                    else
                    {
                        context.z0zfk(info, reader.LocalName);
                    }
                }
                reader.MoveToContent();
            }
            reader.ReadEndElement();
            return info;
        }
    }
}

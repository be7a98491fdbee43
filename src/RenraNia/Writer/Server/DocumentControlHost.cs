/*
 * Writes a document content style and a set of sub-document settings to a writer, reads a
 * name/value item back from an element's attributes, and turns an axis style value into text. Both
 * WriteValue overloads follow one pattern: each property is compared with a fixed default and
 * passed to the writer only when it differs, under a key taken from a static field of this partial
 * class. Plain values go through writer.z0ldk and boolean flags through writer.z0kdk.
 * ReadValueFromAttribute consumes a whole element: it assigns the two attributes it recognises and
 * then moves past the element.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using zzz;

namespace RenraNia.Writer.Server
{

    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public static partial class DocumentControlHost
    {

        /// <summary>
        /// Each property of the style is written under its own key, and only when it is not at its
        /// default: 0f or 0 for numbers, false for most flags, -1 for certain integers, black or
        /// transparent for colors, and a named enum member for some enums. A style left entirely at
        /// its defaults therefore writes little more than the keys that are always written. The
        /// order of the checks sets the order of the output.
        /// </summary>
        internal static void WriteValue(
            z0ZzZzzmk writer ,
            RenraNia.Writer.Dom.DocumentContentStyle style)
        {
            // Holds the same style as a ContentStyle so that the calls made on baseStyle resolve
            // against that type's members rather than DocumentContentStyle's.
            RenraNia.Drawing.ContentStyle baseStyle = style;
            // The default colors are read once as ARGB integers. Comparing with ToArgb compares
            // only the color value, so a color built from the same ARGB numbers counts as the
            // default just as the named color does.
            int blackArgb = System.Drawing.Color.Black.ToArgb();
            int transparentArgb = System.Drawing.Color.Transparent.ToArgb();

            // Float properties are skipped when exactly 0f. Even a tiny nonzero value such as
            // 0.001f is written.
            if (style.z0qak() != 0f)
            {
                writer.z0ldk(z0mpj, style.z0qak());
            }
            if (style.z0rak() != 0f)
            {
                writer.z0ldk(z0wzk, style.z0rak());
            }
            if (style.z0qsk() != 0f)
            {
                writer.z0ldk(z0kkj, style.z0qsk());
            }
            if (style.z0tak() != 0f)
            {
                writer.z0ldk(z0edk, style.z0tak());
            }
            if (style.z0esk())
            {
                writer.z0kdk(z0vej, style.z0esk());
            }
            // Name is written on every call, with no default check. z0ock is also the key that
            // ReadValueFromAttribute matches when it sets item.Name.
            writer.z0ldk(z0ock, style.Name);
            if (style.z0lak())
            {
                writer.z0kdk(z0zmk, style.z0lak());
            }
            if (style.z0ask())
            {
                writer.z0kdk(z0phj, style.z0ask());
            }
            if (baseStyle.z0edk() != 0f)
            {
                writer.z0ldk(z0swk, baseStyle.z0edk());
            }
            if (baseStyle.z0adk())
            {
                writer.z0kdk(z0ypk, baseStyle.z0adk());
            }
            if (baseStyle.z0sdk() != 0f)
            {
                writer.z0ldk(z0vik_caldavel20250110151206, baseStyle.z0sdk());
            }
            if (style.z0rsk() != 0f)
            {
                writer.z0ldk(z0cuk, style.z0rsk());
            }
            if (style.z0nak())
            {
                writer.z0kdk(z0gsk, style.z0nak());
            }
            if (style.z0jak() != 0f)
            {
                writer.z0ldk(z0aik, style.z0jak());
            }
            // These two values are written unconditionally, like Name, Cursor and Link further
            // down.
            writer.z0ldk(z0itk, style.z0zsk());

            writer.z0ldk(z0mnk, style.z0nsk());
            if (baseStyle.z0qdk() != 0f)
            {
                writer.z0ldk(z0qvj, baseStyle.z0qdk());
            }
            // For this and the other integer properties checked against -1, -1 is the default that
            // suppresses output. Zero is still written.
            if (style.z0gak() != -1)
            {
                writer.z0ldk(z0eck, style.z0gak());
            }
            // Colors checked against blackArgb are omitted when black. Later checks compare
            // against transparentArgb, or against Color.Empty (ARGB 0), so each color property has
            // its own default.
            if (baseStyle.z0ksk().ToArgb() != blackArgb)
            {
                writer.z0ldk(z0rck, baseStyle.z0ksk());
            }
            // Enum values go through z0qdk before writing and are omitted when their underlying
            // value is 0.
            if (style.z0lqk() != 0)
            {
                writer.z0ldk(z0rqj, z0qdk(style.z0lqk()));
            }
            if (baseStyle.z0gsk() != 0f)
            {
                writer.z0ldk(z0ewj, baseStyle.z0gsk());
            }
            if (style.z0uak() != 0f)
            {
                writer.z0ldk(z0pqk, style.z0uak());
            }
            if (baseStyle.z0idk() != 0)
            {
                writer.z0ldk(z0olj, z0qdk(baseStyle.z0idk()));
            }
            if (baseStyle.z0hdk())
            {
                writer.z0kdk(z0omj, baseStyle.z0hdk());
            }
            if (style.z0sqk_caldavel20250110151206())
            {
                writer.z0kdk(z0ick, style.z0sqk_caldavel20250110151206());
            }
            if (style.z0gqk() != 0f)
            {
                writer.z0ldk(z0dlj, style.z0gqk());
            }
            if (style.z0dak() != 0f)
            {
                writer.z0ldk(z0gek, style.z0dak());
            }
            if (style.z0sak())
            {
                writer.z0kdk(z0hdj, style.z0sak());
            }
            if (baseStyle.z0hsk())
            {
                writer.z0kdk(z0upj, baseStyle.z0hsk());
            }
            if (style.z0bsk())
            {
                writer.z0kdk(z0awj, style.z0bsk());
            }
            if (baseStyle.z0ddk() != 0f)
            {
                writer.z0ldk(z0lpk, baseStyle.z0ddk());
            }
            if (style.z0hak() != 0)
            {
                writer.z0ldk(z0tpj, z0qdk(style.z0hak()));
            }
            if (baseStyle.z0cdk() != 0f)
            {
                writer.z0ldk(z0uaj, baseStyle.z0cdk());
            }
            if (baseStyle.z0tdk() != 0f)
            {
                writer.z0ldk(z0dck, baseStyle.z0tdk());
            }
            if (baseStyle.z0rdk() != 0f)
            {
                writer.z0ldk(z0nmj, baseStyle.z0rdk());
            }
            if (style.z0tsk() != 0f)
            {
                writer.z0ldk(z0jaj, style.z0tsk());
            }
            if (style.z0qdk() != 0)
            {
                writer.z0ldk(z0srk, z0qdk(style.z0qdk()));
            }
            if (style.z0ndk() != -1)
            {
                writer.z0ldk(z0usk, style.z0ndk());
            }
            if (style.z0xsk())
            {
                writer.z0kdk(z0ryj, style.z0xsk());
            }
            // This color's default is transparent, not black, so a black value here is written.
            if (baseStyle.z0bdk().ToArgb() != transparentArgb)
            {
                writer.z0ldk(z0jrk, baseStyle.z0bdk());
            }
            if (baseStyle.z0lsk() != 0f)
            {
                writer.z0ldk(z0ndk, baseStyle.z0lsk());
            }
            if (style.z0xdk_caldavel20250110151206().ToArgb() != blackArgb)
            {
                writer.z0ldk(z0tkj, style.z0xdk_caldavel20250110151206());
            }
            if (style.z0zak().ToArgb() != blackArgb)
            {
                writer.z0ldk(z0hek, style.z0zak());
            }
            if (style.z0lsk() != -1)
            {
                writer.z0ldk(z0kjj, style.z0lsk());
            }
            if (baseStyle.z0jdk().ToArgb() != blackArgb)
            {
                writer.z0ldk(z0fhj, baseStyle.z0jdk());
            }
            if (style.z0isk().ToArgb() != blackArgb)
            {
                writer.z0ldk(z0wck, style.z0isk());
            }
            if (style.GridLineType != 0)
            {
                writer.z0ldk(z0pik, z0qdk(style.GridLineType));
            }
            if (style.z0fdk() != -1)
            {
                writer.z0ldk(z0msj, style.z0fdk());
            }
            if (style.LayoutDirection != 0)
            {
                writer.z0ldk(z0ruk, z0qdk(style.LayoutDirection));
            }
            if (baseStyle.z0ydk() != 0f)
            {
                writer.z0ldk(z0wpj, baseStyle.z0ydk());
            }
            // This enum, and the RenderVisibility, ContentAlignment and XBrushStyleConst values
            // below, are converted through z0ZzZzgpj<T>.z0ldk for their own type instead of z0qdk.
            if (baseStyle.z0zdk() != 0)
            {
                writer.z0ldk(
                    z0zsk,
                    z0ZzZzgpj<RenraNia.Drawing.ParagraphListStyle>.z0ldk(baseStyle.z0zdk()));
            }
            if (style.z0zfk())
            {
                writer.z0kdk(z0ukj, style.z0zfk());
            }
            if (baseStyle.z0odk() != -1)
            {
                writer.z0ldk(z0kok, baseStyle.z0odk());
            }
            if (style.z0hqk())
            {
                writer.z0kdk(z0otk, style.z0hqk());
            }
            if (style.z0vdk() != -1)
            {
                writer.z0ldk(z0vdj, style.z0vdk());
            }
            // Color.Empty has ARGB 0, so only a color whose ARGB value is exactly 0 is left out
            // here.
            if (style.z0mdk().ToArgb() != System.Drawing.Color.Empty.ToArgb())
            {
                writer.z0ldk(z0bej, style.z0mdk());
            }
            if (style.z0xdk().ToArgb() != transparentArgb)
            {
                writer.z0ldk(z0lzk, style.z0xdk());
            }
            if (baseStyle.z0pdk())
            {
                writer.z0kdk(z0klj, baseStyle.z0pdk());
            }
            if (baseStyle.z0wdk() != 0)
            {
                writer.z0ldk(z0sek, z0qdk(baseStyle.z0wdk()));
            }
            if (style.GridLineStyle != 0)
            {
                writer.z0ldk(z0wsk, z0qdk(style.GridLineStyle));
            }
            // This enum's default is RenderVisibility.All, not its zero value, so any narrower
            // visibility is written.
            if (style.z0kqk() != RenraNia.Drawing.RenderVisibility.All)
            {
                writer.z0ldk(
                    z0yyk,
                    z0ZzZzgpj<RenraNia.Drawing.RenderVisibility>.z0ldk(style.z0kqk()));
            }
            if (style.z0vak().ToArgb() != blackArgb)
            {
                writer.z0ldk(z0ebk, style.z0vak());
            }
            if (baseStyle.z0kdk() != System.Drawing.ContentAlignment.TopLeft)
            {
                writer.z0ldk(
                    z0hkj,
                    z0ZzZzgpj<System.Drawing.ContentAlignment>.z0ldk(baseStyle.z0kdk()));
            }
            if (baseStyle.z0dsk() != 0f)
            {
                writer.z0ldk(z0cuj, baseStyle.z0dsk());
            }
            if (style.z0fak() != 0f)
            {
                writer.z0ldk(z0jzk, style.z0fak());
            }
            if (style.z0pak())
            {
                writer.z0kdk(z0ysj, style.z0pak());
            }
            if (style.z0msk() != RenraNia.Drawing.XBrushStyleConst.Solid)
            {
                writer.z0ldk(
                    z0nek,
                    z0ZzZzgpj<RenraNia.Drawing.XBrushStyleConst>.z0ldk(style.z0msk()));
            }
            if (style.z0eak() != 0)
            {
                writer.z0ldk(z0moj, z0qdk(style.z0eak()));
            }
            // Cursor and z0fqk are written without any check, whatever their value.
            writer.z0ldk(z0rik, style.Cursor);
            writer.z0ldk(z0uak, style.z0fqk());

            if (style.z0aqk())
            {
                writer.z0kdk(z0ybk, style.z0aqk());
            }
            if (style.z0jqk())
            {
                writer.z0kdk(z0foj, style.z0jqk());
            }
            if (style.GridLineColor.ToArgb() != blackArgb)
            {
                writer.z0ldk(z0vdk, style.GridLineColor);
            }
            if (style.GridLineOffsetY != 0f)
            {
                writer.z0ldk(z0iuk, style.GridLineOffsetY);
            }
            if (style.z0aak() != 0f)
            {
                writer.z0ldk(z0zwj, style.z0aak());
            }
            if (style.z0dqk_caldavel20250110151206())
            {
                writer.z0kdk(z0jck, style.z0dqk_caldavel20250110151206());
            }
            if (style.z0wak() != 0)
            {
                writer.z0ldk(z0xzk, z0qdk(style.z0wak()));
            }
            if (style.z0osk() != 0f)
            {
                writer.z0ldk(z0zpk, style.z0osk());
            }
            if (baseStyle.z0mdk() != 0f)
            {
                writer.z0ldk(z0xik, baseStyle.z0mdk());
            }
            if (style.z0csk() != 0f)
            {
                writer.z0ldk(z0yjj, style.z0csk());
            }
            writer.z0ldk(z0vmk, style.Link);

            if (style.z0vsk() != RenraNia.Drawing.TextUnderlineStyle.Single)
            {
                writer.z0ldk(z0nij, z0qdk(style.z0vsk()));
            }
            if (style.z0wsk())
            {
                writer.z0kdk(z0gtk, style.z0wsk());
            }
            // These two flags default to true: they are written only when false. This is the
            // reverse of the other flags, which are written only when true.
            if (!style.z0ssk())
            {
                writer.z0kdk(z0nck, style.z0ssk());
            }
            if (!baseStyle.z0vdk())
            {
                writer.z0kdk(z0ork, baseStyle.z0vdk());
            }
            if (style.z0ysk() != 0f)
            {
                writer.z0ldk(z0pok, style.z0ysk());
            }
            // This float's default is 1f, so 0f is written here, unlike every other float in this
            // method.
            if (baseStyle.z0fdk() != 1f)
            {
                writer.z0ldk(z0tyk, baseStyle.z0fdk());
            }
            // A non-null value is written as a nested block. The single-argument z0ldk opens it,
            // the z0qdk overload taking the writer fills it, and z0hdk closes it, so the three
            // calls must stay in this order and together.
            if (baseStyle.z0fsk() != null)
            {
                writer.z0ldk(z0cnj);
                z0qdk(writer, baseStyle.z0fsk());
                writer.z0hdk();
            }
        }


        /// <summary>
        /// Same pattern as the style overload, with transparent as the color default. Only z0fdk is
        /// numeric, and it is written when nonzero.
        /// </summary>
        internal static void WriteValue(
            z0ZzZzzmk writer,
            RenraNia.Writer.Dom.SubDocumentSettings settings)
        {
            int transparentArgb = System.Drawing.Color.Transparent.ToArgb();
            // This flag defaults to true and is written only when false. The remaining flags are
            // written only when true.
            if (!settings.z0hdk())
            {
                writer.z0kdk(z0xck, settings.z0hdk());
            }
            if (settings.z0kdk().ToArgb() != transparentArgb)
            {
                writer.z0ldk(z0bwj, settings.z0kdk());
            }
            if (settings.z0gdk().ToArgb() != transparentArgb)
            {
                writer.z0ldk(z0vyj, settings.z0gdk());
            }
            if (settings.z0ddk())
            {
                writer.z0kdk(z0itj, settings.z0ddk());
            }
            if (settings.z0zfk())
            {
                writer.z0kdk(z0ahj, settings.z0zfk());
            }
            if (settings.z0ldk())
            {
                writer.z0kdk(z0lgj, settings.z0ldk());
            }
            if (settings.z0jdk())
            {
                writer.z0kdk(z0kwj, settings.z0jdk());
            }
            if (settings.z0fdk() != 0f)
            {
                writer.z0ldk(z0umj, settings.z0fdk());
            }
        }

        /// <summary>
        /// Fills the item passed in and returns that same instance. The attribute values are passed
        /// through contentReader.z0zfk before they are assigned.
        /// </summary>
        internal static RenraNia.Common.DCNameValueItem ReadValueFromAttribute(
            z0ZzZzxmk contentReader,
            RenraNia.Common.DCNameValueItem item)
        {
            System.Xml.XmlReader reader 
                = contentReader.z0jdk();
            string sName;
 
 
            // Walks every attribute of the current element. An attribute whose LocalName matches
            // neither key is ignored. If an attribute repeats, its last occurrence wins.
            while(reader.MoveToNextAttribute())
            {
                sName = reader.LocalName;
                if(sName == z0ock )
                {
                    item.Name = contentReader.z0zfk(reader.Value);
                }else if(sName == z0uoj)
                {
                    item.z0zfk(contentReader.z0zfk(reader.Value));
                }
            }
            // The reader is left on an attribute, or on the element when it has none. Skip moves
            // past the whole containing element, including any child content, so the next read
            // starts after it.
            reader.Skip();
            return item;
        }

        /// <summary>
        /// Values 0 to 3 index the four-entry table z0nsj. For example, value 2 returns z0nsj[2].
        /// </summary>
        internal static string ToXmlText(
            RenraNia.TemperatureChart.YAxisInfoStyle value )
        {
            if (value >= 0 && (int)value < 4)
            {
                return z0nsj[(int)value];
            }
            else
            {
                // Negative values, and values of 4 or more, such as 7, fall through to
                // z0ZzZzkbj.z0hdk applied to the integer value.
                return z0ZzZzkbj.z0hdk((int)value);
            }
        }
    }
}

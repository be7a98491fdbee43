namespace zzz{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Writes only values that differ from their defaults, and the default differs by member:
        /// false, 0f, -1, enum 0, Black, All, Solid, TopLeft, Single, true or 1f. The order of
        /// these writes is the order the entries appear in the output.
        /// </summary>
        internal static void z0qdk(zzz.z0ZzZzbmk p0, RenraNia.Writer.Dom.DocumentContentStyle p1)
        {
            if (p1.z0aqk())
                p0.z0ldk(zzz.z0ZzZzvmk.z0ybk, p1.z0aqk());
            if (p1.z0jqk())
                p0.z0ldk(zzz.z0ZzZzvmk.z0foj, p1.z0jqk());

            // Colors are compared by ToArgb, so a named color and an unnamed color with the same
            // ARGB value count as equal and are both skipped.
            if (p1.GridLineColor.ToArgb() != System.Drawing.Color.Black.ToArgb())
                p0.z0ldk(zzz.z0ZzZzvmk.z0vdk, p1.GridLineColor);

            if (p1.GridLineOffsetY != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0iuk, p1.GridLineOffsetY);
            if (p1.z0aak() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0zwj, p1.z0aak());

            if (p1.z0dqk_jiejie20250110151206())
                p0.z0ldk(zzz.z0ZzZzvmk.z0jck, p1.z0dqk_jiejie20250110151206());
            if (p1.z0wak() != 0)
                p0.z0ldk(zzz.z0ZzZzvmk.z0xzk, zzz.z0ZzZzvmk.z0qdk(p1.z0wak()), zzz.z0ZzZzvij.z0ylj.z0kdk);

            if (p1.z0osk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0zpk, p1.z0osk());
            // The cast picks the ContentStyle member, which can differ from the member of the same
            // name on DocumentContentStyle. Here p1.z0lsk() is compared to -1 but
            // ((ContentStyle)p1).z0lsk() to 0f, so dropping a cast can change which value is
            // written.
            if (((RenraNia.Drawing.ContentStyle)p1).z0mdk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0xik, ((RenraNia.Drawing.ContentStyle)p1).z0mdk());

            if (p1.z0csk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0yjj, p1.z0csk());
            // Link, z0nsk, Cursor, z0fqk, Name and z0zsk are passed on every call, with no default
            // check.
            p0.z0ldk(zzz.z0ZzZzvmk.z0vmk, p1.Link);

            p0.z0ldk(zzz.z0ZzZzvmk.z0mnk, p1.z0nsk());
            if (p1.z0qdk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0qvj, p1.z0qdk());

            // For these integer members, -1 is the default, so 0 is still written.
            if (p1.z0gak() != -1)
                p0.z0ldk(zzz.z0ZzZzvmk.z0eck, p1.z0gak());

            // BackColor
            System.Drawing.Color backColor = ((RenraNia.Drawing.ContentStyle)p1).z0ksk();
            if (backColor.ToArgb() != System.Drawing.Color.Black.ToArgb())
                p0.z0ldk(zzz.z0ZzZzvmk.z0rck, backColor);

            if (p1.z0lqk() != 0)
                p0.z0ldk(zzz.z0ZzZzvmk.z0rqj, zzz.z0ZzZzvmk.z0qdk(p1.z0lqk()), zzz.z0ZzZzvij.z0ylj.z0kdk);
            if (p1.z0gsk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0ewj, p1.z0gsk());

            if (p1.z0uak() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0pqk, p1.z0uak());

            if (p1.z0idk() != 0)
                p0.z0ldk(zzz.z0ZzZzvmk.z0olj, zzz.z0ZzZzvmk.z0qdk(p1.z0idk()), zzz.z0ZzZzvij.z0ylj.z0kdk);
            if (p1.z0hdk())
                p0.z0ldk(zzz.z0ZzZzvmk.z0omj, p1.z0hdk());

            if (p1.z0sqk_jiejie20250110151206())
                p0.z0ldk(zzz.z0ZzZzvmk.z0ick, p1.z0sqk_jiejie20250110151206());
            if (p1.z0gqk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0dlj, p1.z0gqk());

            if (p1.z0dak() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0gek, p1.z0dak());
            if (p1.z0sak())
                p0.z0ldk(zzz.z0ZzZzvmk.z0hdj, p1.z0sak());

            if (p1.z0hsk())
                p0.z0ldk(zzz.z0ZzZzvmk.z0upj, p1.z0hsk());
            if (p1.z0bsk())
                p0.z0ldk(zzz.z0ZzZzvmk.z0awj, p1.z0bsk());

            if (p1.z0ddk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0lpk, p1.z0ddk());
            if (p1.z0hak() != 0)
                p0.z0ldk(zzz.z0ZzZzvmk.z0tpj, zzz.z0ZzZzvmk.z0qdk(p1.z0hak()), zzz.z0ZzZzvij.z0ylj.z0kdk);

            if (p1.z0cdk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0uaj, p1.z0cdk());
            if (p1.z0tdk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0dck, p1.z0tdk());

            if (p1.z0rdk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0nmj, p1.z0rdk());

            if (p1.z0tsk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0jaj, p1.z0tsk());
            if (p1.CharacterCircle != 0)
                p0.z0ldk(zzz.z0ZzZzvmk.z0srk, z0ZzZzgpj<RenraNia.Drawing.CharacterCircleStyles>.z0ldk(p1.CharacterCircle), zzz.z0ZzZzvij.z0ylj.z0kdk);

            if (p1.CommentIndex != -1)
                p0.z0ldk(zzz.z0ZzZzvmk.z0usk, p1.CommentIndex);
            if (p1.z0xsk())
                p0.z0ldk(zzz.z0ZzZzvmk.z0ryj, p1.z0xsk());

            // This default is the raw ARGB integer rather than Black. Only a value with exactly
            // this ARGB is skipped.
            if (p1.z0bdk().ToArgb() != 16777215)
                p0.z0ldk(zzz.z0ZzZzvmk.z0jrk, p1.z0bdk());

            if (((RenraNia.Drawing.ContentStyle)p1).z0lsk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0ndk, ((RenraNia.Drawing.ContentStyle)p1).z0lsk());

            // ForeColor
            System.Drawing.Color foreColor = p1.z0xdk_jiejie20250110151206();
            if (foreColor.ToArgb() != System.Drawing.Color.Black.ToArgb())
                p0.z0ldk(zzz.z0ZzZzvmk.z0tkj, foreColor);

            if (p1.z0zak().ToArgb() != System.Drawing.Color.Black.ToArgb())
                p0.z0ldk(zzz.z0ZzZzvmk.z0hek, p1.z0zak());

            if (p1.DeleterIndex != -1)
                p0.z0ldk(zzz.z0ZzZzvmk.z0kjj, p1.DeleterIndex);
            if (((RenraNia.Drawing.ContentStyle)p1).z0jdk().ToArgb() != System.Drawing.Color.Black.ToArgb())
                p0.z0ldk(zzz.z0ZzZzvmk.z0fhj, ((RenraNia.Drawing.ContentStyle)p1).z0jdk());

            if (p1.z0isk().ToArgb() != System.Drawing.Color.Black.ToArgb())
                p0.z0ldk(zzz.z0ZzZzvmk.z0wck, p1.z0isk());

            if (p1.GridLineType != 0)
                p0.z0ldk(zzz.z0ZzZzvmk.z0pik, zzz.z0ZzZzvmk.z0qdk(p1.GridLineType), zzz.z0ZzZzvij.z0ylj.z0kdk);
            if (p1.z0fdk() != -1)
                p0.z0ldk(zzz.z0ZzZzvmk.z0msj, p1.z0fdk());

            if (p1.LayoutDirection != 0)
                p0.z0ldk(zzz.z0ZzZzvmk.z0ruk, z0ZzZzgpj<RenraNia.Writer.ContentLayoutDirectionStyle>.z0ldk(p1.LayoutDirection), zzz.z0ZzZzvij.z0ylj.z0kdk);
            if (p1.z0ydk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0wpj, p1.z0ydk());

            if (p1.z0zdk() != 0)
                p0.z0ldk(zzz.z0ZzZzvmk.z0zsk, z0ZzZzgpj<RenraNia.Drawing.ParagraphListStyle>.z0ldk(p1.z0zdk()), zzz.z0ZzZzvij.z0ylj.z0kdk);

            if (p1.z0zfk())
                p0.z0ldk(zzz.z0ZzZzvmk.z0ukj, p1.z0zfk());
            if (((RenraNia.Drawing.ContentStyle)p1).z0odk() != -1)
                p0.z0ldk(zzz.z0ZzZzvmk.z0kok, ((RenraNia.Drawing.ContentStyle)p1).z0odk());

            if (p1.z0hqk())
                p0.z0ldk(zzz.z0ZzZzvmk.z0otk, p1.z0hqk());
            if (p1.TitleLevel != -1)
                p0.z0ldk(zzz.z0ZzZzvmk.z0vdj, p1.TitleLevel);

            // BorderColor
            System.Drawing.Color borderColor = p1.z0mdk();
            // Color.Empty.ToArgb() is 0, so any color whose ARGB value is 0 is treated as unset,
            // not only Color.Empty.
            if (borderColor.ToArgb() != System.Drawing.Color.Empty.ToArgb())
                p0.z0ldk(zzz.z0ZzZzvmk.z0bej, borderColor);

            if (p1.UnderlineColor.ToArgb() != 16777215)
                p0.z0ldk(zzz.z0ZzZzvmk.z0lzk, p1.UnderlineColor);
            if (p1.z0pdk())
                p0.z0ldk(zzz.z0ZzZzvmk.z0klj, p1.z0pdk());

            if (p1.z0wdk() != 0)
                p0.z0ldk(zzz.z0ZzZzvmk.z0sek, zzz.z0ZzZzvmk.z0qdk(p1.z0wdk()), zzz.z0ZzZzvij.z0ylj.z0kdk);
            if (p1.GridLineStyle != 0)
                p0.z0ldk(zzz.z0ZzZzvmk.z0wsk, zzz.z0ZzZzvmk.z0qdk(p1.GridLineStyle), zzz.z0ZzZzvij.z0ylj.z0kdk);

            // The default here is All rather than the enum's zero value.
            if (p1.z0kqk() != RenraNia.Drawing.RenderVisibility.All)
                p0.z0ldk(zzz.z0ZzZzvmk.z0yyk, z0ZzZzgpj<RenraNia.Drawing.RenderVisibility>.z0ldk(p1.z0kqk()), zzz.z0ZzZzvij.z0ylj.z0kdk);

            if (p1.z0vak().ToArgb() != System.Drawing.Color.Black.ToArgb())
                p0.z0ldk(zzz.z0ZzZzvmk.z0ebk, p1.z0vak());
            // The nested style goes inside its own named entry. z0jdk must be paired with z0hdk
            // after the recursive call, or every later value lands inside the child.
            if (p1.z0fsk() != null)
            {
                p0.z0jdk(zzz.z0ZzZzvmk.z0cnj);
                z0qdk(p0, p1.z0fsk());
                p0.z0hdk();
            }

            if (p1.z0kdk() != System.Drawing.ContentAlignment.TopLeft)
                p0.z0ldk(zzz.z0ZzZzvmk.z0hkj, z0ZzZzgpj<System.Drawing.ContentAlignment>.z0ldk(p1.z0kdk()), zzz.z0ZzZzvij.z0ylj.z0kdk);

            if (p1.z0dsk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0cuj, p1.z0dsk());
            if (p1.z0fak() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0jzk, p1.z0fak());

            if (p1.z0pak())
                p0.z0ldk(zzz.z0ZzZzvmk.z0ysj, p1.z0pak());
            if (p1.z0msk() != RenraNia.Drawing.XBrushStyleConst.Solid)
                p0.z0ldk(zzz.z0ZzZzvmk.z0nek, z0ZzZzgpj<RenraNia.Drawing.XBrushStyleConst>.z0ldk(p1.z0msk()), zzz.z0ZzZzvij.z0ylj.z0kdk);

            if (p1.z0eak() != 0)
                p0.z0ldk(zzz.z0ZzZzvmk.z0moj, zzz.z0ZzZzvmk.z0qdk(p1.z0eak()), zzz.z0ZzZzvij.z0ylj.z0kdk);
            p0.z0ldk(zzz.z0ZzZzvmk.z0rik, p1.Cursor);
            p0.z0ldk(zzz.z0ZzZzvmk.z0uak, p1.z0fqk());

            if (p1.z0qak() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0mpj, p1.z0qak());
            if (p1.z0rak() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0wzk, p1.z0rak());

            if (p1.z0qsk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0kkj, p1.z0qsk());
            if (p1.z0tak() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0edk, p1.z0tak());

            if (p1.z0esk())
                p0.z0ldk(zzz.z0ZzZzvmk.z0vej, p1.z0esk());

            p0.z0ldk(zzz.z0ZzZzvmk.z0ock, p1.Name);

            if (p1.z0lak())
                p0.z0ldk(zzz.z0ZzZzvmk.z0zmk, p1.z0lak());
            if (p1.z0ask())
                p0.z0ldk(zzz.z0ZzZzvmk.z0phj, p1.z0ask());

            if (p1.z0edk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0swk, p1.z0edk());
            if (p1.z0adk())
                p0.z0ldk(zzz.z0ZzZzvmk.z0ypk, p1.z0adk());

            if (p1.z0sdk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0vik_jiejie20250110151206, p1.z0sdk());
            if (p1.z0rsk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0cuk, p1.z0rsk());

            if (p1.z0nak())
                p0.z0ldk(zzz.z0ZzZzvmk.z0gsk, p1.z0nak());
            if (p1.z0jak() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0aik, p1.z0jak());

            p0.z0ldk(zzz.z0ZzZzvmk.z0itk, p1.z0zsk());
            if (p1.z0vsk() != RenraNia.Drawing.TextUnderlineStyle.Single)
                p0.z0ldk(zzz.z0ZzZzvmk.z0nij, zzz.z0ZzZzvmk.z0qdk(p1.z0vsk()), zzz.z0ZzZzvij.z0ylj.z0kdk);

            if (p1.z0wsk())
                p0.z0ldk(zzz.z0ZzZzvmk.z0gtk, p1.z0wsk());
            // These flags default to true, so they are written only when false.
            if (!p1.z0ssk())
                p0.z0ldk(zzz.z0ZzZzvmk.z0nck, p1.z0ssk());

            if (!((RenraNia.Drawing.ContentStyle)p1).z0vdk())
                p0.z0ldk(zzz.z0ZzZzvmk.z0ork, ((RenraNia.Drawing.ContentStyle)p1).z0vdk());

            if (p1.z0ysk() != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0pok, p1.z0ysk());

            // Exact float comparison: a value of 1f is skipped, while something like 0.9999999f is
            // written. The early return only skips this last write, because nothing follows it.
            if (p1.z0fdk() == 1f)
                return;
            p0.z0ldk(z0ZzZzvmk.z0tyk, p1.z0fdk());
        }

        /// <summary>
        /// Saves a brush, writing only values that differ from their defaults: the raw ARGB value
        /// for the first color, Black for Color2, 0f for the offsets, true for Repeat and Solid for
        /// Style.
        /// </summary>
        internal static void z0qdk(zzz.z0ZzZzbmk p0, RenraNia.Drawing.XBrushStyle p1)
        {
            if (p1.z0zfk().ToArgb() != 16777215)
                p0.z0ldk(z0ZzZzvmk.z0rck, p1.z0zfk());

            if (p1.Color2.ToArgb() != System.Drawing.Color.Black.ToArgb())
                p0.z0ldk(zzz.z0ZzZzvmk.z0uwj, p1.Color2);

            // The nested brush is written recursively inside its own named entry, opened by z0jdk
            // and closed by z0hdk.
            if (p1.z0jdk() != null)
            {
                p0.z0jdk(zzz.z0ZzZzvmk.z0rdk);
                z0qdk(p0, p1.z0jdk());
                p0.z0hdk();
            }

            if (p1.OffsetX != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0sdj, p1.OffsetX);

            if (p1.OffsetY != 0f)
                p0.z0ldk(zzz.z0ZzZzvmk.z0iak, p1.OffsetY);

            // Repeat defaults to true, so only false is stored.
            if (!p1.Repeat)
                p0.z0ldk(zzz.z0ZzZzvmk.z0lbk, p1.Repeat);

            if (p1.Style != RenraNia.Drawing.XBrushStyleConst.Solid)
                p0.z0ldk(zzz.z0ZzZzvmk.z0dsj, z0ZzZzgpj<RenraNia.Drawing.XBrushStyleConst>.z0ldk(p1.Style), zzz.z0ZzZzvij.z0ylj.z0kdk);
        }

        /// <summary>
        /// Writes each axis entry inside one list container, in list order.
        /// </summary>
        internal static void z0qdk(zzz.z0ZzZzbmk p0, RenraNia.TemperatureChart.YAxisInfoList p1)
        {
            int i;
            int count;
            // An empty list writes nothing at all, not even an empty container.
            if (p1.Count <= 0)
                return;

            p0.z0jdk();

            // The count is read once before the loop, so the list must not change while it is
            // being written.
            for (i = 0, count = p1.Count; i < count; i++)
            {
                // Each item is wrapped by its own z0ldk/z0adk pair, so one entry is opened and
                // closed per element.
                p0.z0ldk();
                z0qdk(p0, p1[i]);
                p0.z0adk();
            }
            p0.z0ddk();
        }

        /// <summary>
        /// Passes the list to p0, then returns the same instance the caller passed in, not a copy.
        /// </summary>
        internal static System.Collections.Generic.List<string> z0adk(zzz.z0ZzZznmk p0, System.Collections.Generic.List<string> p1)
        {
            p0.z0ldk(p1);
            return p1;
        }
    }
}

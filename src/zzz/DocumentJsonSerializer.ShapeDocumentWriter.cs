namespace zzz
{
public static partial class DocumentJsonSerializer
{
    /// <summary>
    /// Fills the passed-in font in place and returns that same instance. Reading stops at the
    /// EndObject of this font or when the reader can no longer advance. Properties may come in any
    /// order.
    /// </summary>
    internal static global::RenraNia.Drawing.XFontValue z0qdk(z0ZzZznmk reader, global::RenraNia.Drawing.XFontValue font)
    {
        // Each pass advances one token. Anything other than a property name, such as a stray
        // value, is skipped until a name turns up.
        while (reader.z0cfk() && !(reader.z0idk() == global::zzz.z0ZzZzfsk.EndObject))
        {
            if (!(reader.z0idk() == global::zzz.z0ZzZzfsk.PropertyName))
            {
                continue;
            }
            string name = (string)(reader.z0cdk());
            // The reader must be moved from the name onto its value before any typed read. If that
            // move fails, the loop test then ends the read.
            if (!reader.z0cfk())
            {
                continue;
            }
            if (name == global::zzz.z0ZzZzvmk.z0omj)
            {
                font.Bold = reader.z0edk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0jck)
            {
                font.Italic = reader.z0edk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0ock)
            {
                font.Name = reader.z0wdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0cbj)
            {
                font.Size = reader.z0qdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0gsk)
            {
                font.Underline = reader.z0edk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0ryj)
            {
                font.Strikeout = reader.z0edk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0buj)
            {
                // The unit arrives as a value looked up with z0huj and is cast straight to
                // GraphicsUnit.
                font.Unit = (global::System.Drawing.GraphicsUnit)reader.z0kdk(global::zzz.z0ZzZzvmk.z0huj);
            }
            else
            {
                // Names not matched above go to the reader's generic handler with the target
                // object, so unknown properties do not abort the load.
                reader.z0kdk(font, name);
            }
        }
        return font;
    }
    internal static global::RenraNia.Writer.Dom.DCChartDataItem z0qdk(z0ZzZznmk reader, global::RenraNia.Writer.Dom.DCChartDataItem item)
    {
        while (reader.z0cfk() && !(reader.z0idk() == global::zzz.z0ZzZzfsk.EndObject))
        {
            if (!(reader.z0idk() == global::zzz.z0ZzZzfsk.PropertyName))
            {
                continue;
            }
            string name = (string)(reader.z0cdk());
            if (!reader.z0cfk())
            {
                continue;
            }
            if (name == global::zzz.z0ZzZzvmk.z0wtk)
            {
                item.ChartStyle = (global::RenraNia.Chart.ChartStyleConsts)reader.z0kdk(global::zzz.z0ZzZzvmk.z0eqj);
            }
            else if (name == global::zzz.z0ZzZzvmk.z0rck)
            {
                item.Color = reader.z0kdk(global::zzz.DocumentJsonSerializer.z0tdk);
            }
            else if (name == global::zzz.z0ZzZzvmk.z0opj)
            {
                item.GroupName = reader.z0wdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0vmk)
            {
                item.Link = reader.z0wdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0krj)
            {
                item.SeriesName = reader.z0wdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0zuk)
            {
                item.SymbolSize = reader.z0gdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0bpk)
            {
                item.SymbolType = (global::RenraNia.Drawing.ShapeTypes)reader.z0kdk(global::zzz.z0ZzZzvmk.z0jyk);
            }
            else if (name == global::zzz.z0ZzZzvmk.z0xsk)
            {
                item.Text = reader.z0wdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0emj)
            {
                item.TipText = reader.z0wdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0uoj)
            {
                item.Value = reader.z0sdk_jiejie20250110151206();
            }
            else
            {
                reader.z0kdk(item, name);
            }
        }
        return item;
    }
    internal static global::RenraNia.Chart.ChartCaptionStyleList z0qdk(z0ZzZznmk reader, global::RenraNia.Chart.ChartCaptionStyleList list)
    {
        // Only StartObject tokens create an entry. Each nested call consumes its object up to its
        // EndObject, so this loop resumes after it and stops at the list's EndArray.
        while (reader.z0cfk() && !(reader.z0idk() == global::zzz.z0ZzZzfsk.EndArray))
        {
            if (reader.z0idk() == global::zzz.z0ZzZzfsk.StartObject)
            {
                list.Add(z0qdk(reader, new global::RenraNia.Chart.ChartCaptionStyle()));
            }
        }
        return list;
    }
    internal static global::RenraNia.Writer.Dom.XTextWhiteSpacesElement z0qdk(z0ZzZznmk reader, global::RenraNia.Writer.Dom.XTextWhiteSpacesElement element)
    {
        while (reader.z0cfk() && !(reader.z0idk() == global::zzz.z0ZzZzfsk.EndObject))
        {
            if (!(reader.z0idk() == global::zzz.z0ZzZzfsk.PropertyName))
            {
                continue;
            }
            string name = (string)(reader.z0cdk());
            if (!reader.z0cfk())
            {
                continue;
            }
            if (name == global::zzz.z0ZzZzvmk.z0cgj)
            {
                element.ID = reader.z0wdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0ptk)
            {
                element.z0kdk(reader.z0gdk());
            }
            else if (name == global::zzz.z0ZzZzvmk.z0uuk)
            {
                // The attribute list is read only when the value opens an array. Any other token
                // for this name leaves Attributes unchanged.
                if (reader.z0idk() == global::zzz.z0ZzZzfsk.StartArray)
                {
                    element.Attributes = z0qdk(reader, new global::RenraNia.Writer.Dom.XAttributeList());
                }
            }
            else if (name == global::zzz.z0ZzZzvmk.z0xbk)
            {
                element.Length = reader.z0gdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0agj)
            {
                element.StyleIndex = reader.z0gdk();
            }
            else
            {
                reader.z0kdk(element, name);
            }
        }
        return element;
    }
    internal static global::RenraNia.ShapeEditor.Dom.ShapeEllipseElement z0qdk(z0ZzZznmk reader, global::RenraNia.ShapeEditor.Dom.ShapeEllipseElement element)
    {
        while (reader.z0cfk() && !(reader.z0idk() == global::zzz.z0ZzZzfsk.EndObject))
        {
            if (!(reader.z0idk() == global::zzz.z0ZzZzfsk.PropertyName))
            {
                continue;
            }
            string name = (string)(reader.z0cdk());
            if (!reader.z0cfk())
            {
                continue;
            }
            // The call below is cast to ShapeElement so it binds to the base member. The ellipse's
            // own string overload of the same name is used for z0xsk instead.
            if (name == global::zzz.z0ZzZzvmk.z0cgj)
            {
                ((global::RenraNia.ShapeEditor.Dom.ShapeElement)element).z0zfk(reader.z0wdk());
            }
            else if (name == global::zzz.z0ZzZzvmk.z0zwj)
            {
                element.z0jdk(reader.z0qdk());
            }
            else if (name == global::zzz.z0ZzZzvmk.z0xik)
            {
                element.z0ldk(reader.z0qdk());
            }
            else if (name == global::zzz.z0ZzZzvmk.z0ynj)
            {
                // The style is read only when the value opens an object. Otherwise the existing
                // style is kept.
                if (reader.z0idk() == global::zzz.z0ZzZzfsk.StartObject)
                {
                    element.z0zfk(z0qdk(reader, new global::RenraNia.Drawing.ContentStyle()));
                }
            }
            else if (name == global::zzz.z0ZzZzvmk.z0mwj)
            {
                element.Resizeable = reader.z0edk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0agj)
            {
                element.StyleIndex = reader.z0gdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0xsk)
            {
                element.z0zfk(reader.z0wdk());
            }
            else if (name == global::zzz.z0ZzZzvmk.z0aik)
            {
                element.z0zfk(reader.z0qdk());
            }
            else if (name == global::zzz.z0ZzZzvmk.z0nck)
            {
                    element.z0kdk(reader.z0edk());
            }
            else if (name == global::zzz.z0ZzZzvmk.z0pok)
            {
                element.z0kdk(reader.z0qdk());
            }
            else
            {
                reader.z0kdk(element, name);
            }
        }
        return element;
    }
    /// <summary>
    /// The writer leaves out properties that hold their default, so a reader that fills a fresh
    /// object gets the same state. Defaults assumed here are: unit Document, EditMode true,
    /// Resizeable true, StyleIndex -1, angle 0, and 100 for z0gdk and z0sdk.
    /// </summary>
    internal static void z0qdk(z0ZzZzbmk writer, global::RenraNia.ShapeEditor.Dom.ShapeDocument document)
    {
        if (document.z0ydk())
        {
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0vsk, document.z0ydk());
        }
        if (!document.z0zfk())
        {
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0maj, document.z0zfk());
        }
        // Nested objects are bracketed by z0jdk(name) and z0hdk(), and arrays by z0kdk(name) and
        // z0fdk(). The inner write must sit between each pair.
        if (document.ContentStyles != null)
        {
            writer.z0jdk(global::zzz.z0ZzZzvmk.z0xwk);
            z0qdk(writer, document.ContentStyles);
            writer.z0hdk();
        }
        bool hasDefaultFont = document.DefaultFont != null;
        if (hasDefaultFont)
        {
            writer.z0jdk(global::zzz.z0ZzZzvmk.z0rhj);
            z0qdk(writer, document.DefaultFont);
            writer.z0hdk();
        }
        // document.z0hdk() returns the document's GraphicsUnit. The ShapeRectangleElement cast
        // further down reaches a different member of the same name, which supplies the z0xsk text.
        if (document.z0hdk() != global::System.Drawing.GraphicsUnit.Document)
        {
            // The unit is written as the name produced by z0qdk, not as its number.
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0fwk, global::zzz.z0ZzZzvmk.z0qdk(document.z0hdk()), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
        }
        if (!document.EditMode)
        {
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0ouj, document.EditMode);
        }
        global::RenraNia.ShapeEditor.Dom.ShapeElementList elements = document.Elements;
        // An empty list is treated like null and no array is written.
        if (elements != null && elements.Count > 0)
        {
            writer.z0kdk(global::zzz.z0ZzZzvmk.z0ysk);
            z0qdk(writer, elements);
            writer.z0fdk();
        }
        if (document.z0gdk() != 100f)
        {
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0zwj, document.z0gdk());
        }
        // z0cgj and z0xsk are written every time, whatever their value.
        writer.z0ldk(global::zzz.z0ZzZzvmk.z0cgj, ((global::RenraNia.ShapeEditor.Dom.ShapeElement)document).z0zfk());
        if (document.z0ddk() != 0f)
        {
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0xik, document.z0ddk());
        }
        if (((global::RenraNia.ShapeEditor.Dom.ShapeElement)document).z0fdk() != null)
        {
            writer.z0jdk(global::zzz.z0ZzZzvmk.z0ynj);
            z0qdk(writer, ((global::RenraNia.ShapeEditor.Dom.ShapeElement)document).z0fdk());
            writer.z0hdk();
        }
        if (!document.Resizeable)
        {
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0mwj, document.Resizeable);
        }
        if (document.StyleIndex != -1)
        {
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0agj, document.StyleIndex);
        }
        writer.z0ldk(global::zzz.z0ZzZzvmk.z0xsk, ((global::RenraNia.ShapeEditor.Dom.ShapeRectangleElement)document).z0hdk());
        // The colour is compared by ToArgb, so the alpha byte counts. A colour that differs from
        // 16777215 only in alpha is still written.
        if (document.z0qdk().ToArgb() != 16777215)
        {
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0ajj, document.z0qdk());
        }
        bool hasAngle = document.z0fdk() != 0f;
        if (hasAngle)
        {
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0aik, document.z0fdk());
        }
        if (!((global::RenraNia.ShapeEditor.Dom.ShapeElement)document).z0ddk())
        {
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0nck, ((global::RenraNia.ShapeEditor.Dom.ShapeElement)document).z0ddk());
        }
        // This check is the final property, so the early return only skips z0sdk. Any property
        // added after it would also be skipped when z0sdk equals 100.
        if (((global::RenraNia.ShapeEditor.Dom.ShapeRectangleElement)document).z0sdk() == 100f)
        {
            return;
        }
        writer.z0ldk(global::zzz.z0ZzZzvmk.z0pok, ((global::RenraNia.ShapeEditor.Dom.ShapeRectangleElement)document).z0sdk());
    }
    internal static global::RenraNia.TemperatureChart.DocumentDataList z0qdk(z0ZzZznmk reader, global::RenraNia.TemperatureChart.DocumentDataList list)
    {
        while (reader.z0cfk() && !(reader.z0idk() == global::zzz.z0ZzZzfsk.EndArray))
        {
            if (reader.z0idk() == global::zzz.z0ZzZzfsk.StartObject)
            {
                list.Add(z0qdk(reader, new global::RenraNia.TemperatureChart.DocumentData()));
            }
        }
        return list;
    }
}
}

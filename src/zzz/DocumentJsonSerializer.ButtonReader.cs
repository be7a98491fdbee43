namespace zzz
{
    using RenraNia.ShapeEditor.Dom;
    using RenraNia.Writer.Dom;

    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Reads shape entries until the z0xle token and adds each to the given list, which is also
        /// returned. Each pass moves on with reader.z0cfk(), and only z0vwc tokens start an entry.
        /// An empty block leaves the list unchanged.
        /// </summary>
        internal static ShapeElementList z0qdk(z0ZzZznmk reader, ShapeElementList list)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.z0xle)
            {
                if (reader.z0idk() != z0ZzZzfsk.z0vwc)
                {
                    continue;
                }
                // The type name picks the concrete class built by the matching overload. The names
                // are compared as exact strings, so the order of the branches does not change the
                // result.
                string typeName = reader.z0ddk();
                if (typeName == z0ZzZzvmk.z0dpj)
                {
                    list.Add(z0qdk(reader, new ShapeDocument()));
                }
                else if (typeName == z0ZzZzvmk.z0ouk)
                {
                    list.Add(z0qdk(reader, new ShapeDocumentImagePage()));
                }
                else if (typeName == z0ZzZzvmk.z0pqj)
                {
                    list.Add(z0qdk(reader, new ShapeDocumentPage()));
                }
                else if (typeName == z0ZzZzvmk.z0irj)
                {
                    list.Add(z0qdk(reader, new ShapeContainerElement()));
                }
                else if (typeName == z0ZzZzvmk.z0vnk)
                {
                    list.Add(z0qdk(reader, new ShapeEllipseElement()));
                }
                else if (typeName == z0ZzZzvmk.z0bwk)
                {
                    list.Add(z0qdk(reader, new ShapeWireLabelElement()));
                }
                else if (typeName == z0ZzZzvmk.z0nrk)
                {
                    list.Add(z0qdk(reader, new ShapeLineElement()));
                }
                else if (typeName == z0ZzZzvmk.z0rpj)
                {
                    list.Add(z0qdk(reader, new ShapeLinesElement()));
                }
                else if (typeName == z0ZzZzvmk.z0hrj)
                {
                    list.Add(z0qdk(reader, new ShapePolygonElement()));
                }
                else if (typeName == z0ZzZzvmk.z0naj)
                {
                    list.Add(z0qdk(reader, new ShapeZoomInElement()));
                }
                else if (typeName == z0ZzZzvmk.z0xhj)
                {
                    list.Add(z0qdk(reader, new ShapeRectangleElement()));
                }
                else if (typeName == z0ZzZzvmk.z0yok)
                {
                    list.Add(z0qdk(reader, new ShapeElement()));
                }
                else
                {
                    // An unknown type name goes to the generic handler with the list. That keeps
                    // the loop going instead of failing.
                    reader.z0kdk(list, typeName);
                }
            }
            return list;
        }

        /// <summary>
        /// Reads a button's properties until the z0dec token. Only z0xbb tokens carry a property
        /// name. The reader is then advanced once more so that it sits on the value.
        /// </summary>
        internal static XTextButtonElement z0qdk(z0ZzZznmk reader, XTextButtonElement element)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.z0dec)
            {
                if (reader.z0idk() != z0ZzZzfsk.z0xbb)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                // If the stream ends right after a name, that name is dropped and no value is
                // read.
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0cgj)
                {
                    ((XTextElement)element).ID = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ptk)
                {
                    element.z0kdk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0uuk)
                {
                    // A nested list is read only when the value starts with z0ade. Otherwise this
                    // property is left unset and reading carries on.
                    if (reader.z0idk() == z0ZzZzfsk.z0ade)
                    {
                        element.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0krk)
                {
                    element.AutoSize = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0idj)
                {
                    element.CommandName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0rzk)
                {
                    // The number read is cast straight to the enum, so any value outside the named
                    // members is kept as it is.
                    element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)reader.z0kdk(z0ZzZzvmk.z0gpj);
                }
                else if (name == z0ZzZzvmk.z0yuj)
                {
                    element.z0zfk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0cik)
                {
                    element.z0gdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    // Nested objects are read only when the value starts with z0vwc. Any other
                    // token leaves the property unchanged.
                    if (reader.z0idk() == z0ZzZzfsk.z0vwc)
                    {
                        element.z0zfk(z0qdk(reader, new RenraNia.Writer.Data.DCEmitDataSource()));
                    }
                }
                else if (name == z0ZzZzvmk.z0unj)
                {
                    element.z0ldk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0gbk)
                {
                    element.z0hdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0qmk)
                {
                    element.z0zfk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0zwj)
                {
                    element.Height = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0rdk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.z0vwc)
                    {
                        element.Image = z0qdk(reader, new RenraNia.Drawing.XImageValue());
                    }
                }
                else if (name == z0ZzZzvmk.z0mok)
                {
                    if (reader.z0idk() == z0ZzZzfsk.z0vwc)
                    {
                        element.z0ldk(z0qdk(reader, new RenraNia.Drawing.XImageValue()));
                    }
                }
                else if (name == z0ZzZzvmk.z0ayj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.z0vwc)
                    {
                        element.z0kdk(z0qdk(reader, new RenraNia.Drawing.XImageValue()));
                    }
                }
                else if (name == z0ZzZzvmk.z0xfj)
                {
                    element.z0fdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0tzk)
                {
                    element.z0ldk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0lqk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.z0vwc)
                    {
                        element.LinkInfo = z0qdk(reader, new RenraNia.Common.HyperlinkInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0ock)
                {
                    element.Name = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0sdj)
                {
                    element.z0ldk(reader.z0qdk());
                }
                else if (name == z0ZzZzvmk.z0iak)
                {
                    element.OffsetY = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0jpj)
                {
                    element.PrintAsText = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0gbj_caldavel20250110151206)
                {
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.z0ade)
                    {
                        element.z0zfk(z0qdk(reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                    }
                }
                else if (name == z0ZzZzvmk.z0nej_caldavel20250110151206)
                {
                    if (reader.z0idk() == z0ZzZzfsk.z0ade)
                    {
                        element.ScriptItems = z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList());
                    }
                }
                else if (name == z0ZzZzvmk.z0nbk)
                {
                    element.ScriptTextForClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0hyj)
                {
                    element.z0kdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    element.StyleIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0xsk)
                {
                    element.Text = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0xoj)
                {
                    element.z0jdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0dvk)
                {
                    element.z0zfk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0kyj)
                {
                    element.ValueExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    element.Visible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0pok)
                {
                    element.Width = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0mqk)
                {
                    element.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)reader.z0kdk(z0ZzZzvmk.z0vek);
                }
                else
                {
                    // An unknown property name goes to the generic handler with the element. That
                    // lets newer data load without stopping the read.
                    reader.z0kdk(element, name);
                }
            }
            return element;
        }

        /// <summary>
        /// Writes a wire-label shape as named values. Several values are written only when they
        /// differ from a fixed default, so a reader must fall back to those defaults when a name is
        /// absent: StyleIndex -1, the z0nck flag true, the four line floats 0.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, ShapeWireLabelElement element)
        {
            writer.z0ldk(z0ZzZzvmk.z0cgj, ((ShapeElement)element).z0zfk());
            // These flags are written only when true, so false is never emitted.
            if (element.LabelAtLeft)
            {
                writer.z0ldk(z0ZzZzvmk.z0ldj, element.LabelAtLeft);
            }
            bool flag = element.LabelAtUp;
            if (flag)
            {
                writer.z0ldk(z0ZzZzvmk.z0amj, element.LabelAtUp);
            }
            if (element.z0fdk() != null)
            {
                // z0jdk opens a named nested block and z0hdk closes it. They must stay paired
                // around the nested write, or every value after it lands inside the block.
                writer.z0jdk(z0ZzZzvmk.z0ynj);
                z0qdk(writer, element.z0fdk());
                writer.z0hdk();
            }
            // -1 is the default that is left out. Any other index, including 0, is written.
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
            }
            // Text is always written, even when null or empty.
            writer.z0ldk(z0ZzZzvmk.z0xsk, element.Text);
            // Only a false value is written, so a missing entry reads as visible.
            if (!element.z0ddk())
            {
                writer.z0ldk(z0ZzZzvmk.z0nck, element.z0ddk());
            }
            // The four floats are read through the ShapeLineElement view of the element. Each is
            // written only when it is nonzero, so 0f is never written.
            if (element.z0hdk() != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0sbk, element.z0hdk());
            }
            if (element.z0kdk() != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0myj, element.z0kdk());
            }
            if (element.z0zfk() != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0obj, element.z0zfk());
            }
            if (element.z0ldk() != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0mbj, element.z0ldk());
            }
        }

        /// <summary>
        /// Reads a text run's properties until z0dec, using the same name-then-value step as the
        /// button reader.
        /// </summary>
        internal static XTextStringElement z0qdk(z0ZzZznmk reader, XTextStringElement element)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.z0dec)
            {
                if (reader.z0idk() != z0ZzZzfsk.z0xbb)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0ysk)
                {
                    // The child list is replaced only when a list token follows. Otherwise the
                    // existing Elements stay as they are.
                    if (reader.z0idk() == z0ZzZzfsk.z0ade)
                    {
                        element.Elements = z0qdk(reader, new RenraNia.Writer.Dom.XTextElementList());
                    }
                }
                else if (name == z0ZzZzvmk.z0cgj)
                {
                    element.ID = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ptk)
                {
                    element.z0kdk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0oik)
                {
                    // The raw value from z0adk is turned into ElementType values by the generic
                    // z0ZzZzgpj helper before it is assigned.
                    element.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(reader.z0adk());
                }
                else if (name == z0ZzZzvmk.z0pgj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.z0vwc)
                    {
                        element.z0ddk(z0qdk(reader, new RenraNia.Writer.Dom.DCContentLockInfo()));
                    }
                }
                else if (name == z0ZzZzvmk.z0rzk)
                {
                    element.z0ddk(reader.z0kdk(z0ZzZzvmk.z0gpj));
                }
                else if (name == z0ZzZzvmk.z0gbk)
                {
                    element.z0cdk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0qmk)
                {
                    element.z0idk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0wrj)
                {
                    element.z0edk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0rbj)
                {
                    element.PrintVisibilityExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    element.StyleIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0koj)
                {
                    element.WhiteSpaceLength = reader.z0gdk();
                }
                else
                {
                    reader.z0kdk(element, name);
                }
            }
            return element;
        }

        /// <summary>
        /// Adds one view-state item for each z0vwc token until z0xle. Other tokens in between are
        /// skipped, so an empty block yields an empty bag.
        /// </summary>
        internal static RenraNia.Writer.Data.XMLViewStateBag z0qdk(z0ZzZznmk reader, RenraNia.Writer.Data.XMLViewStateBag bag)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.z0xle)
            {
                if (reader.z0idk() == z0ZzZzfsk.z0vwc)
                {
                    bag.Add(z0qdk(reader, new RenraNia.Writer.Data.XMLViewStateBagItem()));
                }
            }
            return bag;
        }

        /// <summary>
        /// Only Name and Value are read for a time-line parameter. Every other property goes to the
        /// generic handler.
        /// </summary>
        internal static RenraNia.TemperatureChart.DCTimeLineParameter z0qdk(z0ZzZznmk reader, RenraNia.TemperatureChart.DCTimeLineParameter parameter)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.z0dec)
            {
                if (reader.z0idk() != z0ZzZzfsk.z0xbb)
                {
                    continue;
                }
                string str = (string)reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (str == z0ZzZzvmk.z0ock)
                {
                    parameter.Name = reader.z0wdk();
                }
                else if (str == z0ZzZzvmk.z0uoj)
                {
                    parameter.Value = reader.z0wdk();
                }
                else
                {
                    reader.z0kdk(parameter, str);
                }
            }
            return parameter;
        }
    }
}

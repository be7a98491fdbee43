namespace zzz;

using RenraNia.ShapeEditor.Dom;
using RenraNia.TemperatureChart;
using System;

using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;
using RenraNia.Drawing;
using RenraNia.Common;
using RenraNia.WinForms;


public static partial class DocumentJsonSerializer
{
    internal static XTextTableColumnElement z0qdk(z0ZzZznmk reader, XTextTableColumnElement column)
    {
        // The reader is also cast to z0ZzZzcdk to query the current token kind. The cast throws
        // InvalidCastException if the reader is not that type.
        z0ZzZzcdk tokens = reader;

        // The loop stops when z0cfk returns false or the current token is EndObject. A nested read
        // that stops on its own end token returns control here, so the outer object keeps being
        // read.
        while (reader.z0cfk() && tokens.z0idk() != z0ZzZzfsk.EndObject)
        {
            if (tokens.z0idk() != z0ZzZzfsk.PropertyName)
            {
                // Only property names are dispatched. Any other token at this level is skipped
                // without being read.
                continue;
            }

            string name = (string)reader.z0cdk();

            // The name is read before this call, which moves on to the value. If the call fails,
            // the property is dropped and the loop condition runs again.
            if (!reader.z0cfk())
            {
                continue;
            }

            // A repeated name is handled each time it appears. For plain setters, the last
            // occurrence wins.
            if (name == z0ZzZzvmk.z0uuk)
            {
                // Attributes are replaced only when the value opens an array. A null or scalar
                // value leaves the existing list unchanged.
                if (tokens.z0idk() == z0ZzZzfsk.StartArray)
                {
                    column.Attributes = z0qdk(reader, new XAttributeList());
                }
            }
            else if (name == z0ZzZzvmk.z0cgj)
            {
                column.ID = reader.z0wdk();
            }
            else if (name == z0ZzZzvmk.z0agj)
            {
                column.StyleIndex = reader.z0gdk();
            }
            else if (name == z0ZzZzvmk.z0luj)
            {
                if (tokens.z0idk() == z0ZzZzfsk.StartObject)
                {
                    column.ValueBinding = z0qdk(reader, new XDataBinding());
                }
            }
            else if (name == z0ZzZzvmk.z0nck)
            {
                column.Visible = reader.z0edk();
            }
            else if (name == z0ZzZzvmk.z0pok)
            {
                column.Width = reader.z0qdk();
            }
            else
            {
                // Names not matched above go to z0kdk along with the target object.
                reader.z0kdk(column, name);
            }
        }

        return column;
    }

    internal static RepeatedImageValueList z0qdk(z0ZzZznmk reader, RepeatedImageValueList list)
    {
        z0ZzZzcdk tokens = reader;

        // Only StartObject tokens produce items. Other tokens inside the array are skipped, and an
        // empty array gives an empty list.
        while (reader.z0cfk() && tokens.z0idk() != z0ZzZzfsk.EndArray)
        {
            if (tokens.z0idk() == z0ZzZzfsk.StartObject)
            {
                list.Add(z0qdk(reader, new RepeatedImageValue()));
            }
        }

        return list;
    }

    internal static ShapeLineElement z0qdk(z0ZzZznmk reader, ShapeLineElement line)
    {
        z0ZzZzcdk tokens = reader;

        while (reader.z0cfk() && tokens.z0idk() != z0ZzZzfsk.EndObject)
        {
            if (tokens.z0idk() != z0ZzZzfsk.PropertyName)
            {
                continue;
            }

            string name = (string)reader.z0cdk();

            if (!reader.z0cfk())
            {
                continue;
            }

            if (name == z0ZzZzvmk.z0cgj)
            {
                line.z0zfk(reader.z0wdk());
            }
            else if (name == z0ZzZzvmk.z0ynj)
            {
                if (tokens.z0idk() == z0ZzZzfsk.StartObject)
                {
                    line.z0zfk(z0qdk(reader, new ContentStyle()));
                }
            }
            else if (name == z0ZzZzvmk.z0agj)
            {
                line.StyleIndex = reader.z0gdk();
            }
            else if (name == z0ZzZzvmk.z0nck)
            {
                line.z0kdk(reader.z0edk());
            }
            else if (name == z0ZzZzvmk.z0sbk)
            {
                line.z0kdk(reader.z0qdk());
            }
            else if (name == z0ZzZzvmk.z0myj)
            {
                line.z0jdk(reader.z0qdk());
            }
            else if (name == z0ZzZzvmk.z0obj)
            {
                line.z0ldk(reader.z0qdk());
            }
            else if (name == z0ZzZzvmk.z0mbj)
            {
                line.z0zfk(reader.z0qdk());
            }
            else
            {
                reader.z0kdk(line, name);
            }
        }

        // The line is returned with whatever properties were read before the loop stopped.
        return line;
    }

    internal static void z0qdk(z0ZzZzbmk writer, DCTimeLineParameterList list)
    {
        // With zero items, nothing at all is written, including the calls that would open and
        // close the sequence.
        if (list.Count <= 0)
        {
            return;
        }

        writer.z0jdk();

        // The count is read once. Items added to the list during the loop are not written.
        int count = list.Count;

        for (int index = 0; index < count; index++)
        {
            // Each parameter is wrapped by its own pair of calls, in the same order as the list.
            writer.z0ldk();

            z0qdk(writer, list[index]);

            writer.z0adk();
        }

        writer.z0ddk();
    }

    internal static XTextMediaElement z0qdk(z0ZzZznmk reader, XTextMediaElement element)
    {
        z0ZzZzcdk tokens = reader;

        while (reader.z0cfk() && tokens.z0idk() != z0ZzZzfsk.EndObject)
        {
            if (tokens.z0idk() != z0ZzZzfsk.PropertyName)
            {
                continue;
            }

            string name = (string)reader.z0cdk();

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
            else if (name == z0ZzZzvmk.z0lkj)
            {
                // Enumerated values go through z0kdk with a descriptor from z0ZzZzvmk. The result
                // is then cast to the target enum.
                element.AllowUserResize = (ResizeableType)reader.z0kdk(z0ZzZzvmk.z0eoj);
            }
            else if (name == z0ZzZzvmk.z0uuk)
            {
                if (tokens.z0idk() == z0ZzZzfsk.StartArray)
                {
                    element.Attributes = z0qdk(reader, new XAttributeList());
                }
            }
            else if (name == z0ZzZzvmk.z0rzk)
            {
                element.ContentReadonly = (ContentReadonlyState)reader.z0kdk(z0ZzZzvmk.z0gpj);
            }
            else if (name == z0ZzZzvmk.z0xbj)
            {
                element.z0zfk(reader.z0edk());
            }
            else if (name == z0ZzZzvmk.z0ehj)
            {
                element.DelayLoadControl = reader.z0edk();
            }
            else if (name == z0ZzZzvmk.z0yuj)
            {
                ((XTextObjectElement)element).z0zfk(reader.z0edk());
            }
            else if (name == z0ZzZzvmk.z0cik)
            {
                element.z0gdk(reader.z0wdk());
            }
            else if (name == z0ZzZzvmk.z0ppk)
            {
                if (tokens.z0idk() == z0ZzZzfsk.StartObject)
                {
                    element.z0zfk(z0qdk(reader, new DCEmitDataSource()));
                }
            }
            else if (name == z0ZzZzvmk.z0unj)
            {
                element.z0ldk(reader.z0edk());
            }
            else if (name == z0ZzZzvmk.z0twk)
            {
                element.EnableMediaContextMenu = reader.z0edk();
            }
            else if (name == z0ZzZzvmk.z0bdj)
            {
                element.EnableViewState = reader.z0edk();
            }
            else if (name == z0ZzZzvmk.z0gbk)
            {
                element.z0hdk(reader.z0wdk());
            }
            else if (name == z0ZzZzvmk.z0qmk)
            {
                ((XTextObjectElement)element).z0zfk(reader.z0wdk());
            }
            else if (name == z0ZzZzvmk.z0ikj)
            {
                element.z0zfk(reader.z0wdk());
            }
            else if (name == z0ZzZzvmk.z0pek)
            {
                element.FileName = reader.z0wdk();
            }
            else if (name == z0ZzZzvmk.z0iij)
            {
                element.FileSystemName = reader.z0wdk();
            }
            else if (name == z0ZzZzvmk.z0zwj)
            {
                element.Height = reader.z0qdk();
            }
            else if (name == z0ZzZzvmk.z0ktk)
            {
                element.HostMode = (ObjectHostMode)reader.z0kdk(z0ZzZzvmk.z0etj);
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
                if (tokens.z0idk() == z0ZzZzfsk.StartObject)
                {
                    element.LinkInfo = z0qdk(reader, new HyperlinkInfo());
                }
            }
            else if (name == z0ZzZzvmk.z0yik)
            {
                element.LoopPlay = reader.z0edk();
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
            else if (name == z0ZzZzvmk.z0okj)
            {
                element.OptionsPropertyName = reader.z0wdk();
            }
            else if (name == z0ZzZzvmk.z0pvk)
            {
                // This array is read inline rather than through a shared list reader. It stops at
                // the matching EndArray, or when z0cfk fails.
                if (tokens.z0idk() == z0ZzZzfsk.StartArray)
                {
                    ObjectParameterList parameters = new ObjectParameterList();

                    while (reader.z0cfk() && tokens.z0idk() != z0ZzZzfsk.EndArray)
                    {
                        if (tokens.z0idk() == z0ZzZzfsk.StartObject)
                        {
                            parameters.Add(z0qdk(reader, new ObjectParameter()));
                        }
                    }

                    // An empty or object-free array keeps the current Parameters value instead of
                    // clearing it. A later non-empty array replaces it.
                    if (parameters.Count > 0)
                    {
                        element.Parameters = parameters;
                    }
                }
            }
            else if (name == z0ZzZzvmk.z0qlj)
            {
                element.PlayerUIMode = (WindowsMediaPlayerUIMode)reader.z0kdk(z0ZzZzvmk.z0spj);
            }
            else if (name == z0ZzZzvmk.z0wkj)
            {
                element.PreviewImageData = reader.z0rdk();
            }
            else if (name == z0ZzZzvmk.z0gbj_caldavel20250110151206)
            {
                element.PrintVisibility = (ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
            }
            else if (name == z0ZzZzvmk.z0mnj)
            {
                if (tokens.z0idk() == z0ZzZzfsk.StartArray)
                {
                    element.z0zfk(z0qdk(reader, new PropertyExpressionInfoList()));
                }
            }
            else if (name == z0ZzZzvmk.z0hjj)
            {
                element.SavePreviewImage = reader.z0edk();
            }
            else if (name == z0ZzZzvmk.z0nej_caldavel20250110151206)
            {
                if (tokens.z0idk() == z0ZzZzfsk.StartArray)
                {
                    element.ScriptItems = z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList());
                }
            }
            else if (name == z0ZzZzvmk.z0hyj)
            {
                element.z0kdk(reader.z0wdk());
            }
            else if (name == z0ZzZzvmk.z0agj)
            {
                element.StyleIndex = reader.z0gdk();
            }
            else if (name == z0ZzZzvmk.z0anj)
            {
                if (tokens.z0idk() == z0ZzZzfsk.StartObject)
                {
                    element.z0zfk(z0qdk(reader, new TempClassForSer20200817()));
                }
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
            else if (name == z0ZzZzvmk.z0gnj_caldavel20250110151206)
            {
                element.VAlign = (VerticalAlignStyle)reader.z0kdk(z0ZzZzvmk.z0srj);
            }
            else if (name == z0ZzZzvmk.z0kyj)
            {
                element.ValueExpression = reader.z0wdk();
            }
            else if (name == z0ZzZzvmk.z0erj)
            {
                element.ValuePropertyName = reader.z0wdk();
            }
            else if (name == z0ZzZzvmk.z0otj)
            {
                if (tokens.z0idk() == z0ZzZzfsk.StartArray)
                {
                    XMLViewStateBag viewState = new XMLViewStateBag();

                    while (reader.z0cfk() && tokens.z0idk() != z0ZzZzfsk.EndArray)
                    {
                        if (tokens.z0idk() == z0ZzZzfsk.StartObject)
                        {
                            viewState.Add(z0qdk(reader, new XMLViewStateBagItem()));
                        }
                    }

                    // As with Parameters, the view state is assigned only when at least one item
                    // was read. An empty array changes nothing.
                    if (viewState.Count > 0)
                    {
                        element.z0zfk(viewState);
                    }
                }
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
                // Unrecognised media properties are passed on to z0kdk like in the other readers.
                // The element is returned even if the stream ended early.
                reader.z0kdk(element, name);
            }
        }

        return element;
    }
}

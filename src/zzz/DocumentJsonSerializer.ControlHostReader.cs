using System.IO;
using System.Text;

using RenraNia.Writer.Dom;
using RenraNia.Drawing;
using RenraNia.Writer.Expression;
using RenraNia.Writer.Data;
#pragma warning disable 1591
namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Fills the given control host element from the reader and returns that same instance. The
        /// reader must sit just before the object's properties. It reads until the matching
        /// EndObject, and any property name not listed here goes to the reader's fallback handler.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextControlHostElement z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.XTextControlHostElement element)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                    continue;
                // The current token is a property name. The next advance moves onto its value, so
                // every branch below reads the value token.
                string name = (string)reader.z0cdk();
                // If the input ends here, the loop condition's next advance also fails and the
                // loop exits.
                if (!reader.z0cfk())
                    continue;
                if (name == z0ZzZzvmk.z0cgj)
                    ((RenraNia.Writer.Dom.XTextElement)element).ID = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0ptk)
                    element.z0kdk(reader.z0gdk());
                else if (name == z0ZzZzvmk.z0lkj)
                    element.AllowUserResize = (RenraNia.WinForms.ResizeableType)reader.z0kdk(z0ZzZzvmk.z0eoj);
                else if (name == z0ZzZzvmk.z0uuk)
                {
                    // Attributes are read only when the value is an array. Any other token kind
                    // leaves Attributes unchanged.
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0rzk)
                    element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)reader.z0kdk(z0ZzZzvmk.z0gpj);
                else if (name == z0ZzZzvmk.z0lrj)
                    element.ControlType = (RenraNia.Writer.Dom.HostedControlType)reader.z0kdk(z0ZzZzvmk.z0azk);
                else if (name == z0ZzZzvmk.z0ehj)
                    element.DelayLoadControl = reader.z0edk();
                else if (name == z0ZzZzvmk.z0bdj)
                    element.EnableViewState = reader.z0edk();
                else if (name == z0ZzZzvmk.z0cik)
                    element.z0gdk(reader.z0wdk());
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    // This nested reader runs only when the value starts an object.
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.z0zfk(z0qdk(reader, new RenraNia.Writer.Data.DCEmitDataSource()));
                    }
                }
                else if (name == z0ZzZzvmk.z0unj)
                    element.z0ldk(reader.z0edk());
                else if (name == z0ZzZzvmk.z0yuj)
                    element.z0zfk(reader.z0edk());
                else if (name == z0ZzZzvmk.z0gbk)
                    element.z0hdk(reader.z0wdk());
                else if (name == z0ZzZzvmk.z0qmk)
                    element.z0zfk(reader.z0wdk());
                else if (name == z0ZzZzvmk.z0zwj)
                    element.Height = reader.z0qdk();
                else if (name == z0ZzZzvmk.z0ktk)
                    element.HostMode = (RenraNia.Writer.Dom.ObjectHostMode)reader.z0kdk(z0ZzZzvmk.z0etj);
                else if (name == z0ZzZzvmk.z0xfj)
                    element.z0fdk(reader.z0wdk());
                else if (name == z0ZzZzvmk.z0tzk)
                    element.z0ldk(reader.z0wdk());
                else if (name == z0ZzZzvmk.z0lqk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        // LinkInfo is replaced by a new instance only when the value is an object.
                        element.LinkInfo = z0qdk(reader, new RenraNia.Common.HyperlinkInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0ock)
                    element.Name = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0sdj)
                    element.z0ldk(reader.z0qdk());
                else if (name == z0ZzZzvmk.z0iak)
                    element.OffsetY = reader.z0qdk();
                else if (name == z0ZzZzvmk.z0okj)
                    element.OptionsPropertyName = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0pvk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        // Array entries that are not objects are skipped.
                        RenraNia.Writer.Dom.ObjectParameterList parameters = new RenraNia.Writer.Dom.ObjectParameterList();
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                                parameters.Add(z0qdk(reader, new RenraNia.Writer.Dom.ObjectParameter()));
                        }
                        // An empty array, or one with no object entries, leaves the existing
                        // Parameters untouched instead of assigning an empty list.
                        if (parameters.Count > 0)
                            element.Parameters = parameters;
                    }
                }
                else if (name == z0ZzZzvmk.z0wkj)
                    element.PreviewImageData = reader.z0rdk();
                else if (name == z0ZzZzvmk.z0gbj_caldavel20250110151206)
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.z0zfk(z0qdk(reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                    }
                }
                else if (name == z0ZzZzvmk.z0hjj)
                    element.SavePreviewImage = reader.z0edk();
                else if (name == z0ZzZzvmk.z0nej_caldavel20250110151206)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.ScriptItems = z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList());
                    }
                }
                else if (name == z0ZzZzvmk.z0hyj)
                    element.z0kdk(reader.z0wdk());
                else if (name == z0ZzZzvmk.z0agj)
                    element.StyleIndex = reader.z0gdk();
                else if (name == z0ZzZzvmk.z0xsk)
                    element.Text = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0xoj)
                    element.z0jdk(reader.z0wdk());
                else if (name == z0ZzZzvmk.z0tjj)
                    element.TypeFullName = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0dvk)
                    element.z0zfk(reader.z0gdk());
                else if (name == z0ZzZzvmk.z0gnj_caldavel20250110151206)
                    element.VAlign = (RenraNia.Drawing.VerticalAlignStyle)reader.z0kdk(z0ZzZzvmk.z0srj);
                else if (name == z0ZzZzvmk.z0kyj)
                    element.ValueExpression = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0erj)
                    element.ValuePropertyName = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0otj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        // Entries that are not objects are skipped, as with the parameter list
                        // above.
                        RenraNia.Writer.Data.XMLViewStateBag viewStateBag = new RenraNia.Writer.Data.XMLViewStateBag();
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                                viewStateBag.Add(z0qdk(reader, new RenraNia.Writer.Data.XMLViewStateBagItem()));
                        }
                        // The bag is handed to the element only when it holds at least one item.
                        if (viewStateBag.Count > 0)
                            element.z0zfk(viewStateBag);
                    }
                }
                else if (name == z0ZzZzvmk.z0nck)
                    element.Visible = reader.z0edk();
                else if (name == z0ZzZzvmk.z0pok)
                    element.Width = reader.z0qdk();
                else if (name == z0ZzZzvmk.z0mqk)
                    element.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)reader.z0kdk(z0ZzZzvmk.z0vek);
                else
                    reader.z0kdk(element, name);
            }
            return element;
        }

        /// <summary>
        /// Writes a shape-lines element. PointsString and the first value are always written.
        /// StyleIndex is omitted at -1 and visibility only appears when false, so a reader must
        /// supply those defaults itself.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.ShapeEditor.Dom.ShapeLinesElement element)
        {
            writer.z0ldk(z0ZzZzvmk.z0cgj, element.z0zfk());
            if (element.z0fdk() != null)
            {
                // The nested object is opened, filled by its own writer, then closed. The open and
                // close calls must stay paired.
                writer.z0jdk(z0ZzZzvmk.z0ynj);
                DocumentJsonSerializer.z0qdk(writer, element.z0fdk());
                writer.z0hdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0ftj, element.PointsString);
            if (element.StyleIndex != -1)
                writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
            if (!element.z0ddk())
                writer.z0ldk(z0ZzZzvmk.z0nck, element.z0ddk());
        }
        /// <summary>
        /// Omits settings that hold their default: AutoSetFirstItems when false,
        /// AutoUpdateTargetElement when true, the enum value when 0. NextTargetID, the next value
        /// and UserFlag are always written.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Data.LinkListBindingInfo info)
        {
            if (info.AutoSetFirstItems)
                writer.z0ldk(z0ZzZzvmk.z0btk, info.AutoSetFirstItems);
            if (!info.AutoUpdateTargetElement)
                writer.z0ldk(z0ZzZzvmk.z0mij, info.AutoUpdateTargetElement);
            if (info.z0kdk())
                writer.z0ldk(z0ZzZzvmk.z0lak, info.z0kdk());
            // A non-zero value is written through the name conversion for EventExpressionTarget,
            // not as a number.
            if (info.z0zfk() != 0)
                writer.z0ldk(z0ZzZzvmk.z0eqk, z0ZzZzvmk.z0qdk((RenraNia.Writer.Expression.EventExpressionTarget)info.z0zfk()), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0pij, info.NextTargetID);
            writer.z0ldk(z0ZzZzvmk.z0yzk_caldavel20250110151206, info.z0ldk());
            writer.z0ldk(z0ZzZzvmk.z0iaj, info.UserFlag);
        }
        /// <summary>
        /// Each of the two double values is written only when it is non-zero, so a reader should
        /// treat a missing one as 0.0. ImageData is always written.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Drawing.XImageValue image)
        {
            bool nonZero = false;
            if (image.z0zfk() != 0.0)
                writer.z0ldk(z0ZzZzvmk.z0zfj, image.z0zfk());
            nonZero = (image.z0wdk() != 0.0);
            if (nonZero)
                writer.z0ldk(z0ZzZzvmk.z0oxk, image.z0wdk());
            writer.z0ldk(z0ZzZzvmk.z0bij, image.ImageData);
        }
        /// <summary>
        /// Serializes the whole document as text to the writer.
        /// </summary>
        public static  void z0qdk(System.IO.TextWriter textWriter, RenraNia.Writer.Dom.XTextDocument document)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // A StringWriter's own builder becomes the output buffer, so the text goes straight
            // into it and needs no copy at the end.
            if (typeof(StringWriter).IsInstanceOfType(textWriter))
                stringBuilder = ((StringWriter)textWriter).GetStringBuilder();
            // The document options supply the second constructor argument.
            z0ZzZzbmk bsonInternalWriter = new z0ZzZzbmk(stringBuilder, document.Options.z0gdk().z0edk());
            try
            {
                // This runs on the document before the root write starts.
                z0ZzZzcmk.z0zfk(document);
                // The start call here and the finishing call after the document body must stay
                // paired.
                bsonInternalWriter.z0hdk(z0ZzZzvmk.z0sck);
                DocumentJsonSerializer.z0qdk(bsonInternalWriter, document);
                bsonInternalWriter.z0adk();
            }
            finally
            {
                // The finally block runs even when serialization throws. It resets the static
                // field on XTextImageElement and empties and detaches the document's collection,
                // so neither carries over into the next serialization.
                RenraNia.Writer.Dom.XTextImageElement.z0isk = null;
                if (document.z0rdk() != null)
                {
                    document.z0rdk().Clear();
                    document.z0jdk(null);
                }
            }
            // For a StringWriter the output already sits in its builder. Writing the text again
            // would duplicate it.
            if (typeof(System.IO.StringWriter).IsInstanceOfType(textWriter))
                return;
            // For any other writer the whole output is buffered in memory and written in one call.
            string text = stringBuilder.ToString();
            textWriter.Write(text);
        }
        /// <summary>
        /// Reads bookmark properties until the matching EndObject and returns the same bookmark.
        /// Unlisted names go to the reader's fallback handler.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextBookmark z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.XTextBookmark bookmark)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                    continue;
                string name = (string)reader.z0cdk();
                if (!reader.z0cfk())
                    continue;
                if (name == z0ZzZzvmk.z0cgj)
                    bookmark.ID = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0ptk)
                    bookmark.z0kdk(reader.z0gdk());
                else if (name == z0ZzZzvmk.z0uuk)
                {
                    // Attributes are parsed only from an array value.
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        bookmark.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ock)
                    bookmark.Name = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0agj)
                    bookmark.StyleIndex = reader.z0gdk();
                else
                    reader.z0kdk(bookmark, name);
            }
            return bookmark;
        }
        /// <summary>
        /// Reads a local configuration object in place and returns the instance it was given. Only
        /// one property name is handled directly. Every other name goes to the fallback handler.
        /// </summary>
        internal static RenraNia.Writer.Dom.LocalConfig z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.LocalConfig config)
        {
            RenraNia.Writer.Dom.LocalConfig localConfig = null;
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                    continue;
                string name = (string)reader.z0cdk();
                if (!reader.z0cfk())
                    continue;
                if (name == z0ZzZzvmk.z0jmk)
                {
                    config.z0zfk(reader.z0edk());
                }
                else
                {
                    reader.z0kdk(config, name);
                }
            }
            localConfig = config;
            return localConfig;
        }

        /// <summary>
        /// Reads a character element's properties until the matching EndObject and returns the same
        /// element. Unlisted names go to the fallback handler.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextCharElement z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.XTextCharElement element)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                    continue;
                string name = (string)reader.z0cdk();
                if (!reader.z0cfk())
                    continue;
                if (name == z0ZzZzvmk.z0cgj)
                    element.ID = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0ptk)
                    ((RenraNia.Writer.Dom.XTextElement)element).z0kdk(reader.z0gdk());
                else if (name == z0ZzZzvmk.z0uuk)
                {
                    // Attributes are parsed only from an array value. Other token kinds leave them
                    // unchanged.
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0hck)
                    element.z0kdk(reader.z0fdk());
                else if (name == z0ZzZzvmk.z0agj)
                    element.StyleIndex = reader.z0gdk();
                else
                    reader.z0kdk(element, name);
            }
            return element;
        }
    }
}

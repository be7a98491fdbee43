using System.Drawing;
using RenraNia.Writer.Dom;
using RenraNia.Writer;
using RenraNia.Writer.Data;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Fills the given element in place from the properties of one JSON object and returns that
        /// same instance. Tokens other than property names are skipped. The loop ends at the
        /// object's EndObject, or earlier if the reader reports no further token, so truncated
        /// input yields a partly filled element.
        /// </summary>
        internal static XTextNewBarcodeElement z0qdk(z0ZzZznmk reader, XTextNewBarcodeElement element)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                // A null name matches no branch below, so it falls through to the generic handler.
                string propertyName = (string)reader.z0cdk();
                // If this call returns false, the property is skipped without setting anything.
                if (!reader.z0cfk())
                {
                    continue;
                }
                // Names are compared with ordinal, case-sensitive string equality, and the first
                // matching branch wins.
                if (propertyName == z0ZzZzvmk.z0cgj)
                {
                    ((XTextElement)element).ID = reader.z0wdk();
                }
                else if (propertyName == z0ZzZzvmk.z0ptk)
                {
                    element.z0kdk(reader.z0gdk());
                }
                else if (propertyName == z0ZzZzvmk.z0uuk)
                {
                    // A nested list is read only when the value opens an array; any other value
                    // leaves the property unset.
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        // The overload called is chosen by the type of the new instance, so each
                        // nested list or object goes to its own reader.
                        element.Attributes = z0qdk(reader, new XAttributeList());
                    }
                }
                else if (propertyName == z0ZzZzvmk.z0vnj)
                {
                    element.BarcodeStyle = reader.z0kdk(z0ZzZzvmk.z0pxk);
                }
                else if (propertyName == z0ZzZzvmk.z0rzk)
                {
                    element.ContentReadonly = (ContentReadonlyState)reader.z0kdk(z0ZzZzvmk.z0gpj);
                }
                else if (propertyName == z0ZzZzvmk.z0yuj)
                {
                    ((XTextObjectElement)element).z0zfk(reader.z0edk());
                }
                else if (propertyName == z0ZzZzvmk.z0cik)
                {
                    element.z0gdk(reader.z0wdk());
                }
                else if (propertyName == z0ZzZzvmk.z0ppk)
                {
                    // A data source is read only when the value opens an object.
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.z0zfk(z0qdk(reader, new DCEmitDataSource()));
                    }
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
                    // Link info is read only when the value opens an object.
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.LinkInfo = z0qdk(reader, new RenraNia.Common.HyperlinkInfo());
                    }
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
                else if (propertyName == z0ZzZzvmk.z0cdk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.z0zfk(z0qdk(reader, new RenraNia.Writer.Dom.PageLabelTextList()));
                    }
                }
                else if (propertyName == z0ZzZzvmk.z0gbj_caldavel20250110151206)
                {
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (propertyName == z0ZzZzvmk.z0mnj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.z0zfk(z0qdk(reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                    }
                }
                else if (propertyName == z0ZzZzvmk.z0nej_caldavel20250110151206)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.ScriptItems = z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList());
                    }
                }
                else if (propertyName == z0ZzZzvmk.z0fik)
                {
                    element.ShowText = reader.z0edk();
                }
                else if (propertyName == z0ZzZzvmk.z0fbj)
                {
                    ((XTextLabelElementBase)element).z0zfk(reader.z0edk());
                }
                else if (propertyName == z0ZzZzvmk.z0hyj)
                {
                    element.z0kdk(reader.z0wdk());
                }
                else if (propertyName == z0ZzZzvmk.z0agj)
                {
                    element.StyleIndex = reader.z0gdk();
                }
                else if (propertyName == z0ZzZzvmk.z0xsk)
                {
                    element.Text = reader.z0wdk();
                }
                else if (propertyName == z0ZzZzvmk.z0ckj)
                {
                    element.TextAlignment = (StringAlignment)reader.z0kdk(z0ZzZzvmk.z0xok);
                }
                else if (propertyName == z0ZzZzvmk.z0xoj)
                {
                    element.z0jdk(reader.z0wdk());
                }
                else if (propertyName == z0ZzZzvmk.z0dvk)
                {
                    element.z0zfk(reader.z0gdk());
                }
                else if (propertyName == z0ZzZzvmk.z0luj)
                {
                    // A binding is read only when the value opens an object.
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.z0zfk(z0qdk(reader, new RenraNia.Writer.Data.XDataBinding()));
                    }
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
                    // Unknown names are passed on together with the element, so properties with no
                    // branch here are still handled.
                    reader.z0kdk(element, propertyName);
                }
            }
            return element;
        }

        /// <summary>
        /// Appends one label for each object in a JSON array, in array order, and returns the same
        /// list. Tokens that do not open an object are skipped. An empty array leaves the list
        /// unchanged.
        /// </summary>
        internal static RenraNia.TemperatureChart.DCTimeLineLabelList z0qdk(z0ZzZznmk reader, RenraNia.TemperatureChart.DCTimeLineLabelList list)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
            {
                if (reader.z0idk() == z0ZzZzfsk.StartObject)
                {
                    list.Add(z0qdk(reader, new RenraNia.TemperatureChart.DCTimeLineLabel()));
                }
            }
            return list;
        }
    }
}

/*
 * Reports the page layout of chosen elements of a document as JSON. The document comes from the
 * request body or, when that flag is off, is the first one returned by
 * WebWriterControlEngine.z0zfk. Element ids come as a JSON list in the query string. Value
 * expressions run first, empty fields with no fixed width get a blank character, and the layout is
 * refreshed. The size, position and page index of each element found are then written in
 * millimetres, next to the paper kind and page sizes, and handed to z0zfk for the response.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Controls.Web;
using RenraNia.Printing;
using RenraNia.Drawing;
using RenraNia.Writer;
namespace zzz
{
    internal class z0ZzZzrvk : WebServerCommand
    {
        public override bool z0cp(z0ZzZzyhj p0)
        {
            return this.z0zfk(p0.z0jdk(), this.z0zp());
        }
        /// <summary>
        /// Treats the input as GraphicsUnit.Document units (1/300 inch), so 300 gives 25.4 mm and
        /// the text "25.4". Math.Round keeps one decimal with its default to-even mode, and
        /// ToString uses the current culture.
        /// </summary>
        private String ToMillimeterText( float p0 )
        {
            float millimeters = GraphicsUnitConvert.Convert(
                p0, 
                GraphicsUnit.Document ,
                GraphicsUnit.Millimeter );
            return Math.Round( millimeters , 1 ).ToString();
        }
        #region WebServerCommand 成员

        public override string z0zp()
        {
            return CommandName ;
        }
        private readonly static string CommandName = z0ZzZzilf.z0rqk ;
        public override void z0km(z0ZzZzyhj p0)
        {
            if (this.z0zfk(p0))
            {
                return;
            }
            bool applyOptions = p0.z0jdk().RequestQueryString(z0ZzZzxzg.z0tdk) == z0ZzZzlgf.z0xdk;
            bool documentInRequest = p0.z0jdk().RequestQueryString(z0ZzZzxkf.z0mdk) == z0ZzZzlgf.z0xdk;
            string idListText = p0.z0jdk().RequestQueryString(z0ZzZzvxg.z0zdk);
            XTextDocument document = null;
            WebWriterControlOptions options = new WebWriterControlOptions();
            // If the document is not in the request and the engine returns none, document stays
            // null. The first document call inside the try then throws, and that exception is
            // reported as the message.
            if (documentInRequest)
            {
                string documentText = p0.z0jdk().ReadAllInputString();
                document = new XTextDocument();
                document.LoadFromString(documentText, z0ZzZzhzg.z0wsk);
            }
            else
            {
                XTextDocumentList documents = WebWriterControlEngine.z0zfk(p0.z0jdk(), null, true, null);
                if (documents != null && documents.Count > 0)
                {
                    document = documents[0];
                    // The shared engine options replace the fresh default ones only when they and
                    // their z0wdk value both exist. That value is then given to the document, and
                    // the options are reused by the applyOptions step.
                    if (WebWriterControlEngine.z0isk != null && WebWriterControlEngine.z0isk.z0wdk() != null)
                    {
                        document.z0ddk(WebWriterControlEngine.z0isk.z0wdk());
                        options = WebWriterControlEngine.z0isk;
                    }
                }
            }
            p0.z0jdk().SetResponseContentType(z0ZzZzqzg.z0zdk);
            string resultText = string.Empty;
            bool succeed = false;
            string message = string.Empty;
            z0ZzZzewk ids = z0ZzZzodk.z0jdk(idListText) as z0ZzZzewk;
            // An id list that fails to parse, is not a list, or is empty skips all document work
            // and answers with a failure message and empty result text.
            if (ids == null || ids.z0zfk() == 0)
            {
                succeed = false;
                message = z0ZzZznff.z0adk;
            }
            else
            {
                try
                {
                    document.ExecuteAllValueExpression();
                    for (Int32 index = 0; index < ids.z0zfk(); index++)
                    {
                        XTextInputFieldElement field = document.GetElementById(ids[index].ToString()) as XTextInputFieldElement;
                        // An empty field with no fixed width has nothing to measure. A space
                        // styled like the field is added as its child, and the measuring loop
                        // below then uses it as the field's first child.
                        if (field != null && field.SpecifyWidth == 0 && field.ElementsCount == 0)
                        {
                            XTextCharElement blankChar = new XTextCharElement();
                            blankChar.z0kdk(' ');
                            field.Elements.Add(blankChar);
                            blankChar.z0ldk(field);
                            blankChar.StyleIndex = field.StyleIndex;
                        }
                    }
                    // Options are applied after the blank characters are added and before the view
                    // is refreshed, so the measured layout includes both.
                    if (applyOptions)
                    {
                        WebWriterControlEngine.z0zfk(document, options, true);
                    }
                    document.z0qwk().z0zfk(true);
                    document.z0qwk().z0zfk(3);
                    document.RefreshInnerView(false);
                    z0ZzZzuwk result = new z0ZzZzuwk();
                    XPageSettings pageSettings = document.PageSettings;
                    PaperKind paperKind = pageSettings.z0ask();
                    result[z0ZzZzjhf.z0rdk] = z0ZzZznwk.z0udk(paperKind.ToString());
                    result[z0ZzZzjkf.z0jdk] = z0ZzZznwk.z0udk(ToMillimeterText(pageSettings.z0xdk()));
                    result[z0ZzZzjzg.z0fak] = z0ZzZznwk.z0udk(ToMillimeterText(pageSettings.z0wak()));
                    z0ZzZzewk elementInfos = new z0ZzZzewk();
                    // Empty ids and ids with no element are skipped, so the output list can hold
                    // fewer entries than ids were sent.
                    for (Int32 index = 0; index < ids.z0zfk(); index++)
                    {
                        String id = ids[ index ].ToString() ;
                        if( id == null || id.Length == 0 )
                            continue ;
                        XTextElement element = document.GetElementById( id );
                        if (element == null)
                        {
                            continue;
                        }
                        // A field with a fixed width is measured from its StartElement, and one
                        // without a fixed width from its first child when it has content. Any
                        // other element is measured as itself.
                        XTextElement measureElement = element;
                        if (measureElement is XTextInputFieldElement)
                        {
                            XTextInputFieldElement field = (XTextInputFieldElement)measureElement;
                            if (field.SpecifyWidth == 0)
                            {
                                if (field.ElementsCount > 0)
                                {
                                    measureElement = field.FirstChild ;
                                }
                            }
                            else
                            {
                                measureElement = field.StartElement ;
                            }
                        }
                        z0ZzZzuwk info = new z0ZzZzuwk();
                        info[z0ZzZzrlf.z0edk] = z0ZzZznwk.z0udk( ToMillimeterText( measureElement.ViewBounds.Width )) ;
                        info[z0ZzZzngf.z0gdk] = z0ZzZznwk.z0udk(element.z0mdk().ToString());
                        info[z0ZzZzsff.z0xsk] = z0ZzZznwk.z0udk(ToMillimeterText(measureElement.LeftInOwnerPage));
                        info[z0ZzZzkkf.z0adk] = z0ZzZznwk.z0udk(ToMillimeterText(measureElement.TopInOwnerPage));
                        info[z0ZzZzfhf.z0odk] = z0ZzZznwk.z0udk( ToMillimeterText( measureElement.ViewBounds.Height )) ;
                        info[z0ZzZzehf.z0kdk] = z0ZzZznwk.z0udk( measureElement.OwnerPageIndex.ToString());
                        elementInfos.Add(info);
                    }
                    result[z0ZzZzzlf.z0odk] = elementInfos;
                    resultText = result.ToString();
                    succeed = true;
                    document.Dispose();
                }
                catch (Exception ex)
                {
                    succeed = false;
                    message = this.z0zfk(ex);
                }
            }
            // Hands the outcome to the base z0zfk. On failure, resultText is still the empty
            // string.
            this.z0zfk(p0, succeed, message, resultText, string.Empty);
        }
        #endregion
    }
}

/*
 * Holds two web commands that turn writer documents into HTML. z0ZzZztvk takes the first document
 * of the request's list and applies three query-string flags to its security options. It then
 * renders the document either directly as editable or page-preview HTML, or, when the renderer's
 * z0fak is false, as a page preview after trimming trailing paragraph flags and padding the last
 * table with copies of its last row. The static helpers z0ldk and z0zfk find that trailing table
 * and add or remove rows. z0ZzZzyvk parses a posted JSON request, loads a new document from the
 * posted data and returns two rendered parts and a result string as one JSON object.
 */
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;
using System;
using System.Text;

namespace zzz
{
    /// <summary>
    /// Renders the request's first document to HTML and sends it back together with a success flag
    /// and an error message.
    /// </summary>
    internal class z0ZzZztvk : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        public override void z0km(z0ZzZzyhj context)
        {
            // When the base check z0zfk(context) returns true, the handler stops and writes
            // nothing.
            if (z0zfk(context))
            {
                return;
            }
            RenraNia.Writer.Dom.XTextDocumentList list = RenraNia.Writer.Controls.WebWriterControlEngine.z0zfk(context.z0jdk(), null, false, null);
            // With a null or empty document list, nothing at all is written by this handler.
            bool hasDocuments = ((list != null) && (list.Count > 0));
            if (hasDocuments)
            {
                context.z0jdk().SetResponseContentType(z0ZzZzqzg.z0zdk);
                string html = string.Empty;
                bool success = false;
                string errorMessage = string.Empty;
                // This is read outside the try block and is only used to choose the padding of one
                // or two pages in the non-z0fak branch.
                string twoPagesText = context.z0jdk().RequestQueryString(z0ZzZzrlf.z0vsk);
                try
                {
                    string modeText = context.z0jdk().RequestQueryString(z0ZzZzkdf.z0odk);
                    // Enum.Parse throws on a null or unrecognized mode text; the catch below turns
                    // that into an error response instead of a crash.
                    WebWriterControlRenderMode mode = (WebWriterControlRenderMode)Enum.Parse(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qek), modeText);
                    // If the context supplies no renderer, a new default one is created, so the
                    // null check that follows always passes.
                    z0ZzZzabk renderer = context.z0zfk(null);
                    if (renderer == null)
                    {
                        renderer = new z0ZzZzabk();
                    }
                    if (renderer != null)
                    {
                        // z0ldk is first called with the engine's z0isk as it is (possibly null),
                        // then, only when z0isk is set, again with z0isk.z0wdk().
                        renderer.z0ldk(RenraNia.Writer.Controls.WebWriterControlEngine.z0isk);
                        if (RenraNia.Writer.Controls.WebWriterControlEngine.z0isk != null)
                        {
                            renderer.z0ldk(RenraNia.Writer.Controls.WebWriterControlEngine.z0isk.z0wdk());
                        }
                        renderer.z0wsk = true;
                        renderer.z0odk().z0jdk(true);
                        // Only the first document is rendered; any further documents in the list
                        // are ignored.
                        RenraNia.Writer.Dom.XTextDocument document = list[0];
                        document.z0ddk(renderer.z0udk());
                        // Without a z0udk value on the renderer, the document's z0gdk option is
                        // set to false both before and after the z0qdk call.
                        if (renderer.z0udk() == null)
                        {
                            document.Options.z0gdk().z0zfk(false);
                            document.z0qdk(z0ZzZzhzg.z0wsk);
                            document.Options.z0gdk().z0zfk(false);
                        }
                        string option1Text = context.z0jdk().RequestQueryString(z0ZzZzolf.z0jdk);
                        string option2Text = context.z0jdk().RequestQueryString(z0ZzZzrgf.z0ask);
                        string option3Text = context.z0jdk().RequestQueryString(z0ZzZzpff.z0tdk);
                        RenraNia.Writer.Security.DocumentSecurityOptions securityOptions = document.SecurityOptions;
                        // Each of the three flags is true only when its query value equals
                        // z0ZzZzlgf.z0xdk exactly, and it is set in both branches, so a missing
                        // parameter switches the option off rather than keeping an earlier value.
                        bool option1 = option1Text == z0ZzZzlgf.z0xdk;
                        if (option1)
                        {
                            securityOptions.z0kdk(true);
                        }
                        else
                        {
                            securityOptions.z0kdk(false);
                        }
                        bool option2 = option2Text == z0ZzZzlgf.z0xdk;
                        if (option2)
                        {
                            securityOptions.z0zfk(true);
                        }
                        else
                        {
                            securityOptions.z0zfk(false);
                        }
                        bool option3 = option3Text == z0ZzZzlgf.z0xdk;
                        if (option3)
                        {
                            securityOptions.z0ldk(true);
                        }
                        else
                        {
                            securityOptions.z0ldk(false);
                        }
                        if (renderer.z0odk().z0fak())
                        {
                            // Page preview first sets the z0qwk flag and runs z0ZzZztmk.z0kdk on
                            // the document before anything is rendered.
                            if (mode == WebWriterControlRenderMode.PagePreviewHtml)
                            {
                                document.z0qwk().z0zfk(true);
                                z0ZzZztmk.z0kdk(document, false, null);
                            }
                            // Editable mode renders with z0kdk, and page preview renders with
                            // z0ldk(list, false); any other mode leaves html empty while the call
                            // still reports success.
                            bool editable = mode == RenraNia.Writer.Controls.WebWriterControlRenderMode.NormalHtmlEditable;
                            if (editable)
                            {
                                renderer.z0odk().ContentRenderMode = RenraNia.Writer.Controls.WebWriterControlRenderMode.NormalHtmlEditable;
                                html = renderer.z0kdk(new RenraNia.Writer.Dom.XTextDocumentList(document));
                            }
                            else
                            {
                                if (mode == RenraNia.Writer.Controls.WebWriterControlRenderMode.PagePreviewHtml)
                                {
                                    renderer.z0odk().ContentRenderMode = RenraNia.Writer.Controls.WebWriterControlRenderMode.PagePreviewHtml;
                                    html = renderer.z0ldk(new RenraNia.Writer.Dom.XTextDocumentList(document), false);
                                }
                            }
                        }
                        else
                        {
                            // Pagination is refreshed before the body is inspected, so the element
                            // and page data used below are current.
                            document.CheckPageRefreshed();
                            // Trailing paragraph flags are removed while the one before the last
                            // is also a flag, which leaves exactly one. For example, a body ending
                            // table, flag, flag, flag loses two flags and ends table, flag.
                            while (document.z0vqk().LastChild is RenraNia.Writer.Dom.XTextParagraphFlagElement
                                && document.z0vqk().LastChild.PreviousElement is RenraNia.Writer.Dom.XTextParagraphFlagElement)
                            {
                                document.z0vqk().Elements.Remove(document.z0vqk().LastChild);
                            }
                            // Pads the trailing table to fill the rest of the current page (1) or
                            // that page and one more (2), when twoPagesText matches
                            // z0ZzZzlgf.z0xdk.
                            z0zfk(document, twoPagesText == z0ZzZzlgf.z0xdk ? 2 : 1);
                            // The padded document goes through the engine's z0zfk, the z0qwk
                            // settings, the context's z0ldk and z0ZzZztmk.z0kdk, in that order,
                            // before it is rendered as page preview.
                            RenraNia.Writer.Controls.WebWriterControlEngine.z0zfk(document, renderer.z0odk(), false);
                            document.z0qwk().z0zfk(true);
                            document.z0qwk().z0zfk(0);
                            context.z0ldk().z0zfk(document);
                            z0ZzZztmk.z0kdk(document, false, null);
                            renderer.z0odk().ContentRenderMode = RenraNia.Writer.Controls.WebWriterControlRenderMode.PagePreviewHtml;
                            html = renderer.z0ldk(new RenraNia.Writer.Dom.XTextDocumentList(document), false);
                        }
                        // The renderer's z0adk and the document's disposal both run only after
                        // rendering has finished.
                        renderer.z0adk();
                        document.Dispose();
                        success = true;
                    }
                }
                catch (System.Exception ex)
                {
                    // Any exception in rendering becomes an error message through z0zfk(ex), and
                    // html stays whatever was set before the throw.
                    success = false;
                    errorMessage = z0zfk(ex);
                }
                // A single response is written for both outcomes, carrying the success flag, the
                // error message and the html.
                z0zfk(context, success, errorMessage, html, string.Empty);
            }
        }
        /// <summary>
        /// Removes empty trailing rows from the table found by z0ldk, one at a time, but never
        /// while the table has five rows or fewer. For example, with 8 rows of which the last 4 are
        /// empty, three rows are removed and the loop stops at 5.
        /// </summary>
        internal static void z0zfk(RenraNia.Writer.Dom.XTextDocument document)
        {
            RenraNia.Writer.Dom.XTextTableElement table = z0ldk(document);
            if (table == null)
            {
                return;
            }
            while (true)
            {
                RenraNia.Writer.Dom.XTextTableRowElement lastRow = table.Rows[table.NumOfRows - 1] as RenraNia.Writer.Dom.XTextTableRowElement;
                bool fewRows = table.NumOfRows <= 5;
                if (fewRows)
                {
                    return;
                }
                bool isEmptyRow = false;
                // A row counts as empty only if every cell matches one of the four empty patterns.
                // The first cell that matches none ends the scan, and a row with no cells is never
                // treated as empty.
                using (RenraNia.Common.DCList<RenraNia.Writer.Dom.XTextElement>.z0rkj enumerator = lastRow.Cells.z0vsk())
                {
                    while (enumerator.MoveNext())
                    {
                        RenraNia.Writer.Dom.XTextTableCellElement cell = (RenraNia.Writer.Dom.XTextTableCellElement)enumerator.Current;
                        bool onlyParagraphFlag = cell.ElementsCount == 1 && cell.Elements[0] is RenraNia.Writer.Dom.XTextParagraphFlagElement;
                        bool noElements = cell.ElementsCount == 0;
                        // This matches a cell holding an input field with no elements, followed by
                        // a paragraph flag.
                        bool emptyFieldWithFlag = cell.ElementsCount == 2 && cell.Elements[0] is RenraNia.Writer.Dom.XTextInputFieldElement && ((RenraNia.Writer.Dom.XTextInputFieldElement)cell.Elements[0]).ElementsCount == 0 && cell.Elements[1] is RenraNia.Writer.Dom.XTextParagraphFlagElement;
                        bool onlyEmptyField = cell.ElementsCount == 1 && cell.Elements[0] is RenraNia.Writer.Dom.XTextInputFieldElement && ((RenraNia.Writer.Dom.XTextInputFieldElement)cell.Elements[0]).ElementsCount == 0;
                        if (onlyParagraphFlag || noElements || emptyFieldWithFlag || onlyEmptyField)
                        {
                            isEmptyRow = true;
                            continue;
                        }
                        isEmptyRow = false;
                        break;
                    }
                }
                if (!isEmptyRow)
                {
                    return;
                }
                table.Rows.Remove(lastRow);
            }
        }
        /// <summary>
        /// Walks the body backwards from the index z0isk() - 1 and returns the last table, provided
        /// only paragraph flags or char elements accepted by XTextCharElement.z0jdk lie after it.
        /// Any other element found first, or an empty body, gives null.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextTableElement z0ldk(RenraNia.Writer.Dom.XTextDocument document)
        {
            int index = document.z0vqk().Elements.z0isk() - 1;
            while (index >= 0)
            {
                RenraNia.Writer.Dom.XTextElement element = document.z0vqk().Elements[index];
                if (element is RenraNia.Writer.Dom.XTextTableElement)
                {
                    RenraNia.Writer.Dom.XTextTableElement result = (RenraNia.Writer.Dom.XTextTableElement)element;
                    return result;
                }
                if (!(element is RenraNia.Writer.Dom.XTextParagraphFlagElement))
                {
                    if (!(element is RenraNia.Writer.Dom.XTextCharElement)
                        || !RenraNia.Writer.Dom.XTextCharElement.z0jdk(((RenraNia.Writer.Dom.XTextCharElement)element).z0jsk))
                    {
                        return null;
                    }
                }
                index--;
            }
            return null;
        }
        public z0ZzZztvk()
        {
        }
        public override string z0zp()
        {
            return z0ZzZzjzg.z0jsk;
        }
        /// <summary>
        /// Appends copies of the trailing table's last row to fill free space on the last page, or
        /// on as many pages as pageCount. It returns the number of rows added, which is 0 when
        /// there is no trailing table, when the last row does not reach the page threshold, or when
        /// no row fits.
        /// </summary>
        internal static int z0zfk(RenraNia.Writer.Dom.XTextDocument document, int pageCount = 1)
        {
            RenraNia.Writer.Dom.XTextTableElement table = z0ldk(document);
            if (table == null)
            {
                return 0;
            }
            document.CheckPageRefreshed();
            RenraNia.Writer.Dom.XTextTableRowElement lastRow = (RenraNia.Writer.Dom.XTextTableRowElement)table.Rows.LastElement;
            PrintPage lastPage = document.z0rrk_caldavel20250110151206()[document.z0rrk_caldavel20250110151206().Count - 1];
            // The bottom of the last row must reach at least 2 units past lastPage.z0kdk(). For
            // example, z0hsk 900, Height 30 and z0kdk 920 give 930 >= 922, so padding continues.
            bool reachesPageEnd = lastRow.z0hsk() + lastRow.Height >= lastPage.z0kdk() + 2f;
            if (!reachesPageEnd)
            {
                return 0;
            }
            // The template is an editor clone that is parented to the table and document but never
            // added to it. It is only measured here and then cloned for each new row.
            RenraNia.Writer.Dom.XTextTableRowElement templateRow = (RenraNia.Writer.Dom.XTextTableRowElement)lastRow.EditorClone();
            templateRow.NewPage = false;
            templateRow.Parent = table;
            templateRow.OwnerDocument = document;
            // The graphics object created here is released in the finally block through
            // z0ZzZzpvg.z0zfk, even on an early return of 0.
            RenraNia.Drawing.DCGraphics graphics = document.CreateGraphics();
            try
            {
                // The template's cells are laid out with the graphics object, and then each cell's
                // z0by and the row's z0qdk run, before the template's height is read.
                z0ZzZzlsj.z0zfk(graphics, document, templateRow.Cells, false);
                using (RenraNia.Common.DCList<RenraNia.Writer.Dom.XTextElement>.z0rkj enumerator = templateRow.Cells.z0vsk())
                {
                    while (enumerator.MoveNext())
                    {
                        RenraNia.Writer.Dom.XTextTableCellElement cell = (RenraNia.Writer.Dom.XTextTableCellElement)enumerator.Current;
                        cell.z0by();
                    }
                }
                templateRow.z0qdk();
                // Padding rows are never shorter than the existing last row: SpecifyHeight and
                // Height both take the larger of the two heights.
                templateRow.SpecifyHeight = Math.Max(templateRow.Height, lastRow.Height);
                templateRow.Height = templateRow.SpecifyHeight;
                float bodyHeight = lastPage.StandartPapeBodyHeight;
                int rowCount = 0;
                int pageIndex = 0;
                while (pageIndex < pageCount)
                {
                    float freeHeight;
                    if (pageIndex == 0)
                    {
                        // On the first page, the free space is that page's z0kdk plus the body
                        // height, minus the height of its z0ydk, minus the bottom of the last row.
                        // Each later page offers the body height minus the table's z0ydk().
                        freeHeight = lastPage.z0kdk() + bodyHeight - lastPage.z0ydk().Height - lastRow.z0hsk() - lastRow.Height;
                    }
                    else
                    {
                        freeHeight = bodyHeight - table.z0ydk();
                    }
                    // One unit is held back before dividing, and the result is floored. For
                    // example, 121 free with a row height of 30 gives floor(120 / 30) = 4 rows. A
                    // negative free height adds a negative count, which can cancel rows from other
                    // pages.
                    rowCount += (int)Math.Floor((double)((freeHeight - 1f) / templateRow.Height));
                    pageIndex++;
                }
                if (rowCount <= 0)
                {
                    return 0;
                }
                for (int i = 0; i < rowCount; i++)
                {
                    // Each new row is a deep Clone(true) of the template, with its parent and
                    // owner set before it is appended to the end of the table.
                    RenraNia.Writer.Dom.XTextTableRowElement newRow = (RenraNia.Writer.Dom.XTextTableRowElement)templateRow.Clone(true);
                    newRow.Parent = table;
                    newRow.OwnerDocument = document;
                    table.Rows.Add(newRow);
                }
                // The body's z0edk and RefreshInnerView(false) run only after all rows are added,
                // so the layout is rebuilt once.
                document.z0vqk().z0edk();
                document.RefreshInnerView(false);
                return rowCount;
            }
            finally
            {
                if (graphics != null)
                {
                    z0ZzZzpvg.z0zfk(graphics);
                }
            }
        }
        public override bool z0cp(z0ZzZzyhj context)
        {
            return z0zfk(context.z0jdk(), z0zp());
        }
    }
    /// <summary>
    /// Builds a new document from a posted JSON request and returns its rendered parts in one JSON
    /// response.
    /// </summary>
    internal class z0ZzZzyvk : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        [System.Runtime.CompilerServices.SpecialName]
        public override bool z0hm()
        {
            return true;
        }
        public z0ZzZzyvk()
        {
        }
        public override string z0zp()
        {
            return z0ZzZzcxg.z0hdk;
        }
        public override bool z0cp(z0ZzZzyhj context)
        {
            return z0zfk(context.z0jdk(), z0zp());
        }
        public override void z0km(z0ZzZzyhj context)
        {
            if (z0zfk(context))
            {
                return;
            }
            // The input is parsed as a z0ZzZzuwk before it is checked for emptiness; if parsing
            // yields null, both the client script and the document data stay null.
            string input = context.z0jdk().ReadAllInputString();
            z0ZzZzuwk parameters = z0ZzZzodk.z0jdk(input) as z0ZzZzuwk;
            string clientScript = null;
            if (parameters != null && parameters[z0ZzZzeff.z0lak] != null)
            {
                clientScript = parameters[z0ZzZzeff.z0lak].ToString();
            }
            string documentData = null;
            if (parameters != null && parameters[z0ZzZzzzg.z0vsk] != null)
            {
                documentData = parameters[z0ZzZzzzg.z0vsk].ToString();
            }
            // A null or empty body gets the fixed reply z0ZzZzkzg.z0xsk and no document is built.
            bool hasInput = input != null && input.Length > 0;
            if (!hasInput)
            {
                context.z0jdk().ResponseWrite(z0ZzZzkzg.z0xsk);
                return;
            }
            // The same input is read a second time, as writer commands. The document options are
            // then copied into the control options through z0zfk, and the control options' z0qdk
            // text is echoed back in the result.
            RenraNia.Writer.Controls.WebWriterControlServicePageExecuter.ServicePageOptions executer = WebWriterJsonSerializer.ReadWriterCommands(input);
            executer.GetControlOptions().z0zfk(executer.GetDocumentOptions());
            string executerText = executer.GetControlOptions().z0qdk();
            RenraNia.Writer.Dom.XTextDocument document = new RenraNia.Writer.Dom.XTextDocument();
            // optionFlag is true whenever z0fdk() is true, and otherwise is the negation of
            // z0dak(). For example, z0fdk false and z0dak true give false.
            bool optionFlag = !executer.GetControlOptions().z0dak();
            if (executer.GetControlOptions().z0fdk())
            {
                optionFlag = true;
            }
            // loadFlag starts as z0fdk() and is passed by ref to z0ZzZzvbk.z0zfk, so the value
            // used for resultData is the one left after loading.
            bool loadFlag = executer.GetControlOptions().z0fdk();
            z0ZzZzvbk.z0zfk(document, documentData, ref loadFlag);
            // The client script and document options are applied after the data is loaded, so
            // loading cannot overwrite them.
            document.JavaScriptTextForWebClient = clientScript;
            document.z0ddk(executer.GetDocumentOptions());
            string resultData = z0ZzZzvbk.z0zfk(document, loadFlag, optionFlag, null);
            z0ZzZzabk renderer = new z0ZzZzabk();
            string firstPart = renderer.z0gdk(document);
            string secondPart = renderer.z0sdk(document);
            // The arguments are read as alternating name/value pairs, giving four entries: the
            // executer text, the two renderer parts and the result data.
            string resultJson = RenraNia.Writer.DCJsonHelper.ParametersToJsonString(new object[]
            {
                z0ZzZzxhf.z0rdk,
                executerText,
                z0ZzZzmjf.z0hak_caldavel20250110151206,
                firstPart,
                z0ZzZzgzg.z0fdk,
                secondPart,
                z0ZzZzzgf.z0oak,
                resultData
            }, true);
            // The header, UTF-8 encoding and body are written only on this path; the empty-input
            // path above writes just its fixed text.
            context.z0jdk().SetResponseHeader(z0ZzZzqkf.z0tak, z0ZzZzvff.z0hsk);
            context.z0jdk().SetResponseContentEncoding(Encoding.UTF8);
            context.z0jdk().ResponseWrite(resultJson);
        }
    }
}

/*
 * Renders one or more submitted documents as page-preview HTML for a web request. z0km URL-decodes
 * and parses a JSON body, loads control options from a hex string, and reads the per-request
 * settings from a nested object. It then either merges every non-empty body into one document as
 * sub-document sections with optional separators, or loads each body as its own document and
 * renders the list together. A display mode is applied to each body, through ResetViewMode, only
 * when the mode array has exactly as many entries as the body array. Every outcome, success or
 * error, ends in the same z0zfk reply call with the result text, the message and the flag.
 */
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls.Web;

using System.Collections.Generic;
using D = System.Drawing;
using RenraNia.Writer.Controls;
using RenraNia.Common;

namespace zzz
{
    internal class PreviewDocumentCommand : WebServerCommand
    {
        public override string z0zp()
        {
            return z0ZzZzshf.z0wsk;
        }

        /// <summary>
        /// Passes the server host taken from p0 and the name returned by z0zp to z0zfk, so the
        /// result depends on that name.
        /// </summary>
        public override bool z0cp(z0ZzZzyhj p0)
        {
            return this.z0zfk(p0.z0jdk(), z0zp());
        }

        /// <summary>
        /// Each early error path sends its reply and returns at once. Everything from the host
        /// lookup onward runs inside one try block, so the reply at the end is always sent once,
        /// with either the HTML or an error message.
        /// </summary>
        public override void z0km(z0ZzZzyhj p0)
        {
            z0ZzZzabk host = null;
            z0ZzZzuwk jsonInput, optionInput;
            // The body is URL-decoded before parsing, because it arrives form-encoded rather than
            // as raw JSON.
            var inputText = p0.z0jdk().ReadAllInputString();
            inputText = System.Web.HttpUtility.UrlDecode(inputText);
            jsonInput = (z0ZzZzuwk)z0ZzZzodk.z0jdk(inputText);
            // A body that fails to parse, or that lacks the options key, leaves optionInput null,
            // and that is reported as an error further down.
            if (jsonInput == null || jsonInput[z0ZzZznlf.z0sdk] == null)
            {
                optionInput = null;
            }
            else
            {
                optionInput = jsonInput[z0ZzZznlf.z0sdk] as z0ZzZzuwk;
            }

            // When the hex options are absent, an empty string is still passed to LoadHexString,
            // so controlOptions is always created and loaded.
            var optionsHexString = jsonInput != null && jsonInput[z0ZzZzugf.z0hdk] != null
                ? jsonInput[z0ZzZzugf.z0hdk].ToString() : string.Empty;
            WebWriterControlOptions controlOptions;
            controlOptions = new WebWriterControlOptions();
            controlOptions.LoadHexString(optionsHexString, p0.z0jdk());

            // The result stays empty and unsuccessful until one of the render branches finishes.
            string resultValue = string.Empty;
            bool succeed = false;
            string errorMessage = string.Empty;

            // This reply goes out before any host is obtained, so there is nothing to release
            // here.
            if (optionInput == null)
            {
                errorMessage = z0ZzZzqkf.z0idk;
                succeed = false;
                this.z0zfk(p0.z0jdk(), resultValue, errorMessage, succeed, true);
                return;
            }

            // The format and flags are lowercased so they can be compared with z0ZzZzlgf.z0xdk,
            // but the template and separator keep their case and must match the constants exactly.
            var fileFormat = optionInput[z0ZzZzukf.z0ysk] != null ? optionInput[z0ZzZzukf.z0ysk].ToString().ToLower() : null;
            var isBase64 = optionInput[z0ZzZzwlf.z0msk] != null ? optionInput[z0ZzZzwlf.z0msk].ToString().ToLower() : null;
            var combineDocuments = optionInput[z0ZzZznxg.z0rak] != null ? optionInput[z0ZzZznxg.z0rak].ToString().ToLower() : null;
            var templateText = optionInput[z0ZzZzugf.z0zsk] != null ? optionInput[z0ZzZzugf.z0zsk].ToString() : null;
            bool insertPageInfo = optionInput[z0ZzZzfff.z0psk] != null
                && optionInput[z0ZzZzfff.z0psk].ToString().ToLower() == z0ZzZzlgf.z0xdk;
            var separatorType = optionInput[z0ZzZzelf.z0gsk] != null ? optionInput[z0ZzZzelf.z0gsk].ToString() : null;

            bool hasParameters = false;
            string parameterName = null;
            string parameterXml = null;

            // The parameter name is the text between the first '<' and the first '>'. For example,
            // "<Params><a>1</a></Params>" gives the name "Params".
            if (optionInput[z0ZzZzyff.z0vsk] != null && !string.IsNullOrEmpty(optionInput[z0ZzZzyff.z0vsk].ToString()))
            {
                hasParameters = true;
                parameterXml = optionInput[z0ZzZzyff.z0vsk].ToString();
                int startIndex = parameterXml.IndexOf('<');
                int endIndex = parameterXml.IndexOf('>');

                parameterName = parameterXml.Substring(startIndex + 1, endIndex - startIndex - 1);
            }

            bool commitUserTrace = optionInput[z0ZzZzrkf.z0qsk] != null
                && optionInput[z0ZzZzrkf.z0qsk].ToString().ToLower() == z0ZzZzlgf.z0xdk;
            // An empty or missing format falls back to z0ZzZzhzg.z0wsk, and that value is used for
            // every body and for the template.
            if (string.IsNullOrEmpty(fileFormat))
                fileFormat = z0ZzZzhzg.z0wsk;

            // A missing or empty body array is rejected before a host is requested.
            var bodyTexts = (z0ZzZzewk)optionInput[z0ZzZzpgf.z0tdk];
            if (bodyTexts == null || bodyTexts.z0zfk() == 0)
            {
                errorMessage = z0ZzZzdjf.z0fdk;
                succeed = false;
                this.z0zfk(p0.z0jdk(), resultValue, errorMessage, succeed, true);
                return;
            }

            var modeTexts = (z0ZzZzewk)optionInput[z0ZzZzhgf.z0nak];
            // Modes are indexed by docIndex, so they are used only when the counts match. For
            // example, three bodies with two modes give false, and every body keeps the shared
            // options.
            var sameModeCount = modeTexts != null && modeTexts.z0zfk() == bodyTexts.z0zfk();

            List<DCBackgroundTextOutputMode> modes = null;
            if (sameModeCount)
            {
                modes = new List<DCBackgroundTextOutputMode>();
                for (int i = 0; i < modeTexts.z0zfk(); i++)
                {
                    var modeText = modeTexts[i].ToString();
                    DCBackgroundTextOutputMode mode = z0ZzZzgpj<DCBackgroundTextOutputMode>.z0zfk(modeText);
                    modes.Add(mode);
                }
            }

            try
            {
                // The host is built from the same hex options string. A null host only sets the
                // error, and control falls through to the single reply at the end.
                host = p0.z0zfk(optionsHexString);
                if (host == null)
                {
                    errorMessage = z0ZzZzllf.z0hqk;
                    succeed = false;
                }
                else
                {
                    // These host settings make both branches render page-preview HTML.
                    host.z0wsk = true;
                    host.z0odk().z0jdk(true);
                    host.z0odk().ContentRenderMode = WebWriterControlRenderMode.PagePreviewHtml;
                    host.z0odk().z0gdk(true);
                    host.z0odk().z0hdk(true);

                    if (combineDocuments == z0ZzZzlgf.z0xdk)
                    {
                        // The merged branch sets z0hdk to false, while the separate branch sets it
                        // back to true before rendering.
                        host.z0odk().z0hdk(false);
                        RenraNia.Writer.Dom.XTextDocument outputDocument = new RenraNia.Writer.Dom.XTextDocument();
                        // When a template is given, its z0vqk content is cleared, so only the
                        // document around that content is reused. Without a template, a blank
                        // document receives the sections.
                        if (!string.IsNullOrEmpty(templateText))
                        {
                            outputDocument = GetDocumentFromHexString(
                                isBase64, templateText, fileFormat, host);
                            outputDocument.z0vqk().Elements.Clear();
                            if (commitUserTrace)
                            {
                                outputDocument.CommitUserTrace();
                            }
                        }

                        // Empty bodies are skipped, but the separator test still uses the raw
                        // index. With bodies "a", "b" and "", the section for "b" gets a separator
                        // even though nothing follows it.
                        for (int docIndex = 0; docIndex < bodyTexts.z0zfk(); docIndex++)
                        {
                            var bodyText = bodyTexts[docIndex].ToString();
                            if (string.IsNullOrEmpty(bodyText))
                            {
                                continue;
                            }

                            XTextSubDocumentElement subDocument = new RenraNia.Writer.Dom.XTextSubDocumentElement();
                            subDocument.CompressOwnerLineSpacing = true;
                            // The sub-document is given the output body as its owner before the
                            // body is imported into it.
                            subDocument.z0ldk(outputDocument.z0vqk());
                            var bodyDocument = new RenraNia.Writer.Dom.XTextDocument();
                            if (isBase64 == z0ZzZzlgf.z0xdk)
                            {
                                bodyDocument.LoadFromBase64String(bodyText, fileFormat);
                            }
                            else
                            {
                                bodyDocument.LoadFromString(bodyText, fileFormat);
                            }
                            if (commitUserTrace)
                            {
                                bodyDocument.CommitUserTrace();
                            }
                            // The mode is applied to a clone, so the shared controlOptions used
                            // for the final render at the end of this branch is left unchanged.
                            if (sameModeCount)
                            {
                                var bodyOptions = controlOptions.Clone();
                                bodyOptions.z0zfk((int)modes[docIndex]);
                                ResetViewMode(bodyDocument, bodyOptions);
                                WebWriterControlEngine.z0zfk(bodyDocument, bodyOptions, true);
                            }
                            subDocument.ImportDocument(bodyDocument);
                            subDocument.Style.z0fdk(0);
                            // Each plain space (code 32) in the section is replaced with U+2000
                            // unless PrintENSPasWhitespace is set.
                            var charElements = subDocument.GetElementsByType(typeof(XTextCharElement));
                            using (var charEnumerator = charElements.z0vsk())
                            {
                                while (charEnumerator.MoveNext())
                                {
                                    var charElement = (XTextCharElement)charEnumerator.Current;
                                    if (charElement.CharInt32Value == 32 && !controlOptions.PrintENSPasWhitespace)
                                    {
                                        charElement.z0kdk('\u2000');
                                    }
                                }
                            }
                            outputDocument.z0vqk().AppendChildElement(subDocument);

                            // A separator goes only between bodies. A null or unrecognized
                            // separator type adds nothing.
                            if (docIndex != bodyTexts.z0zfk() - 1)
                            {
                                if (separatorType == z0ZzZzuff.z0tak)
                                {
                                    outputDocument.z0vqk().AppendChildElement(new XTextLineBreakElement());
                                }
                                else if (separatorType == z0ZzZzuzg.z0tsk)
                                {
                                    outputDocument.z0vqk().AppendChildElement(new XTextPageBreakElement());
                                }
                                else if (separatorType == z0ZzZzoxg.z0hak)
                                {
                                    outputDocument.z0vqk().AppendChildElement(new XTextHorizontalLineElement());
                                }
                            }
                        }

                        // In the merged branch, parameters are written once, into the combined
                        // document, after all sections are in place.
                        if (hasParameters)
                        {
                            outputDocument.SetDocumentParameterValueXml(parameterName, parameterXml);
                            outputDocument.WriteDataFromDataSourceToDocument();
                        }
                        // The combined document is prepared with the shared options, refreshed,
                        // and then rendered as a list of one. It is disposed only after its HTML
                        // has been produced.
                        WebWriterControlEngine.z0zfk(outputDocument, controlOptions, true);
                        outputDocument.z0qwk().z0zfk(3);
                        p0.z0ldk().z0zfk(outputDocument);
                        z0ZzZztmk.z0kdk(outputDocument, false, null);
                        outputDocument.z0qwk().z0zfk(true);
                        outputDocument.RefreshDocument();
                        host.z0ldk(controlOptions);
                        resultValue = host.z0ldk(
                            new XTextDocumentList(outputDocument), false);
                        outputDocument.Dispose();
                    }
                    else
                    {
                        // Each non-empty body becomes its own document and is rendered in one call
                        // with the others.
                        var docs = new RenraNia.Writer.Dom.XTextDocumentList();
                        for (int docIndex = 0; docIndex < bodyTexts.z0zfk(); docIndex++)
                        {
                            var bodyText = bodyTexts[docIndex].ToString();
                            if (string.IsNullOrEmpty(bodyText))
                            {
                                continue;
                            }

                            var bodyDocument = GetDocumentFromHexString(isBase64, bodyText, fileFormat, host);
                            if (commitUserTrace)
                            {
                                bodyDocument.CommitUserTrace();
                            }

                            // Only line-break and horizontal-line separators are appended here. A
                            // page-break separator type adds nothing in this branch.
                            if (docIndex != bodyTexts.z0zfk() - 1)
                            {
                                if (separatorType == z0ZzZzuff.z0tak)
                                {
                                    bodyDocument.z0vqk().AppendChildElement(new XTextLineBreakElement());
                                }
                                else if (separatorType == z0ZzZzoxg.z0hak)
                                {
                                    bodyDocument.z0vqk().AppendChildElement(new XTextHorizontalLineElement());
                                }
                            }

                            if (hasParameters)
                            {
                                bodyDocument.SetDocumentParameterValueXml(parameterName, parameterXml);
                                bodyDocument.WriteDataFromDataSourceToDocument();
                            }

                            // Every body gets its own clone of the options, whether or not a
                            // per-body mode is set.
                            var bodyOptions = controlOptions.Clone();
                            if (sameModeCount)
                            {
                                bodyOptions.z0zfk((int)modes[docIndex]);
                                ResetViewMode(bodyDocument, bodyOptions);
                            }
                            WebWriterControlEngine.z0zfk(bodyDocument, bodyOptions, true);

                            // Page info is added only when the footer holds exactly one element
                            // and that element is a paragraph flag. The flag is centered and the
                            // page-info element is placed before it.
                            if (bodyDocument.Footer.Elements.z0isk() == 1
                                && bodyDocument.Footer.FirstChild is XTextParagraphFlagElement
                                && insertPageInfo)
                            {
                                var firstParagraphFlag = bodyDocument.Footer.FirstChild as XTextParagraphFlagElement;
                                firstParagraphFlag.Style.z0zfk(RenraNia.Drawing.DocumentContentAlignment.Center);
                                bodyDocument.Footer.Elements.InsertBefore(firstParagraphFlag, new XTextPageInfoElement());
                            }
                            bodyDocument.RefreshInnerView(false);
                            docs.Add(bodyDocument);
                        }

                        // The documents are disposed only after z0ldk has built the HTML from the
                        // whole list.
                        host.z0ldk(controlOptions);
                        host.z0odk().z0hdk(true);
                        host.z0odk().HeightCompress = false;
                        resultValue = host.z0ldk(docs, false);
                        for (int i = 0; i < docs.Count; i++)
                        {
                            docs[i].Dispose();
                        }
                    }

                    // If host.z0adk throws after this line, the catch block sets succeed back to
                    // false.
                    succeed = true;
                    host.z0adk();
                }
            }
            catch (System.Exception ex)
            {
                // The result text is not cleared here, so an exception thrown after the HTML was
                // assigned sends that HTML with succeed set to false.
                errorMessage = this.z0zfk(ex);
                succeed = false;
            }

            // This single reply covers a null host, success and any caught exception.
            RenraNia.WebServerHost serverHost = p0.z0jdk();
            this.z0zfk(serverHost,
                resultValue,
                errorMessage,
                succeed,
                true);
        }

        /// <summary>
        /// Sets the same view flags as ResetViewMode and then changes each input field to suit
        /// them. Null arguments leave the document untouched.
        /// </summary>
        internal static void ApplyViewModeToInputFields(RenraNia.Writer.Dom.XTextDocument doc, WebWriterControlOptions options)
        {
            if (doc == null || options == null)
            {
                return;
            }
            var viewOptions = doc.Options.z0fdk();
            // Modes 0, 1, 2 and 3 set the two view flags. Any other value leaves them as they
            // were.
            if (options.z0ask() == 0)
            {
                viewOptions.z0zfk(false);
                viewOptions.z0ldk(false);
            }
            else if (options.z0ask() == 2 || options.z0ask() == 3)
            {
                viewOptions.z0zfk(true);
                viewOptions.z0ldk(true);
            }
            else if (options.z0ask() == 1)
            {
                viewOptions.z0zfk(false);
                viewOptions.z0ldk(true);
            }
            // Background text is hidden only when both view flags read false. Empty fields are
            // filled only when z0tdk reads false.
            bool hideBackgroundText = !viewOptions.z0hdk() && !viewOptions.z0gdk();
            bool fillEmptyFields = !viewOptions.z0tdk();

            XTextElementList fields = doc.GetElementsByType(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qmj));
            using (var fieldEnumerator = fields.z0vsk())
            {
                while (fieldEnumerator.MoveNext())
                {
                    var field = (XTextInputFieldElement)fieldEnumerator.Current;
                    // A field is hidden only when it is empty, has no specified width and has
                    // background text. Otherwise it may receive a space or a mode 3 style change.
                    if (hideBackgroundText
                        && field.Elements.z0isk() == 0
                        && field.SpecifyWidth == 0f
                        && !string.IsNullOrEmpty(field.BackgroundText))
                    {
                        field.Visible = false;
                        field.PrintVisibility = ElementVisibility.None;
                    }
                    else
                    {
                        bool addSpace;
                        // In mode 0, an empty field with a nonzero width, positive or negative,
                        // gets a space.
                        if (options.z0ask() == 0 && field.Elements.z0isk() == 0 && System.Math.Abs(field.SpecifyWidth) > 0f)
                        {
                            addSpace = true;
                        }
                        else if (field.Elements.z0isk() != 0)
                        {
                            addSpace = false;
                        }
                        else if (string.IsNullOrEmpty(field.BackgroundText))
                        {
                            // The chained == is evaluated left to right: Bottom==Top gives a bool,
                            // that bool is compared with BorderLeft, and the result is compared
                            // with BorderRight.
                            addSpace = field.RuntimeStyle.BorderBottom == field.RuntimeStyle.BorderTop == field.RuntimeStyle.BorderLeft == field.RuntimeStyle.BorderRight;
                        }
                        else
                        {
                            addSpace = false;
                        }

                        if (addSpace)
                        {
                            // The space uses the field's own document and style index, so it takes
                            // on the field's formatting.
                            var space = new XTextCharElement(' ', field, field.OwnerDocument, field.StyleIndex);
                            field.Elements.Add(space);
                        }
                        else if (options.z0ask() == 3)
                        {
                            field.BackgroundTextColor = D.Color.Transparent;
                            field.Style.z0kdk(true);
                            field.Style.z0zdk(1f);
                        }
                    }

                    // The fill character is written only into fields that z0rtk() does not hold
                    // directly, that have no z0ddk setting, and whose TabStop is not set on.
                    bool fillText = fillEmptyFields
                        && (field.FieldSettings == null || field.FieldSettings.z0ddk() == 0)
                        && field.TabStop != DCBooleanValue.True
                        && !doc.Header.Elements.Contains(field);
                    // The fill character comes from z0ZzZzmvg.z0qxk. It is set through both z0ldk
                    // on the base type and z0zfk on the field.
                    if (fillText)
                    {
                        ((XTextFieldElementBase)field).z0ldk(((char)z0ZzZzmvg.z0qxk).ToString());
                        field.z0zfk(((char)z0ZzZzmvg.z0qxk).ToString());
                    }
                }
            }
            // A single refresh at the end covers every field change.
            doc.RefreshInnerView(false);
        }

        /// <summary>
        /// The content goes to LoadFromString unless isBase64 equals z0ZzZzlgf.z0xdk. The filePath
        /// value serves as the load format and is also passed to z0qdk.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextDocument GetDocumentFromHexString(
           string isBase64, string hexContentOrBase64Content, string filePath, z0ZzZzabk host = null)
        {
            RenraNia.Writer.Dom.XTextDocument doc;
            doc = new RenraNia.Writer.Dom.XTextDocument();
            // This option is set to false before loading, so it already holds while the content is
            // read.
            doc.Options.z0gdk().z0zfk(false);
            if (isBase64 == z0ZzZzlgf.z0xdk)
            {
                doc.LoadFromBase64String(hexContentOrBase64Content, filePath);
            }
            else
            {
                doc.LoadFromString(hexContentOrBase64Content, filePath);
            }
            doc.z0qdk(filePath);

            // The host's z0udk value is copied into the document only when there is a host and
            // that value is not null.
            if (host != null && host.z0udk() != null)
            {
                doc.z0ddk(host.z0udk());
            }

            // After loading, the document goes through z0ZzZztmk.z0kdk and CheckPageRefreshed, so
            // callers get pages that are already laid out.
            doc.z0qwk().z0zfk(true);
            z0ZzZztmk.z0kdk(doc, false, null);
            doc.CheckPageRefreshed();
            return doc;
        }

        /// <summary>
        /// 重新设置文档的浏览模式
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="options"></param>
        private void ResetViewMode(RenraNia.Writer.Dom.XTextDocument doc, WebWriterControlOptions options)
        {
            // Only the two view flags are changed here. Mode 0 turns both off and returns, modes 2
            // and 3 turn both on, mode 1 turns on only the second, and any other value leaves them
            // as they were.
            var viewOptions = doc.Options.z0fdk();
            if (options.z0ask() == 0)
            {
                viewOptions.z0zfk(false);
                viewOptions.z0ldk(false);
                return;
            }
            bool showAll = options.z0ask() == 2 || options.z0ask() == 3;
            if (showAll)
            {
                viewOptions.z0zfk(true);
                viewOptions.z0ldk(true);
            }
            else if (options.z0ask() == 1)
            {
                viewOptions.z0zfk(false);
                viewOptions.z0ldk(true);
            }
        }
    }
}

/*
 * Turns a document's header and footer sections into markup through the shared z0msk writer, and
 * gathers edit-trace data into a string. One z0ldk overload builds a z0ZzZzewk list from tracked
 * user edits and checkbox history and returns its ToString form. Another opens nested elements on
 * z0msk, writes attributes chosen from the control, writer and page options, renders the section,
 * then closes what it opened. The background-image overload caches one result per document in
 * z0cdk and feeds the rendering overload. A small overload turns a Document-unit length into
 * rounded millimetres.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;

namespace zzz
{
    internal partial class z0ZzZzabk : IDisposable
    {
        /// <summary>
        /// Builds one z0ZzZzuwk item per qualifying track entry and one per checkbox history
        /// record, in that order. Every value goes through z0ZzZznwk.z0udk before it is stored in
        /// the item.
        /// </summary>
        private string z0ldk(XTextDocument document, bool alternate = false)
        {
            // The option is forced on only for RefreshForDom, when z0fdk is true and z0hsk is
            // false, and is put back straight after the refresh whether or not it was changed.
            bool oldValue = document.Options.z0jdk().z0adk();
            if (z0odk().z0fdk() && !z0odk().z0hsk() && !document.Options.z0jdk().z0adk())
            {
                document.Options.z0jdk().z0zfk(true);
            }
            // When z0odk().z0fdk() is false the list is never refreshed and stays empty, so the
            // result holds only checkbox entries.
            RenraNia.Writer.UserTrackInfoList userTrackInfos = new RenraNia.Writer.UserTrackInfoList();
            if (z0odk().z0fdk())
            {
                userTrackInfos.RefreshForDom(document.z0vqk());
            }
            document.Options.z0jdk().z0zfk(oldValue);

            z0ZzZzewk result = new z0ZzZzewk();
            foreach (RenraNia.Writer.UserTrackInfo info in userTrackInfos)
            {
                // Entries with a null z0zfk() list, or with z0isk() at or below zero, are skipped
                // before the later reads of index 0.
                if (info.z0zfk() == null || info.z0zfk().z0isk() <= 0)
                {
                    continue;
                }
                z0ZzZzuwk item = new z0ZzZzuwk();
                item[z0ZzZzlhf.z0usk] = z0ZzZznwk.z0udk(info.CommentText);
                item[z0ZzZzylf.z0gak] = z0ZzZznwk.z0udk(info.InfoType.ToString());
                item[z0ZzZzkjf.z0qdk] = z0ZzZznwk.z0udk(info.PermissionLevel.ToString());
                item[z0ZzZznlf.z0dsk] = z0ZzZznwk.z0udk(info.SaveTime.ToString(z0ZzZzqlf.z0oak));
                item[z0ZzZzgff.z0lak] = z0ZzZznwk.z0udk(info.StdTitle);
                item[z0ZzZzthf.z0zsk] = z0ZzZznwk.z0udk(info.Text);
                item[z0ZzZzqff.z0udk] = z0ZzZznwk.z0udk(info.UserID);
                item[z0ZzZzpzg.z0odk] = z0ZzZznwk.z0udk(info.UserName);
                RuntimeDocumentContentStyle style = info.z0zfk()[0].RuntimeStyle;
                // Joins three indexes with the z0ZzZzyff.z0ldk separator. For example, creator 2,
                // comment 0 and deleter 5 give "2", separator, "0", separator, "5".
                string indexes = style.CreatorIndex.ToString() + z0ZzZzyff.z0ldk + style.CommentIndex.ToString() + z0ZzZzyff.z0ldk + style.DeleterIndex.ToString();
                item[z0ZzZzhgf.z0ksk] = z0ZzZznwk.z0udk(indexes);
                // Uses the XTextCharElement that z0fdk returns and falls back to the first element
                // when there is none. The chosen element's z0kdk value is stored.
                XTextElement element = info.z0zfk().z0fdk<XTextCharElement>();
                if (element == null)
                {
                    element = info.z0zfk()[0];
                }
                item[z0ZzZzjzg.z0hak] = z0ZzZznwk.z0udk(element.z0kdk().ToString());
                // Looks up the owning sub-document through GetOwnerParent with false as its second
                // argument. When there is none, a null value is passed to z0udk for that key.
                XTextSubDocumentElement subDocument = info.z0zfk()[0].GetOwnerParent(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rmj), false) as XTextSubDocumentElement;
                item[z0ZzZzcxg.z0nsk] = z0ZzZznwk.z0udk(subDocument != null ? ((XTextElement)subDocument).z0kdk().ToString() : null);
                result.Add(item);
            }

            // The second pass covers only checkboxes whose z0fsk() is true. It adds one item for
            // each UserHistoryInfo in UserTrace and uses the checkbox Caption as the text.
            XTextElementList checkBoxes = document.GetElementsBySpecifyType<XTextCheckBoxElementBase>();
            // The using block disposes the enumerator even if building an item throws.
            using (DCList<XTextElement>.z0rkj enumerator = checkBoxes.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    XTextCheckBoxElementBase checkBox = (XTextCheckBoxElementBase)enumerator.Current;
                    if (!checkBox.z0fsk())
                    {
                        continue;
                    }
                    foreach (RenraNia.Writer.Security.UserHistoryInfo history in checkBox.UserTrace)
                    {
                        z0ZzZzuwk item = new z0ZzZzuwk();
                        item[z0ZzZzdkf.z0pdk] = z0ZzZznwk.z0udk(history.z0sdk().ToString());
                        item[z0ZzZzkjf.z0qdk] = z0ZzZznwk.z0udk(history.z0qdk().ToString());
                        item[z0ZzZznlf.z0dsk] = z0ZzZznwk.z0udk(history.SaveTimeString);
                        item[z0ZzZzgff.z0lak] = z0ZzZznwk.z0udk(history.z0fdk());
                        item[z0ZzZzthf.z0zsk] = z0ZzZznwk.z0udk(checkBox.Caption);
                        item[z0ZzZzvzg.z0uqk] = z0ZzZznwk.z0udk(history.z0ddk());
                        item[z0ZzZzpzg.z0odk] = z0ZzZznwk.z0udk(history.z0zfk());
                        item[z0ZzZzjzg.z0hak] = z0ZzZznwk.z0udk(((XTextElement)checkBox).z0kdk().ToString());
                        XTextSubDocumentElement subDocument = checkBox.GetOwnerParent(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rmj), false) as XTextSubDocumentElement;
                        item[z0ZzZzcxg.z0nsk] = z0ZzZznwk.z0udk(subDocument != null ? ((XTextElement)subDocument).z0kdk().ToString() : null);
                        result.Add(item);
                    }
                }
            }
            // Both passes share a single result list, so track entries always come before checkbox
            // entries in the returned string.
            return result.ToString();
        }

        /// <summary>
        /// Renders one header or footer element. It sets up writer state, opens an optional outer
        /// element and a fixed inner element, and writes attributes that depend on the section type
        /// and the options. It then renders the element and closes both levels. The writer option
        /// saved from z0psk is restored at the end through z0zfk.
        /// </summary>
        private void z0ldk(XTextDocument document, XTextDocumentContentElement element, bool renderFlag, bool writeHeight, int pageIndex, PrintPage page, bool extraFlag = false, string binaryXMLVariable = null)
        {
            WebWriterControlOptions controlOptions = z0hdk();
            // The document width in pixels is computed before any option changes. It is written
            // only on the fixed-header path or when z0kdk() is true.
            int documentWidth = z0msk.ToPixels(document.z0vqk().Width);
            bool oldOptionValue = z0msk.Options.z0psk();
            if (!controlOptions.z0dak())
            {
                z0msk.Options.z0zfk(true);
            }
            // The writer's page index is always reset to 0. The pageIndex argument is only written
            // out as an attribute value.
            z0msk.SetPageIndex(0);
            string tipsKey = z0ZzZzigf.z0jqk + element.GetType().Name;
            // True for the two header types only. It drives the fixed-header output, the
            // header-height attribute and the written height below.
            bool closeDocumentDiv = element is XTextDocumentHeaderElement || element is XTextDocumentHeaderForFirstPageElement;

            // Simple mode follows z0dak() but is forced off whenever z0fak() is true.
            bool simpleMode = controlOptions.z0dak();
            if (controlOptions.z0fak())
            {
                simpleMode = false;
            }
            z0msk.InitializeRenderState();
            bool wrapDiv = false;
            // The extra outer element is used only when all four option checks pass and the output
            // is not in simple mode.
            if (!controlOptions.z0rdk() && controlOptions.WriteScriptRefence && controlOptions.z0isk() == 8 && z0gdk())
            {
                wrapDiv = !simpleMode;
            }
            if (wrapDiv)
            {
                z0msk.z0rdk(z0ZzZzigf.z0jqk);
                // Gives the outer element the section height in pixels followed by the
                // z0ZzZzvhf.z0mak suffix.
                z0msk.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzelf.z0wdk + z0msk.ToPixels(element.Height).ToString() + z0ZzZzvhf.z0mak);
            }
            z0msk.z0rdk(z0ZzZzigf.z0jqk);
            z0msk.z0hdk(z0ZzZzcxg.z0ask, tipsKey);
            z0msk.z0hdk(z0ZzZzwhf.z0pdk, pageIndex.ToString());
            z0msk.z0kdk(element.GetType());

            z0msk.z0gdk(true);
            z0msk.WriteBooleanState(simpleMode);
            if (z0odk().z0dak() && !z0odk().z0fak())
            {
                z0msk.z0hdk(z0ZzZzclf.z0pdk, z0ZzZzvff.z0hsk);
            }
            // Each of the four section kinds writes its own z0ZzZzemk value under the same key.
            // Any other element type writes nothing here.
            if (element is XTextDocumentFooterElement)
            {
                z0msk.z0hdk(z0ZzZzbzg.z0ydk, z0ZzZzemk.z0nak());
            }
            else if (element is XTextDocumentFooterForFirstPageElement)
            {
                z0msk.z0hdk(z0ZzZzbzg.z0ydk, z0ZzZzemk.z0zsk());
            }
            else if (element is XTextDocumentHeaderElement)
            {
                z0msk.z0hdk(z0ZzZzbzg.z0ydk, z0ZzZzemk.z0qak());
            }
            else if (element is XTextDocumentHeaderForFirstPageElement)
            {
                z0msk.z0hdk(z0ZzZzbzg.z0ydk, z0ZzZzemk.z0ldk());
            }
            ((z0ZzZzxnk)z0msk).z0qdk();

            if (z0msk.Options.z0fak() && z0msk.Options.HeaderFooterSelect)
            {
                z0msk.z0hdk(z0ZzZzgkf.z0tdk, z0ZzZzelf.z0bsk);
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzwlf.z0mdk, z0ZzZzelf.z0bsk);
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzvgf.z0ddk, z0ZzZzelf.z0bsk);
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzrhf.z0ldk, z0ZzZzelf.z0bsk);
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzgkf.z0tdk, z0ZzZzelf.z0bsk);
            }
            // Hiding is applied only when z0odk().z0fak() is true and the print visibility is
            // Hidden.
            bool hideHeaderFooter = z0odk().z0fak() && z0odk().HeaderFooterPrintVisibility == ElementVisibility.Hidden;
            if (hideHeaderFooter)
            {
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzfgf.z0msk, z0ZzZzsgf.z0sdk);
            }
            // The read-only marker is written only when z0fak() is false, which is the opposite of
            // the hiding condition above.
            bool headerFooterReadOnly = !z0odk().z0fak() && z0odk().HeaderFooterReadOnly;
            if (headerFooterReadOnly)
            {
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzvzg.z0lqk, z0ZzZzelf.z0bsk);
            }
            bool pageLayoutFlag = !controlOptions.z0fak() && document.PageSettings.z0wsk() && (element is XTextDocumentFooterElement || element is XTextDocumentHeaderElement);
            if (pageLayoutFlag)
            {
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzplf.z0nsk, z0ZzZzelf.z0bsk);
            }
            if (simpleMode && !controlOptions.z0psk())
            {
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzglf.z0odk, z0ZzZzzgf.z0tsk);
            }

            // For non-footer sections in multi-page mode, this writes a height equal to the larger
            // of element.Height and z0pdk() minus z0fak(), converted to pixels. For example, a
            // height of 100 against a page difference of 300 writes the pixel value of 300.
            if (closeDocumentDiv || !simpleMode)
            {
                bool isFooter = element is XTextDocumentFooterElement || element is XTextDocumentFooterForFirstPageElement;
                if (!isFooter && z0msk.Options.MultiPage)
                {
                    float contentHeight = Math.Max(element.Height, document.PageSettings.z0pdk() - document.PageSettings.z0fak());
                    float dy = z0msk.ToPixels(contentHeight);
                    bool useHeaderOffset = document.ViewOptions.z0ndk();
                    // A present Info whose z0sdk() is not 2 overrides the view option. The result
                    // is true only when z0sdk() is 0.
                    if (document.Info != null && (int)document.Info.z0sdk() != 2)
                    {
                        useHeaderOffset = document.Info.z0sdk() == 0;
                    }
                    // With at least two header elements and a header height above 1, dy grows by
                    // the header height minus 1. For example, a header height of 20 and a dy of
                    // 500 give 519.
                    if (useHeaderOffset && document.Header.ElementsCount >= 2)
                    {
                        float headerHeight = document.ViewOptions.z0odk();
                        if (headerHeight > 1f)
                        {
                            dy = headerHeight - 1f + dy;
                        }
                    }
                    z0msk.z0gdk_jiejie20250110151206(z0ZzZznlf.z0lak, dy.ToString() + z0ZzZzvhf.z0mak);
                }
            }

            bool writeWidth = false;
            // A fixed header needs z0gdk() and a header section. The attribute written depends on
            // whether the outer wrapper element was opened.
            bool fixedHeader = z0gdk() && closeDocumentDiv;
            if (fixedHeader)
            {
                writeWidth = true;
                if (wrapDiv)
                {
                    z0msk.z0gdk_jiejie20250110151206(z0ZzZzrxg.z0pdk, z0ZzZzozg.z0gak);
                    z0msk.z0gdk_jiejie20250110151206(z0ZzZzegf.z0rdk, z0ZzZzphf.z0jsk_jiejie20250110151206);
                }
                else
                {
                    z0msk.z0gdk_jiejie20250110151206(z0ZzZzrxg.z0pdk, z0ZzZzcxg.z0sdk);
                }
                string styleValue = z0msk.z0jdk(controlOptions.z0usk());
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzngf.z0ndk, styleValue);
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzslf.z0wdk, z0ZzZznxg.z0pdk);
            }
            if (writeWidth || controlOptions.z0kdk())
            {
                z0msk.z0gdk_jiejie20250110151206(z0ZzZztgf.z0qdk, documentWidth.ToString() + z0ZzZzvhf.z0mak);
            }

            // The background is written only when z0wsk() is true and the cached image string is
            // neither null nor empty.
            if (controlOptions.z0wsk())
            {
                string backgroundImage = this.z0ldk(document, page);
                if (backgroundImage != null && backgroundImage.Length > 0)
                {
                    z0msk.z0jdk(backgroundImage, false);
                    z0msk.z0gdk_jiejie20250110151206(z0ZzZzmlf.z0gsk, z0ZzZzgff.z0zdk);
                    z0msk.z0gdk_jiejie20250110151206(z0ZzZzphf.z0nsk, z0ZzZzvff.z0aak);
                }
            }
            z0msk.z0gdk_jiejie20250110151206(z0ZzZzglf.z0kqk, z0ZzZzldf.z0isk);
            z0rdk();

            z0msk.z0pb();
            z0msk.z0rdk(z0ZzZzigf.z0jqk);
            ((z0ZzZzxnk)z0msk).z0qdk();
            DocumentViewOptions docViewOption = document.ViewOptions;
            bool showHeaderHeight = docViewOption.z0ndk();
            // Applies the same z0sdk override as the height block above.
            if (document.Info != null && (int)document.Info.z0sdk() != 2)
            {
                showHeaderHeight = document.Info.z0sdk() == 0;
            }
            // The header height is written only for header sections that have content, with
            // z0isk() above 2, and when showing is enabled. Here the threshold is above 2, while
            // the offset block above used an element count of at least 2.
            if (closeDocumentDiv && element.HasContentElement && element.Elements.z0isk() > 2 && showHeaderHeight)
            {
                float headerHeight = docViewOption.z0odk();
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzglf.z0pdk, headerHeight.ToString() + z0ZzZzblf.z0idk);
            }
            // The explicit height is written only outside simple mode, for headers, and when the
            // caller asks for it.
            if (!simpleMode && closeDocumentDiv && writeHeight)
            {
                z0msk.z0gdk_jiejie20250110151206(z0ZzZznlf.z0lak, z0msk.ToPixels(element.Height).ToString() + z0ZzZzvhf.z0mak);
            }
            z0msk.z0pb();
            if (simpleMode)
            {
                z0msk.z0gdk(element);
            }
            else
            {
                // Saves z0fak(), calls z0gdk(true) for the render, then hands the saved value back
                // to z0gdk. When z0fak() is true after that call, footers without content elements
                // are not rendered.
                bool oldOptionsFlag = z0msk.Options.z0fak();
                z0msk.Options.z0gdk(true);
                bool isFooter = element is XTextDocumentFooterElement || element is XTextDocumentFooterForFirstPageElement;
                if (!(z0msk.Options.z0fak() && isFooter && !element.HasContentElement))
                {
                    z0msk.z0gdk(element);
                }
                z0msk.Options.z0gdk(oldOptionsFlag);
            }
            // Each z0rdk call made earlier is matched by one z0mdk call here: two always, plus a
            // third when wrapDiv is set. Opens and closes must stay balanced if either side
            // changes.
            z0msk.z0mdk();
            z0msk.z0mdk();
            if (wrapDiv)
            {
                z0msk.z0mdk();
            }
            z0msk.Options.z0zfk(oldOptionValue);
        }

        /// <summary>
        /// GraphicsUnit.Document is 1/300 inch, so 300 becomes 25.4. The value is rounded to one
        /// decimal with Math.Round's default midpoint rule and formatted with the current culture.
        /// </summary>
        private string z0ldk(Single p0)
        {
            float mm = RenraNia.Drawing.GraphicsUnitConvert.Convert(p0, System.Drawing.GraphicsUnit.Document, System.Drawing.GraphicsUnit.Millimeter);
            return Math.Round(mm, 1).ToString();
        }

        /// <summary>
        /// Returns the background image string for a document, or null. The result is cached per
        /// document in z0cdk, which is created on first use.
        /// </summary>
        private string z0ldk(XTextDocument document, PrintPage page)
        {
            if (z0cdk == null)
            {
                z0cdk = new Dictionary<XTextDocument, string>();
            }
            string resultValue = null;
            XPageSettings pageSettings = document.PageSettings;
            // The per-page check runs before the cache lookup. A page excluded by z0kdk returns
            // null without being cached and without affecting other pages.
            if (page != null && !pageSettings.z0kdk(page.PageIndex, true))
            {
                return null;
            }
            if (z0cdk.ContainsKey(document))
            {
                return z0cdk[document];
            }
            // Falls back to z0zfk(0, true) when GetBackgroundImage returns null. In the z0edk()
            // branch, only that fallback image is disposed after encoding.
            XImageValue image = pageSettings.GetBackgroundImage(0, true);
            bool clearImage = false;
            if (image == null)
            {
                image = pageSettings.z0zfk(0, true);
                clearImage = true;
            }
            if (image != null && image.HasContent)
            {
                // When z0edk() is true, the image is encoded with z0ZzZzknj.z0zfk, using ImageData
                // or Value as chosen by z0fdk(). Otherwise z0msk.z0jdk builds a z0ZzZzjbk from
                // both fields and the document's z0gsk text, and its z0kdk() is returned.
                if (z0hdk().z0edk())
                {
                    if (image.z0fdk())
                    {
                        resultValue = z0ZzZzknj.z0zfk(image.ImageData);
                    }
                    else
                    {
                        resultValue = z0ZzZzknj.z0zfk(image.Value);
                    }
                    if (clearImage)
                    {
                        image.Dispose();
                    }
                }
                else
                {
                    z0ZzZzjbk imageInfo = z0msk.z0jdk(image.Value, image.ImageData, ((XTextElement)document).z0gsk().ToString(), null, null);
                    resultValue = imageInfo.z0kdk();
                }
            }
            // The result is cached even when it is null. Later calls for the same document then
            // skip the image lookup entirely.
            z0cdk[document] = resultValue;
            return resultValue;
        }
    }
}

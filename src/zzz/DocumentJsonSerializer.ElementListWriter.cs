namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// 输出文档内容
        /// </summary>
        /// <param name="xwh">HTML文本输出</param>
        /// <param name="eles">输出的文档元素列表</param>
        internal static void z0qdk(
            z0ZzZzbmk xwh,
            RenraNia.Writer.Dom.XTextElementList eles)
        {
            // An empty or zero-count list returns before z0jdk, so neither z0jdk nor the matching
            // z0ddk at the end is called and nothing at all is written for it.
            if (eles.z0isk() <= 0)
            {
                return;
            }
            // This holds the character run being built. It stays null until the first character
            // element, so lists without characters never create it.
            z0aqk buffer = null;
            xwh.z0jdk();
            // The count is read once before the loop. The loop covers that many elements, indexed
            // from zero.
            int count
                = eles.z0isk();
            for (int i = 0;
                i < count;
                i++)
            {
                RenraNia.Writer.Dom
                    .XTextElement ele
                    = eles[i];
                if (
                    ele is
                    RenraNia.Writer.Dom
                        .XTextCharElement)
                {
                    #region
                    RenraNia.Writer.Dom
                        .XTextCharElement te
                        = (RenraNia.Writer.Dom
                            .XTextCharElement)ele;
                    // This is the first character element seen. The run is started from the
                    // element itself rather than from its character alone.
                    if (buffer == null)
                    {
                        buffer =
                            new
                            z0aqk();
                        buffer.z0zfk(
                            te);
                    }
                    else if (
                        buffer.z0ldk
                            ==
                        te.z0msk)
                    {
                        // Same value in buffer.z0ldk and te.z0msk: the character joins the open
                        // run. Only the character is appended here, not the element, unlike when a
                        // run is started from te.
                        buffer.z0zfk(
                            te
                                .z0jsk);
                        // When the static test on the character's code holds, a further character
                        // read from z0kdk is appended directly after the first, so the two always
                        // sit next to each other in the same run and are never split across runs.
                        if (
                            RenraNia
                            .Writer
                            .Dom
                            .XTextCharElement
                            .z0jdk(

                            te
                            .z0jsk)
                        )
                        {
                            buffer.z0zfk(
                                (char)te.z0kdk());
                        }
                    }
                    else
                    {
                        // The value differs, so the pending run goes to the writer first and a new
                        // run starts from te, keeping document order. For example, characters a
                        // and b sharing value 3, then c with value 5, give two runs, "ab" and "c".
                        buffer.z0zfk(
                            xwh);
                        buffer.z0zfk(
                            te);
                    }
                    // Skipping the rest of the loop body keeps the flush below from running, so
                    // consecutive character elements keep adding to one run instead of being
                    // written one by one.
                    continue;
                    #endregion
                }
                // A non-character element ends the current run. The run is written before this
                // element's tag so that the text comes before the element in the output, as in the
                // source list.
                if (buffer != null)
                {
                    buffer.z0zfk(
                        xwh);
                }
                // The type tests run top to bottom and every branch ends in continue, so the first
                // match wins. Since "is" also matches derived types, a subtype must be tested
                // above any listed base type or the base branch will take it. An element whose
                // type matches none of the tests writes nothing, though it still ends the pending
                // character run above.
                if (
                    ele is
                    RenraNia.Writer.Dom
                        .XTextParagraphFlagElement)
                {
                    RenraNia.Writer.Dom
                        .XTextParagraphFlagElement
                            flag = (
                        RenraNia.Writer.Dom
                        .XTextParagraphFlagElement)ele;
                    // Unlike the other branches, no typed overload is called for a paragraph flag.
                    // Only the attributes below are written between z0hdk and z0adk.
                    xwh.z0hdk(
                        z0ZzZzvmk.z0ozk);
                    // A negative z0msk leaves the attribute out. With -1 nothing is written, and 0
                    // or above is written as it stands.
                    bool
                        visible1
                        =
                        flag.z0msk >= 0
                        ;
                    if (visible1)
                    {
                        xwh.z0ldk(
                            z0ZzZzvmk.z0agj,
                            flag.z0msk);
                    }
                    // AutoCreate is written only when true, so a missing attribute stands for
                    // false.
                    if (flag.AutoCreate)
                    {
                        xwh.z0ldk(
                            z0ZzZzvmk.z0yek,
                            flag.AutoCreate);
                    }
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextTableCellElement)
                {
                    // This and every branch below follow one shape: z0hdk with the tag name, the
                    // typed overload for the element, then z0adk. z0hdk and z0adk bracket each
                    // element and must stay paired, or what follows is written inside the wrong
                    // tag.
                    xwh.z0hdk(
                        z0ZzZzvmk.z0paj);
                    // The cast picks, at compile time, the overload written for this element type.
                    // The call binds to that overload only through the cast, so the cast and the
                    // type test above must name the same type.
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextTableCellElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextInputFieldElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0rjj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextInputFieldElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextTableRowElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0ydj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextTableRowElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextTableColumnElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0aqj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextTableColumnElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextImageElement && !(ele is RenraNia.Writer.Dom.XTextSignImageElement) && !(ele is RenraNia.Writer.Dom.XTextPartitionImageElement))
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0rdk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextImageElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextCheckBoxElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0pck);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextCheckBoxElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextRadioBoxElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0ggj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextRadioBoxElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextLabelElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0mtj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextLabelElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextTableElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0evk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextTableElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Extension.Medical
                    .XTextMedicalExpressionFieldElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0gzk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Extension.Medical
                            .XTextMedicalExpressionFieldElement)ele);
                    xwh.z0adk();
                    continue;
                }
                // A nested document is written as one tag with its own typed overload, like any
                // other element in the list.
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextDocument)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0sck);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom.XTextDocument)
                        ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextDocumentBodyElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0tqk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextDocumentBodyElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextDocumentFooterElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0jxk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextDocumentFooterElement)ele);
                    xwh.z0adk();
                    continue;
                }
                // This is tested after the plain footer branch. The first-match rule noted above
                // decides which branch a footer element reaches, and the same holds for the two
                // header branches below.
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextDocumentFooterForFirstPageElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0ytj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextDocumentFooterForFirstPageElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextDocumentHeaderElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0wvk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextDocumentHeaderElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextDocumentHeaderForFirstPageElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0ilj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextDocumentHeaderForFirstPageElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextPageInfoElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0yfj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextPageInfoElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextSubDocumentElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0ffj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextSubDocumentElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextSectionElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0qfj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextSectionElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextPageBreakElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0njj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextPageBreakElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextLineBreakElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0duj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextLineBreakElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextTemperatureChartElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0qyk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextTemperatureChartElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextHorizontalLineElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0wqj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextHorizontalLineElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextDirectoryFieldElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0eej);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextDirectoryFieldElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextAccountingNumberElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0jkj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextAccountingNumberElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextBarcodeFieldElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0kxk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextBarcodeFieldElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextBeanFieldElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0qbk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextBeanFieldElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextBlankLineElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0suk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextBlankLineElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom.XTextBookmark)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0lij);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextBookmark)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextButtonElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0rrj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextButtonElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextChartElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0kgj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextChartElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextContentLinkFieldElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0qoj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextContentLinkFieldElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextControlHostElement && !(ele is RenraNia.Writer.Dom.XTextMediaElement))
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0dqk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextControlHostElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextCustomShapeElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0ark);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextCustomShapeElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextFileBlockElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0hfj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextFileBlockElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextMediaElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0rbk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextMediaElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextNewBarcodeElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0zvk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextNewBarcodeElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextNewMedicalExpressionElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0ezk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextNewMedicalExpressionElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextParagraphElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0odk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextParagraphElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextPartitionImageElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0rtk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextPartitionImageElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextPieElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0dsk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextPieElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextRemarkElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0bpj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextRemarkElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextRulerElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0msk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextRulerElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextSignElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0spk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextSignElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextSignImageElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0lpj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextSignImageElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextStringElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0cek);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextStringElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextTDBarcodeElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0znk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextTDBarcodeElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextTextElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0xsk);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextTextElement)ele);
                    xwh.z0adk();
                    continue;
                }
                if (
                    ele is
                    RenraNia.Writer.Dom
                    .XTextWhiteSpacesElement)
                {
                    xwh.z0hdk(
                        z0ZzZzvmk.z0kqj);
                    z0qdk(
                        xwh,
                        (RenraNia.Writer.Dom
                            .XTextWhiteSpacesElement)ele);
                    xwh.z0adk();
                    continue;
                }
            }
            // The loop only writes a run when a non-character element follows it, so a run that
            // reaches the end of the list is written here. Without this line, trailing text would
            // be lost. It must come before z0ddk so the text lands inside the output opened by
            // z0jdk.
            buffer?.z0zfk(
                xwh);
            // This closes what z0jdk opened. It is reached only for a non-empty list, after the
            // last run has been written.
            xwh.z0ddk();
        }
    }
}

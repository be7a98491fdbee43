/*
 * Converts the child nodes of a parsed HTML node into writer DOM elements and appends them to a
 * given container, recursing through nested markup. The nodes come from the context's z0fdk()
 * list. A node with a type-name attribute becomes a specific writer element; any other node is
 * handled by its tag name. Most branches build a StyleAttributeList, merge the enclosing context's
 * style into it, and call the same method again with a new z0ZzZzfbk, so styles build up down the
 * tree. Along the way the method reads the target document from z0nsk, caches two lookup tables in
 * z0idk and z0ssk, and sets z0vdk, z0xdk and z0pdk.
 */
using System; using System.Collections.Generic; using System.Text;
#pragma warning disable 1591

namespace zzz
{
    
    internal partial class WebHtmlDocumentReader : System.IDisposable
    {
        
        /// <summary>
        /// Imports one level of content. It takes the container that receives the elements and the
        /// context that holds the source nodes, and it calls itself for each nested element, field,
        /// paragraph or formatting tag, each time with a child context built from the current one.
        /// Elements are appended to container.Elements in source order. The exceptions are header
        /// and footer nodes, whose content goes into parts of the document, and comment nodes,
        /// which also add an entry to document.Comments.
        /// </summary>
        public void z0jdk(RenraNia.Writer.Dom.XTextContainerElement container, z0ZzZzfbk context)
        {
            // All three arguments are checked before any element is created, so a failed check
            // leaves the container untouched; each check throws ArgumentNullException with a
            // parameter name taken from a constant.
            if (container == null)
            {
                throw new System.ArgumentNullException(z0ZzZzyjf.z0jdk);
            }
            if (context == null)
            {
                throw new System.ArgumentNullException(z0ZzZzhdf.z0sqk);
            }
            // The value of context.z0ldk() is passed to z0jdk in the step just below, and a
            // context without it is rejected even when that step would not run.
            if (context.z0ldk() == null)
            {
                throw new System.ArgumentNullException(z0ZzZzrxg.z0esk);
            }
            // Elements made in this pass are bound to this document through z0ldk(document,
            // container), while the paragraph flags made in the z0ZzZzdbk branch use
            // container.OwnerDocument instead.
            RenraNia.Writer.Dom.XTextDocument document = z0nsk;
            // This step runs before any child is read. When z0hdk accepts the container and the
            // context reports the same attribute key that the loop below reads as the type name,
            // z0jdk is applied to context.z0ldk() and the container.
            if (z0hdk((object)container) && context.z0jdk(z0ZzZzbzg.z0sak))
            {
                z0jdk(context.z0ldk(), (object)container);
            }
            // With no nodes the method returns after the step above and adds nothing to the
            // container.
            z0ZzZzvik nodes = context.z0fdk();
            if (nodes == null || nodes.z0isk() == 0)
            {
                return;
            }
            // The count is read once before the loop, and nodes are visited by index in source
            // order, which is also the order in which their elements are appended.
            int count = nodes.z0isk();
            for (int index = 0; index < count; index++)
            {
                z0ZzZzbik node = nodes[index];
                // Nodes of type z0ZzZziik produce no output, and their children are never visited.
                if (node is z0ZzZziik)
                {
                    continue;
                }
                // z0ZzZzrpk nodes go to a separate overload that writes into container.Elements
                // directly, so they get no style, type name or tag dispatch here; the tag branch
                // further down that casts the node to z0ZzZzrpk uses the same overload.
                if (node is z0ZzZzrpk)
                {
                    this.z0jdk((z0ZzZzrpk)node, context, container, container.Elements);
                    continue;
                }
                // Both values start as null for every node, so a type name or class read from one
                // node never carries over to the next.
                string typeName = null;
                string classValue = null;
                // Attributes are scanned only when node.z0fdk() is true; otherwise both values
                // stay null and the class is read later through z0ddk. The loop runs over an array
                // copy and does not stop at a match, so when a key appears twice the last value
                // wins.
                if (node.z0fdk())
                {
                    bool skip = false;
                    foreach (z0ZzZzaik attribute in node.z0gdk().ToArray())
                    {
                        // An attribute with key z0ZzZzyjf.z0wsk drops the whole node, children
                        // included, whatever its value and whatever type name the same scan finds.
                        if (attribute.z0hdk_caldavel20250110151206() == z0ZzZzyjf.z0wsk)
                        {
                            skip = true;
                        }
                        else if (attribute.z0hdk_caldavel20250110151206() == z0ZzZzbzg.z0sak)
                        {
                            typeName = attribute.z0gdk();
                        }
                        else if (attribute.z0hdk_caldavel20250110151206() == z0ZzZzezg.z0vak)
                        {
                            classValue = attribute.z0gdk();
                        }
                    }
                    if (skip)
                    {
                        continue;
                    }
                }
                // Most type names here map to a concrete writer element. The element is created,
                // bound to the document and container with z0ldk, filled by an overload that gets
                // a child context from this.z0jdk(context, node), and appended. Because this block
                // ends with continue, such nodes never reach the style computation or the tag
                // dispatch below.
                if (!string.IsNullOrEmpty(typeName))
                {
                    if (typeName == z0ZzZzzzg.z0cdk)
                    {
                        RenraNia.Writer.Dom.XTextNewMedicalExpressionElement newExpression = new RenraNia.Writer.Dom.XTextNewMedicalExpressionElement();
                        newExpression.z0ldk(document, container);
                        this.z0jdk(newExpression, this.z0jdk(context, node));
                        container.Elements.Add(newExpression);
                    }
                    else if (typeName == z0ZzZzslf.z0qdk)
                    {
                        // The medical expression field is built and filled only as a source. The
                        // element actually appended is a new XTextNewMedicalExpressionElement that
                        // copies from it the width, height, z0hdk(), ID, name from z0fsk(), owner
                        // document and a cloned style, so the field object itself is discarded.
                        RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement medicalField = new RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement();
                        medicalField.z0ldk(document, container);
                        this.z0jdk((RenraNia.Writer.Dom.XTextElement)medicalField, this.z0jdk(context, node));
                        RenraNia.Writer.Dom.XTextNewMedicalExpressionElement expression = new RenraNia.Writer.Dom.XTextNewMedicalExpressionElement();
                        expression.Width = medicalField.Width;
                        expression.Height = medicalField.Height;
                        expression.z0ldk(medicalField.z0hdk());
                        ((RenraNia.Writer.Dom.XTextElement)expression).ID = ((RenraNia.Writer.Dom.XTextElement)medicalField).z0mdk();
                        expression.Name = medicalField.z0fsk();
                        // The expression style is carried across by enum member name: the field's
                        // MedicalExpressionStyle value is turned into its name and parsed against
                        // the type returned by z0ZzZzsxg.z0zfk. Enum.Parse throws
                        // ArgumentException when no member has that name, and nothing in this
                        // method catches it.
                        expression.z0zfk((int)(RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle)System.Enum.Parse(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cdj), ((RenraNia.Writer.Extension.Medical.MedicalExpressionStyle)medicalField.ExpressionStyle).ToString()));
                        expression.OwnerDocument = medicalField.OwnerDocument;
                        // The style is cloned, so later changes to the expression's style do not
                        // reach the field's style object.
                        expression.Style = (RenraNia.Writer.Dom.DocumentContentStyle)medicalField.Style.Clone();
                        expression.Values = new RenraNia.Writer.MedicalExpression.MedicalExpressionValueList();
                        // The field text is split on commas, and each piece becomes a name/value
                        // item named z0ZzZzvjf.z0gak followed by a 1-based index. For example, the
                        // text "3,7" gives an item ending in 1 holding "3" and one ending in 2
                        // holding "7". An empty text gives one item with an empty value, because
                        // Split returns a single empty string.
                        string[] values = medicalField.Text.Split(new char[] { ',' });
                        for (int valueIndex = 1; valueIndex <= values.Length; valueIndex++)
                        {
                            string valueName = z0ZzZzvjf.z0gak + valueIndex.ToString();
                            expression.z0kdk().Add(new RenraNia.Common.DCNameValueItem(valueName, values[valueIndex - 1]));
                        }
                        container.Elements.Add(expression);
                    }
                    else if (typeName == z0ZzZzvxg.z0psk || typeName == z0ZzZztgf.z0ndk_jiejie20250110151206 || typeName == z0ZzZzszg.z0zak)
                    {
                        // these element types are not imported
                    }
                    else if (typeName == z0ZzZzagf.z0usk)
                    {
                        RenraNia.Writer.Dom.XTextSignImageElement signImage = new RenraNia.Writer.Dom.XTextSignImageElement();
                        signImage.z0ldk(document, container);
                        this.z0jdk(signImage, this.z0jdk(context, node));
                        container.Elements.Add(signImage);
                    }
                    else if (typeName == z0ZzZzqff.z0odk)
                    {
                        // Input fields, images, sections, pies and page-info elements in the next
                        // branches all follow the same create, bind, fill and append pattern; only
                        // the element class and the fill overload differ.
                        RenraNia.Writer.Dom.XTextInputFieldElement inputField = new RenraNia.Writer.Dom.XTextInputFieldElement();
                        inputField.z0ldk(document, container);
                        this.z0jdk(inputField, this.z0jdk(context, node));
                        container.Elements.Add(inputField);
                    }
                    else if (typeName == z0ZzZzvjf.z0rsk)
                    {
                        RenraNia.Writer.Dom.XTextImageElement image = new RenraNia.Writer.Dom.XTextImageElement();
                        image.z0ldk(document, container);
                        this.z0jdk(image, this.z0jdk(context, node));
                        container.Elements.Add(image);
                    }
                    else if (typeName == z0ZzZzmjf.z0jdk)
                    {
                        RenraNia.Writer.Dom.XTextSectionElement section = new RenraNia.Writer.Dom.XTextSectionElement();
                        section.z0ldk(document, container);
                        this.z0jdk(section, this.z0jdk(context, node));
                        container.Elements.Add(section);
                    }
                    else if (typeName == z0ZzZzhhf.z0ydk)
                    {
                        RenraNia.Writer.Dom.XTextPieElement pie = new RenraNia.Writer.Dom.XTextPieElement();
                        pie.z0ldk(document, container);
                        this.z0jdk(pie, this.z0jdk(context, node));
                        container.Elements.Add(pie);
                    }
                    else if (typeName == z0ZzZzmjf.z0zsk)
                    {
                        RenraNia.Writer.Dom.XTextPageInfoElement pageInfo = new RenraNia.Writer.Dom.XTextPageInfoElement();
                        pageInfo.z0ldk(document, container);
                        this.z0jdk(pageInfo, this.z0jdk(context, node));
                        container.Elements.Add(pageInfo);
                    }
                    else if (typeName == z0ZzZzmjf.z0kak)
                    {
                        // The next five type names add nothing to the container. Instead, the
                        // node's children are imported into a part of the document:
                        // FooterForFirstPage, Header, HeaderForFirstPage, the part returned by
                        // z0vqk(), or Footer. The context passed has a null style argument, so no
                        // style from the surrounding content is carried into those parts.
                        this.z0jdk((RenraNia.Writer.Dom.XTextDocumentContentElement)document.FooterForFirstPage, new z0ZzZzfbk(context, node, document, null));
                    }
                    else if (typeName == z0ZzZzxkf.z0ask)
                    {
                        this.z0jdk((RenraNia.Writer.Dom.XTextDocumentContentElement)document.Header, new z0ZzZzfbk(context, node, document, null));
                    }
                    else if (typeName == z0ZzZzezg.z0sqk)
                    {
                        this.z0jdk((RenraNia.Writer.Dom.XTextDocumentContentElement)document.HeaderForFirstPage, new z0ZzZzfbk(context, node, document, null));
                    }
                    else if (typeName == z0ZzZzclf.z0usk)
                    {
                        this.z0jdk((RenraNia.Writer.Dom.XTextDocumentContentElement)document.z0vqk(), new z0ZzZzfbk(context, node, document, null));
                    }
                    else if (typeName == z0ZzZzqzg.z0pak)
                    {
                        this.z0jdk((RenraNia.Writer.Dom.XTextDocumentContentElement)document.Footer, new z0ZzZzfbk(context, node, document, null));
                    }
                    else if (typeName == z0ZzZzrjf.z0bsk)
                    {
                        // Barcode fields follow the same pattern as the medical field. A
                        // XTextBarcodeFieldElement is filled only as a source, and a new
                        // XTextNewBarcodeElement is appended in its place; it copies the size,
                        // name from z0fsk(), ID, z0jdk() as ShowText, z0hdk(), text, attributes
                        // and a cloned style.
                        RenraNia.Writer.Dom.XTextBarcodeFieldElement barcodeField = new RenraNia.Writer.Dom.XTextBarcodeFieldElement();
                        barcodeField.z0ldk(document, container);
                        this.z0jdk(barcodeField, this.z0jdk(context, node));
                        RenraNia.Writer.Dom.XTextNewBarcodeElement barcode = new RenraNia.Writer.Dom.XTextNewBarcodeElement();
                        barcode.Width = barcodeField.Width;
                        barcode.Height = barcodeField.Height;
                        // BarcodeStyle is mapped to DCBarcodeStyle by member name through
                        // Enum.Parse, which fails in the same way as the expression style above
                        // when the name has no match.
                        barcode.z0zfk((int)(RenraNia.Writer.Dom.DCBarcodeStyle)System.Enum.Parse(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vyj), ((RenraNia.Barcode.BarcodeStyle)barcodeField.BarcodeStyle).ToString()));
                        barcode.Name = barcodeField.z0fsk();
                        ((RenraNia.Writer.Dom.XTextElement)barcode).ID = ((RenraNia.Writer.Dom.XTextElement)barcodeField).z0mdk();
                        barcode.ShowText = barcodeField.z0jdk();
                        barcode.z0ldk(barcodeField.z0hdk());
                        barcode.Text = barcodeField.Text;
                        // Attributes are cloned only when present; a field without attributes
                        // leaves the barcode's attributes null.
                        barcode.Attributes = barcodeField.Attributes != null ? barcodeField.Attributes.Clone() : null;
                        barcode.Style = (RenraNia.Writer.Dom.DocumentContentStyle)barcodeField.Style.Clone();
                        container.Elements.Add(barcode);
                    }
                    else if (typeName == z0ZzZzmkf.z0yak)
                    {
                        RenraNia.Writer.Dom.XTextSubDocumentElement subDocument = new RenraNia.Writer.Dom.XTextSubDocumentElement();
                        subDocument.z0ldk(document, container);
                        // The sub-document is passed to the overload that takes an
                        // XTextSectionElement, so it is filled by the same code path as a section.
                        this.z0jdk((RenraNia.Writer.Dom.XTextSectionElement)subDocument, this.z0jdk(context, node));
                        container.Elements.Add(subDocument);
                    }
                    else if (typeName == z0ZzZzwff.z0osk)
                    {
                        RenraNia.Writer.Dom.XTextMediaElement media = new RenraNia.Writer.Dom.XTextMediaElement();
                        media.z0ldk(document, container);
                        this.z0jdk(media, this.z0jdk(context, node));
                        container.Elements.Add(media);
                    }
                    else if (typeName == z0ZzZzokf.z0hsk)
                    {
                        RenraNia.Writer.Dom.XTextLabelElement label = new RenraNia.Writer.Dom.XTextLabelElement();
                        label.z0ldk(document, container);
                        this.z0jdk(label, this.z0jdk(context, node));
                        container.Elements.Add(label);
                    }
                    else if (typeName == z0ZzZznkf.z0fsk)
                    {
                        RenraNia.Writer.Dom.XTextChartElement chart = new RenraNia.Writer.Dom.XTextChartElement();
                        chart.z0ldk(document, container);
                        this.z0jdk(chart, this.z0jdk(context, node));
                        container.Elements.Add(chart);
                    }
                    else if (typeName == z0ZzZzhlf.z0wdk)
                    {
                        RenraNia.Writer.Dom.XTextButtonElement button = new RenraNia.Writer.Dom.XTextButtonElement();
                        button.z0ldk(document, container);
                        this.z0jdk(button, this.z0jdk(context, node));
                        container.Elements.Add(button);
                    }
                    else if (typeName == z0ZzZzxzg.z0qqk)
                    {
                        RenraNia.Writer.Dom.XTextCheckBoxElement checkBox = new RenraNia.Writer.Dom.XTextCheckBoxElement();
                        checkBox.z0ldk(document, container);
                        // Check boxes and radio boxes share the overload for
                        // XTextCheckBoxElementBase; the check and radio inputs in the input branch
                        // below use it as well.
                        this.z0jdk((RenraNia.Writer.Dom.XTextCheckBoxElementBase)checkBox, this.z0jdk(context, node));
                        container.Elements.Add(checkBox);
                    }
                    else if (typeName == z0ZzZzyhf.z0udk)
                    {
                        RenraNia.Writer.Dom.XTextRadioBoxElement radioBox = new RenraNia.Writer.Dom.XTextRadioBoxElement();
                        radioBox.z0ldk(document, container);
                        this.z0jdk((RenraNia.Writer.Dom.XTextCheckBoxElementBase)radioBox, this.z0jdk(context, node));
                        container.Elements.Add(radioBox);
                    }
                    else if (typeName == z0ZzZzpkf.z0uak)
                    {
                        RenraNia.Writer.Dom.XTextNewBarcodeElement newBarcode = new RenraNia.Writer.Dom.XTextNewBarcodeElement();
                        newBarcode.z0ldk(document, container);
                        this.z0jdk(newBarcode, this.z0jdk(context, node));
                        container.Elements.Add(newBarcode);
                    }
                    else if (typeName == z0ZzZztjf.z0mdk)
                    {
                        RenraNia.Writer.Dom.XTextTDBarcodeElement tdBarcode = new RenraNia.Writer.Dom.XTextTDBarcodeElement();
                        tdBarcode.z0ldk(document, container);
                        this.z0jdk(tdBarcode, this.z0jdk(context, node));
                        container.Elements.Add(tdBarcode);
                    }
                    else if (typeName == z0ZzZzbhf.z0adk)
                    {
                        // A comment node creates a DocumentComment that goes into
                        // document.Comments, not into the container. The node's own children are
                        // then imported into the container with a style that carries the comment's
                        // key, which links that content to the comment.
                        RenraNia.Writer.Dom.DocumentComment comment = new RenraNia.Writer.Dom.DocumentComment();
                        comment.Text = node.z0ddk(z0ZzZzulf.z0adk);
                        comment.ID = node.z0ddk(z0ZzZzcxg.z0ask);
                        comment.Attributes = this.z0jdk(node.z0gdk().z0kdk(z0ZzZzthf.z0qak));
                        System.DateTime creationTime = z0ZzZzvdj.z0lek;
                        // The creation time is set on the comment only when the attribute parses
                        // as a DateTime.
                        if (System.DateTime.TryParse(node.z0ddk(z0ZzZzczg.z0qak), out creationTime))
                        {
                            comment.z0zfk(creationTime);
                        }
                        comment.Author = node.z0ddk(z0ZzZzihf.z0kdk);
                        comment.z0ldk(node.z0ddk(z0ZzZztzg.z0ndk));
                        // The color attribute is converted by z0jdk(string, Color) with white as
                        // the fallback; the raw attribute text is also stored a few lines below in
                        // the bag returned by comment.z0ldk().
                        comment.z0zfk(z0jdk(node.z0ddk(z0ZzZzvxg.z0udk), System.Drawing.Color.White));
                        // The comment list is created on demand here, before the index fallback
                        // and the duplicate check below read document.Comments.
                        if (document.Comments == null)
                        {
                            document.z0ddk(new RenraNia.Writer.Dom.DocumentCommentList());
                        }
                        comment.z0ldk().SetValue(z0ZzZzvgf.z0psk, node.z0ddk(z0ZzZzvxg.z0udk));
                        comment.z0ldk().SetValue(z0ZzZzilf.z0usk_jiejie20250110151206, node.z0ddk(z0ZzZzkdf.z0rdk));
                        // An integer index attribute is used as it is; without one, the comment
                        // takes the current list count. For example, with two comments already in
                        // the list and no attribute, the index is 2.
                        int commentIndex = 0;
                        if (int.TryParse(node.z0ddk(z0ZzZzukf.z0idk), out commentIndex))
                        {
                            comment.z0ldk(commentIndex);
                        }
                        else
                        {
                            comment.z0ldk(document.Comments.Count);
                        }
                        // The comment is added only when document.Comments.z0zfk finds nothing for
                        // its z0gdk() key. A second node with the same key therefore adds no
                        // second entry, but its content is still imported below.
                        if (document.Comments.z0zfk(comment.z0gdk()) == null)
                        {
                            document.Comments.Add(comment);
                        }
                        // The content style starts from the node's own style via z0gdk(node) and
                        // takes in the enclosing style when there is one. It then gets the comment
                        // key as text under z0ZzZzllf.z0gsk and loses any z0ZzZzngf.z0ndk entry,
                        // all before the recursion uses it.
                        StyleAttributeList commentStyle = this.z0gdk(node);
                        if (context.z0hdk() != null)
                        {
                            commentStyle.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                        }
                        commentStyle.z0ldk(z0ZzZzllf.z0gsk, comment.z0gdk().ToString());
                        commentStyle.z0ddk(z0ZzZzngf.z0ndk);
                        this.z0jdk(container, new z0ZzZzfbk(context, node, document, commentStyle));
                    }
                    else
                    {
                        // Type names not listed above are resolved first through
                        // WriterAppHost.z0zfk and then through ControlHelper.GetControlType. An
                        // instance is created only for a type that derives from XTextElement; a
                        // name that resolves to nothing, or to some other type, adds no element.
                        System.Type elementClass = RenraNia.Writer.WriterAppHost.z0zfk(typeName);
                        if (elementClass == null)
                        {
                            elementClass = RenraNia.Writer.ControlHelper.GetControlType(typeName, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lbj));
                        }
                        if (elementClass != null && typeof(RenraNia.Writer.Dom.XTextElement).IsAssignableFrom(elementClass))
                        {
                            // Activator.CreateInstance calls the public parameterless constructor,
                            // so a resolved type without one throws MissingMethodException here.
                            RenraNia.Writer.Dom.XTextElement created = (RenraNia.Writer.Dom.XTextElement)System.Activator.CreateInstance(elementClass);
                            created.z0ldk(document, container);
                            this.z0jdk(created, this.z0jdk(context, node));
                            container.Elements.Add(created);
                        }
                    }
                    continue;
                }

                // This is the style for nodes handled by tag name, computed in one of three ways.
                // A z0ZzZzzok node has matching entries stripped from its style text first. A node
                // whose class came from the attribute scan passes that class. Any other node reads
                // the class attribute directly with z0ddk. The branches below deal with a null
                // result by creating an empty StyleAttributeList before use.
                StyleAttributeList style = null;
                if (node is z0ZzZzzok)
                {
                    string styleText = node.z0ddk(z0ZzZzchf.z0vsk);
                    string removedValue = node.z0ddk(z0ZzZznlf.z0gdk);
                    // Stripping happens only when both the style text and the z0ZzZznlf.z0gdk
                    // attribute are non-empty; otherwise the style text is used unchanged.
                    if (!string.IsNullOrEmpty(removedValue) && !string.IsNullOrEmpty(styleText))
                    {
                        // If the whole style text is exactly z0ZzZzkhf.z0gdk followed by the
                        // removed value, no style text remains at all.
                        if (styleText == z0ZzZzkhf.z0gdk + removedValue)
                        {
                            styleText = null;
                        }
                        else
                        {
                            // The split result is read as a flat array of alternating names and
                            // values, hence the step of 2. A pair is dropped when its name equals
                            // z0ZzZzkgf.z0msk and its value equals the removed value, both
                            // compared ignoring case. The other pairs are rejoined as name,
                            // z0ZzZzbkf.z0tsk, value. For example, [n1, v1, n2, v2] with only the
                            // second pair matching is rebuilt as n1, the separator and v1.
                            string[] styleItems = z0ZzZzkbj.z0hdk(styleText, ':', ';', true);
                            System.Text.StringBuilder builder = null;
                            for (int itemIndex = 0; itemIndex < styleItems.Length; itemIndex += 2)
                            {
                                if (string.Equals(styleItems[itemIndex], z0ZzZzkgf.z0msk, System.StringComparison.OrdinalIgnoreCase)
                                    && string.Equals(styleItems[itemIndex + 1], removedValue, System.StringComparison.OrdinalIgnoreCase))
                                {
                                    continue;
                                }
                                // Creating the builder on the first kept pair is what puts ';'
                                // only between pairs and never before the first.
                                if (builder == null)
                                {
                                    builder = new System.Text.StringBuilder();
                                }
                                else
                                {
                                    builder.Append(';');
                                }
                                builder.Append(styleItems[itemIndex] + z0ZzZzbkf.z0tsk + styleItems[itemIndex + 1]);
                            }
                            // If every pair was dropped, the builder was never created and the
                            // style text becomes null rather than an empty string.
                            styleText = builder == null ? null : builder.ToString();
                        }
                    }
                    style = this.z0jdk(styleText, classValue);
                }
                else if (classValue != null)
                {
                    style = this.z0jdk(node.z0ddk(z0ZzZzchf.z0vsk), classValue);
                }
                else
                {
                    style = this.z0jdk(node.z0ddk(z0ZzZzchf.z0vsk), node.z0ddk(z0ZzZzezg.z0vak));
                }
                // Inside an input field whose TextColor has non-zero alpha, entry
                // z0ZzZzklf.z0pdk is removed from a copy made by z0jdk(). The original style
                // object is left untouched for other users.
                if (container is RenraNia.Writer.Dom.XTextInputFieldElement)
                {
                    RenraNia.Writer.Dom.XTextInputFieldElement ownerField = (RenraNia.Writer.Dom.XTextInputFieldElement)container;
                    if (((RenraNia.Writer.Dom.XTextFieldElementBase)ownerField).TextColor.A > 0 && style != null)
                    {
                        style = style.z0jdk();
                        style.z0ddk(z0ZzZzklf.z0pdk);
                    }
                }

                // The tag name from node.z0ex() selects one branch. Most branches merge the
                // enclosing style from context.z0hdk() into the node's style, using
                // StyleAttributeList.z0ydk and z0osk, before they build the child z0ZzZzfbk. The
                // tags that set a font size and the image tag are the exceptions.
                string tagName = node.z0ex();
                // This tag has two roles. With a non-empty field-kind attribute, it produces a
                // label, a text run or an input field, possibly inside a redirected target.
                // Without that attribute, it is a span whose children are imported into the
                // current container.
                if (tagName == z0ZzZzqjf.z0lsk)
                {
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    string fieldKind = node.z0ddk(z0ZzZzqjf.z0nsk_jiejie20250110151206);
                    if (!string.IsNullOrEmpty(fieldKind))
                    {
                        string fieldTarget = node.z0ddk(z0ZzZzhzg.z0qdk);
                        RenraNia.Writer.Dom.XTextContainerElement target = container;
                        string listItems = null;
                        string fieldName = node.z0ddk(z0ZzZzhkf.z0aak);
                        // The two lookup tables are loaded from z0ZzZztmk the first time they are
                        // needed and kept in the reader's fields, so later nodes reuse them. Both
                        // are queried with Select, which returns DataRow arrays, and only the
                        // first matching row is read.
                        if (z0idk == null)
                        {
                            z0idk = z0ZzZztmk.z0kdk();
                        }
                        if (z0ssk == null)
                        {
                            z0ssk = z0ZzZztmk.z0jdk();
                        }
                        // The filter text places the field name between z0ZzZzyhf.z0vak and
                        // z0ZzZztxg.z0bsk. When a row matches, its z0ZzZzzff.z0dsk column becomes
                        // the list text used by the input-field case below; with no match,
                        // listItems stays null and no list is built.
                        System.Data.DataRow[] fieldRows = z0idk.Select(z0ZzZzyhf.z0vak + fieldName + z0ZzZztxg.z0bsk);
                        if (fieldRows.Length != 0)
                        {
                            listItems = fieldRows[0][z0ZzZzzff.z0dsk].ToString();
                        }
                        // A target attribute of the form name|id sends the content into an input
                        // field. For example, "Name|F1" looks up ID "F1" through
                        // container.GetElementById. An existing XTextInputFieldElement with that
                        // ID becomes the target; otherwise a new one with ID "F1" and
                        // z0ddk("Name") is appended to the container and used. Text that does not
                        // split into exactly two parts leaves the container as the target.
                        if (!string.IsNullOrEmpty(fieldTarget))
                        {
                            string[] targetParts = fieldTarget.Split(new char[] { '|' });
                            if (targetParts.Length == 2)
                            {
                                string targetId = targetParts[1];
                                string targetName = targetParts[0];
                                RenraNia.Writer.Dom.XTextInputFieldElement existingField = container.GetElementById(targetId) as RenraNia.Writer.Dom.XTextInputFieldElement;
                                if (existingField != null)
                                {
                                    target = existingField;
                                }
                                else
                                {
                                    RenraNia.Writer.Dom.XTextInputFieldElement newField = new RenraNia.Writer.Dom.XTextInputFieldElement();
                                    ((RenraNia.Writer.Dom.XTextElement)newField).ID = targetId;
                                    newField.z0ddk(targetName);
                                    container.Elements.Add(newField);
                                    target = newField;
                                }
                            }
                        }
                        // For the label kind, the label gets the node's ID and name attributes and
                        // its inner text from z0px(). If the merged style holds z0ZzZzbjf.z0rak
                        // set to z0ZzZzrzg.z0lak, the label's style gets z0odk(true). That is the
                        // same pair written by the z0ZzZzhkf.z0sdk tag and by format character
                        // z0ZzZzmvg.z0rxk.
                        if (fieldKind == z0ZzZzexg.z0wdk)
                        {
                            RenraNia.Writer.Dom.XTextLabelElement fieldLabel = new RenraNia.Writer.Dom.XTextLabelElement();
                            ((RenraNia.Writer.Dom.XTextElement)fieldLabel).ID = node.z0ddk(z0ZzZzejf.z0zdk);
                            fieldLabel.Name = node.z0ddk(z0ZzZzhkf.z0aak);
                            fieldLabel.z0ldk(document, target);
                            fieldLabel.Text = node.z0px();
                            if (context.z0hdk() != null)
                            {
                                style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                            }
                            if (style.z0kdk(z0ZzZzbjf.z0rak) == z0ZzZzrzg.z0lak)
                            {
                                fieldLabel.Style.z0odk(true);
                            }
                            target.Elements.Add(fieldLabel);
                        }
                        else if (fieldKind == z0ZzZzsgf.z0csk || fieldKind == z0ZzZzugf.z0jak)
                        {
                            RenraNia.Writer.Dom.XTextStringElement textElement = new RenraNia.Writer.Dom.XTextStringElement();
                            textElement.z0ldk(document, target);
                            RenraNia.Writer.Dom.DocumentContentStyle textStyle = new RenraNia.Writer.Dom.DocumentContentStyle();
                            if (context.z0hdk() != null)
                            {
                                style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                            }
                            if (style.z0kdk(z0ZzZzbjf.z0rak) == z0ZzZzrzg.z0lak)
                            {
                                textStyle.z0odk(true);
                            }
                            // The value z0ZzZzrff.z0yak under z0ZzZzsff.z0ndk is the one written
                            // by the z0ZzZzgff.z0msk tag and by format character z0ZzZzmvg.z0afj;
                            // the other value, z0ZzZzexg.z0vdk, sets no flag here.
                            if (style.z0kdk(z0ZzZzsff.z0ndk) == z0ZzZzrff.z0yak)
                            {
                                textStyle.z0idk(true);
                            }
                            if (style.z0kdk(z0ZzZzjzg.z0csk) == z0ZzZzqlf.z0rsk)
                            {
                                textStyle.z0tdk(true);
                            }
                            if (style.z0wdk(z0ZzZzklf.z0pdk))
                            {
                                textStyle.ColorString = style.z0kdk(z0ZzZzklf.z0pdk);
                            }
                            RenraNia.Writer.Dom.XTextElementList textElements = document.CreateTextElements(node.z0px(), document.ContentStyles.GetStyleIndex(textStyle));
                            target.Elements.AddRangeRaw(textElements);
                        }
                        else
                        {
                            // Any other field kind becomes an input field. It takes the node's ID
                            // and name, and its inner text is passed to z0ddk. The node's content
                            // is also imported as the field's children once the field is attached.
                            RenraNia.Writer.Dom.XTextInputFieldElement field = new RenraNia.Writer.Dom.XTextInputFieldElement();
                            ((RenraNia.Writer.Dom.XTextElement)field).ID = node.z0ddk(z0ZzZzejf.z0zdk);
                            field.Name = node.z0ddk(z0ZzZzhkf.z0aak);
                            field.z0ddk(node.z0px());
                            if (context.z0hdk() != null)
                            {
                                style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                            }
                            string innerText = node.z0px().Trim();
                            // This mapping applies to kind z0ZzZzugf.z0esk when the trimmed text
                            // starts with z0ZzZzvzg.z0xsk, ends with z0ZzZzhzg.z0psk and contains
                            // z0ZzZzwlf.z0rak. Both markers are removed wherever they occur, the
                            // rest is split on backslashes, and only the last segment is kept;
                            // with no backslash, the whole stripped text is that segment. When a
                            // row in the second table matches the segment, the field records the
                            // segment and the row's z0ZzZzzkf.z0rdk value as two attributes.
                            if (fieldKind == z0ZzZzugf.z0esk && innerText.StartsWith(z0ZzZzvzg.z0xsk) && innerText.EndsWith(z0ZzZzhzg.z0psk) && innerText.Contains(z0ZzZzwlf.z0rak))
                            {
                                innerText = innerText.Replace(z0ZzZzvzg.z0xsk, string.Empty).Replace(z0ZzZzhzg.z0psk, string.Empty);
                                string[] pathParts = innerText.Split(new char[] { '\\' });
                                string lastPart = pathParts[pathParts.Length - 1];
                                string mappedValue = null;
                                System.Data.DataRow[] mappedRows = z0ssk.Select(z0ZzZzxlf.z0xsk + lastPart + z0ZzZztxg.z0bsk);
                                if (mappedRows.Length != 0)
                                {
                                    mappedValue = mappedRows[0][z0ZzZzzkf.z0rdk].ToString();
                                }
                                if (mappedValue != null)
                                {
                                    field.SetAttribute(z0ZzZzskf.z0mdk, lastPart);
                                    field.SetAttribute(z0ZzZzzkf.z0rdk, mappedValue);
                                }
                            }
                            // A z0ZzZzxff.z0bsk style entry equal to z0ZzZzlgf.z0xdk gives the
                            // field a new ValueValidateStyle with z0zfk(true).
                            if (style.z0kdk(z0ZzZzxff.z0bsk) == z0ZzZzlgf.z0xdk)
                            {
                                field.ValidateStyle = new RenraNia.Common.ValueValidateStyle();
                                field.ValidateStyle.z0zfk(true);
                            }
                            // A list is built only when table text was found and it contains
                            // z0ZzZzcjf.z0vdk. The text is split on commas without trimming, and
                            // each piece becomes one item whose text and value are the same
                            // string, so a piece written as " b" keeps its leading space.
                            if (listItems != null && listItems.Contains(z0ZzZzcjf.z0vdk))
                            {
                                field.FieldSettings = new RenraNia.Writer.Dom.InputFieldSettings();
                                field.FieldSettings.z0zfk(1);
                                field.FieldSettings.ListSource = new RenraNia.Writer.Data.ListSourceInfo();
                                RenraNia.Writer.Data.ListItemCollection items = new RenraNia.Writer.Data.ListItemCollection();
                                string[] itemTexts = listItems.Split(new char[] { ',' });
                                foreach (string itemText in itemTexts)
                                {
                                    items.AddByTextValue(itemText, itemText);
                                }
                                field.FieldSettings.ListSource.z0zfk(items);
                            }
                            // The field is bound and appended before its content is imported, so
                            // the recursion fills a field that already sits in the target; the
                            // child context carries the merged style.
                            field.z0ldk(document, target);
                            target.Elements.Add(field);
                            this.z0jdk((RenraNia.Writer.Dom.XTextContainerElement)field, new z0ZzZzfbk(context, node, document, style));
                        }
                    }
                    else
                    {
                        // For a plain span, after the enclosing style is merged, a one-character
                        // format from context.z0kdk() adds one style entry. Each of the four
                        // characters writes the same pair that one of the formatting tags below
                        // writes. A format of any other length, or null, adds nothing, and both
                        // steps are skipped when the context has no style.
                        if (context.z0hdk() != null)
                        {
                            style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                            string format = context.z0kdk();
                            if (format != null && format.Length == 1)
                            {
                                char formatChar = format[0];
                                if (formatChar == z0ZzZzmvg.z0rxk)
                                {
                                    style.z0ldk(z0ZzZzbjf.z0rak, z0ZzZzrzg.z0lak);
                                }
                                else if (formatChar == z0ZzZzmvg.z0iuk)
                                {
                                    style.z0ldk(z0ZzZzjzg.z0csk, z0ZzZzqlf.z0rsk);
                                }
                                else if (formatChar == z0ZzZzmvg.z0xaj)
                                {
                                    style.z0ldk(z0ZzZzsff.z0ndk, z0ZzZzexg.z0vdk);
                                }
                                else if (formatChar == z0ZzZzmvg.z0afj)
                                {
                                    style.z0ldk(z0ZzZzsff.z0ndk, z0ZzZzrff.z0yak);
                                }
                            }
                        }
                        // The element count before the recursion shows whether the span produced
                        // anything. If it did, the first new element, at index countBefore, is
                        // registered under the node's z0ZzZzgkf.z0zdk attribute through
                        // this.z0jdk(string, element). For example, with 4 elements before and 3
                        // added, the element at index 4 gets the ID.
                        int countBefore = container.Elements.z0isk();
                        this.z0jdk(container, new z0ZzZzfbk(context, node, document, style));
                        if (container.Elements.z0isk() > countBefore)
                        {
                            string elementId = node.z0ddk(z0ZzZzgkf.z0zdk);
                            if (!string.IsNullOrEmpty(elementId))
                            {
                                this.z0jdk(elementId, container.Elements[countBefore]);
                            }
                        }
                    }
                }
                else if (tagName == z0ZzZzoxg.z0dak)
                {
                    // The horizontal line has its owner document set directly, not through z0ldk.
                    // Two helper overloads then copy settings from the node, one taking the line
                    // as an XTextElement and one as an object. A z0ZzZzklf.z0pdk attribute is
                    // parsed with black as the fallback.
                    RenraNia.Writer.Dom.XTextHorizontalLineElement line = new RenraNia.Writer.Dom.XTextHorizontalLineElement();
                    line.OwnerDocument = document;
                    z0jdk(node, (RenraNia.Writer.Dom.XTextElement)line);
                    z0jdk(node, (object)line);
                    string lineValue = null;
                    if (node.z0zfk(z0ZzZzklf.z0pdk, out lineValue))
                    {
                        ((RenraNia.Drawing.ContentStyle)line.Style).z0ddk(z0jdk(lineValue, System.Drawing.Color.Black));
                    }
                    // Width rule: the values 1 and 0 are kept as given, any other number is
                    // treated as pixels and converted to document units with GraphicsUnitConvert,
                    // and text that does not parse gives 1. Without the attribute, LineWidth keeps
                    // its default.
                    if (node.z0zfk(z0ZzZzckf.z0ksk, out lineValue))
                    {
                        float lineWidth = 1f;
                        if (float.TryParse(lineValue, out lineWidth))
                        {
                            if (lineWidth == 1f || lineWidth == 0f)
                            {
                                line.LineWidth = lineWidth;
                            }
                            else
                            {
                                line.LineWidth = RenraNia.Drawing.GraphicsUnitConvert.Convert(lineWidth, System.Drawing.GraphicsUnit.Pixel, System.Drawing.GraphicsUnit.Document);
                            }
                        }
                        else
                        {
                            line.LineWidth = 1f;
                        }
                    }
                    container.Elements.Add(line);
                }
                else if (tagName == z0ZzZzigf.z0jqk)
                {
                    // For this tag, an align attribute is copied into the z0ZzZzbkf.z0gdk style
                    // entry, the same entry the table branch reads for its alignment. If the
                    // container already has content that does not end in a paragraph flag or line
                    // break, a flag is added first so that this content starts a new paragraph.
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    if (context.z0hdk() != null)
                    {
                        style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                    }
                    string blockAlign = node.z0ddk(z0ZzZzhdf.z0odk);
                    if (blockAlign != null)
                    {
                        style.z0ldk(z0ZzZzbkf.z0gdk, blockAlign);
                    }
                    if (container.Elements.z0isk() > 0)
                    {
                        if (!(container.LastChild is RenraNia.Writer.Dom.XTextParagraphFlagElement) && !(container.LastChild is RenraNia.Writer.Dom.XTextLineBreakElement))
                        {
                            container.Elements.Add(new RenraNia.Writer.Dom.XTextParagraphFlagElement());
                        }
                    }
                    // After the children are imported, a closing flag is added when they produced
                    // something that does not already end in a flag or a line break. It is also
                    // forced when the z0ZzZzvxg.z0hdk attribute equals z0ZzZzugf.z0aak or an align
                    // attribute was given. For example, children ending in a text run get a flag,
                    // while children ending in a line break get none unless forced.
                    int blockStart = container.Elements.z0isk();
                    this.z0jdk(container, new z0ZzZzfbk(context, node, document, style));
                    bool endParagraph = false;
                    if (container.Elements.z0isk() > blockStart)
                    {
                        endParagraph = true;
                        if (container.LastChild is RenraNia.Writer.Dom.XTextParagraphFlagElement)
                        {
                            endParagraph = false;
                        }
                        else if (container.LastChild is RenraNia.Writer.Dom.XTextLineBreakElement)
                        {
                            endParagraph = false;
                        }
                    }
                    if (node.z0ddk(z0ZzZzvxg.z0hdk) == z0ZzZzugf.z0aak)
                    {
                        endParagraph = true;
                    }
                    if (!string.IsNullOrEmpty(blockAlign))
                    {
                        endParagraph = true;
                    }
                    if (endParagraph)
                    {
                        RenraNia.Writer.Dom.XTextParagraphFlagElement blockFlag = new RenraNia.Writer.Dom.XTextParagraphFlagElement();
                        // The closing flag's z0msk is computed by this.z0hdk from the context,
                        // this node's merged style and the node.
                        blockFlag.z0msk = this.z0hdk(context, style, (RenraNia.Writer.Dom.XTextElement)blockFlag, node);
                        container.Elements.Add(blockFlag);
                    }
                }
                else if (tagName == z0ZzZzthf.z0ldk || tagName == z0ZzZzclf.z0idk)
                {
                    // For these two tags, only direct children whose tag matches one fixed name
                    // are read; other children, and any text between them, are ignored. Each item
                    // is imported into the current container and closed by its own paragraph flag,
                    // whose z0msk is computed by this.z0hdk for that item. The using block
                    // disposes the enumerator even when an item throws.
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    using (RenraNia.Common.DCList<z0ZzZzbik>.z0rkj listItemsEnumerator = node.z0dz().z0vsk())
                    {
                        while (listItemsEnumerator.MoveNext())
                        {
                            z0ZzZzbik listItem = listItemsEnumerator.Current;
                            if (listItem.z0ex() != z0ZzZzwkf.z0tsk_jiejie20250110151206)
                            {
                                continue;
                            }
                            // The enclosing style is merged into the same style object once for
                            // every item, so all items of one list share that object.
                            if (context.z0hdk() != null)
                            {
                                style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                            }
                            this.z0jdk(container, new z0ZzZzfbk(context, listItem, document, style));
                            RenraNia.Writer.Dom.XTextParagraphFlagElement itemFlag = new RenraNia.Writer.Dom.XTextParagraphFlagElement();
                            itemFlag.z0msk = this.z0hdk(context, style, (RenraNia.Writer.Dom.XTextElement)itemFlag, listItem);
                            // A list style name read from the item through z0sdk() is parsed into
                            // ParagraphListStyle ignoring case, and an unknown name makes
                            // Enum.Parse throw. Only when a list style is present are the two
                            // numeric attributes applied, and float.Parse throws FormatException
                            // on text that is not a number in the current culture.
                            string listStyle = listItem.z0sdk().z0ddk(z0ZzZzilf.z0vdk);
                            if (!string.IsNullOrEmpty(listStyle))
                            {
                                itemFlag.Style.z0zfk((RenraNia.Drawing.ParagraphListStyle)System.Enum.Parse(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ack), listStyle, true));
                                string numberText = null;
                                if (listItem.z0zfk(z0ZzZzbxg.z0fsk, out numberText))
                                {
                                    ((RenraNia.Drawing.ContentStyle)itemFlag.Style).z0fdk(float.Parse(numberText));
                                }
                                if (listItem.z0zfk(z0ZzZzexg.z0rsk, out numberText))
                                {
                                    itemFlag.Style.z0pdk(float.Parse(numberText));
                                }
                            }
                            container.Elements.Add(itemFlag);
                        }
                    }
                }
                else if (tagName == z0ZzZzoxg.z0qak_jiejie20250110151206)
                {
                    // For this tag, the node's whole inner text from z0px() becomes one string
                    // element, so nested markup inside it is not turned into elements. A paragraph
                    // flag with the same z0msk value follows it and closes the block.
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    if (context.z0hdk() != null)
                    {
                        style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                    }
                    RenraNia.Writer.Dom.XTextStringElement preText = new RenraNia.Writer.Dom.XTextStringElement();
                    preText.z0ldk(document, container);
                    ((RenraNia.Writer.Dom.XTextElement)preText).z0msk = this.z0hdk(context, style, (RenraNia.Writer.Dom.XTextElement)preText, node);
                    preText.Text = node.z0px();
                    container.Elements.Add(preText);
                    RenraNia.Writer.Dom.XTextParagraphFlagElement preFlag = new RenraNia.Writer.Dom.XTextParagraphFlagElement();
                    preFlag.z0msk = ((RenraNia.Writer.Dom.XTextElement)preText).z0msk;
                    container.Elements.Add(preFlag);
                }
                else if (tagName == z0ZzZzzhf.z0vsk)
                {
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    // An input whose z0ZzZzbzg.z0sak attribute equals z0ZzZzdhf.z0hak becomes a
                    // page break and nothing else. This check comes before the style merge, so the
                    // merge never runs for it.
                    if (node.z0ddk(z0ZzZzbzg.z0sak) == z0ZzZzdhf.z0hak)
                    {
                        container.Elements.Add(new RenraNia.Writer.Dom.XTextPageBreakElement());
                        continue;
                    }
                    if (context.z0hdk() != null)
                    {
                        style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                    }
                    // The type attribute is trimmed and lower-cased before comparison. A missing
                    // attribute stays null, matches none of the names, and produces a plain input
                    // field in the last case.
                    string inputType = node.z0ddk(z0ZzZzxhf.z0ddk);
                    if (inputType != null)
                    {
                        inputType = inputType.Trim().ToLower();
                    }
                    if (inputType == z0ZzZzxlf.z0lsk_jiejie20250110151206)
                    {
                        // Check boxes and radio boxes are filled from the current context, whereas
                        // the other input kinds get a child context built for this node with the
                        // merged style.
                        RenraNia.Writer.Dom.XTextCheckBoxElement inputCheckBox = new RenraNia.Writer.Dom.XTextCheckBoxElement();
                        this.z0jdk((RenraNia.Writer.Dom.XTextCheckBoxElementBase)inputCheckBox, context);
                        container.Elements.Add(inputCheckBox);
                    }
                    else if (inputType == z0ZzZzrkf.z0bak)
                    {
                        RenraNia.Writer.Dom.XTextRadioBoxElement inputRadio = new RenraNia.Writer.Dom.XTextRadioBoxElement();
                        this.z0jdk((RenraNia.Writer.Dom.XTextCheckBoxElementBase)inputRadio, context);
                        container.Elements.Add(inputRadio);
                    }
                    else if (inputType == z0ZzZzzzg.z0osk || inputType == z0ZzZzizg.z0tdk)
                    {
                        // Two type names map to an auto-sized button. The text attribute and then
                        // the value attribute are passed to z0jdk(string), so when both are
                        // non-empty the value is the one set last.
                        RenraNia.Writer.Dom.XTextButtonElement inputButton = new RenraNia.Writer.Dom.XTextButtonElement();
                        inputButton.AutoSize = true;
                        inputButton.z0ldk(document, container);
                        this.z0jdk(inputButton, new z0ZzZzfbk(context, node, document, style));
                        string buttonText = node.z0ddk(z0ZzZzlhf.z0bdk);
                        if (!string.IsNullOrEmpty(buttonText))
                        {
                            inputButton.z0jdk(buttonText);
                        }
                        string buttonValue = node.z0ddk(z0ZzZzbzg.z0ydk);
                        if (!string.IsNullOrEmpty(buttonValue))
                        {
                            inputButton.z0jdk(buttonValue);
                        }
                        container.Elements.Add(inputButton);
                    }
                    else if (inputType == z0ZzZzlzg.z0hsk)
                    {
                        // This kind becomes an input field, filled like a text input and then
                        // given z0jdk(2) after the fill.
                        RenraNia.Writer.Dom.XTextInputFieldElement passwordField = new RenraNia.Writer.Dom.XTextInputFieldElement();
                        passwordField.z0ldk(document, container);
                        this.z0jdk(passwordField, new z0ZzZzfbk(context, node, document, style));
                        passwordField.z0jdk(2);
                        container.Elements.Add(passwordField);
                    }
                    else if (inputType == z0ZzZzdlf.z0gsk)
                    {
                        RenraNia.Writer.Dom.XTextImageElement inputImage = new RenraNia.Writer.Dom.XTextImageElement();
                        inputImage.z0ldk(document, container);
                        this.z0jdk(inputImage, new z0ZzZzfbk(context, node, document, style));
                        container.Elements.Add(inputImage);
                    }
                    else
                    {
                        RenraNia.Writer.Dom.XTextInputFieldElement textInput = new RenraNia.Writer.Dom.XTextInputFieldElement();
                        textInput.z0ldk(document, container);
                        this.z0jdk(textInput, new z0ZzZzfbk(context, node, document, style));
                        container.Elements.Add(textInput);
                    }
                }
                else if (tagName == z0ZzZzzkf.z0fdk)
                {
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    if (context.z0hdk() != null)
                    {
                        style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                    }
                    RenraNia.Writer.Dom.XTextInputFieldElement textArea = new RenraNia.Writer.Dom.XTextInputFieldElement();
                    textArea.z0ldk(document, container);
                    textArea.AcceptChildElementTypes2 = textArea.AcceptChildElementTypes2 | RenraNia.Writer.Dom.ElementType.ParagraphFlag;
                    this.z0jdk(textArea, new z0ZzZzfbk(context, node, document, style));
                    container.Elements.Add(textArea);
                }
                else if (tagName == z0ZzZzahf.z0idk)
                {
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    if (context.z0hdk() != null)
                    {
                        style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                    }
                    RenraNia.Writer.Dom.XTextInputFieldElement selectField = new RenraNia.Writer.Dom.XTextInputFieldElement();
                    selectField.z0ldk(document, container);
                    this.z0jdk(selectField, new z0ZzZzfbk(context, node, document, style));
                    container.Elements.Add(selectField);
                }
                else if (tagName == z0ZzZzlkf.z0ask)
                {
                    RenraNia.Writer.Dom.XTextImageElement tagImage = new RenraNia.Writer.Dom.XTextImageElement();
                    tagImage.z0ldk(document, container);
                    this.z0jdk(tagImage, new z0ZzZzfbk(context, node, document, this.z0gdk(node)));
                    container.Elements.Add(tagImage);
                    string imageId = node.z0ddk(z0ZzZzgkf.z0zdk);
                    if (!string.IsNullOrEmpty(imageId))
                    {
                        this.z0jdk(imageId, (RenraNia.Writer.Dom.XTextElement)tagImage);
                    }
                }
                else if (tagName == z0ZzZzczg.z0wsk)
                {
                    // This tag goes to the same overload as z0ZzZzrpk nodes, with the node cast to
                    // that type.
                    this.z0jdk((z0ZzZzrpk)node, context, container, container.Elements);
                }
                else if (tagName == z0ZzZzilf.z0cdk)
                {
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    if (!node.z0hdk())
                    {
                        continue;
                    }
                    z0ZzZzdbk paragraph = new z0ZzZzdbk(container);
                    if (context.z0hdk() != null)
                    {
                        style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                    }
                    // The paragraph's Style comes from this.z0jdk(context, style, paragraph,
                    // node), computed after the merge so that it sees the inherited entries.
                    paragraph.Style = this.z0jdk(context, style, (RenraNia.Writer.Dom.XTextElement)paragraph, node);
                    string align = node.z0ddk(z0ZzZzhdf.z0odk);
                    // An align value equal to z0ZzZzalf.z0odk exactly as written leaves Style
                    // alone. Any other non-empty value is trimmed, lower-cased and mapped to Left,
                    // Center, Right, Justify or Distribute, and a word that matches none of them
                    // gives Left.
                    if (!string.IsNullOrEmpty(align) && align != z0ZzZzalf.z0odk)
                    {
                        string alignName = align.Trim().ToLower();
                        if (alignName == z0ZzZzalf.z0odk)
                        {
                            paragraph.Style.z0zfk(RenraNia.Drawing.DocumentContentAlignment.Left);
                        }
                        else if (alignName == z0ZzZzplf.z0gdk)
                        {
                            paragraph.Style.z0zfk(RenraNia.Drawing.DocumentContentAlignment.Center);
                        }
                        else if (alignName == z0ZzZzakf.z0vdk)
                        {
                            paragraph.Style.z0zfk(RenraNia.Drawing.DocumentContentAlignment.Right);
                        }
                        else if (alignName == z0ZzZzixg.z0gqk)
                        {
                            paragraph.Style.z0zfk(RenraNia.Drawing.DocumentContentAlignment.Justify);
                        }
                        else if (alignName == z0ZzZztff.z0kdk)
                        {
                            paragraph.Style.z0zfk(RenraNia.Drawing.DocumentContentAlignment.Distribute);
                        }
                        else
                        {
                            paragraph.Style.z0zfk(RenraNia.Drawing.DocumentContentAlignment.Left);
                        }
                    }
                    if (node.z0hdk())
                    {
                        bool importChildren = true;
                        // Children are not imported when the node has the z0ZzZzokf.z0hdk
                        // attribute and its only child is a z0ZzZzrpk whose z0ix() is the single
                        // character z0ZzZzmvg.z0qxk. Such a paragraph ends with no content and
                        // only the closing flag.
                        if (node.z0gdk(z0ZzZzokf.z0hdk) && node.z0dz().z0isk() == 1 && node.z0dz()[0] is z0ZzZzrpk && node.z0dz()[0].z0ix() == ((char)z0ZzZzmvg.z0qxk).ToString())
                        {
                            importChildren = false;
                        }
                        if (importChildren)
                        {
                            this.z0jdk((RenraNia.Writer.Dom.XTextContainerElement)paragraph, new z0ZzZzfbk(context, node, document, style));
                        }
                    }
                    // A trailing line break is removed when its z0zfk() is true or when it is the
                    // only child. A trailing paragraph flag is passed to z0jdk(paragraph, flag)
                    // and then removed, so the paragraph does not end with that flag and the
                    // closing flag below in a row.
                    if (paragraph.Elements.z0isk() > 0)
                    {
                        RenraNia.Writer.Dom.XTextElementList children = paragraph.Elements;
                        RenraNia.Writer.Dom.XTextElement lastChild = children.LastElement;
                        if (lastChild is RenraNia.Writer.Dom.XTextLineBreakElement)
                        {
                            RenraNia.Writer.Dom.XTextLineBreakElement lastBreak = (RenraNia.Writer.Dom.XTextLineBreakElement)lastChild;
                            if (lastBreak.z0zfk() || children.z0isk() == 1)
                            {
                                children.RemoveAt(children.z0isk() - 1);
                            }
                        }
                        else if (lastChild is RenraNia.Writer.Dom.XTextParagraphFlagElement)
                        {
                            z0jdk((RenraNia.Writer.Dom.XTextContainerElement)paragraph, lastChild);
                            children.RemoveAt(children.z0isk() - 1);
                        }
                        else if (children.z0isk() == 1
                            && !(lastChild is RenraNia.Writer.Dom.XTextTableElement)
                            && !(lastChild is RenraNia.Writer.Dom.XTextSectionElement)
                            && !(lastChild is RenraNia.Writer.Dom.XTextHorizontalLineElement)
                            && !(lastChild is RenraNia.Writer.Dom.XTextPageBreakElement))
                        {
                            if (children[0] is RenraNia.Writer.Dom.XTextLineBreakElement)
                            {
                                children.Clear();
                            }
                            else if (children[0] is RenraNia.Writer.Dom.XTextCharElement)
                            {
                                RenraNia.Writer.Dom.XTextCharElement onlyChar = (RenraNia.Writer.Dom.XTextCharElement)children[0];
                                if (onlyChar.z0jsk == z0ZzZzmvg.z0rsk || onlyChar.z0jsk == z0ZzZzmvg.z0qxk)
                                {
                                    children.Clear();
                                }
                            }
                            else if (children[0] is RenraNia.Writer.Dom.XTextStringElement)
                            {
                                string onlyText = children[0].Text;
                                if (onlyText != null && onlyText.Length == 1)
                                {
                                    char onlyTextChar = onlyText[0];
                                    if (onlyTextChar == '\u00A0' || onlyTextChar == '\u2002')
                                    {
                                        if (node.z0gdk(z0ZzZzokf.z0hdk))
                                        {
                                            children.Clear();
                                        }
                                    }
                                }
                            }
                        }
                        // A separator flag linked to the temporary paragraph through z0gdk is
                        // inserted when the container's last element is neither a line break nor a
                        // paragraph flag. This step is skipped when the paragraph had no children
                        // before trimming, but it still runs when trimming emptied the paragraph.
                        RenraNia.Writer.Dom.XTextElement previous = container.Elements.LastElement;
                        if (previous != null && !(previous is RenraNia.Writer.Dom.XTextLineBreakElement) && !(previous is RenraNia.Writer.Dom.XTextParagraphFlagElement))
                        {
                            RenraNia.Writer.Dom.XTextParagraphFlagElement separatorFlag = new RenraNia.Writer.Dom.XTextParagraphFlagElement();
                            separatorFlag.z0ldk(container.OwnerDocument, container);
                            separatorFlag.z0gdk((RenraNia.Writer.Dom.XTextElement)paragraph);
                            container.Elements.Add(separatorFlag);
                        }
                        // The remaining children are moved into the container with AddRangeRaw,
                        // keeping their order.
                        if (children.z0isk() > 0)
                        {
                            container.Elements.AddRangeRaw(children);
                        }
                    }
                    // The closing flag is added on every path that gets past the z0hdk() check,
                    // even for an empty paragraph, so each imported paragraph ends with this flag
                    // linked to the temporary paragraph.
                    RenraNia.Writer.Dom.XTextParagraphFlagElement endFlag = new RenraNia.Writer.Dom.XTextParagraphFlagElement();
                    endFlag.z0ldk(container.OwnerDocument, container);
                    endFlag.z0gdk((RenraNia.Writer.Dom.XTextElement)paragraph);
                    container.Elements.AddRaw(endFlag);
                }
                else if (tagName == z0ZzZzclf.z0hsk)
                {
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    // With the z0ZzZzcff.z0ksk attribute, this tag ends a paragraph with a flag
                    // instead of adding a line break.
                    if (node.z0gdk(z0ZzZzcff.z0ksk))
                    {
                        RenraNia.Writer.Dom.XTextParagraphFlagElement breakFlag = new RenraNia.Writer.Dom.XTextParagraphFlagElement();
                        // When z0fdk(node) holds, only the z0ZzZzkgf.z0msk entry of the style from
                        // the node returned by z0hdk(node) is merged into this style. z0pdk is
                        // also set to true, and this method never resets it.
                        if (z0fdk(node))
                        {
                            z0ZzZzbik styleSource = z0hdk(node);
                            if (styleSource != null)
                            {
                                StyleAttributeList sourceStyle = this.z0gdk(styleSource);
                                if (sourceStyle != null)
                                {
                                    style.z0zfk(sourceStyle, false, new string[] { z0ZzZzkgf.z0msk }, z0osk);
                                }
                            }
                            z0pdk = true;
                        }
                        bool styled = false;
                        // The flag takes a clone of the Style of the nearest z0ZzZzdbk, found by
                        // walking Parent upward from the container itself. Without such an
                        // ancestor, its z0msk is computed from the context and the merged style
                        // instead.
                        for (RenraNia.Writer.Dom.XTextContainerElement parent = container; parent != null; parent = parent.Parent)
                        {
                            if (parent is z0ZzZzdbk)
                            {
                                breakFlag.Style = (RenraNia.Writer.Dom.DocumentContentStyle)parent.Style.Clone();
                                styled = true;
                                break;
                            }
                        }
                        if (!styled)
                        {
                            breakFlag.z0msk = this.z0hdk(context, style, (RenraNia.Writer.Dom.XTextElement)breakFlag, node);
                        }
                        container.Elements.AddRaw(breakFlag);
                    }
                    else
                    {
                        // Otherwise a plain line break is added, with z0zfk set from whether the
                        // z0ZzZzuhf.z0aqk attribute is present.
                        RenraNia.Writer.Dom.XTextLineBreakElement lineBreak = new RenraNia.Writer.Dom.XTextLineBreakElement();
                        lineBreak.z0zfk(node.z0gdk(z0ZzZzuhf.z0aqk));
                        container.Elements.AddRaw(lineBreak);
                    }
                }
                else if (tagName == z0ZzZzhdf.z0wsk)
                {
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    if (context.z0hdk() != null)
                    {
                        // Tables merge the parent style with StyleAttributeList.z0idk, whereas every other
                        // tag here passes StyleAttributeList.z0ydk.
                        style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0idk, z0osk);
                    }
                    RenraNia.Writer.Dom.XTextTableElement table = new RenraNia.Writer.Dom.XTextTableElement();
                    string tableAlign = null;
                    // The table's alignment comes from the merged z0ZzZzbkf.z0gdk entry, compared
                    // ignoring case. The value that the paragraph branch maps to Right gives
                    // z0gdk(3), the one it maps to Center gives z0gdk(2), and anything else leaves
                    // the table's default.
                    if (style.z0zfk(z0ZzZzbkf.z0gdk, out tableAlign))
                    {
                        if (string.Compare(tableAlign, z0ZzZzakf.z0vdk, true) == 0)
                        {
                            table.z0gdk(3);
                        }
                        else if (string.Compare(tableAlign, z0ZzZzplf.z0gdk, true) == 0)
                        {
                            table.z0gdk(2);
                        }
                    }
                    // The table is bound and filled first. Then, when the container's last element
                    // is not a paragraph flag, line break or table, a line break is inserted so
                    // that the table is set apart from the inline content before it.
                    table.z0ldk(document, container);
                    this.z0jdk(table, new z0ZzZzfbk(context, node, document, style));
                    RenraNia.Writer.Dom.XTextElement beforeTable = container.Elements.LastElement;
                    if (beforeTable != null)
                    {
                        if (!(beforeTable is RenraNia.Writer.Dom.XTextParagraphFlagElement) && !(beforeTable is RenraNia.Writer.Dom.XTextLineBreakElement) && !(beforeTable is RenraNia.Writer.Dom.XTextTableElement))
                        {
                            container.Elements.Add(new RenraNia.Writer.Dom.XTextLineBreakElement());
                        }
                    }
                    container.Elements.Add(table);
                }
                else if (tagName == z0ZzZzmhf.z0mak)
                {
                    // z0vdk is true only while this tag's children are imported. The style sets
                    // its first key to z0ZzZzlgf.z0xdk and removes z0ZzZzugf.z0osk, and the next
                    // branch does the reverse while setting z0xdk. With two such tags nested, the
                    // inner one decides which entry its content sees.
                    z0vdk = true;
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    if (context.z0hdk() != null)
                    {
                        style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                    }
                    style.z0ldk(z0ZzZzhkf.z0jdk_jiejie20250110151206, z0ZzZzlgf.z0xdk);
                    style.z0ddk(z0ZzZzugf.z0osk);
                    this.z0jdk(container, new z0ZzZzfbk(context, node, document, style));
                    z0vdk = false;
                }
                else if (tagName == z0ZzZzmff.z0hqk)
                {
                    // z0xdk is true only while this tag's children are imported. The order is
                    // merge, then set, then remove, so this tag's entry replaces whatever the
                    // enclosing style held for either key.
                    z0xdk = true;
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    if (context.z0hdk() != null)
                    {
                        style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                    }
                    style.z0ldk(z0ZzZzugf.z0osk, z0ZzZzlgf.z0xdk);
                    style.z0ddk(z0ZzZzhkf.z0jdk_jiejie20250110151206);
                    this.z0jdk(container, new z0ZzZzfbk(context, node, document, style));
                    z0xdk = false;
                }
                else if (tagName == z0ZzZzplf.z0gdk)
                {
                    // This tag's name is the same constant that the paragraph branch maps to
                    // Center, and it is written as the value of the z0ZzZzbkf.z0gdk alignment
                    // entry.
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    if (context.z0hdk() != null)
                    {
                        style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                    }
                    style.z0ldk(z0ZzZzbkf.z0gdk, z0ZzZzplf.z0gdk);
                    this.z0jdk(container, new z0ZzZzfbk(context, node, document, style));
                }
                else if (tagName == z0ZzZzakf.z0mak || tagName == z0ZzZzhdf.z0iak)
                {
                    // These two tags write the z0ZzZzjzg.z0csk and z0ZzZzqlf.z0rsk pair. Format
                    // character z0ZzZzmvg.z0iuk writes the same pair, and text runs turn it into
                    // z0tdk(true).
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    if (context.z0hdk() != null)
                    {
                        style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                    }
                    style.z0ldk(z0ZzZzjzg.z0csk, z0ZzZzqlf.z0rsk);
                    this.z0jdk(container, new z0ZzZzfbk(context, node, document, style));
                }
                else if (tagName == z0ZzZzhkf.z0sdk || tagName == z0ZzZzegf.z0msk)
                {
                    // These two tags write the z0ZzZzbjf.z0rak and z0ZzZzrzg.z0lak pair, which
                    // text runs and labels turn into z0odk(true) and which format character
                    // z0ZzZzmvg.z0rxk also writes.
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    if (context.z0hdk() != null)
                    {
                        style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                    }
                    style.z0ldk(z0ZzZzbjf.z0rak, z0ZzZzrzg.z0lak);
                    this.z0jdk(container, new z0ZzZzfbk(context, node, document, style));
                }
                else if (tagName == z0ZzZzixg.z0sqk || tagName == z0ZzZzvkf.z0ysk)
                {
                    // These two tags write z0ZzZzsff.z0ndk as z0ZzZzexg.z0vdk, the same as format
                    // character z0ZzZzmvg.z0xaj; text runs map this value to no flag.
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    if (context.z0hdk() != null)
                    {
                        style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                    }
                    style.z0ldk(z0ZzZzsff.z0ndk, z0ZzZzexg.z0vdk);
                    this.z0jdk(container, new z0ZzZzfbk(context, node, document, style));
                }
                else if (tagName == z0ZzZzgff.z0msk)
                {
                    // This tag writes z0ZzZzsff.z0ndk as z0ZzZzrff.z0yak, which text runs turn
                    // into textStyle.z0idk(true); format character z0ZzZzmvg.z0afj writes the same
                    // pair.
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    if (context.z0hdk() != null)
                    {
                        style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                    }
                    style.z0ldk(z0ZzZzsff.z0ndk, z0ZzZzrff.z0yak);
                    this.z0jdk(container, new z0ZzZzfbk(context, node, document, style));
                }
                else if (tagName == z0ZzZzzlf.z0wdk)
                {
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    string fontValue = null;
                    if (context.z0hdk() != null)
                    {
                        style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                    }
                    // The z0ZzZzklf.z0pdk attribute is copied under the same key, the one text
                    // runs assign to ColorString, and the z0ZzZzhlf.z0yqk attribute is stored
                    // under z0ZzZzzff.z0bdk.
                    if (node.z0zfk(z0ZzZzklf.z0pdk, out fontValue))
                    {
                        style.z0ldk(z0ZzZzklf.z0pdk, fontValue);
                    }
                    if (node.z0zfk(z0ZzZzhlf.z0yqk, out fontValue))
                    {
                        style.z0ldk(z0ZzZzzff.z0bdk, fontValue);
                    }
                    if (node.z0zfk(z0ZzZzckf.z0ksk, out fontValue))
                    {
                        // The size attribute is converted by z0jdk(fontValue, 0), and levels 1 to
                        // 7 map to 7, 10, 12, 14, 18, 24 and 35, written into z0ZzZzzjf.z0esk with
                        // the z0ZzZzyff.z0gsk suffix. For example, size 5 writes 18 followed by
                        // the suffix. Any level outside 1 to 7 leaves fontSize at 0 and the entry
                        // unset.
                        int sizeLevel = z0jdk(fontValue, 0);
                        int fontSize = 0;
                        switch (sizeLevel)
                        {
                            case 1:
                                fontSize = 7;
                                break;
                            case 2:
                                fontSize = 10;
                                break;
                            case 3:
                                fontSize = 12;
                                break;
                            case 4:
                                fontSize = 14;
                                break;
                            case 5:
                                fontSize = 18;
                                break;
                            case 6:
                                fontSize = 24;
                                break;
                            case 7:
                                fontSize = 35;
                                break;
                        }
                        if (fontSize > 0)
                        {
                            style.z0ldk(z0ZzZzzjf.z0esk, fontSize.ToString() + z0ZzZzyff.z0gsk);
                        }
                    }
                    this.z0jdk(container, new z0ZzZzfbk(context, node, document, style));
                }
                else if (tagName == z0ZzZzqff.z0rsk)
                {
                    // These six tags set z0ZzZzzjf.z0esk through z0ZzZzkbj.z0hdk to 24, 18, 13,
                    // 12, 10 and 8 in turn, import the children, and close with a paragraph flag.
                    // Unlike most branches, none of them merges context.z0hdk() into the style
                    // before the recursion.
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    style.z0ldk(z0ZzZzzjf.z0esk, z0ZzZzkbj.z0hdk(24));
                    this.z0jdk(container, new z0ZzZzfbk(context, node, document, style));
                    RenraNia.Writer.Dom.XTextParagraphFlagElement heading1Flag = new RenraNia.Writer.Dom.XTextParagraphFlagElement();
                    heading1Flag.z0ldk(document, container);
                    // The flag's Style is computed after the recursion from the same style object,
                    // so it includes the size entry set above. z0zfk then receives 0 here and 1 to
                    // 5 in the next five branches, in the same order as the sizes.
                    heading1Flag.Style = this.z0jdk(context, style, (RenraNia.Writer.Dom.XTextElement)heading1Flag, node);
                    heading1Flag.Style.z0zfk(0);
                    container.Elements.Add(heading1Flag);
                }
                else if (tagName == z0ZzZzegf.z0fsk)
                {
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    style.z0ldk(z0ZzZzzjf.z0esk, z0ZzZzkbj.z0hdk(18));
                    this.z0jdk(container, new z0ZzZzfbk(context, node, document, style));
                    RenraNia.Writer.Dom.XTextParagraphFlagElement heading2Flag = new RenraNia.Writer.Dom.XTextParagraphFlagElement();
                    heading2Flag.z0ldk(document, container);
                    // This flag follows the same steps with size 18 and z0zfk(1).
                    heading2Flag.Style = this.z0jdk(context, style, (RenraNia.Writer.Dom.XTextElement)heading2Flag, node);
                    heading2Flag.Style.z0zfk(1);
                    container.Elements.Add(heading2Flag);
                }
                else if (tagName == z0ZzZzngf.z0psk)
                {
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    style.z0ldk(z0ZzZzzjf.z0esk, z0ZzZzkbj.z0hdk(13));
                    this.z0jdk(container, new z0ZzZzfbk(context, node, document, style));
                    RenraNia.Writer.Dom.XTextParagraphFlagElement heading3Flag = new RenraNia.Writer.Dom.XTextParagraphFlagElement();
                    heading3Flag.z0ldk(document, container);
                    // This flag follows the same steps with size 13 and z0zfk(2).
                    heading3Flag.Style = this.z0jdk(context, style, (RenraNia.Writer.Dom.XTextElement)heading3Flag, node);
                    heading3Flag.Style.z0zfk(2);
                    container.Elements.Add(heading3Flag);
                }
                else if (tagName == z0ZzZzhhf.z0pdk)
                {
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    style.z0ldk(z0ZzZzzjf.z0esk, z0ZzZzkbj.z0hdk(12));
                    this.z0jdk(container, new z0ZzZzfbk(context, node, document, style));
                    RenraNia.Writer.Dom.XTextParagraphFlagElement heading4Flag = new RenraNia.Writer.Dom.XTextParagraphFlagElement();
                    heading4Flag.z0ldk(document, container);
                    // This flag follows the same steps with size 12 and z0zfk(3).
                    heading4Flag.Style = this.z0jdk(context, style, (RenraNia.Writer.Dom.XTextElement)heading4Flag, node);
                    heading4Flag.Style.z0zfk(3);
                    container.Elements.Add(heading4Flag);
                }
                else if (tagName == z0ZzZzqff.z0kdk)
                {
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    style.z0ldk(z0ZzZzzjf.z0esk, z0ZzZzkbj.z0hdk(10));
                    this.z0jdk(container, new z0ZzZzfbk(context, node, document, style));
                    RenraNia.Writer.Dom.XTextParagraphFlagElement heading5Flag = new RenraNia.Writer.Dom.XTextParagraphFlagElement();
                    heading5Flag.z0ldk(document, container);
                    // This flag follows the same steps with size 10 and z0zfk(4).
                    heading5Flag.Style = this.z0jdk(context, style, (RenraNia.Writer.Dom.XTextElement)heading5Flag, node);
                    heading5Flag.Style.z0zfk(4);
                    container.Elements.Add(heading5Flag);
                }
                else if (tagName == z0ZzZzgkf.z0bsk)
                {
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    style.z0ldk(z0ZzZzzjf.z0esk, z0ZzZzkbj.z0hdk(8));
                    this.z0jdk(container, new z0ZzZzfbk(context, node, document, style));
                    RenraNia.Writer.Dom.XTextParagraphFlagElement heading6Flag = new RenraNia.Writer.Dom.XTextParagraphFlagElement();
                    heading6Flag.z0ldk(document, container);
                    // This flag follows the same steps with size 8 and z0zfk(5).
                    heading6Flag.Style = this.z0jdk(context, style, (RenraNia.Writer.Dom.XTextElement)heading6Flag, node);
                    heading6Flag.Style.z0zfk(5);
                    container.Elements.Add(heading6Flag);
                }
                else
                {
                    // Any other tag creates no element of its own. Its children are imported into
                    // the current container with the node's style merged with the enclosing one,
                    // so only its style affects the result.
                    if (style == null)
                    {
                        style = new StyleAttributeList();
                    }
                    if (context.z0hdk() != null)
                    {
                        style.z0zfk(context.z0hdk(), false, StyleAttributeList.z0ydk, z0osk);
                    }
                    this.z0jdk(container, new z0ZzZzfbk(context, node, document, style));
                }
            }
        }
    }
}

/*
 * Reads markup attributes into an XTextTDBarcodeElement, and separately starts loading a document
 * body from a template type. The barcode reader gets its attribute list from the context's z0ldk()
 * result. It sends each attribute by name to a property or setter on the element, then passes the
 * same type object and the element to another z0jdk overload. The template loader picks either a
 * DocumentRoot child found under a fixed name or the given type. It wraps that type in a new
 * z0ZzZzfbk context with the document and hands the context to z0jdk together with the document's
 * z0vqk() element.
 */
using System;
using System.Text;
using System.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Drawing;

namespace zzz
{
    internal partial class WebHtmlDocumentReader : IDisposable
    {
        /// <summary>
        /// Applies each recognised attribute of the context's type to the barcode element, and
        /// names that match no case label are ignored. Where a case assigns a property directly, a
        /// later attribute with the same name overwrites an earlier one. Calls to z0jdk inside
        /// resolve to different overloads by argument types, for example z0jdk(string, 0) and
        /// z0jdk(string, false).
        /// </summary>
        private void z0jdk(
            XTextTDBarcodeElement element,
            z0ZzZzfbk context)
        {
            // Both checks run before any attribute is read, so a call that throws here changes
            // nothing on the element.
            if (element == null)
            {
                throw new ArgumentNullException(
                    z0ZzZzyjf.z0jdk);
            }
            // context.z0ldk() is called here and again below; a null result throws
            // ArgumentNullException with the parameter name from z0ZzZzhdf.z0sqk, as a null
            // context does.
            if (context == null || context.z0ldk() == null)
            {
                throw new ArgumentNullException(
                    z0ZzZzhdf.z0sqk);
            }
            z0ZzZzbik xtype = context.z0ldk();
            // ToArray takes a copy of the attribute list, so the loop does not enumerate the live
            // collection while the setters run.
            foreach (z0ZzZzaik att in xtype.z0gdk().ToArray())
            {
                string name = att.z0hdk_caldavel20250110151206();
                // Most cases skip null or empty text and leave the element's property as it was.
                // Several also skip one specific value per case, held in a constant such as
                // z0ZzZzsgf.z0sdk.
                switch (name)
                {
                    case z0ZzZzmzg.z0jdk:
                        string attributeText;
                        attributeText = att.z0gdk();
                        if (attributeText != null && attributeText.Length > 0)
                        {
                            if (attributeText != z0ZzZzsgf.z0sdk)
                            {
                                element.z0zfk(z0jdk(attributeText, 0));
                            }
                        }
                        break;
                    case z0ZzZzulf.z0psk:
                        string expressionText;
                        expressionText = att.z0gdk();
                        if (expressionText != null && expressionText.Length > 0)
                        {
                            // A fresh PropertyExpressionInfoList goes to z0zfk first, then the
                            // object returned by element.z0edk() is cast to
                            // IVirtualObjectSerialize and filled from the text. The cast throws
                            // InvalidCastException if that object does not implement the
                            // interface.
                            element.z0zfk(new PropertyExpressionInfoList());
                            ((RenraNia.Common.IVirtualObjectSerialize)element.z0edk()).DCReadString(expressionText);
                        }
                        break;
                    case z0ZzZzgjf.z0hsk:
                        string elementName;
                        elementName = att.z0gdk();
                        if (elementName != null && elementName.Length > 0)
                        {
                            element.Name = elementName;
                        }
                        break;
                    // This label uses a guard, so its value is compared at run time rather than as
                    // a constant label. C# tests the labels in order, so an earlier label with the
                    // same value would take the attribute instead.
                    case string _ when name == z0ZzZzlzg.z0bdk:
                        string styleText;
                        styleText = att.z0gdk();
                        if (styleText != null && styleText.Length > 0)
                        {
                            if (styleText != z0ZzZzlgf.z0xdk)
                            {
                                element.z0ldk(z0jdk(styleText, false));
                            }
                        }
                        break;
                    case z0ZzZzcxg.z0ask:
                        // Unlike the neighbouring cases, the raw value, null or empty included, is
                        // passed straight to the z0jdk(element, string) overload.
                        z0jdk(element, att.z0gdk());
                        break;
                    case z0ZzZzgdf.z0nsk:
                        string valueExpression;
                        valueExpression = att.z0gdk();
                        if (valueExpression != null && valueExpression.Length > 0)
                        {
                            element.ValueExpression = valueExpression;
                        }
                        break;
                    case z0ZzZzqff.z0vak:
                        string correctionLevel;
                        correctionLevel = att.z0gdk();
                        if (correctionLevel != null && correctionLevel.Length > 0)
                        {
                            if (correctionLevel != z0ZzZzigf.z0uak)
                            {
                                // z0kdk<T> turns the text into the enum type given as its type
                                // argument; the same helper also fills BarcodeType, VAlign and
                                // PrintVisibility.
                                element.ErroeCorrectionLevel = z0kdk<DCTBErroeCorrectionLevelType>(correctionLevel);
                            }
                        }
                        break;
                    case z0ZzZzmkf.z0bdk:
                        string barcodeType;
                        barcodeType = att.z0gdk();
                        if (barcodeType != null && barcodeType.Length > 0)
                        {
                            if (barcodeType != z0ZzZzfff.z0ndk)
                            {
                                element.BarcodeType = z0kdk<DCTDBarcodeType>(barcodeType);
                            }
                        }
                        break;
                    case z0ZzZzjdf.z0bdk:
                        string labelText;
                        labelText = att.z0gdk();
                        if (labelText != null && labelText.Length > 0)
                        {
                            if (labelText != z0ZzZzpzg.z0sak)
                            {
                                // This branch shares its skip value z0ZzZzpzg.z0sak with the
                                // WebClientSelected branch below, and both use the z0jdk(string,
                                // false) overload.
                                element.z0zfk(z0jdk(labelText, false));
                            }
                        }
                        break;
                    case z0ZzZzghf.z0fdk:
                        string dataText;
                        dataText = att.z0gdk();
                        if (dataText != null && dataText.Length > 0)
                        {
                            element.z0fdk(dataText);
                        }
                        break;
                    case string _ when name == z0ZzZzkzg.z0kdk:
                        string styleName;
                        styleName = att.z0gdk();
                        if (styleName != null && styleName.Length > 0)
                        {
                            element.z0ldk(styleName);
                        }
                        break;
                    case z0ZzZzmff.z0vak:
                        string bindingText;
                        bindingText = att.z0gdk();
                        if (bindingText != null && bindingText.Length > 0)
                        {
                            // As with the expression list, a new XDataBinding is passed to z0zfk
                            // before ValueBinding is cast and read from the text. The read
                            // therefore fills whatever ValueBinding holds after that call.
                            element.z0zfk(new RenraNia.Writer.Data.XDataBinding());
                            ((RenraNia.Common.IVirtualObjectSerialize)element.ValueBinding).DCReadString(bindingText);
                        }
                        break;
                    case z0ZzZzrhf.z0wqk_jiejie20250110151206:
                        string contentText;
                        contentText = att.z0gdk();
                        if (contentText != null && contentText.Length > 0)
                        {
                            if (contentText != z0ZzZzpzg.z0sak)
                            {
                                element.WebClientSelected = z0jdk(contentText, false);
                            }
                        }
                        break;
                    case z0ZzZzylf.z0idk:
                        string valueText;
                        valueText = att.z0gdk();
                        if (valueText != null && valueText.Length > 0)
                        {
                            element.z0kdk(valueText);
                        }
                        break;
                    // PrintVisibility has no skip value, so any non-empty text goes to
                    // z0kdk<ElementVisibility>.
                    case string _ when name == z0ZzZzjzg.z0cdk:
                        string printVisibility;
                        printVisibility = att.z0gdk();
                        if (printVisibility != null && printVisibility.Length > 0)
                        {
                            element.PrintVisibility = z0kdk<ElementVisibility>(printVisibility);
                        }
                        break;
                    case z0ZzZzthf.z0qak:
                        // The whole attribute object, not its text, is passed on, and the result
                        // replaces Attributes even when the attribute value is empty.
                        element.Attributes = this.z0jdk(att);
                        break;
                    case z0ZzZzqlf.z0gqk:
                        string dataSource;
                        dataSource = att.z0gdk();
                        if (dataSource != null && dataSource.Length > 0)
                        {
                            // The object z0ddk builds from the text is cast to DCEmitDataSource. A
                            // result of another type throws InvalidCastException, while a null
                            // result passes the cast.
                            element.z0zfk((RenraNia.Writer.Data.DCEmitDataSource)z0ddk(dataSource));
                        }
                        break;
                    case z0ZzZzdkf.z0vak:
                        string heightText;
                        heightText = att.z0gdk();
                        if (heightText != null && heightText.Length > 0)
                        {
                            // The pixel case below also sets Height, so whichever of the two
                            // attributes comes later in the list decides the final value.
                            element.Height = z0edk(heightText);
                        }
                        break;
                    case z0ZzZznlf.z0lak:
                        string pixelHeight;
                        pixelHeight = att.z0gdk();
                        if (pixelHeight != null && pixelHeight.Length > 0)
                        {
                            float heightValue;
                            heightValue = float.NaN;
                            // The text matching z0ZzZzvhf.z0mak is removed before parsing.
                            // The number is read with the invariant culture. If parsing fails,
                            // Height keeps its previous value.
                            pixelHeight = pixelHeight.Replace(z0ZzZzvhf.z0mak, string.Empty);
                            // With NumberStyles.Float, text such as 1.5e2 parses to 150, while
                            // 1,200 fails because thousands separators are not allowed.
                            // GraphicsUnit.Document is 1/300 inch, so the converter rescales the
                            // pixel value before it is stored.
                            if (float.TryParse(pixelHeight, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out heightValue))
                            {
                                element.Height = RenraNia.Drawing.GraphicsUnitConvert.Convert(
                                    heightValue,
                                    System.Drawing.GraphicsUnit.Pixel,
                                    System.Drawing.GraphicsUnit.Document);
                            }
                        }
                        break;
                    // Width follows the same steps as the pixel height above: the same
                    // z0ZzZzvhf.z0mak text is removed, the number is parsed with the invariant
                    // culture, and a failed parse leaves Width unchanged.
                    case z0ZzZztgf.z0qdk:
                        string widthText;
                        widthText = att.z0gdk();
                        if (widthText != null && widthText.Length > 0)
                        {
                            float widthValue;
                            widthValue = float.NaN;
                            widthText = widthText.Replace(z0ZzZzvhf.z0mak, string.Empty);
                            if (float.TryParse(widthText, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out widthValue))
                            {
                                element.Width = RenraNia.Drawing.GraphicsUnitConvert.Convert(
                                    widthValue,
                                    System.Drawing.GraphicsUnit.Pixel,
                                    System.Drawing.GraphicsUnit.Document);
                            }
                        }
                        break;
                    case z0ZzZzqxg.z0yak:
                        string tagText;
                        tagText = att.z0gdk();
                        if (tagText != null && tagText.Length > 0)
                        {
                            element.z0gdk(tagText);
                        }
                        break;
                    case z0ZzZzhdf.z0zdk_jiejie20250110151206:
                        string linkText;
                        linkText = att.z0gdk();
                        if (linkText != null && linkText.Length > 0)
                        {
                            // A new HyperlinkInfo replaces any earlier LinkInfo before
                            // z0ZzZzibj.z0zfk fills it from the text.
                            element.LinkInfo = new RenraNia.Common.HyperlinkInfo();
                            z0ZzZzibj.z0zfk(element.LinkInfo, linkText);
                        }
                        break;
                    case z0ZzZzsgf.z0csk:
                        string text;
                        text = att.z0gdk();
                        if (text != null && text.Length > 0)
                        {
                            element.Text = text;
                        }
                        break;
                    case z0ZzZzbjf.z0xdk:
                        string verticalAlign;
                        verticalAlign = att.z0gdk();
                        if (verticalAlign != null && verticalAlign.Length > 0)
                        {
                            if (verticalAlign != z0ZzZzbhf.z0zdk)
                            {
                                element.VAlign = z0kdk<VerticalAlignStyle>(verticalAlign);
                            }
                        }
                        break;
                    // This case calls z0zfk through an XTextObjectElement cast, so overload
                    // resolution uses the members visible on that type. It shares its skip value
                    // z0ZzZzlgf.z0xdk with the style case above.
                    case z0ZzZznjf.z0iak:
                        string objectText;
                        objectText = att.z0gdk();
                        if (objectText != null && objectText.Length > 0)
                        {
                            if (objectText != z0ZzZzlgf.z0xdk)
                            {
                                ((XTextObjectElement)element).z0zfk(z0jdk(objectText, false));
                            }
                        }
                        break;
                    case z0ZzZzjlf.z0ysk:
                        string readonlyText;
                        readonlyText = att.z0gdk();
                        if (readonlyText != null && readonlyText.Length > 0)
                        {
                            if (readonlyText != z0ZzZzpxg.z0tak)
                            {
                                // z0zfk<T> receives ContentReadonlyState.Inherit as a second
                                // argument alongside the text.
                                element.ContentReadonly = z0zfk<ContentReadonlyState>(readonlyText, ContentReadonlyState.Inherit);
                            }
                        }
                        break;
                }
            }
            // This runs only after every attribute has been applied, so the overload it calls sees
            // the element as this loop left it. It gets the same type object returned by
            // context.z0ldk().
            z0jdk(
                context.z0ldk(),
                element);
        }

        /// <summary>
        /// Loads the document body from a template type. A DocumentRoot container whose child type
        /// passes the check below supplies that child; otherwise typeInfo itself is used.
        /// </summary>
        public void z0jdk(
            XTextDocument document,
            z0ZzZzbik typeInfo)
        {
            // childType and useChild stay null and false unless typeInfo is a DocumentRoot; a null
            // typeInfo fails the is test and reaches the else branch unchanged.
            z0ZzZzbik childType = null;
            bool useChild = false;
            if (typeInfo is DocumentRoot)
            {
                DocumentRoot containerType;
                containerType = (DocumentRoot)typeInfo;
                childType = containerType.FindElement(z0ZzZzlkf.z0cak);
                // The child is used only when FindElement returns a match whose
                // z0ddk(z0ZzZzbzg.z0sak) result equals z0ZzZzclf.z0usk. A child that is found but
                // fails that test is ignored, and the whole typeInfo is used.
                useChild = childType != null && childType.z0ddk(z0ZzZzbzg.z0sak) == z0ZzZzclf.z0usk;
            }
            if (useChild)
            {
                // Both branches build the context with null first and fourth arguments and the
                // document third; they differ only in the type object passed second.
                z0ZzZzfbk childContext = new z0ZzZzfbk(
                null,
                childType,
                document,
                null);
                // The target is document.z0vqk() cast to XTextElement, which throws
                // InvalidCastException if that object is of another type. The z0jdk overload
                // called is chosen by the XTextElement and z0ZzZzfbk argument types.
                this.z0jdk(
                   (XTextElement)document.z0vqk(),
                   childContext);
            }
            else
            {

                this.z0jdk(
                    (XTextElement)document.z0vqk(),
                    new z0ZzZzfbk(null, typeInfo, document, null));
            }
        }
    }
}

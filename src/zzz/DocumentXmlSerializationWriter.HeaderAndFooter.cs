/*
 * Serializes document objects to XML for a subclass of XmlSerializationWriter. It covers field,
 * table-column, header and footer elements, shape line and zoom elements, user history records,
 * attribute entries and colors, plus switch helpers that turn enum values into the text stored in
 * the XML. Each object writer takes an element name, a namespace, the object and two flags; the
 * last flag means the concrete type is already settled and xsi:type must be written. Writers call
 * each other's overloads for nested objects and lists, and every one first copies the current
 * Writer into the shared field z0kdk. Each element is laid out in a fixed order: start tag,
 * optional xsi:type, XML attributes, child elements, end tag.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace zzz
{
    public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter
    {
        /// <summary>
        /// Routes a field element to the writer for its exact runtime type. Each listed subtype is
        /// cast and passed to its own overload with p4 set to true, so that overload skips its type
        /// check and emits xsi:type, and this method then returns at once. A null object writes
        /// nothing. Any type that is not listed throws through CreateUnknownTypeException, and so
        /// does a subclass of a listed type.
        /// </summary>
        protected internal void z0zfk(
    string p0,
    string p1,
    RenraNia.Writer.Dom.XTextFieldElementBase p2,
    bool p3,
    bool p4)
        {
            // Every writer method refreshes the shared field z0kdk from Writer on entry, before it
            // writes anything.
            z0kdk = this.Writer;
            System.Xml.XmlWriter xmlWriter = this.Writer;
            if (p2 == null) {
            }
            else if (!p4) {
                // The comparison tests exact Type equality rather than using is, so a class
                // derived from one of the listed subtypes matches no branch and ends in the throw
                // below.
                System.Type elementType = p2.GetType();
                if (elementType == typeof(RenraNia.Writer.Dom.XTextFieldElementBase)) {
                }
                else if (elementType == typeof(RenraNia.Writer.Dom.XTextBeanFieldElement)) {
                    // The cast chooses the XTextBeanFieldElement overload at compile time. Passing
                    // true as p4 makes that overload write xsi:type and skip its own exact-type
                    // check.
                    this.z0zfk(
    p0,
    p1,
    ((RenraNia.Writer.Dom.XTextBeanFieldElement)(p2)),
    p3,
    true);
                    return;
                }
                else if (elementType == typeof(RenraNia.Writer.Dom.XTextContentLinkFieldElement)) {
                    this.z0zfk(
    p0,
    p1,
    ((RenraNia.Writer.Dom.XTextContentLinkFieldElement)(p2)),
    p3,
    true);
                    return;
                }
                else if (elementType == typeof(RenraNia.Writer.Dom.XTextInputFieldElementBase)) {
                    this.z0zfk(
    p0,
    p1,
    ((RenraNia.Writer.Dom.XTextInputFieldElementBase)(p2)),
    p3,
    true);
                    return;
                }
                else if (elementType == typeof(RenraNia.Writer.Dom.XTextShapeInputFieldElement)) {
                    this.z0zfk(
    p0,
    p1,
    ((RenraNia.Writer.Dom.XTextShapeInputFieldElement)(p2)),
    p3,
    true);
                    return;
                }
                else if (elementType == typeof(RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement)) {
                    this.z0zfk(
    p0,
    p1,
    ((RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement)(p2)),
    p3,
    true);
                    return;
                }
                else if (elementType == typeof(RenraNia.Writer.Dom.XTextBarcodeFieldElement)) {
                    this.z0zfk(
    p0,
    p1,
    ((RenraNia.Writer.Dom.XTextBarcodeFieldElement)(p2)),
    p3,
    true);
                    return;
                }
                else if (elementType == typeof(RenraNia.Writer.Dom.XTextAccountingNumberElement)) {
                    this.z0zfk(
    p0,
    p1,
    ((RenraNia.Writer.Dom.XTextAccountingNumberElement)(p2)),
    p3,
    true);
                    return;
                }
                else if (elementType == typeof(RenraNia.Writer.Dom.XTextDirectoryFieldElement)) {
                    this.z0zfk(
    p0,
    p1,
    ((RenraNia.Writer.Dom.XTextDirectoryFieldElement)(p2)),
    p3,
    true);
                    return;
                }
                else if (elementType == typeof(RenraNia.Writer.Dom.XTextInputFieldElement)) {
                    this.z0zfk(
    p0,
    p1,
    ((RenraNia.Writer.Dom.XTextInputFieldElement)(p2)),
    p3,
    true);
                    return;
                }
                else {
                    // This branch is reached for any runtime type not named above. It is thrown
                    // before any start tag exists for the object, so no partly opened element is
                    // left behind by this method.
                    throw this.CreateUnknownTypeException(p2);
                }
            }
        }
        
        /// <summary>
        /// Writes a ShapeLineElement as one XML element. When p4 is false, the exact
        /// ShapeLineElement type is written here, a ShapeWireLabelElement is forwarded to its own
        /// overload with p4 set to true, and any other type throws. When p4 is true the check is
        /// skipped and xsi:type follows the start tag. Most values are stored only when they differ
        /// from a default, so a reader has to treat a missing child as that default.
        /// </summary>
        protected internal void z0zfk(
    string p0,
    string p1,
    RenraNia.ShapeEditor.Dom.ShapeLineElement p2,
    bool p3,
    bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter xmlWriter = this.Writer;
            if (p2 == null) {
            }
            else {
                if (!p4) {
                    System.Type elementType = p2.GetType();
                    if (elementType == typeof(RenraNia.ShapeEditor.Dom.ShapeLineElement)) {
                    }
                    else if (elementType == typeof(RenraNia.ShapeEditor.Dom.ShapeWireLabelElement)) {
                        this.z0zfk(
    p0,
    p1,
    ((RenraNia.ShapeEditor.Dom.ShapeWireLabelElement)(p2)),
    p3,
    true);
                        return;
                    }
                    else {
                        throw this.CreateUnknownTypeException(p2);
                    }
                }
                // Opens the element as p0 in namespace p1. The false argument asks for no forced
                // prefix, and null adds no extra namespace declarations.
                this.WriteStartElement(
    p0,
    p1,
    p2,
    false,
    null);
                // xsi:type has to come directly after the start tag, because an XmlWriter rejects
                // attributes once element content has begun.
                if (p4) this.WriteXsiType(
    z0ZzZzphf.z0esk,
    string.Empty);
                // A StyleIndex of -1 is left out; any other value, for example 3, becomes an XML
                // attribute with the text "3". It is written here, before any child element, for
                // the same attribute-ordering reason.
                if (!(p2.StyleIndex == -1)) {
                    xmlWriter.WriteAttributeString(
    z0ZzZzjhf.z0kdk,
    null,
    System.Xml.XmlConvert.ToString(
    p2.StyleIndex));
                }
                this.z0zfk(
    z0ZzZzljf.z0fak,
    string.Empty,
    p2.z0fdk(),
    false,
    false);
                // The boolean from ShapeElement's z0ddk is written only when it is false, so a
                // missing child means true.
                if (!p2.z0ddk()) {
                    this.z0ldk(
    z0ZzZzwxg.z0ksk,
    System.Xml.XmlConvert.ToString(
    p2.z0ddk()));
                }
                // The cast binds this call to ShapeElement's z0zfk, which yields a string. The
                // uncast p2.z0zfk() below is a different member of ShapeLineElement, compared with
                // 0, and is written under another name.
                this.z0zfk(
    z0ZzZzngf.z0gdk,
    ((RenraNia.ShapeEditor.Dom.ShapeElement)(p2)).z0zfk());
                // Each of the four numeric members from here on is written only when it is
                // non-zero. XmlConvert formats each value without regard to culture, so 1500
                // becomes "1500" with no group separator.
                if (!(p2.z0hdk() == 0)) {
                    this.z0ldk(
    z0ZzZzjhf.z0fdk,
    System.Xml.XmlConvert.ToString(
    p2.z0hdk()));
                }
                if (!(p2.z0zfk() == 0)) {
                    this.z0ldk(
    z0ZzZzwgf.z0dqk,
    System.Xml.XmlConvert.ToString(
    p2.z0zfk()));
                }
                if (!(p2.z0kdk() == 0)) {
                    this.z0ldk(
    z0ZzZzixg.z0dqk,
    System.Xml.XmlConvert.ToString(
    p2.z0kdk()));
                }
                if (!(p2.z0ldk() == 0)) {
                    this.z0ldk(
    z0ZzZzvhf.z0eak,
    System.Xml.XmlConvert.ToString(
    p2.z0ldk()));
                }
                // Closes the element opened above. The null branch returns before any start tag is
                // written, so it has nothing to close.
                this.WriteEndElement(
    p2);
            }
        }
        
        /// <summary>
        /// Maps each ShapeTypes member to the text stored for it in XML; each case assigns one
        /// string constant and breaks. A number cast to ShapeTypes that matches no member falls to
        /// default and throws, so the method never returns the initial null.
        /// </summary>
        private string z0zfk(RenraNia.Drawing.ShapeTypes p0)
        {
            string result = null;
            switch (p0) {
                case RenraNia.Drawing.ShapeTypes.Rectangle:
                    result = z0ZzZzhkf.z0bsk;
                    break;
                case RenraNia.Drawing.ShapeTypes.Square:
                    result = z0ZzZzrxg.z0fsk;
                    break;
                case RenraNia.Drawing.ShapeTypes.Ellipse:
                    result = z0ZzZzhjf.z0qak;
                    break;
                case RenraNia.Drawing.ShapeTypes.Circle:
                    result = z0ZzZzngf.z0lsk;
                    break;
                case RenraNia.Drawing.ShapeTypes.Diamond:
                    result = z0ZzZzthf.z0wak;
                    break;
                case RenraNia.Drawing.ShapeTypes.TriangleUp:
                    result = z0ZzZzmxg.z0mdk;
                    break;
                case RenraNia.Drawing.ShapeTypes.TriangleRight:
                    result = z0ZzZzfff.z0wsk;
                    break;
                case RenraNia.Drawing.ShapeTypes.TriangleDown:
                    result = z0ZzZzjhf.z0idk;
                    break;
                case RenraNia.Drawing.ShapeTypes.TriangleLeft:
                    result = z0ZzZzykf.z0isk;
                    break;
                case RenraNia.Drawing.ShapeTypes.Cross:
                    result = z0ZzZzlkf.z0vsk;
                    break;
                case RenraNia.Drawing.ShapeTypes.XCross:
                    result = z0ZzZzixg.z0jqk;
                    break;
                case RenraNia.Drawing.ShapeTypes.CircleCross:
                    result = z0ZzZzygf.z0nsk;
                    break;
                case RenraNia.Drawing.ShapeTypes.CircleXCross:
                    result = z0ZzZzehf.z0ldk;
                    break;
                // Default uses the same constant as ChartStyleConsts.Default in the chart mapper
                // below, so both enums store identical text for that member.
                case RenraNia.Drawing.ShapeTypes.Default:
                    result = z0ZzZzfgf.z0cdk;
                    break;
                // None shares its constant with ContentAutoFixFontSizeMode.None further down.
                case RenraNia.Drawing.ShapeTypes.None:
                    result = z0ZzZzoxg.z0tsk;
                    break;
                default:
                    // The value is widened to long so that the exception helper receives the raw
                    // number whatever the enum's underlying type is; for example (ShapeTypes)99
                    // reports 99 together with typeof(ShapeTypes).
                    throw z0ZzZzknk.z0ldk(
    ((long)(p0)),
    typeof(RenraNia.Drawing.ShapeTypes));
            }
            return result;
        }
        
        /// <summary>
        /// Maps the four ChartStyleConsts members to their XML text. Any other numeric value throws
        /// through the same helper the other enum mappers use.
        /// </summary>
        private string z0zfk(RenraNia.Chart.ChartStyleConsts p0)
        {
            string result = null;
            switch (p0) {
                case RenraNia.Chart.ChartStyleConsts.Default:
                    result = z0ZzZzfgf.z0cdk;
                    break;
                case RenraNia.Chart.ChartStyleConsts.Bar:
                    result = z0ZzZzjkf.z0csk;
                    break;
                case RenraNia.Chart.ChartStyleConsts.Line:
                    result = z0ZzZzaxg.z0tsk;
                    break;
                case RenraNia.Chart.ChartStyleConsts.Point:
                    result = z0ZzZzqkf.z0xak;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(
    ((long)(p0)),
    typeof(RenraNia.Chart.ChartStyleConsts));
            }
            return result;
        }
        
        /// <summary>
        /// Writes a table column element. When p4 is false only the exact XTextTableColumnElement
        /// type is accepted; when p4 is true the check is skipped and xsi:type is written. After
        /// StyleIndex come the attribute list, the z0kdk number when non-zero, the z0mdk string,
        /// Visible only when false, the value binding and finally Width.
        /// </summary>
        protected internal void z0zfk(
    string p0,
    string p1,
    RenraNia.Writer.Dom.XTextTableColumnElement p2,
    bool p3,
    bool p4)
        {
            z0kdk = this.Writer;
            System.Xml.XmlWriter xmlWriter = this.Writer;
            if (p2 == null) {
            }
            else {
                System.Type elementType;
                if (!p4) {
                    elementType = p2.GetType();
                    if (elementType == typeof(RenraNia.Writer.Dom.XTextTableColumnElement)) {
                    }
                    else {
                        throw this.CreateUnknownTypeException(p2);
                    }
                }
                this.WriteStartElement(
    p0,
    p1,
    p2,
    false,
    null);
                if (p4) this.WriteXsiType(
    z0ZzZzvjf.z0aak,
    string.Empty);
                if (!(p2.StyleIndex == -1)) {
                    xmlWriter.WriteAttributeString(
    z0ZzZzjhf.z0kdk,
    null,
    System.Xml.XmlConvert.ToString(
    p2.StyleIndex));
                }
                // The attribute list is written inside one wrapper element only when the list
                // exists and has at least one entry. A null list and an empty list both write
                // nothing, so the two cannot be told apart in the output.
                RenraNia.Writer.Dom.XAttributeList attributes = p2.Attributes;
                if ((attributes != null) && (attributes.z0isk() > 0)) {
                    // The count is read once before the loop. Each entry goes to the XAttribute
                    // overload with p4 set to false, which throws for any entry whose type is not
                    // exactly XAttribute.
                    int attributeCount = attributes.z0isk();
                    // With a null prefix and a null namespace, XmlWriter.WriteStartElement opens
                    // the wrapper in whatever default namespace is in scope at this point.
                    xmlWriter.WriteStartElement(
    null,
    z0ZzZzskf.z0ndk,
    null);
                    for (int attributeIndex = 0; (attributeIndex < attributeCount); attributeIndex = (attributeIndex + 1)) {
                        this.z0zfk(
    z0ZzZzzff.z0qsk,
    string.Empty,
    attributes[attributeIndex],
    true,
    false);
                    }
                    // Closes the wrapper opened before the loop, so the column's later children
                    // become siblings of the wrapper and not entries inside it.
                    xmlWriter.WriteEndElement();
                }
                if (p2.z0kdk() != 0) {
                    this.z0ldk(
    z0ZzZzjzg.z0hak,
    System.Xml.XmlConvert.ToString(
    p2.z0kdk()));
                }
                this.z0zfk(
    z0ZzZzngf.z0gdk,
    p2.z0mdk());
                if (!(p2.Visible == true)) {
                    this.z0ldk(
    z0ZzZzwxg.z0ksk,
    System.Xml.XmlConvert.ToString(
    p2.Visible));
                }
                this.z0zfk(
    z0ZzZzwjf.z0cdk,
    string.Empty,
    p2.ValueBinding,
    false,
    false);
                // Width has no default check, so every column carries it, including a width of
                // zero.
                this.z0ldk(
    z0ZzZzrlf.z0edk,
    System.Xml.XmlConvert.ToString(
    p2.Width));
                this.WriteEndElement(
    p2);
            }
        }
        
        /// <summary>
        /// Converts the three ContentReadonlyState members to their XML text. The header and footer
        /// writers pass in the raw number from z0tdk cast to this enum, so a stored number outside
        /// True, False and Inherit throws here during serialization.
        /// </summary>
        private string z0zfk(RenraNia.Writer.ContentReadonlyState p0)
        {
            string result = null;
            switch (p0) {
                case RenraNia.Writer.ContentReadonlyState.True:
                    result = z0ZzZzdlf.z0ksk;
                    break;
                case RenraNia.Writer.ContentReadonlyState.False:
                    result = z0ZzZzslf.z0qak;
                    break;
                case RenraNia.Writer.ContentReadonlyState.Inherit:
                    result = z0ZzZzpxg.z0tak;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(
    ((long)(p0)),
    typeof(RenraNia.Writer.ContentReadonlyState));
            }
            return result;
        }
        
        /// <summary>
        /// Converts the three ContentAutoFixFontSizeMode members to their XML text; any other value
        /// throws through the shared helper.
        /// </summary>
        private string z0zfk(RenraNia.Writer.Dom.ContentAutoFixFontSizeMode p0)
        {
            string result = null;
            switch (p0) {
                case RenraNia.Writer.Dom.ContentAutoFixFontSizeMode.None:
                    result = z0ZzZzoxg.z0tsk;
                    break;
                case RenraNia.Writer.Dom.ContentAutoFixFontSizeMode.SingleLine:
                    result = z0ZzZzthf.z0adk;
                    break;
                case RenraNia.Writer.Dom.ContentAutoFixFontSizeMode.MultiLine:
                    result = z0ZzZzcgf.z0jak;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(
    ((long)(p0)),
    typeof(RenraNia.Writer.Dom.ContentAutoFixFontSizeMode));
            }
            return result;
        }
        
        /// <summary>
        /// Writes a document footer with all of its container content in a fixed order. The exact
        /// type is checked unless p4 is true, in which case the caller has already chosen this
        /// overload and xsi:type is written instead. Two XML attributes come first, then scalar
        /// settings, nested objects, the expression and script lists, the serialized child
        /// elements, and last the visibility and deletion flags. Most values are skipped when they
        /// equal their default, so a reader must supply the same defaults for anything that is
        /// absent.
        /// </summary>
        protected internal void z0zfk(
    string p0,
    string p1,
    RenraNia.Writer.Dom.XTextDocumentFooterElement p2,
    bool p3,
    bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter xmlWriter = this.Writer;
            if (p2 == null) {
            }
            else {
                System.Type elementType;
                if (!p4) {
                    elementType = p2.GetType();
                    if (elementType == typeof(RenraNia.Writer.Dom.XTextDocumentFooterElement)) {
                    }
                    else {
                        throw this.CreateUnknownTypeException(p2);
                    }
                }
                this.WriteStartElement(
    p0,
    p1,
    p2,
    false,
    null);
                if (p4) this.WriteXsiType(
    z0ZzZzxxg.z0msk,
    string.Empty);
                // StyleIndex, omitted at -1, and the z0edk number, omitted at 0, are the only
                // values written as XML attributes, and both must come before every child element.
                if (!(p2.StyleIndex == -1)) {
                    xmlWriter.WriteAttributeString(
    z0ZzZzjhf.z0kdk,
    null,
    System.Xml.XmlConvert.ToString(
    p2.StyleIndex));
                }
                // The cast binds the call to the z0edk member as seen through
                // XTextContainerElement.
                if (((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0edk() != 0) {
                    xmlWriter.WriteAttributeString(
    z0ZzZzixg.z0jdk,
    null,
    System.Xml.XmlConvert.ToString(
    ((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0edk()));
                }
                RenraNia.Writer.Dom.XAttributeList attributes = p2.Attributes;
                int attributeCount;
                int attributeIndex;
                if ((attributes != null) && (attributes.z0isk() > 0)) {
                    attributeCount = attributes.z0isk();
                    xmlWriter.WriteStartElement(
    null,
    z0ZzZzskf.z0ndk,
    null);
                    attributeIndex = 0;
                    for (; (attributeIndex < attributeCount); attributeIndex = (attributeIndex + 1)) {
                        this.z0zfk(
    z0ZzZzzff.z0qsk,
    string.Empty,
    attributes[attributeIndex],
    true,
    false);
                    }
                    xmlWriter.WriteEndElement();
                }
                // The cast binds this call to XTextElement's z0kdk, written here under one element
                // name when non-zero. The uncast p2.z0kdk() near the end of the method is written
                // under a different name.
                if (((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk() != 0) {
                    this.z0ldk(
    z0ZzZzjzg.z0hak,
    System.Xml.XmlConvert.ToString(
    ((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk()));
                }
                this.z0zfk(
    z0ZzZzngf.z0gdk,
    ((RenraNia.Writer.Dom.XTextElement)(p2)).z0mdk());
                this.z0zfk(
    z0ZzZzexg.z0hak,
    p2.Name);
                // Enum settings are written as element text only when they differ from their None
                // value. The text comes from the z0zfk overload that takes that enum type.
                if (p2.TransparentEncryptMode != RenraNia.Writer.Dom.DCEncryptMode.None) {
                    xmlWriter.WriteElementString(
    z0ZzZzrff.z0zak,
    null,
    this.z0zfk(p2.TransparentEncryptMode));
                }
                // String settings pass through the string overload of z0zfk with their element
                // name; that overload decides how a null value is handled.
                this.z0zfk(
    z0ZzZzrgf.z0kdk,
    p2.EmitDataFieldName);
                // Nested objects such as EmitDataSource go to their own overloads with p4 set to
                // false, so no xsi:type is requested for them.
                this.z0zfk(
    z0ZzZzqzg.z0osk,
    string.Empty,
    p2.EmitDataSource,
    false,
    false);
                if (p2.AutoFixTextMode != RenraNia.Writer.Dom.DCAutoFixTextMode.None) {
                    xmlWriter.WriteElementString(
    z0ZzZzuzg.z0rqk,
    null,
    this.z0zfk(p2.AutoFixTextMode));
                }
                this.z0zfk(
    z0ZzZznjf.z0pak,
    p2.LimitedInputChars);
                // Boolean options in this group are written only when true. HiddenPrintWhenEmpty,
                // CanBeReferenced, BringoutToSave, AcceptTab and EnableValueValidate each produce
                // either a child reading "true" or nothing at all.
                if (p2.HiddenPrintWhenEmpty) {
                    this.z0ldk(
    z0ZzZzrxg.z0gdk,
    System.Xml.XmlConvert.ToString(
    p2.HiddenPrintWhenEmpty));
                }
                this.z0zfk(
    z0ZzZzojf.z0qsk,
    string.Empty,
    p2.DataFeedback,
    false,
    false);
                // A MaxInputLength of 0 is omitted; a value such as 20 is written as "20".
                if (p2.MaxInputLength != 0) {
                    this.z0ldk(
    z0ZzZzwkf.z0mdk,
    System.Xml.XmlConvert.ToString(
    p2.MaxInputLength));
                }
                this.z0zfk(
    z0ZzZzelf.z0ndk,
    p2.DataName);
                if (p2.CanBeReferenced == true) {
                    this.z0ldk(
    z0ZzZzeff.z0aak,
    System.Xml.XmlConvert.ToString(
    p2.CanBeReferenced));
                }
                if (p2.BringoutToSave == true) {
                    this.z0ldk(
    z0ZzZzldf.z0tsk,
    System.Xml.XmlConvert.ToString(
    p2.BringoutToSave));
                }
                this.z0zfk(
    z0ZzZzpjf.z0sak,
    p2.ReferencedDataName);
                this.z0zfk(
    z0ZzZzxkf.z0mqk,
    p2.ToolTip);
                if (p2.AcceptTab == true) {
                    this.z0ldk(
    z0ZzZzmzg.z0fdk,
    System.Xml.XmlConvert.ToString(
    p2.AcceptTab));
                }
                this.z0zfk(
    z0ZzZzdjf.z0rdk,
    p2.JavaScriptForClick);
                this.z0zfk(
    z0ZzZzdlf.z0tdk_jiejie20250110151206,
    p2.JavaScriptForDoubleClick);
                // Property expressions follow the same pattern as the attribute list: one wrapper
                // element, one child per entry written with p4 set to false, and nothing at all
                // when the list is null or empty.
                RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = p2.PropertyExpressions;
                int propertyExpressionCount;
                int propertyExpressionIndex;
                if ((propertyExpressions != null) && (propertyExpressions.Count > 0)) {
                    propertyExpressionCount = propertyExpressions.Count;
                    xmlWriter.WriteStartElement(
    null,
    z0ZzZznff.z0edk,
    null);
                    propertyExpressionIndex = 0;
                    for (; (propertyExpressionIndex < propertyExpressionCount); propertyExpressionIndex = (propertyExpressionIndex + 1)) {
                        this.z0zfk(
    z0ZzZzszg.z0xsk,
    string.Empty,
    propertyExpressions[propertyExpressionIndex],
    true,
    false);
                    }
                    xmlWriter.WriteEndElement();
                }
                if (p2.EnableValueValidate == true) {
                    this.z0ldk(
    z0ZzZzrhf.z0qqk,
    System.Xml.XmlConvert.ToString(
    p2.EnableValueValidate));
                }
                this.z0zfk(
    z0ZzZzyhf.z0sak,
    string.Empty,
    p2.ValidateStyle,
    false,
    false);
                if (p2.AutoHideMode != RenraNia.Writer.Dom.ContainerAutoHideMode.None) {
                    xmlWriter.WriteElementString(
    z0ZzZzqzg.z0ssk,
    null,
    this.z0zfk(p2.AutoHideMode));
                }
                this.z0zfk(
    z0ZzZzwjf.z0cdk,
    string.Empty,
    p2.ValueBinding,
    false,
    false);
                this.z0zfk(
    z0ZzZzejf.z0mdk,
    p2.DefaultValueForValueBinding);
                this.z0zfk(
    z0ZzZzskf.z0xak,
    p2.ElementIDForEditableDependent);
                this.z0zfk(
    z0ZzZzczg.z0yak,
    p2.ContentReadonlyExpression);
                this.z0zfk(
    z0ZzZzylf.z0zsk,
    p2.VisibleExpression);
                this.z0zfk(
    z0ZzZzigf.z0kdk,
    p2.PrintVisibilityExpression);
                this.z0zfk(
    z0ZzZzyhf.z0wsk,
    p2.ValueExpression);
                // UserFlags is written only when non-zero.
                if (p2.UserFlags != 0) {
                    this.z0ldk(
    z0ZzZzdjf.z0wqk,
    System.Xml.XmlConvert.ToString(
    p2.UserFlags));
                }
                // EnablePermission is omitted when it is Inherit, so an absent child stands for
                // Inherit.
                if (!(p2.EnablePermission == RenraNia.Writer.DCBooleanValue.Inherit)) {
                    xmlWriter.WriteElementString(
    z0ZzZzgff.z0nak,
    null,
    this.z0zfk(p2.EnablePermission));
                }
                this.z0zfk(
    z0ZzZzghf.z0jdk,
    string.Empty,
    p2.z0ksk(),
    false,
    false);
                // z0tdk returns a plain number. The value 2 is skipped; any other value is cast to
                // ContentReadonlyState and converted by the mapper above, which throws if the
                // number matches none of that enum's members.
                if (!(((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0tdk() == 2)) {
                    xmlWriter.WriteElementString(
    z0ZzZzbzg.z0qsk,
    null,
    this.z0zfk((RenraNia.Writer.ContentReadonlyState)(((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0tdk())));
                }
                // Expressions and script items each get their own wrapper element under separate
                // names, and the wrapper is written only when its list has entries. Items are
                // passed with p3 true and p4 false.
                RenraNia.Writer.Script.DomExpressionList expressions = p2.Expressions;
                int expressionCount;
                int expressionIndex;
                if ((expressions != null) && (expressions.Count > 0)) {
                    expressionCount = expressions.Count;
                    xmlWriter.WriteStartElement(
    null,
    z0ZzZzvkf.z0xsk,
    null);
                    expressionIndex = 0;
                    for (; (expressionIndex < expressionCount); expressionIndex = (expressionIndex + 1)) {
                        this.z0zfk(
    z0ZzZzzjf.z0dsk,
    string.Empty,
    expressions[expressionIndex],
    true,
    false);
                    }
                    xmlWriter.WriteEndElement();
                }
                RenraNia.Writer.Script.VBScriptItemList scriptItems = p2.ScriptItems;
                int scriptItemCount;
                int scriptItemIndex;
                if ((scriptItems != null) && (scriptItems.Count > 0)) {
                    scriptItemCount = scriptItems.Count;
                    xmlWriter.WriteStartElement(
    null,
    z0ZzZzjgf.z0uak,
    null);
                    scriptItemIndex = 0;
                    for (; (scriptItemIndex < scriptItemCount); scriptItemIndex = (scriptItemIndex + 1)) {
                        this.z0zfk(
    z0ZzZzszg.z0xsk,
    string.Empty,
    scriptItems[scriptItemIndex],
    true,
    false);
                    }
                    xmlWriter.WriteEndElement();
                }
                this.z0zfk(
    z0ZzZzczg.z0xdk,
    string.Empty,
    p2.CopySource,
    false,
    false);
                this.z0zfk(
    z0ZzZzphf.z0sak,
    ((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0idk());
                // ElementsForSerialize supplies the child content. Each child is handed to the
                // overload for the list's item type with p4 set to false, and that overload
                // determines how the child's concrete type is written.
                RenraNia.Writer.Dom.XTextElementList elements = p2.ElementsForSerialize;
                int elementCount;
                int elementIndex;
                if ((elements != null) && (elements.z0isk() > 0)) {
                    elementCount = elements.z0isk();
                    xmlWriter.WriteStartElement(
    null,
    z0ZzZzkjf.z0vsk,
    null);
                    elementIndex = 0;
                    for (; (elementIndex < elementCount); elementIndex = (elementIndex + 1)) {
                        this.z0zfk(
    z0ZzZzjdf.z0rak,
    string.Empty,
    elements[elementIndex],
    true,
    false);
                    }
                    xmlWriter.WriteEndElement();
                }
                // Unlike the other enum settings, AcceptChildElementTypes2 is written through the
                // base class's WriteElementString with an empty namespace, and it is skipped when
                // it equals All.
                if (p2.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All) {
                    this.WriteElementString(
    z0ZzZzjdf.z0pdk,
    string.Empty,
    this.z0zfk(p2.AcceptChildElementTypes2));
                }
                // PrintVisibility is skipped when it is Visible.
                if (p2.PrintVisibility != RenraNia.Writer.ElementVisibility.Visible) {
                    xmlWriter.WriteElementString(
    z0ZzZzpxg.z0adk,
    null,
    this.z0zfk(p2.PrintVisibility));
                }
                // Visible and Deleteable are written only when false, each as the text "false".
                if (!p2.Visible) {
                    this.z0ldk(
    z0ZzZzwxg.z0ksk,
    System.Xml.XmlConvert.ToString(
    p2.Visible));
                }
                if (!p2.Deleteable) {
                    this.z0ldk(
    z0ZzZzcxg.z0xdk,
    System.Xml.XmlConvert.ToString(
    p2.Deleteable));
                }
                this.z0zfk(
    z0ZzZzexg.z0ddk,
    string.Empty,
    p2.GridLine,
    false,
    false);
                // The footer's own z0kdk value is written when non-zero, under a name different
                // from the one used for XTextElement's z0kdk near the top.
                if (!(p2.z0kdk() == 0)) {
                    this.z0ldk(
    z0ZzZzrhf.z0vak,
    System.Xml.XmlConvert.ToString(
    p2.z0kdk()));
                }
                // Closes the footer; every XML attribute and child element above must already be
                // written by this point.
                this.WriteEndElement(
    p2);
            }
        }
        
        /// <summary>
        /// Writes a page header as the footer writer above writes a footer (the same content
        /// members, read back by the header reader z0oqk); with p4 set it carries the header's
        /// xsi:type, which the element dispatch maps to that reader. Only the exact type is
        /// accepted unless p4 is true.
        /// </summary>
        protected internal void z0zfk(
    string p0,
    string p1,
    RenraNia.Writer.Dom.XTextDocumentHeaderElement p2,
    bool p3,
    bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter xmlWriter = this.Writer;
            if (p2 == null) {
            }
            else {
                System.Type elementType;
                if (!p4) {
                    elementType = p2.GetType();
                    if (elementType == typeof(RenraNia.Writer.Dom.XTextDocumentHeaderElement)) {
                    }
                    else {
                        throw this.CreateUnknownTypeException(p2);
                    }
                }
                this.WriteStartElement(
    p0,
    p1,
    p2,
    false,
    null);
                // Apart from the exact-type check, this xsi:type constant is the only line in this
                // body that differs from the footer writer, so any change to the order or the
                // defaults in one must be mirrored in the other.
                if (p4) this.WriteXsiType(
    z0ZzZzukf.z0qak,
    string.Empty);
                if (!(p2.StyleIndex == -1)) {
                    xmlWriter.WriteAttributeString(
    z0ZzZzjhf.z0kdk,
    null,
    System.Xml.XmlConvert.ToString(
    p2.StyleIndex));
                }
                // As in the footer, the z0edk number becomes an XML attribute only when it is
                // non-zero, and it has to precede the attribute-list wrapper.
                if (((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0edk() != 0) {
                    xmlWriter.WriteAttributeString(
    z0ZzZzixg.z0jdk,
    null,
    System.Xml.XmlConvert.ToString(
    ((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0edk()));
                }
                // A null or empty attribute list writes no wrapper; otherwise each entry must be
                // exactly an XAttribute or the XAttribute overload throws.
                RenraNia.Writer.Dom.XAttributeList attributes = p2.Attributes;
                int attributeCount;
                int attributeIndex;
                if ((attributes != null) && (attributes.z0isk() > 0)) {
                    attributeCount = attributes.z0isk();
                    xmlWriter.WriteStartElement(
    null,
    z0ZzZzskf.z0ndk,
    null);
                    attributeIndex = 0;
                    for (; (attributeIndex < attributeCount); attributeIndex = (attributeIndex + 1)) {
                        this.z0zfk(
    z0ZzZzzff.z0qsk,
    string.Empty,
    attributes[attributeIndex],
    true,
    false);
                    }
                    xmlWriter.WriteEndElement();
                }
                if (((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk() != 0) {
                    this.z0ldk(
    z0ZzZzjzg.z0hak,
    System.Xml.XmlConvert.ToString(
    ((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk()));
                }
                this.z0zfk(
    z0ZzZzngf.z0gdk,
    ((RenraNia.Writer.Dom.XTextElement)(p2)).z0mdk());
                this.z0zfk(
    z0ZzZzexg.z0hak,
    p2.Name);
                if (p2.TransparentEncryptMode != RenraNia.Writer.Dom.DCEncryptMode.None) {
                    xmlWriter.WriteElementString(
    z0ZzZzrff.z0zak,
    null,
    this.z0zfk(p2.TransparentEncryptMode));
                }
                this.z0zfk(
    z0ZzZzrgf.z0kdk,
    p2.EmitDataFieldName);
                this.z0zfk(
    z0ZzZzqzg.z0osk,
    string.Empty,
    p2.EmitDataSource,
    false,
    false);
                if (p2.AutoFixTextMode != RenraNia.Writer.Dom.DCAutoFixTextMode.None) {
                    xmlWriter.WriteElementString(
    z0ZzZzuzg.z0rqk,
    null,
    this.z0zfk(p2.AutoFixTextMode));
                }
                this.z0zfk(
    z0ZzZznjf.z0pak,
    p2.LimitedInputChars);
                if (p2.HiddenPrintWhenEmpty) {
                    this.z0ldk(
    z0ZzZzrxg.z0gdk,
    System.Xml.XmlConvert.ToString(
    p2.HiddenPrintWhenEmpty));
                }
                this.z0zfk(
    z0ZzZzojf.z0qsk,
    string.Empty,
    p2.DataFeedback,
    false,
    false);
                if (p2.MaxInputLength != 0) {
                    this.z0ldk(
    z0ZzZzwkf.z0mdk,
    System.Xml.XmlConvert.ToString(
    p2.MaxInputLength));
                }
                this.z0zfk(
    z0ZzZzelf.z0ndk,
    p2.DataName);
                if (p2.CanBeReferenced == true) {
                    this.z0ldk(
    z0ZzZzeff.z0aak,
    System.Xml.XmlConvert.ToString(
    p2.CanBeReferenced));
                }
                if (p2.BringoutToSave == true) {
                    this.z0ldk(
    z0ZzZzldf.z0tsk,
    System.Xml.XmlConvert.ToString(
    p2.BringoutToSave));
                }
                this.z0zfk(
    z0ZzZzpjf.z0sak,
    p2.ReferencedDataName);
                this.z0zfk(
    z0ZzZzxkf.z0mqk,
    p2.ToolTip);
                if (p2.AcceptTab == true) {
                    this.z0ldk(
    z0ZzZzmzg.z0fdk,
    System.Xml.XmlConvert.ToString(
    p2.AcceptTab));
                }
                this.z0zfk(
    z0ZzZzdjf.z0rdk,
    p2.JavaScriptForClick);
                this.z0zfk(
    z0ZzZzdlf.z0tdk_jiejie20250110151206,
    p2.JavaScriptForDoubleClick);
                // Property expressions sit in a single wrapper element only when the list has at
                // least one entry, and they are written in list order.
                RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = p2.PropertyExpressions;
                int propertyExpressionCount;
                int propertyExpressionIndex;
                if ((propertyExpressions != null) && (propertyExpressions.Count > 0)) {
                    propertyExpressionCount = propertyExpressions.Count;
                    xmlWriter.WriteStartElement(
    null,
    z0ZzZznff.z0edk,
    null);
                    propertyExpressionIndex = 0;
                    for (; (propertyExpressionIndex < propertyExpressionCount); propertyExpressionIndex = (propertyExpressionIndex + 1)) {
                        this.z0zfk(
    z0ZzZzszg.z0xsk,
    string.Empty,
    propertyExpressions[propertyExpressionIndex],
    true,
    false);
                    }
                    xmlWriter.WriteEndElement();
                }
                if (p2.EnableValueValidate == true) {
                    this.z0ldk(
    z0ZzZzrhf.z0qqk,
    System.Xml.XmlConvert.ToString(
    p2.EnableValueValidate));
                }
                this.z0zfk(
    z0ZzZzyhf.z0sak,
    string.Empty,
    p2.ValidateStyle,
    false,
    false);
                if (p2.AutoHideMode != RenraNia.Writer.Dom.ContainerAutoHideMode.None) {
                    xmlWriter.WriteElementString(
    z0ZzZzqzg.z0ssk,
    null,
    this.z0zfk(p2.AutoHideMode));
                }
                this.z0zfk(
    z0ZzZzwjf.z0cdk,
    string.Empty,
    p2.ValueBinding,
    false,
    false);
                this.z0zfk(
    z0ZzZzejf.z0mdk,
    p2.DefaultValueForValueBinding);
                this.z0zfk(
    z0ZzZzskf.z0xak,
    p2.ElementIDForEditableDependent);
                this.z0zfk(
    z0ZzZzczg.z0yak,
    p2.ContentReadonlyExpression);
                this.z0zfk(
    z0ZzZzylf.z0zsk,
    p2.VisibleExpression);
                this.z0zfk(
    z0ZzZzigf.z0kdk,
    p2.PrintVisibilityExpression);
                this.z0zfk(
    z0ZzZzyhf.z0wsk,
    p2.ValueExpression);
                if (p2.UserFlags != 0) {
                    this.z0ldk(
    z0ZzZzdjf.z0wqk,
    System.Xml.XmlConvert.ToString(
    p2.UserFlags));
                }
                if (!(p2.EnablePermission == RenraNia.Writer.DCBooleanValue.Inherit)) {
                    xmlWriter.WriteElementString(
    z0ZzZzgff.z0nak,
    null,
    this.z0zfk(p2.EnablePermission));
                }
                this.z0zfk(
    z0ZzZzghf.z0jdk,
    string.Empty,
    p2.z0ksk(),
    false,
    false);
                // The raw z0tdk number is skipped at 2; other numbers are converted through the
                // ContentReadonlyState mapper, which throws when a number matches no member.
                if (!(((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0tdk() == 2)) {
                    xmlWriter.WriteElementString(
    z0ZzZzbzg.z0qsk,
    null,
    this.z0zfk((RenraNia.Writer.ContentReadonlyState)(((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0tdk())));
                }
                RenraNia.Writer.Script.DomExpressionList expressions = p2.Expressions;
                int expressionCount;
                int expressionIndex;
                if ((expressions != null) && (expressions.Count > 0)) {
                    expressionCount = expressions.Count;
                    xmlWriter.WriteStartElement(
    null,
    z0ZzZzvkf.z0xsk,
    null);
                    expressionIndex = 0;
                    for (; (expressionIndex < expressionCount); expressionIndex = (expressionIndex + 1)) {
                        this.z0zfk(
    z0ZzZzzjf.z0dsk,
    string.Empty,
    expressions[expressionIndex],
    true,
    false);
                    }
                    xmlWriter.WriteEndElement();
                }
                RenraNia.Writer.Script.VBScriptItemList scriptItems = p2.ScriptItems;
                int scriptItemCount;
                int scriptItemIndex;
                if ((scriptItems != null) && (scriptItems.Count > 0)) {
                    scriptItemCount = scriptItems.Count;
                    xmlWriter.WriteStartElement(
    null,
    z0ZzZzjgf.z0uak,
    null);
                    scriptItemIndex = 0;
                    for (; (scriptItemIndex < scriptItemCount); scriptItemIndex = (scriptItemIndex + 1)) {
                        this.z0zfk(
    z0ZzZzszg.z0xsk,
    string.Empty,
    scriptItems[scriptItemIndex],
    true,
    false);
                    }
                    xmlWriter.WriteEndElement();
                }
                this.z0zfk(
    z0ZzZzczg.z0xdk,
    string.Empty,
    p2.CopySource,
    false,
    false);
                this.z0zfk(
    z0ZzZzphf.z0sak,
    ((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0idk());
                // The header's child elements are written last among its lists, inside one
                // wrapper, and only when at least one child exists.
                RenraNia.Writer.Dom.XTextElementList elements = p2.ElementsForSerialize;
                int elementCount;
                int elementIndex;
                if ((elements != null) && (elements.z0isk() > 0)) {
                    elementCount = elements.z0isk();
                    xmlWriter.WriteStartElement(
    null,
    z0ZzZzkjf.z0vsk,
    null);
                    elementIndex = 0;
                    for (; (elementIndex < elementCount); elementIndex = (elementIndex + 1)) {
                        this.z0zfk(
    z0ZzZzjdf.z0rak,
    string.Empty,
    elements[elementIndex],
    true,
    false);
                    }
                    xmlWriter.WriteEndElement();
                }
                // A child-type restriction is stored only when it differs from All.
                if (p2.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All) {
                    this.WriteElementString(
    z0ZzZzjdf.z0pdk,
    string.Empty,
    this.z0zfk(p2.AcceptChildElementTypes2));
                }
                if (p2.PrintVisibility != RenraNia.Writer.ElementVisibility.Visible) {
                    xmlWriter.WriteElementString(
    z0ZzZzpxg.z0adk,
    null,
    this.z0zfk(p2.PrintVisibility));
                }
                if (!p2.Visible) {
                    this.z0ldk(
    z0ZzZzwxg.z0ksk,
    System.Xml.XmlConvert.ToString(
    p2.Visible));
                }
                if (!p2.Deleteable) {
                    this.z0ldk(
    z0ZzZzcxg.z0xdk,
    System.Xml.XmlConvert.ToString(
    p2.Deleteable));
                }
                this.z0zfk(
    z0ZzZzexg.z0ddk,
    string.Empty,
    p2.GridLine,
    false,
    false);
                // This uncast z0kdk is written under a different name than the XTextElement value
                // cast near the top.
                if (!(p2.z0kdk() == 0)) {
                    this.z0ldk(
    z0ZzZzrhf.z0vak,
    System.Xml.XmlConvert.ToString(
    p2.z0kdk()));
                }
                // Closes the header element. A null header returns before its start tag is
                // written, so no end tag is written for it.
                this.WriteEndElement(
    p2);
            }
        }

        /// <summary>
        /// Writes one user history record. The exact-type check applies when p4 is false. The z0adk
        /// number becomes an XML attribute when non-zero. Six string values go through the string
        /// overload, the z0qdk number is written only when non-zero, and the z0sdk flag is written
        /// only when true.
        /// </summary>
        protected internal void z0zfk(
    string p0,
    string p1,
    RenraNia.Writer.Security.UserHistoryInfo p2,
    bool p3,
    bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter xmlWriter = this.Writer;
            if (p2 == null) {
            }
            else {
                if (!p4) {
                    System.Type elementType = p2.GetType();
                    if (elementType == typeof(RenraNia.Writer.Security.UserHistoryInfo)) {
                    }
                    else {
                        throw this.CreateUnknownTypeException(p2);
                    }
                }
                this.WriteStartElement(
    p0,
    p1,
    p2,
    false,
    null);
                if (p4) this.WriteXsiType(
    z0ZzZzbzg.z0fak,
    string.Empty);
                // This is the record's only XML attribute, and it is written right after the start
                // tag and the optional xsi:type.
                if (p2.z0adk() != 0) {
                    xmlWriter.WriteAttributeString(
    z0ZzZzfjf.z0psk,
    null,
    System.Xml.XmlConvert.ToString(
    p2.z0adk()));
                }
                this.z0zfk(
    z0ZzZzngf.z0gdk,
    p2.z0hdk());
                this.z0zfk(
    z0ZzZzwjf.z0cak,
    p2.z0zfk());
                this.z0zfk(
    z0ZzZznxg.z0sqk,
    p2.z0ldk());
                // The DateTime from z0kdk has no default check. FromDateTime formats it as an XML
                // Schema dateTime string, so even a default DateTime produces a value.
                this.z0ldk(
    z0ZzZzqlf.z0zdk,
    System.Xml.Serialization.XmlSerializationWriter.FromDateTime(p2.z0kdk()));
                if (p2.z0qdk() != 0) {
                    this.z0ldk(
    z0ZzZzkjf.z0qdk,
    System.Xml.XmlConvert.ToString(
    p2.z0qdk()));
                }
                this.z0zfk(
    z0ZzZzqlf.z0osk,
    p2.z0fdk());
                this.z0zfk(
    z0ZzZzvzg.z0uqk,
    p2.z0ddk());
                this.z0zfk(
    z0ZzZzjgf.z0lsk,
    p2.z0jdk());
                // The flag from z0sdk is written only when true, so a missing child means false.
                if (p2.z0sdk()) {
                    this.z0ldk(
    z0ZzZzdkf.z0pdk,
    System.Xml.XmlConvert.ToString(
    p2.z0sdk()));
                }
                this.WriteEndElement(
    p2);
            }
        }
        
        /// <summary>
        /// Writes a ShapeZoomInElement after the exact-type check. The defaults differ by member:
        /// the z0ddk and z0fdk numbers are skipped at 0, z0sdk and z0gdk at 100, and z0zfk at 2.
        /// Resizeable is written only when false and the z0ldk flag only when true, so a reader
        /// must apply the same defaults to missing children.
        /// </summary>
        protected internal void z0zfk(
    string p0,
    string p1,
    RenraNia.ShapeEditor.Dom.ShapeZoomInElement p2,
    bool p3,
    bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter xmlWriter = this.Writer;
            if (p2 == null) {
            }
            else {
                if (!p4) {
                    System.Type elementType = p2.GetType();
                    if (elementType == typeof(RenraNia.ShapeEditor.Dom.ShapeZoomInElement)) {
                    }
                    else {
                        throw this.CreateUnknownTypeException(p2);
                    }
                }
                this.WriteStartElement(
    p0,
    p1,
    p2,
    false,
    null);
                if (p4) this.WriteXsiType(
    z0ZzZzdff.z0hdk,
    string.Empty);
                if (!(p2.StyleIndex == -1)) {
                    xmlWriter.WriteAttributeString(
    z0ZzZzjhf.z0kdk,
    null,
    System.Xml.XmlConvert.ToString(
    p2.StyleIndex));
                }
                // The casts to ShapeElement are needed for z0fdk, z0ddk and z0zfk, because the
                // same-named members called on ShapeZoomInElement below are compared with numbers
                // and so are different members, written under other names.
                this.z0zfk(
    z0ZzZzljf.z0fak,
    string.Empty,
    ((RenraNia.ShapeEditor.Dom.ShapeElement)(p2)).z0fdk(),
    false,
    false);
                // The ShapeElement boolean is written only when false, under the same element name
                // the line writer uses for it.
                if (!((RenraNia.ShapeEditor.Dom.ShapeElement)(p2)).z0ddk()) {
                    this.z0ldk(
    z0ZzZzwxg.z0ksk,
    System.Xml.XmlConvert.ToString(
    ((RenraNia.ShapeEditor.Dom.ShapeElement)(p2)).z0ddk()));
                }
                this.z0zfk(
    z0ZzZzngf.z0gdk,
    ((RenraNia.ShapeEditor.Dom.ShapeElement)(p2)).z0zfk());
                if (!(p2.z0ddk() == 0)) {
                    this.z0ldk(
    z0ZzZzsff.z0xsk,
    System.Xml.XmlConvert.ToString(
    p2.z0ddk()));
                }
                if (!(p2.z0fdk() == 0)) {
                    this.z0ldk(
    z0ZzZzkkf.z0adk,
    System.Xml.XmlConvert.ToString(
    p2.z0fdk()));
                }
                // z0sdk and z0gdk are omitted when they equal 100; a value of 150, for instance,
                // is written as "150".
                if (!(p2.z0sdk() == 100)) {
                    this.z0ldk(
    z0ZzZzrlf.z0edk,
    System.Xml.XmlConvert.ToString(
    p2.z0sdk()));
                }
                if (!(p2.z0gdk() == 100)) {
                    this.z0ldk(
    z0ZzZzfhf.z0odk,
    System.Xml.XmlConvert.ToString(
    p2.z0gdk()));
                }
                if (!p2.Resizeable) {
                    this.z0ldk(
    z0ZzZzhgf.z0eak,
    System.Xml.XmlConvert.ToString(
    p2.Resizeable));
                }
                this.z0zfk(
    z0ZzZzthf.z0zsk,
    p2.z0hdk());
                // z0zfk is omitted when it equals 2; any other value is written in XmlConvert
                // form.
                if (!(p2.z0zfk() == 2)) {
                    this.z0ldk(
    z0ZzZzfzg.z0usk,
    System.Xml.XmlConvert.ToString(
    p2.z0zfk()));
                }
                // The z0ldk flag is written only when true, so a missing child means false.
                if (p2.z0ldk() == true) {
                    this.z0ldk(
    z0ZzZzslf.z0ksk_jiejie20250110151206,
    System.Xml.XmlConvert.ToString(
    p2.z0ldk()));
                }
                this.WriteEndElement(
    p2);
            }
        }
        
        /// <summary>
        /// Writes a Color as an element consisting of its start tag, an optional xsi:type and its
        /// end tag. Color is a struct, so there is no null check.
        /// </summary>
        protected internal void z0zfk(
    string p0,
    string p1,
    System.Drawing.Color p2,
    bool p3)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter xmlWriter = this.Writer;
            // In this overload p3 plays the part that p4 plays elsewhere: false runs the
            // exact-type check, and true writes xsi:type.
            if (!p3) {
                System.Type colorType = p2.GetType();
                if (colorType == typeof(System.Drawing.Color)) {
                }
                else {
                    throw this.CreateUnknownTypeException(p2);
                }
            }
            // The boxed Color is passed as the object argument while the element is opened as p0
            // in namespace p1.
            this.WriteStartElement(
    p0,
    p1,
    p2,
    false,
    null);
            if (p3) this.WriteXsiType(
    z0ZzZzrff.z0sdk,
    string.Empty);
            this.WriteEndElement(
    p2);
        }
        
        /// <summary>
        /// Writes one XAttribute entry; the attribute-list loops above call it once per entry with
        /// p4 set to false. A null entry writes nothing. The entry has no XML attributes of its
        /// own, only the two string values written inside it.
        /// </summary>
        protected internal void z0zfk(
    string p0,
    string p1,
    RenraNia.Writer.Dom.XAttribute p2,
    bool p3,
    bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter xmlWriter = this.Writer;
            if (p2 == null) {
            }
            else {
                if (!p4) {
                    System.Type elementType = p2.GetType();
                    if (elementType == typeof(RenraNia.Writer.Dom.XAttribute)) {
                    }
                    else {
                        throw this.CreateUnknownTypeException(p2);
                    }
                }
                this.WriteStartElement(
    p0,
    p1,
    p2,
    false,
    null);
                if (p4) this.WriteXsiType(
    z0ZzZznzg.z0jdk,
    string.Empty);
                // The z0ldk and z0zfk strings are passed to the string overload under two separate
                // element names, in this order.
                this.z0zfk(
    z0ZzZzwjf.z0cak,
    p2.z0ldk());
                this.z0zfk(
    z0ZzZzvjf.z0gak,
    p2.z0zfk());
                this.WriteEndElement(
    p2);
            }
        }

    }
}

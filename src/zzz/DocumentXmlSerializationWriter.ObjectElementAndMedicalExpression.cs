/*
 * Writes several document object types to XML on top of the XmlSerializationWriter base class.
 * Each protected internal overload of z0zfk takes an element name, a namespace and an object. The
 * private overloads of the same name turn enum values into the text of child elements. A typical
 * object writer returns on null, then checks the runtime type or hands a known subclass to that
 * subclass's own overload. It then opens the element, writes xsi:type when asked, and writes
 * attributes, values and list wrappers in a fixed order before closing. Many members are skipped
 * when they hold their default value, so a missing child or attribute stands for that default.
 */
namespace zzz {
    /// <summary>
/// XML 序列化写入器
/// </summary>
public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter {
/// <summary>
/// Writes a HeaderLabelInfo as one element whose data sits entirely in attributes. Title and Value
/// are written only when they are non-empty. The three name properties are passed to WriteAttribute
/// on every call. The separator character is always written directly through the XmlWriter.
/// </summary>
protected internal void z0zfk(string n, string ns, global::RenraNia.TemperatureChart.HeaderLabelInfo o, bool isNullable, bool needType) {
        // Every object writer in this class stores the current base.Writer in the shared z0kdk
        // field on entry, so the field always holds the writer of the most recent call.
        this.z0kdk = base.Writer;
        global::System.Xml.XmlWriter xmlWriter = this.Writer;
        // A null object produces no output at all, not even an empty element.
        if ((o == null)) {
            return;
        }
        // When no type attribute is requested, only the exact declared type is accepted. This type
        // has no subclass branch, so any derived instance reaches CreateUnknownTypeException.
        if ((needType == false)) {
            global::System.Type t = o.GetType();
            if ((t == typeof(global::RenraNia.TemperatureChart.HeaderLabelInfo))) {
            }
            else {
                throw this.CreateUnknownTypeException(o);
            }
        }
        // The object is passed to WriteStartElement and again to WriteEndElement so the base class
        // can track objects that are still open. The false argument asks for an unprefixed
        // element.
        base.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
            // needType is true when a caller dispatching on a subtype forwards here, and the
            // xsi:type attribute records which type was written.
            base.WriteXsiType(z0ZzZzrgf.z0xsk, "");
        }
        if (((o.Title != null) 
                    && (o.Title.Length > 0))) {
            base.WriteAttribute(z0ZzZzjgf.z0udk, "", o.Title);
        }
        base.WriteAttribute(z0ZzZzokf.z0fdk, "", o.DataSourceName);
        base.WriteAttribute(z0ZzZzelf.z0esk, "", o.ValueFieldName);
        base.WriteAttribute(z0ZzZzlgf.z0vdk, "", o.ParameterName);
        if (((o.Value != null) 
                    && (o.Value.Length > 0))) {
            base.WriteAttribute(z0ZzZzvjf.z0gak, "", o.Value);
        }
        // FromChar writes the numeric code of the character rather than the character itself; a
        // separator of ',' becomes "44". This attribute has no empty check, so it is present even
        // for the default char value, as "0".
        xmlWriter.WriteAttributeString(z0ZzZzrgf.z0fdk, null, System.Xml.Serialization.XmlSerializationWriter.FromChar(o.SeperatorChar));
        base.WriteEndElement(o);
    }
    /// <summary>
    /// Maps the three EntryOwnerLevel members to their XML names. Any other numeric value, such as
    /// one produced by a cast, throws instead of being written.
    /// </summary>
    private string z0zfk(global::RenraNia.Writer.Data.EntryOwnerLevel v) {
        string s = null;
        switch (v) {
            case global::RenraNia.Writer.Data.EntryOwnerLevel.Global:
                s = z0ZzZzxxg.z0lqk;
                break;
            case global::RenraNia.Writer.Data.EntryOwnerLevel.Department:
                s = z0ZzZzlhf.z0rsk;
                break;
            case global::RenraNia.Writer.Data.EntryOwnerLevel.User:
                s = z0ZzZzfzg.z0nsk;
                break;
            default:
                throw z0ZzZzknk.z0ldk(((long)(v)), typeof(global::RenraNia.Writer.Data.EntryOwnerLevel));
        }
        return s;
    }
    /// <summary>
    /// Covers the seven named GraphicsUnit members. A value outside them, for example
    /// (GraphicsUnit)99, reaches the default branch and throws.
    /// </summary>
    private string z0zfk(global::System.Drawing.GraphicsUnit v) {
        string s = null;
        switch (v) {
            case global::System.Drawing.GraphicsUnit.World:
                s = z0ZzZzaff.z0iak;
                break;
            case global::System.Drawing.GraphicsUnit.Display:
                s = z0ZzZzkff.z0aak;
                break;
            case global::System.Drawing.GraphicsUnit.Pixel:
                s = z0ZzZzghf.z0qsk;
                break;
            case global::System.Drawing.GraphicsUnit.Point:
                s = z0ZzZzqkf.z0xak;
                break;
            case global::System.Drawing.GraphicsUnit.Inch:
                s = z0ZzZzhdf.z0zak;
                break;
            case global::System.Drawing.GraphicsUnit.Document:
                s = z0ZzZzljf.z0dqk;
                break;
            case global::System.Drawing.GraphicsUnit.Millimeter:
                s = z0ZzZzwjf.z0dsk;
                break;
            default:
                throw z0ZzZzknk.z0ldk(((long)(v)), typeof(global::System.Drawing.GraphicsUnit));
        }
        return s;
    }
/// <summary>
/// Writes a ShapeDocumentPage: an optional style index, then the ShapeElement base values, then
/// page values that are skipped at their defaults, then the element list. The image-page subclass
/// is forwarded to its own overload.
/// </summary>
protected internal void z0zfk(string n, string ns, global::RenraNia.ShapeEditor.Dom.ShapeDocumentPage o, bool isNullable, bool needType) {
        this.z0kdk = base.Writer;
        global::System.Xml.XmlWriter xmlWriter = this.Writer;
        if ((o == null)) {
            return;
        }
        if ((needType == false)) {
            global::System.Type t = o.GetType();
            if ((t == typeof(global::RenraNia.ShapeEditor.Dom.ShapeDocumentPage))) {
            }
            else {
                // Forwarding with needType true makes the image-page overload write xsi:type. The
                // return keeps this method from also writing the plain page form of the same
                // object.
                if ((t == typeof(global::RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage))) {
                    this.z0zfk(n, ns, ((global::RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage)(o)), isNullable, true);
                    return;
                }
                throw this.CreateUnknownTypeException(o);
            }
        }
        base.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
            base.WriteXsiType(z0ZzZzvlf.z0kak, "");
        }
        // A StyleIndex of -1 is treated as the default and leaves no attribute.
        if ((o.StyleIndex != -1)) {
            xmlWriter.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(o.StyleIndex));
        }
        // The casts select the ShapeElement members. The page type has its own z0ddk and z0fdk,
        // used below, which return floats, so without the casts these calls would bind to the
        // page's versions instead.
        this.z0zfk(z0ZzZzljf.z0fak, "", ((global::RenraNia.ShapeEditor.Dom.ShapeElement)(o)).z0fdk(), false, false);
        // The value is written only when it is false; true is the default and is omitted.
        if ((((global::RenraNia.ShapeEditor.Dom.ShapeElement)(o)).z0ddk() != true)) {
            this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(((global::RenraNia.ShapeEditor.Dom.ShapeElement)(o)).z0ddk()));
        }
        this.z0zfk(z0ZzZzngf.z0gdk, ((global::RenraNia.ShapeEditor.Dom.ShapeElement)(o)).z0zfk());
        // Both of these float values default to 0 and are omitted at that value.
        if ((o.z0ddk() != (0F))) {
            this.z0ldk(z0ZzZzsff.z0xsk, System.Xml.XmlConvert.ToString(o.z0ddk()));
        }
        if ((o.z0fdk() != (0F))) {
            this.z0ldk(z0ZzZzkkf.z0adk, System.Xml.XmlConvert.ToString(o.z0fdk()));
        }
        // These two sizes default to 100. A page with 100 writes nothing for them, while 120
        // writes "120". The same element names are always written by the medical expression writer
        // further down.
        if ((o.z0sdk() != (100F))) {
            this.z0ldk(z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(o.z0sdk()));
        }
        if ((o.z0gdk() != 100F)) {
            this.z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(o.z0gdk()));
        }
        // Resizeable is written only when it is false.
        if ((o.Resizeable != true)) {
            this.z0ldk(z0ZzZzhgf.z0eak, System.Xml.XmlConvert.ToString(o.Resizeable));
        }
        this.z0zfk(z0ZzZzthf.z0zsk, o.z0hdk());
        // The wrapper element appears only for a non-empty list, so a null list and an empty list
        // give the same output. Each item goes to the ShapeElement overload with needType false,
        // which type-checks the item itself.
        global::RenraNia.ShapeEditor.Dom.ShapeElementList elements = o.Elements;
        if (((elements != null) 
                    && (elements.Count > 0))) {
            int count = elements.Count;
            xmlWriter.WriteStartElement(null, z0ZzZzzlf.z0odk, null);
            for (int i = 0; (i < count); i = (i + 1)) {
                this.z0zfk(z0ZzZztjf.z0kak, "", elements[i], true, false);
            }
            xmlWriter.WriteEndElement();
        }
        base.WriteEndElement(o);
    }
/// <summary>
/// Writes a ValueFormater: an optional style element, then the format text and the none text, in
/// that order.
/// </summary>
protected internal void z0zfk(string n, string ns, global::RenraNia.Data.ValueFormater o, bool isNullable, bool needType) {
        this.z0kdk = base.Writer;
        global::System.Xml.XmlWriter xmlWriter = this.Writer;
        if ((o == null)) {
            return;
        }
        if ((needType == false)) {
            global::System.Type t = o.GetType();
            if ((t == typeof(global::RenraNia.Data.ValueFormater))) {
            }
            else {
                throw this.CreateUnknownTypeException(o);
            }
        }
        base.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
            base.WriteXsiType(z0ZzZzmff.z0tqk, "");
        }
        // A style of 0 is the default and is skipped. Any other integer is cast to
        // ValueFormatStyle and converted to text by that enum's mapper; an undefined value
        // therefore fails there.
        if ((o.z0kdk() != 0)) {
            xmlWriter.WriteElementString(z0ZzZzizg.z0vdk, null, this.z0zfk(((global::RenraNia.Data.ValueFormatStyle)(o.z0kdk()))));
        }
        this.z0zfk(z0ZzZzqff.z0wak, o.Format);
        this.z0zfk(z0ZzZzdjf.z0rak, o.NoneText);
        base.WriteEndElement(o);
    }
    /// <summary>
    /// Maps each of the 21 listed ParagraphListStyle values to its XML name. None shares the
    /// constant z0ZzZzoxg.z0tsk with the None cases of MoveFocusHotKeys and PageBorderRangeTypes.
    /// Unlisted numeric values throw.
    /// </summary>
    private string z0zfk(global::RenraNia.Drawing.ParagraphListStyle v) {
        string s = null;
        switch (v) {
            case global::RenraNia.Drawing.ParagraphListStyle.None:
                s = z0ZzZzoxg.z0tsk;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.ListNumberStyle:
                s = z0ZzZzvff.z0bsk;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.ListNumberStyleArabic1:
                s = z0ZzZzkhf.z0zdk;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.ListNumberStyleArabic2:
                s = z0ZzZzixg.z0yak;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.ListNumberStyleLowercaseLetter:
                s = z0ZzZzgff.z0iak;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.ListNumberStyleLowercaseRoman:
                s = z0ZzZzkkf.z0rsk;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.ListNumberStyleNumberInCircle:
                s = z0ZzZzjgf.z0dak;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.ListNumberStyleSimpChinNum1:
                s = z0ZzZzfhf.z0tdk;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.ListNumberStyleSimpChinNum2:
                s = z0ZzZzzxg.z0fqk;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.ListNumberStyleTradChinNum1:
                s = z0ZzZzwhf.z0nsk;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.ListNumberStyleTradChinNum2:
                s = z0ZzZzakf.z0jak;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.ListNumberStyleUppercaseLetter:
                s = z0ZzZzcgf.z0jdk;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.ListNumberStyleUppercaseRoman:
                s = z0ZzZzrff.z0bdk;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.ListNumberStyleZodiac1:
                s = z0ZzZzzzg.z0bak;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.ListNumberStyleZodiac2:
                s = z0ZzZzlzg.z0ssk;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.BulletedList:
                s = z0ZzZznkf.z0sdk;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.BulletedListBlock:
                s = z0ZzZzazg.z0isk;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.BulletedListDiamond:
                s = z0ZzZzngf.z0fdk;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.BulletedListCheck:
                s = z0ZzZzkjf.z0nsk;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.BulletedListRightArrow:
                s = z0ZzZzslf.z0lsk;
                break;
            case global::RenraNia.Drawing.ParagraphListStyle.BulletedListHollowStar:
                s = z0ZzZzngf.z0ldk;
                break;
            default:
                throw z0ZzZzknk.z0ldk(((long)(v)), typeof(global::RenraNia.Drawing.ParagraphListStyle));
        }
        return s;
    }
/// <summary>
/// Writes a DocumentData: one attribute taken from z0ldk(), then its value points inside a wrapper
/// element.
/// </summary>
protected internal void z0zfk(string n, string ns, global::RenraNia.TemperatureChart.DocumentData o, bool isNullable, bool needType) {
        this.z0kdk = base.Writer;
        global::System.Xml.XmlWriter xmlWriter = this.Writer;
        if ((o == null)) {
            return;
        }
        if ((needType == false)) {
            global::System.Type t = o.GetType();
            if ((t == typeof(global::RenraNia.TemperatureChart.DocumentData))) {
            }
            else {
                throw this.CreateUnknownTypeException(o);
            }
        }
        base.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
            base.WriteXsiType(z0ZzZzjlf.z0ksk, "");
        }
        // This attribute goes through WriteAttribute with no emptiness check, unlike Title and
        // Value in the header label writer.
        base.WriteAttribute(z0ZzZzwjf.z0cak, "", o.z0ldk());
        global::RenraNia.TemperatureChart.ValuePointList points = o.z0zfk();
        // The points wrapper is written only when the list has at least one entry. Each point is
        // written under the same item and wrapper names that the medical expression writer uses
        // for its value list.
        if (((points != null) 
                    && (points.Count > 0))) {
            int count = points.Count;
            xmlWriter.WriteStartElement(null, z0ZzZzrhf.z0pdk, null);
            for (int i = 0; (i < count); i = (i + 1)) {
                this.z0zfk(z0ZzZzvjf.z0gak, "", points[i], true, false);
            }
            xmlWriter.WriteEndElement();
        }
        base.WriteEndElement(o);
    }
/// <summary>
/// Dispatches an XTextObjectElement to the writer of its concrete subclass, comparing exact types
/// for 22 subclasses. Because each test is an equality check, the order of the tests does not
/// affect which branch runs. When the runtime type is exactly XTextObjectElement, or when needType
/// is true, the method writes nothing.
/// </summary>
protected internal void z0zfk(string n, string ns, global::RenraNia.Writer.Dom.XTextObjectElement o, bool isNullable, bool needType) {
        this.z0kdk = base.Writer;
        global::System.Xml.XmlWriter xmlWriter = this.Writer;
        if ((o == null)) {
            return;
        }
        if ((needType == false)) {
            global::System.Type t = o.GetType();
            if ((t == typeof(global::RenraNia.Writer.Dom.XTextObjectElement))) {
            }
            else {
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextNewMedicalExpressionElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextNewMedicalExpressionElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextPartitionImageElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextPartitionImageElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextTemperatureChartElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextTemperatureChartElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextPieElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextPieElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextChartElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextChartElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextSignImageElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextSignImageElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextCustomShapeElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextCustomShapeElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextButtonElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextButtonElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextLabelElementBase))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextLabelElementBase)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextTDBarcodeElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextTDBarcodeElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextNewBarcodeElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextNewBarcodeElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextLabelElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextLabelElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextBlockElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextBlockElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextFileBlockElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextFileBlockElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextHorizontalLineElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextHorizontalLineElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextControlHostElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextControlHostElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextMediaElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextMediaElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextPageInfoElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextPageInfoElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextCheckBoxElementBase))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextCheckBoxElementBase)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextRadioBoxElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextRadioBoxElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextCheckBoxElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextCheckBoxElement)(o)), isNullable, true);
                    return;
                }
                if ((t == typeof(global::RenraNia.Writer.Dom.XTextImageElement))) {
                    this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.XTextImageElement)(o)), isNullable, true);
                    return;
                }
                // A type outside the listed subclasses, including a subclass of one of them, ends
                // here with the base class's unknown-type exception.
                throw this.CreateUnknownTypeException(o);
            }
        }
    }
    /// <summary>
    /// Maps the four named MoveFocusHotKeys values directly. Any other value goes to the base
    /// FromEnum helper instead of throwing. FromEnum builds the text from the name and id tables
    /// passed to it, so combined flag values can still be written.
    /// </summary>
    private string z0zfk(global::RenraNia.Writer.MoveFocusHotKeys v) {
        string s = null;
        switch (v) {
            case global::RenraNia.Writer.MoveFocusHotKeys.None:
                s = z0ZzZzoxg.z0tsk;
                break;
            case global::RenraNia.Writer.MoveFocusHotKeys.Default:
                s = z0ZzZzfgf.z0cdk;
                break;
            case global::RenraNia.Writer.MoveFocusHotKeys.Tab:
                s = z0ZzZzbxg.z0jdk;
                break;
            case global::RenraNia.Writer.MoveFocusHotKeys.Enter:
                s = z0ZzZzolf.z0vsk;
                break;
            default:
                s = System.Xml.Serialization.XmlSerializationWriter.FromEnum(((long)(v)), z0ZzZzknk.z0gdk_jiejie20250110151206, z0ZzZzknk.z0edk, z0ZzZzhff.z0tsk);
                break;
        }
        return s;
    }
    /// <summary>
    /// Maps the three PageBorderRangeTypes members; other values throw.
    /// </summary>
    private string z0zfk(global::RenraNia.Drawing.PageBorderRangeTypes v) {
        string s = null;
        switch (v) {
            case global::RenraNia.Drawing.PageBorderRangeTypes.None:
                s = z0ZzZzoxg.z0tsk;
                break;
            case global::RenraNia.Drawing.PageBorderRangeTypes.Page:
                s = z0ZzZzckf.z0vsk;
                break;
            case global::RenraNia.Drawing.PageBorderRangeTypes.Body:
                s = z0ZzZzmxg.z0csk;
                break;
            default:
                throw z0ZzZzknk.z0ldk(((long)(v)), typeof(global::RenraNia.Drawing.PageBorderRangeTypes));
        }
        return s;
    }
    /// <summary>
    /// Maps the three gutter positions. Left and Top reuse the constants that the page writer uses
    /// for its two float values skipped at 0.
    /// </summary>
    private string z0zfk(global::RenraNia.Printing.DCGutterStyle v) {
        string s = null;
        switch (v) {
            case global::RenraNia.Printing.DCGutterStyle.Left:
                s = z0ZzZzsff.z0xsk;
                break;
            case global::RenraNia.Printing.DCGutterStyle.Top:
                s = z0ZzZzkkf.z0adk;
                break;
            case global::RenraNia.Printing.DCGutterStyle.Right:
                s = z0ZzZzngf.z0idk;
                break;
            default:
                throw z0ZzZzknk.z0ldk(((long)(v)), typeof(global::RenraNia.Printing.DCGutterStyle));
        }
        return s;
    }
/// <summary>
/// Writes an XTextNewMedicalExpressionElement as a flat sequence of children in a fixed order. That
/// order runs from the style index and attribute list, through element, object and shared values,
/// expressions, scripts and link info, to the name and text. It ends with the expression values,
/// alignment, size, style and two mode flags. Most entries are skipped at their default. Width and
/// Height are always present.
/// </summary>
protected internal void z0zfk(string n, string ns, global::RenraNia.Writer.Dom.XTextNewMedicalExpressionElement o, bool isNullable, bool needType) {
        this.z0kdk = base.Writer;
        global::System.Xml.XmlWriter xmlWriter = this.Writer;
        if ((o == null)) {
            return;
        }
        if ((needType == false)) {
            global::System.Type t = o.GetType();
            if ((t == typeof(global::RenraNia.Writer.Dom.XTextNewMedicalExpressionElement))) {
            }
            else {
                throw this.CreateUnknownTypeException(o);
            }
        }
        base.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
            base.WriteXsiType(z0ZzZzeff.z0qdk, "");
        }
        // A StyleIndex of -1 is the default and produces no attribute.
        if ((o.StyleIndex != -1)) {
            xmlWriter.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(o.StyleIndex));
        }
        // The attribute list's count comes from z0isk(). The wrapper is written only when that
        // count is positive, so a null list and an empty list both produce nothing.
        global::RenraNia.Writer.Dom.XAttributeList attributes = o.Attributes;
        if ((attributes != null)) {
            if ((attributes.z0isk() > 0)) {
                int count = attributes.z0isk();
                xmlWriter.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                for (int i = 0; (i < count); i = (i + 1)) {
                    this.z0zfk(z0ZzZzzff.z0qsk, "", attributes[i], true, false);
                }
                xmlWriter.WriteEndElement();
            }
        }
        // The cast selects the XTextElement member. This element's own z0kdk() returns the value
        // list used further down, so the cast is what makes this an integer comparison with 0.
        if ((((global::RenraNia.Writer.Dom.XTextElement)(o)).z0kdk() != 0)) {
            this.z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((global::RenraNia.Writer.Dom.XTextElement)(o)).z0kdk()));
        }
        this.z0zfk(z0ZzZzngf.z0gdk, o.z0mdk());
        this.z0zfk(z0ZzZzexg.z0hak, o.z0ddk());
        this.z0zfk(z0ZzZzxkf.z0mqk, o.z0ldk());
        // The cast selects the XTextObjectElement member for the same reason: z0kdk on the derived
        // type returns a different kind of value.
        this.z0zfk(z0ZzZzrgf.z0kdk, ((global::RenraNia.Writer.Dom.XTextObjectElement)(o)).z0kdk());
        this.z0zfk(z0ZzZzqzg.z0osk, "", o.z0wdk(), false, false);
        // Both float values default to 0 and are omitted at 0.
        if ((o.z0zfk() != (0F))) {
            this.z0ldk(z0ZzZzxxg.z0ssk, System.Xml.XmlConvert.ToString(o.z0zfk()));
        }
        if ((o.Angle != (0F))) {
            this.z0ldk(z0ZzZzklf.z0ssk, System.Xml.XmlConvert.ToString(o.Angle));
        }
        // A ZOrderStyle of 0 is the default; any other value is converted to text by the matching
        // enum overload.
        if ((o.ZOrderStyle != 0)) {
            xmlWriter.WriteElementString(z0ZzZzwff.z0sak, null, this.z0zfk(o.ZOrderStyle));
        }
        this.z0zfk(z0ZzZzdjf.z0rdk, o.z0sdk());
        this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, o.z0fdk());
        // Expressions and script items each get a wrapper element only when their list is non-null
        // and non-empty. Both lists write their items under the same item name.
        global::RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = o.z0edk();
        if ((expressions != null)) {
            if ((expressions.Count > 0)) {
                int count = expressions.Count;
                xmlWriter.WriteStartElement(null, z0ZzZznff.z0edk, null);
                for (int i = 0; (i < count); i = (i + 1)) {
                    this.z0zfk(z0ZzZzszg.z0xsk, "", expressions[i], true, false);
                }
                xmlWriter.WriteEndElement();
            }
        }
        this.z0zfk(z0ZzZzyhf.z0wsk, o.z0udk());
        // Visible is written only when false.
        if ((o.Visible != true)) {
            this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(o.Visible));
        }
        if ((o.PrintVisibility != 0)) {
            xmlWriter.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(o.PrintVisibility));
        }
        global::RenraNia.Writer.Script.VBScriptItemList scriptItems = o.ScriptItems;
        if ((scriptItems != null)) {
            if ((scriptItems.Count > 0)) {
                int count = scriptItems.Count;
                xmlWriter.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                for (int i = 0; (i < count); i = (i + 1)) {
                    this.z0zfk(z0ZzZzszg.z0xsk, "", scriptItems[i], true, false);
                }
                xmlWriter.WriteEndElement();
            }
        }
        this.z0zfk(z0ZzZzzzg.z0qsk, "", o.LinkInfo, false, false);
        // Inherit is the default read-only state and is omitted.
        if ((o.ContentReadonly != global::RenraNia.Writer.ContentReadonlyState.Inherit)) {
            xmlWriter.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(o.ContentReadonly));
        }
        // This flag is written only when false, and the integer that follows only when it is
        // non-zero.
        if ((o.z0gdk() != true)) {
            this.z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(o.z0gdk()));
        }
        if ((o.z0rdk() != 0)) {
            this.z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(o.z0rdk()));
        }
        this.z0zfk(z0ZzZzphf.z0sak, o.z0odk());
        this.z0zfk(z0ZzZzwjf.z0cak, o.Name);
        if ((o.z0ydk() != true)) {
            this.z0ldk(z0ZzZzzlf.z0ndk, System.Xml.XmlConvert.ToString(o.z0ydk()));
        }
        this.z0zfk(z0ZzZzgzg.z0sak, o.z0qdk());
        this.z0zfk(z0ZzZzthf.z0zsk, o.Text);
        // The expression values reuse the wrapper and item names of the DocumentData point list.
        // Each value is handed to its own overload with needType false.
        global::RenraNia.Writer.MedicalExpression.MedicalExpressionValueList values = o.z0kdk();
        if ((values != null)) {
            if ((values.Count > 0)) {
                int count = values.Count;
                xmlWriter.WriteStartElement(null, z0ZzZzrhf.z0pdk, null);
                for (int i = 0; (i < count); i = (i + 1)) {
                    this.z0zfk(z0ZzZzvjf.z0gak, "", values[i], true, false);
                }
                xmlWriter.WriteEndElement();
            }
        }
        // Middle is the default vertical alignment and is omitted.
        if ((o.VAlign != global::RenraNia.Drawing.VerticalAlignStyle.Middle)) {
            xmlWriter.WriteElementString(z0ZzZzakf.z0odk, null, this.z0zfk(o.VAlign));
        }
        // Width and Height are written unconditionally here. The page writer skips the same names
        // when they equal 100.
        this.z0ldk(z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(o.Width));
        this.z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(o.Height));
        // Style 1 is the default. Other integers are cast to DCMedicalExpressionStyle before
        // conversion, so the comparison uses the raw number and not the enum name.
        if ((o.z0jdk() != 1)) {
            xmlWriter.WriteElementString(z0ZzZzthf.z0dak, null, this.z0zfk(((global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle)(o.z0jdk()))));
        }
        // Both mode flags default to false and are written only when true.
        if ((o.SynchroDataMode != false)) {
            this.z0ldk(z0ZzZzdzg.z0hsk, System.Xml.XmlConvert.ToString(o.SynchroDataMode));
        }
        if ((o.SmartChartMode != false)) {
            this.z0ldk(z0ZzZznlf.z0jqk, System.Xml.XmlConvert.ToString(o.SmartChartMode));
        }
        base.WriteEndElement(o);
    }
    /// <summary>
    /// Maps the five YAxisInfoStyle members to their XML names; undefined values throw.
    /// </summary>
    private string z0zfk(global::RenraNia.TemperatureChart.YAxisInfoStyle v) {
        string s = null;
        switch (v) {
            case global::RenraNia.TemperatureChart.YAxisInfoStyle.Value:
                s = z0ZzZzvjf.z0gak;
                break;
            case global::RenraNia.TemperatureChart.YAxisInfoStyle.Text:
                s = z0ZzZzthf.z0zsk;
                break;
            case global::RenraNia.TemperatureChart.YAxisInfoStyle.Background:
                s = z0ZzZzsff.z0cdk;
                break;
            case global::RenraNia.TemperatureChart.YAxisInfoStyle.PartialBackground:
                s = z0ZzZzlgf.z0wsk;
                break;
            case global::RenraNia.TemperatureChart.YAxisInfoStyle.TextInsideGrid:
                s = z0ZzZzzhf.z0ydk;
                break;
            default:
                throw z0ZzZzknk.z0ldk(((long)(v)), typeof(global::RenraNia.TemperatureChart.YAxisInfoStyle));
        }
        return s;
    }
/// <summary>
/// Writes a TemperatureDocument: the Config child first, then the time-line parameter list, then
/// the document data list. Each list gets its wrapper only when it is non-empty.
/// </summary>
protected internal void z0zfk(string n, string ns, global::RenraNia.TemperatureChart.TemperatureDocument o, bool isNullable, bool needType) {
        this.z0kdk = base.Writer;
        global::System.Xml.XmlWriter xmlWriter = this.Writer;
        if ((o == null)) {
            return;
        }
        if ((needType == false)) {
            global::System.Type t = o.GetType();
            if ((t == typeof(global::RenraNia.TemperatureChart.TemperatureDocument))) {
            }
            else {
                throw this.CreateUnknownTypeException(o);
            }
        }
        base.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
            base.WriteXsiType(z0ZzZzkff.z0ysk, "");
        }
        // Config is written through its own overload with needType false, so a null Config adds
        // nothing, and a Config of a derived type is rejected by that overload.
        this.z0zfk(z0ZzZzbgf.z0qsk, "", o.Config, false, false);
        global::RenraNia.TemperatureChart.DCTimeLineParameterList parameters = o.z0jsk();
        if ((parameters != null)) {
            if ((parameters.Count > 0)) {
                int count = parameters.Count;
                xmlWriter.WriteStartElement(null, z0ZzZzwjf.z0oak, null);
                for (int i = 0; (i < count); i = (i + 1)) {
                    this.z0zfk(z0ZzZzjzg.z0ask, "", parameters[i], true, false);
                }
                xmlWriter.WriteEndElement();
            }
        }
        global::RenraNia.TemperatureChart.DocumentDataList dataList = o.z0odk();
        if ((dataList != null)) {
            if ((dataList.Count > 0)) {
                int count = dataList.Count;
                xmlWriter.WriteStartElement(null, z0ZzZzpzg.z0ysk, null);
                for (int i = 0; (i < count); i = (i + 1)) {
                    // Each DocumentData entry goes through the DocumentData writer above, which
                    // adds the data name attribute and the nested point list.
                    this.z0zfk(z0ZzZzphf.z0aak, "", dataList[i], true, false);
                }
                xmlWriter.WriteEndElement();
            }
        }
        base.WriteEndElement(o);
    }
    /// <summary>
    /// Maps the two ContentLayoutAlign members; any other value throws.
    /// </summary>
    private string z0zfk(global::RenraNia.Drawing.ContentLayoutAlign v) {
        string s = null;
        switch (v) {
            case global::RenraNia.Drawing.ContentLayoutAlign.EmbedInText:
                s = z0ZzZzwlf.z0tdk;
                break;
            case global::RenraNia.Drawing.ContentLayoutAlign.Surroundings:
                s = z0ZzZzchf.z0pdk;
                break;
            default:
                throw z0ZzZzknk.z0ldk(((long)(v)), typeof(global::RenraNia.Drawing.ContentLayoutAlign));
        }
        return s;
    }
}
}

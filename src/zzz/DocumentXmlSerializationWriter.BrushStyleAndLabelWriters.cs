/*
 * Serializes several document-model types into XML as overloads of z0zfk on an
 * XmlSerializationWriter subclass, plus private z0zfk overloads that turn enum values into the
 * text written for them. Each object writer follows the same order: refresh the z0kdk field from
 * Writer, return quietly on null, check the runtime type, open the element, optionally add
 * xsi:type, write attributes, then write child elements, and close the element. Most values are
 * written only when they differ from a fixed default, so omitted attributes and elements stand for
 * that default. Element and attribute names come from static string fields on the z0ZzZz… holder
 * classes.
 */
namespace zzz {
    
    
    #pragma warning disable 1591
    
    public partial class DocumentXmlSerializationWriter : global::System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        /// Writes a DCTimeLineLabel as element n in namespace ns. Placement, size and alignment
        /// become XML attributes, while Image, ShowBorder and Font become child elements, in that
        /// order. When needType is true the element also carries xsi:type.
        /// </summary>
        protected internal void z0zfk(string n, string ns, global::RenraNia.TemperatureChart.DCTimeLineLabel o, bool isNullable, bool needType) {
            // The z0kdk field is reassigned from the current Writer on every entry, so it always
            // holds the writer used by the most recent call into any of these methods.
            this.z0kdk = this.Writer;
            global::System.Xml.XmlWriter writer = this.Writer;
            // A null label produces no output at all, neither an empty element nor an xsi:nil
            // marker.
            if (((o == null))) {
            }
            else {
                // When the caller did not ask for a type marker, only the exact DCTimeLineLabel
                // type is accepted. A derived instance is rejected through
                // CreateUnknownTypeException rather than being written as its base type.
                if ((needType == false)) {
                    global::System.Type t = o.GetType();
                    if ((((t == typeof(global::RenraNia.TemperatureChart.DCTimeLineLabel)) 
                                == false))) {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                // The start element is opened without a forced prefix and without extra namespace
                // declarations. The object is passed along with it.
                this.WriteStartElement(n, ns, o, false, null);
                if ((needType == true)) {
                    // The xsi:type attribute uses the type name held in z0ZzZzggf.z0isk with an
                    // empty namespace. It is written before every other attribute.
                    this.WriteXsiType(z0ZzZzggf.z0isk, string.Empty);
                }
                // Text, ParameterName and the two color strings go through the base WriteAttribute
                // with an empty namespace. There is no default-value test in front of them.
                this.WriteAttribute(z0ZzZzthf.z0zsk, string.Empty, o.Text);
                this.WriteAttribute(z0ZzZzlgf.z0vdk, string.Empty, o.ParameterName);
                // MultiLine is written only when it is true, so the attribute text is always
                // "true". An absent attribute means false.
                if (o.MultiLine) {
                    writer.WriteAttributeString(z0ZzZzcgf.z0jak, null, global::System.Xml.XmlConvert.ToString(o.MultiLine));
                }
                this.WriteAttribute(z0ZzZzskf.z0bak, string.Empty, o.ColorValue);
                this.WriteAttribute(z0ZzZzldf.z0cdk, string.Empty, o.BackColorValue);
                // Center is the default for both alignments and is left out. Any other value is
                // converted to its name by the StringAlignment overload of z0zfk.
                if ((o.Alignment != global::System.Drawing.StringAlignment.Center)) {
                    writer.WriteAttributeString(z0ZzZzmxg.z0eak, null, this.z0zfk(o.Alignment));
                }
                if ((o.LineAlignment != global::System.Drawing.StringAlignment.Center)) {
                    writer.WriteAttributeString(z0ZzZzdlf.z0ydk, null, this.z0zfk(o.LineAlignment));
                }
                // Left and Top default to 0. Nonzero floats are written by XmlConvert in
                // culture-invariant form, so a Left of 12.5 gives "12.5" on every locale.
                if ((o.Left != 0f)) {
                    writer.WriteAttributeString(z0ZzZzsff.z0xsk, null, global::System.Xml.XmlConvert.ToString(o.Left));
                }
                if ((0f != o.Top)) {
                    writer.WriteAttributeString(z0ZzZzkkf.z0adk, null, global::System.Xml.XmlConvert.ToString(o.Top));
                }
                // Width and Height default to 100. With Width 100 and Height 37.5, only the height
                // attribute appears, with the value "37.5".
                if ((100f != o.Width)) {
                    writer.WriteAttributeString(z0ZzZzrlf.z0edk, null, global::System.Xml.XmlConvert.ToString(o.Width));
                }
                if ((100f != o.Height)) {
                    writer.WriteAttributeString(z0ZzZzfhf.z0odk, null, global::System.Xml.XmlConvert.ToString(o.Height));
                }
                if ((o.PositionFixModeForAutoHeightLine != global::RenraNia.TemperatureChart.LabelPositionFixMode.None)) {
                    // The cast to LabelPositionFixMode only chooses the name overload. None, the
                    // property's default, is never written.
                    writer.WriteAttributeString(z0ZzZzjff.z0ksk, null, this.z0zfk(o.PositionFixModeForAutoHeightLine));
                }
                // Child elements start here, and every attribute above must be written before this
                // point, because XmlWriter does not accept attributes after element content. Image
                // is written with isNullable and needType both false, so a null Image adds
                // nothing.
                this.z0zfk(z0ZzZzbxg.z0adk, string.Empty, o.Image, false, false);
                // ShowBorder is emitted only when true. Its text is "true", handed to z0ldk with
                // the z0ZzZzjgf.z0gdk name.
                if (o.ShowBorder) {
                    this.z0ldk(z0ZzZzjgf.z0gdk, global::System.Xml.XmlConvert.ToString(o.ShowBorder));
                }
                // Font is the last child and uses the same null-skipping, exact-type rules as
                // Image.
                this.z0zfk(z0ZzZzpkf.z0zsk, string.Empty, o.Font, false, false);
                this.WriteEndElement(o);
            }
        }
        
        /// <summary>
        /// Writes an XImageValue. A RepeatedImageValue is routed to its own overload, and every
        /// other type except XImageValue itself is refused. The element has no attributes, only
        /// children: two optional numeric values followed by the Base64 image text.
        /// </summary>
        protected internal void z0zfk(string n, string ns, global::RenraNia.Drawing.XImageValue o, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            global::System.Xml.XmlWriter writer = this.Writer;
            if (((o == null))) {
            }
            else {
                if ((needType == false)) {
                    global::System.Type t = o.GetType();
                    if ((((t == typeof(global::RenraNia.Drawing.XImageValue)) 
                                == false))) {
                        // When the runtime type is RepeatedImageValue, the cast overload is called
                        // with needType forced to true. That overload then writes its own
                        // xsi:type, so a reader can tell it apart from a plain XImageValue, and
                        // this method returns without writing anything else.
                        if ((t == typeof(global::RenraNia.Writer.Dom.RepeatedImageValue))) {
                            this.z0zfk(n, ns, ((global::RenraNia.Writer.Dom.RepeatedImageValue)(o)), isNullable, true);
                            return;
                        }
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(n, ns, o, false, null);
                if ((needType == true)) {
                    this.WriteXsiType(z0ZzZzklf.z0mdk, string.Empty);
                }
                // Each of the two float accessors is written only when it is nonzero. For example,
                // values 0 and 48 give a single child carrying "48".
                if ((o.z0zfk() != 0f)) {
                    this.z0ldk(z0ZzZzpff.z0fsk, global::System.Xml.XmlConvert.ToString(o.z0zfk()));
                }
                if ((o.z0wdk() != 0f)) {
                    this.z0ldk(z0ZzZzuhf.z0bdk, global::System.Xml.XmlConvert.ToString(o.z0wdk()));
                }
                // ImageDataBase64String is passed to the two-argument z0zfk overload with no
                // emptiness test here.
                this.z0zfk(z0ZzZzrhf.z0osk, o.ImageDataBase64String);
                this.WriteEndElement(o);
            }
        }
        
        /// <summary>
        /// Writes an XTextParagraphFlagElement. StyleIndex is the only XML attribute; the attribute
        /// list, numeric settings and flags follow as child elements. Apart from the list wrapper,
        /// which depends on list contents, each optional part is compared with its default before
        /// it is written.
        /// </summary>
        protected internal void z0zfk(string n, string ns, global::RenraNia.Writer.Dom.XTextParagraphFlagElement o, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            global::System.Xml.XmlWriter writer = this.Writer;
            if (((o == null))) {
            }
            else {
                if ((needType == false)) {
                    global::System.Type t = o.GetType();
                    if ((((t == typeof(global::RenraNia.Writer.Dom.XTextParagraphFlagElement)) 
                                == false))) {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(n, ns, o, false, null);
                if ((needType == true)) {
                    this.WriteXsiType(z0ZzZzwxg.z0lsk, string.Empty);
                }
                // A StyleIndex of -1 is the default and is left out. For example, 3 gives the
                // attribute text "3".
                if ((o.StyleIndex != -1)) {
                    writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, global::System.Xml.XmlConvert.ToString(o.StyleIndex));
                }
                // A null list and an empty list are treated alike: the wrapper element named by
                // z0ZzZzskf.z0ndk is written only when z0isk() reports at least one entry.
                global::RenraNia.Writer.Dom.XAttributeList attributes = o.Attributes;
                if (((attributes != null) 
                            && (0 < attributes.z0isk()))) {
                    // The count is read once before the loop, so the loop runs exactly that many
                    // times, indexing from 0 to count - 1.
                    int count = attributes.z0isk();
                    // The wrapper is opened directly on the XmlWriter with no prefix and no
                    // namespace, which bypasses the base class's object bookkeeping for this
                    // element.
                    writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                    for (int index = 0; (index < count); index = (index + 1)) {
                        // Each entry is written under the z0ZzZzzff.z0qsk name with isNullable
                        // true and needType false. That makes each entry's overload check its
                        // exact runtime type.
                        this.z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[index], true, false);
                    }
                    // This closes the wrapper opened just above. It must stay paired with that
                    // start call, or every later element would end up nested inside the list.
                    writer.WriteEndElement();
                }
                // The z0kdk() value is written only when nonzero, as culture-invariant integer
                // text.
                if ((0 != o.z0kdk())) {
                    this.z0ldk(z0ZzZzjzg.z0hak, global::System.Xml.XmlConvert.ToString(o.z0kdk()));
                }
                // Unlike most neighbouring values, z0mdk() is handed to the two-argument z0zfk
                // overload without a default check.
                this.z0zfk(z0ZzZzngf.z0gdk, o.z0mdk());
                // An OutlineLevel of -1 is the default and is omitted. Level 0 is a real value and
                // is written as "0".
                if ((-1 != o.OutlineLevel)) {
                    this.z0ldk(z0ZzZzmkf.z0ndk, global::System.Xml.XmlConvert.ToString(o.OutlineLevel));
                }
                // ResetListIndexFlag and AutoCreate appear only when true, so any "false" text
                // never reaches the output for these two.
                if ((o.ResetListIndexFlag != false)) {
                    this.z0ldk(z0ZzZzmgf.z0ndk, global::System.Xml.XmlConvert.ToString(o.ResetListIndexFlag));
                }
                if ((o.AutoCreate != false)) {
                    this.z0ldk(z0ZzZzskf.z0tdk, global::System.Xml.XmlConvert.ToString(o.AutoCreate));
                }
                this.WriteEndElement(o);
            }
        }
        
        /// <summary>
        /// Maps a DCMedicalExpressionStyle value to the string used for it in XML. It is a switch
        /// with one case per listed member, each returning a string held on a z0ZzZz… class.
        /// </summary>
        private string z0zfk(global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle v) {
            string s = null;
            // The mapping is by exact value, so a number that matches no case label, such as one
            // made by casting an arbitrary integer to the enum, falls through to the default
            // branch.
            switch (v) {
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValuesGeneral:
                    s = z0ZzZzmzg.z0tsk;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValues:
                    s = z0ZzZzkdf.z0dqk;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValues1:
                    s = z0ZzZzdff.z0vsk;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValues2:
                    s = z0ZzZzelf.z0wsk;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.ThreeValues:
                    s = z0ZzZzrxg.z0vsk;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.Pupil:
                    s = z0ZzZzykf.z0lak;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.LightPositioning:
                    s = z0ZzZzjjf.z0gsk;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FetalHeart:
                    s = z0ZzZzulf.z0nak;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.PermanentTeethBitmap:
                    s = z0ZzZzfhf.z0hak;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.DeciduousTeech:
                    s = z0ZzZzjhf.z0msk;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.PainIndex:
                    s = z0ZzZzsff.z0eak;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.PDTeech:
                    s = z0ZzZznxg.z0tdk;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.DiseasedTeethBotton:
                    s = z0ZzZzmxg.z0dsk;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.DiseasedTeethTop:
                    s = z0ZzZzblf.z0ldk;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.Fraction:
                    s = z0ZzZzlff.z0wdk;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.ElectricPulpTestingTeeth:
                    s = z0ZzZzwxg.z0qak;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.StationaryBridgeTeeth:
                    s = z0ZzZzbhf.z0edk;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.ThreeValues2:
                    s = z0ZzZzugf.z0qdk;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.StrabismusSymbol:
                    s = z0ZzZzjzg.z0ldk;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.ManyValues:
                    s = z0ZzZzelf.z0ask;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.AdvancedTeech:
                    s = z0ZzZzfhf.z0sak;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValues4:
                    s = z0ZzZzrhf.z0eqk;
                    break;
                case global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValues5:
                    s = z0ZzZzzjf.z0psk;
                    break;
                // Unmatched values are widened to long and passed with the enum type to
                // z0ZzZzknk.z0ldk. Whatever that returns is thrown, so the caller never receives a
                // null name.
                default:
                    throw z0ZzZzknk.z0ldk(((long)(v)), typeof(global::RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle));
            }
            return s;
        }
        
        /// <summary>
        /// Writes an EventExpressionInfo entirely as child elements, with no attributes. EventName
        /// and TargetPropertyName are left out when they equal fixed strings. The z0hdk() value is
        /// left out when it is zero.
        /// </summary>
        protected internal void z0zfk(string n, string ns, global::RenraNia.Writer.Expression.EventExpressionInfo o, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            global::System.Xml.XmlWriter writer = this.Writer;
            if (((o == null))) {
            }
            else {
                if ((needType == false)) {
                    global::System.Type t = o.GetType();
                    if ((((t == typeof(global::RenraNia.Writer.Expression.EventExpressionInfo)) 
                                == false))) {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(n, ns, o, false, null);
                if ((needType == true)) {
                    this.WriteXsiType(z0ZzZzexg.z0qsk, string.Empty);
                }
                // This uses string value equality against z0ZzZzcff.z0tsk, so an EventName equal
                // to that text is omitted even when it is a different string instance.
                if ((o.EventName != z0ZzZzcff.z0tsk)) {
                    this.z0zfk(z0ZzZzqzg.z0vsk, o.EventName);
                }
                // z0zfk() and z0kdk() on the info object are always handed to the two-argument
                // writer, with no default test.
                this.z0zfk(z0ZzZzzjf.z0dsk, o.z0zfk());
                // The raw z0hdk() value is compared with 0 and then cast to EventExpressionTarget
                // to choose the enum-name overload. The resulting name is written as a plain text
                // element in no namespace.
                if ((o.z0hdk() != 0)) {
                    writer.WriteElementString(z0ZzZznzg.z0fqk, null, this.z0zfk(((global::RenraNia.Writer.Expression.EventExpressionTarget)(o.z0hdk()))));
                }
                this.z0zfk(z0ZzZzekf.z0zsk, o.z0kdk());
                // TargetPropertyName is compared by string value with z0ZzZzhgf.z0lsk and skipped
                // when it matches.
                if ((z0ZzZzhgf.z0lsk != o.TargetPropertyName)) {
                    this.z0zfk(z0ZzZzwxg.z0jdk, o.TargetPropertyName);
                }
                this.WriteEndElement(o);
            }
        }
        
        /// <summary>
        /// Writes a DCContentLockInfo as three child elements: owner ID, creation time and the
        /// authorised user ID list. None of them has a default test.
        /// </summary>
        protected internal void z0zfk(string n, string ns, global::RenraNia.Writer.Dom.DCContentLockInfo o, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            global::System.Xml.XmlWriter writer = this.Writer;
            if (((o == null))) {
            }
            else {
                if ((needType == false)) {
                    global::System.Type t = o.GetType();
                    if ((((t == typeof(global::RenraNia.Writer.Dom.DCContentLockInfo)) 
                                == false))) {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(n, ns, o, false, null);
                if ((needType == true)) {
                    this.WriteXsiType(z0ZzZzzlf.z0dsk, string.Empty);
                }
                this.z0zfk(z0ZzZzsff.z0qdk, o.OwnerUserID);
                // CreationTime is always written, formatted by the base FromDateTime helper, so
                // even a default DateTime value produces a child element.
                this.z0ldk(z0ZzZzxkf.z0wqk, global::System.Xml.Serialization.XmlSerializationWriter.FromDateTime(o.CreationTime));
                this.z0zfk(z0ZzZzrlf.z0nsk, o.AuthorisedUserIDList);
                this.WriteEndElement(o);
            }
        }
        
        /// <summary>
        /// Maps an XBrushStyleConst value to its XML string. It covers the solid, hatch,
        /// percentage, gradient, numbered back-image, black and white styles through a single
        /// switch on the exact value.
        /// </summary>
        private string z0zfk(global::RenraNia.Drawing.XBrushStyleConst v) {
            string s = null;
            // Each case assigns one constant and breaks, so reordering cases changes nothing. Two
            // members can share output text only if their holder fields hold equal strings.
            switch (v) {
                case global::RenraNia.Drawing.XBrushStyleConst.Disabled:
                    s = z0ZzZzbzg.z0dak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Solid:
                    s = z0ZzZzxzg.z0tqk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Horizontal:
                    s = z0ZzZzxlf.z0gak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Vertical:
                    s = z0ZzZzeff.z0wsk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.ForwardDiagonal:
                    s = z0ZzZzzff.z0nak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.BackwardDiagonal:
                    s = z0ZzZzqzg.z0rqk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Cross:
                    s = z0ZzZzlkf.z0vsk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.DiagonalCross:
                    s = z0ZzZzigf.z0gqk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Percent05:
                    s = z0ZzZzplf.z0mdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Percent10:
                    s = z0ZzZzwff.z0pdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Percent20:
                    s = z0ZzZzljf.z0tak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Percent25:
                    s = z0ZzZzslf.z0edk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Percent30:
                    s = z0ZzZzjhf.z0jak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Percent40:
                    s = z0ZzZziff.z0usk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Percent50:
                    s = z0ZzZzlhf.z0xdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Percent60:
                    s = z0ZzZzvkf.z0csk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Percent70:
                    s = z0ZzZzigf.z0ssk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Percent75:
                    s = z0ZzZzglf.z0nsk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Percent80:
                    s = z0ZzZzfkf.z0tsk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Percent90:
                    s = z0ZzZzylf.z0adk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.LightDownwardDiagonal:
                    s = z0ZzZzhff.z0yak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.LightUpwardDiagonal:
                    s = z0ZzZzmhf.z0csk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.DarkDownwardDiagonal:
                    s = z0ZzZzpff.z0hdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.DarkUpwardDiagonal:
                    s = z0ZzZzqzg.z0tak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.WideDownwardDiagonal:
                    s = z0ZzZzchf.z0ndk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.WideUpwardDiagonal:
                    s = z0ZzZzfff.z0idk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.LightVertical:
                    s = z0ZzZzkdf.z0yqk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.LightHorizontal:
                    s = z0ZzZzvzg.z0gdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.NarrowVertical:
                    s = z0ZzZzlff.z0aak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.NarrowHorizontal:
                    s = z0ZzZzyff.z0kdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.DarkVertical:
                    s = z0ZzZzezg.z0jak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.DarkHorizontal:
                    s = z0ZzZzezg.z0ask;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.DashedDownwardDiagonal:
                    s = z0ZzZzrlf.z0uqk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.DashedUpwardDiagonal:
                    s = z0ZzZzvxg.z0vak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.DashedHorizontal:
                    s = z0ZzZzmhf.z0mdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.DashedVertical:
                    s = z0ZzZzxjf.z0hqk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.SmallConfetti:
                    s = z0ZzZzrhf.z0bdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.LargeConfetti:
                    s = z0ZzZzfjf.z0osk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.ZigZag:
                    s = z0ZzZzhjf.z0dsk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Wave:
                    s = z0ZzZzzlf.z0ssk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.DiagonalBrick:
                    s = z0ZzZzwkf.z0bdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.HorizontalBrick:
                    s = z0ZzZzoxg.z0pak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Weave:
                    s = z0ZzZztff.z0bdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Plaid:
                    s = z0ZzZzoff.z0vdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Divot:
                    s = z0ZzZzghf.z0dak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.DottedGrid:
                    s = z0ZzZzqff.z0zdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.DottedDiamond:
                    s = z0ZzZzjgf.z0cdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Shingle:
                    s = z0ZzZzezg.z0zdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Trellis:
                    s = z0ZzZzoxg.z0xdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Sphere:
                    s = z0ZzZzckf.z0dsk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.SmallGrid:
                    s = z0ZzZzejf.z0idk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.SmallCheckerBoard:
                    s = z0ZzZzqzg.z0jsk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.LargeCheckerBoard:
                    s = z0ZzZzphf.z0rdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.OutlinedDiamond:
                    s = z0ZzZzvjf.z0ksk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.SolidDiamond:
                    s = z0ZzZzxlf.z0fsk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.GradientBackwardDiagonal:
                    s = z0ZzZzaxg.z0zsk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.GradientForwardDiagonal:
                    s = z0ZzZzcjf.z0esk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.GradientHorizontal:
                    s = z0ZzZzukf.z0fak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.GradientVertical:
                    s = z0ZzZzrkf.z0tsk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.BackImage1:
                    s = z0ZzZzkdf.z0iqk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.BackImage2:
                    s = z0ZzZzehf.z0isk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.BackImage3:
                    s = z0ZzZzixg.z0idk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.BackImage4:
                    s = z0ZzZzzzg.z0hdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.BackImage5:
                    s = z0ZzZzchf.z0kdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.BackImage6:
                    s = z0ZzZzthf.z0iak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.BackImage7:
                    s = z0ZzZzwgf.z0sak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.BackImage8:
                    s = z0ZzZzwzg.z0usk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.BackImage9:
                    s = z0ZzZzllf.z0nak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.BackImage10:
                    s = z0ZzZzajf.z0lak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.BackImage11:
                    s = z0ZzZzslf.z0oak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.BackImage12:
                    s = z0ZzZzsff.z0oak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.BackImage13:
                    s = z0ZzZzwff.z0fak;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.Black:
                    s = z0ZzZzmxg.z0jdk;
                    break;
                case global::RenraNia.Drawing.XBrushStyleConst.White:
                    s = z0ZzZzvff.z0osk;
                    break;
                // A value outside the listed members, such as a combined or out-of-range number,
                // reaches this branch and causes the exception built by z0ZzZzknk.z0ldk to be
                // thrown.
                default:
                    throw z0ZzZzknk.z0ldk(((long)(v)), typeof(global::RenraNia.Drawing.XBrushStyleConst));
            }
            return s;
        }
        
        /// <summary>
        /// Maps a DCEmitDataSourceFieldInfoValueType value to its XML string, one switch case per
        /// listed member, in the same way as the other enum-name converters.
        /// </summary>
        private string z0zfk(global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType v) {
            string s = null;
            // Matching is by the enum's underlying value alone, so the order of cases has no
            // effect on the result.
            switch (v) {
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.AnsiString:
                    s = z0ZzZzxlf.z0zsk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Binary:
                    s = z0ZzZzfgf.z0csk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Byte:
                    s = z0ZzZzuzg.z0fsk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Boolean:
                    s = z0ZzZzvhf.z0qsk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Currency:
                    s = z0ZzZzyjf.z0qak;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Date:
                    s = z0ZzZzxff.z0jsk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.DateTime:
                    s = z0ZzZzyzg.z0ddk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Decimal:
                    s = z0ZzZzxzg.z0jsk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Double:
                    s = z0ZzZzilf.z0wak;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Guid:
                    s = z0ZzZzjzg.z0pdk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Int16:
                    s = z0ZzZzuzg.z0cdk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Int32:
                    s = z0ZzZzgjf.z0pdk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Int64:
                    s = z0ZzZzugf.z0wak;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Object:
                    s = z0ZzZzhlf.z0fqk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.SByte:
                    s = z0ZzZzmjf.z0udk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Single:
                    s = z0ZzZzuxg.z0jak;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.String:
                    s = z0ZzZzmxg.z0udk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Time:
                    s = z0ZzZzylf.z0qak;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.UInt16:
                    s = z0ZzZzygf.z0dak;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.UInt32:
                    s = z0ZzZzexg.z0edk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.UInt64:
                    s = z0ZzZzyjf.z0ssk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.VarNumeric:
                    s = z0ZzZzrff.z0odk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.AnsiStringFixedLength:
                    s = z0ZzZzkdf.z0oak;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.StringFixedLength:
                    s = z0ZzZzolf.z0tsk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.Xml:
                    s = z0ZzZzgjf.z0tsk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.DateTime2:
                    s = z0ZzZzvlf.z0wsk;
                    break;
                case global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.DateTimeOffset:
                    s = z0ZzZzxxg.z0fqk;
                    break;
                // Any value without a case label, including a number cast into the enum, goes to
                // the shared exception factory with the value as long and the enum's type.
                default:
                    throw z0ZzZzknk.z0ldk(((long)(v)), typeof(global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType));
            }
            return s;
        }
    }
}

#pragma warning restore 1591

/*
 * Writes four document types as XML through the XmlSerializationWriter base: sub-document
 * settings, list items, text button elements and the temperature chart's document configuration.
 * Five private z0zfk overloads turn enum values into XML text. Each write overload stores Writer
 * in the shared z0kdk field and returns without output for a null object. It then checks the
 * runtime type, opens the element and writes attributes before any child. Scalars that differ from
 * their defaults go through z0ldk, nested objects and strings through other z0zfk overloads, and
 * lists inside wrapper elements. The element is then closed.
 */
#pragma warning disable 1591

namespace zzz {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml;
    using System.Windows.Forms;
    using System.Web;
    using Microsoft.VisualBasic;
    using System.Drawing;
    
    
    public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        /// Writes a SubDocumentSettings as one element named name. A null object produces no output
        /// at all, not even an empty element. With needType false, any runtime type other than
        /// exactly SubDocumentSettings is refused through CreateUnknownTypeException, because this
        /// overload knows only that type's members. With needType true, the element instead carries
        /// an xsi:type so the runtime type is recorded.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.SubDocumentSettings o, bool isNullable, bool needType) {
            // Stores the current Writer in the z0kdk field before anything is emitted. Every write
            // overload in this file repeats this step at entry.
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((o == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = o.GetType();
                if ((type == typeof(RenraNia.Writer.Dom.SubDocumentSettings))) {
                }
                else {
                    throw CreateUnknownTypeException(o);
                }
            }
            // The same object is given to WriteStartElement here and to WriteEndElement(o) at the
            // end, so the two calls must stay paired on one instance. The base class uses it to
            // notice an object nested inside itself.
            WriteStartElement(name, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(z0ZzZzmlf.z0dsk, string.Empty);
            }
            // Each scalar is written only when it differs from its default: 0 for
            // SubDocumentSpacing, true for AllowSave, and false for Readonly, Locked,
            // EnablePermission and NewPage. An all-default object becomes an element holding only
            // the two colors. For example, AllowSave false adds one child whose text is "false".
            if ((o.SubDocumentSpacing != 0)) {
                z0ldk(z0ZzZzulf.z0oak, System.Xml.XmlConvert.ToString(o.SubDocumentSpacing));
            }
            if ((o.AllowSave != true)) {
                z0ldk(z0ZzZzkkf.z0gdk, System.Xml.XmlConvert.ToString(o.AllowSave));
            }
            if ((o.Readonly != false)) {
                z0ldk(z0ZzZzoxg.z0rdk, System.Xml.XmlConvert.ToString(o.Readonly));
            }
            if ((o.Locked != false)) {
                z0ldk(z0ZzZzjlf.z0rdk, System.Xml.XmlConvert.ToString(o.Locked));
            }
            if ((o.EnablePermission != false)) {
                z0ldk(z0ZzZzgff.z0nak, System.Xml.XmlConvert.ToString(o.EnablePermission));
            }
            if ((o.NewPage != false)) {
                z0ldk(z0ZzZzczg.z0sdk, System.Xml.XmlConvert.ToString(o.NewPage));
            }
            // The two color values are passed on with no check in this method and always come
            // after the flags, so their position in the output is fixed by this order.
            z0zfk(z0ZzZzmlf.z0wsk, o.BorderColorValue);
            z0zfk(z0ZzZzldf.z0cdk, o.BackColorValue);
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a ListItem with the same null rule, exact-type check and xsi:type handling as the
        /// other write overloads. The calls that follow fix the order of its child elements. String
        /// members go to the name-and-value z0zfk overload, while the bool, DateTime and number are
        /// tested against a default first.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Data.ListItem o, bool isNullable, bool needType) {
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((o == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = o.GetType();
                if ((type == typeof(RenraNia.Writer.Data.ListItem))) {
                }
                else {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(name, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(z0ZzZzczg.z0vak, string.Empty);
            }
            z0zfk(z0ZzZzngf.z0gdk, o.ID);
            z0zfk(z0ZzZzskf.z0zsk, o.EntryID);
            // The bool from z0gdk is written only when true. A false value leaves no element.
            if ((o.z0gdk() != false)) {
                z0ldk(z0ZzZzqlf.z0bsk, System.Xml.XmlConvert.ToString(o.z0gdk()));
            }
            z0zfk(z0ZzZzsgf.z0fdk, o.z0adk());
            z0zfk(z0ZzZzthf.z0zsk, o.z0wdk());
            z0zfk(z0ZzZzmjf.z0tak, o.z0jdk());
            z0zfk(z0ZzZzvjf.z0gak, o.z0rdk());
            z0zfk(z0ZzZzklf.z0sak, o.z0zfk());
            // The DateTime from z0kdk is skipped when it equals the fixed DateTime built from the
            // tick count 624511296000000000. Any other value is written in the base class's XML
            // date format through FromDateTime.
            if ((o.z0kdk() != new DateTime(624511296000000000))) {
                z0ldk(z0ZzZzljf.z0wsk, System.Xml.Serialization.XmlSerializationWriter.FromDateTime(o.z0kdk()));
            }
            z0zfk(z0ZzZzjgf.z0lsk, o.z0ldk());
            z0zfk(z0ZzZzoxg.z0psk, o.z0ydk());
            z0zfk(z0ZzZzmhf.z0eak, o.z0hdk());
            z0zfk(z0ZzZzvkf.z0lqk, o.z0edk());
            // The number from z0sdk is written only when it is non-zero.
            if ((o.z0sdk() != 0)) {
                z0ldk(z0ZzZzfjf.z0vdk, System.Xml.XmlConvert.ToString(o.z0sdk()));
            }
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes an XTextButtonElement, including the members it gets from XTextElement and
        /// XTextObjectElement, with the same null, type and xsi:type rules as the other write
        /// overloads. It writes one real XML attribute first. Then come three lists in wrapper
        /// elements, nested objects through their own overloads and non-default scalars. The
        /// element ends with Width, Height and the three strings.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextButtonElement o, bool isNullable, bool needType) {
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((o == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = o.GetType();
                if ((type == typeof(RenraNia.Writer.Dom.XTextButtonElement))) {
                }
                else {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(name, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(z0ZzZzjlf.z0jsk_jiejie20250110151206, string.Empty);
            }
            // StyleIndex is written as a true XML attribute with no namespace, and only when it is
            // not -1. It must stay directly after the start tag and xsi:type. XmlWriter refuses an
            // attribute once a child element has been written, so moving this below any child
            // write would throw InvalidOperationException.
            if ((o.StyleIndex != -1)) {
                writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(o.StyleIndex));
            }
            // The three lists here (attributes, expressions, script items) share one pattern. A
            // wrapper element is opened only when the list exists and holds at least one entry, so
            // a null list and an empty list give identical output. The count is read once before
            // the loop, and each entry is written with isNullable true and needType false.
            RenraNia.Writer.Dom.XAttributeList attributes = o.Attributes;
            if (((attributes != null) 
                        && (attributes.z0isk() > 0))) {
                int attributeCount = attributes.z0isk();
                writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                for (int index = 0; (index < attributeCount); index++) {
                    z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[index], true, false);
                }
                writer.WriteEndElement();
            }
            // The casts to XTextElement and XTextObjectElement call the members as declared on
            // those types. This matters when the button type declares members with the same names.
            if ((((RenraNia.Writer.Dom.XTextElement)(o)).z0kdk() != 0)) {
                z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)(o)).z0kdk()));
            }
            z0zfk(z0ZzZzngf.z0gdk, o.z0mdk());
            z0zfk(z0ZzZzexg.z0hak, o.z0ddk());
            z0zfk(z0ZzZzxkf.z0mqk, ((RenraNia.Writer.Dom.XTextObjectElement)(o)).z0ldk());
            z0zfk(z0ZzZzrgf.z0kdk, ((RenraNia.Writer.Dom.XTextObjectElement)(o)).z0kdk());
            z0zfk(z0ZzZzqzg.z0osk, string.Empty, o.z0wdk(), false, false);
            if ((((RenraNia.Writer.Dom.XTextObjectElement)(o)).z0zfk() != 0)) {
                z0ldk(z0ZzZzxxg.z0ssk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)(o)).z0zfk()));
            }
            if ((o.Angle != 0)) {
                z0ldk(z0ZzZzklf.z0ssk, System.Xml.XmlConvert.ToString(o.Angle));
            }
            // Enum members are written as element text from the enum converters, not through
            // z0ldk. ZOrderStyle is skipped at 0, PrintVisibility at Visible, and ContentReadonly
            // at Inherit.
            if ((o.ZOrderStyle != 0)) {
                writer.WriteElementString(z0ZzZzwff.z0sak, null, z0zfk(o.ZOrderStyle));
            }
            z0zfk(z0ZzZzdjf.z0rdk, o.z0sdk());
            z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, o.z0fdk());
            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = o.z0edk();
            if (((expressions != null) 
                        && (expressions.Count > 0))) {
                int expressionCount = expressions.Count;
                writer.WriteStartElement(null, z0ZzZznff.z0edk, null);
                for (int index = 0; (index < expressionCount); index++) {
                    z0zfk(z0ZzZzszg.z0xsk, string.Empty, expressions[index], true, false);
                }
                writer.WriteEndElement();
            }
            z0zfk(z0ZzZzyhf.z0wsk, o.z0udk());
            // Visible is written only when false.
            if ((o.Visible != true)) {
                z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(o.Visible));
            }
            if ((o.PrintVisibility != RenraNia.Writer.ElementVisibility.Visible)) {
                writer.WriteElementString(z0ZzZzpxg.z0adk, null, z0zfk(o.PrintVisibility));
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = o.ScriptItems;
            if (((scriptItems != null) 
                        && (scriptItems.Count > 0))) {
                int scriptItemCount = scriptItems.Count;
                writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                for (int index = 0; (index < scriptItemCount); index++) {
                    z0zfk(z0ZzZzszg.z0xsk, string.Empty, scriptItems[index], true, false);
                }
                writer.WriteEndElement();
            }
            z0zfk(z0ZzZzzzg.z0qsk, string.Empty, o.LinkInfo, false, false);
            if ((o.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)) {
                writer.WriteElementString(z0ZzZzbzg.z0qsk, null, z0zfk(o.ContentReadonly));
            }
            // This bool and the one from z0ydk below default to true, so only false is written.
            // The number from z0rdk is skipped at 0.
            if ((((RenraNia.Writer.Dom.XTextObjectElement)(o)).z0gdk() != true)) {
                z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)(o)).z0gdk()));
            }
            if ((o.z0rdk() != 0)) {
                z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(o.z0rdk()));
            }
            z0zfk(z0ZzZzphf.z0sak, o.z0odk());
            z0zfk(z0ZzZzwjf.z0cak, o.z0pdk());
            if ((o.z0ydk() != true)) {
                z0ldk(z0ZzZzzlf.z0ndk, System.Xml.XmlConvert.ToString(o.z0ydk()));
            }
            z0zfk(z0ZzZzgzg.z0sak, o.z0qdk());
            // PrintAsText and AutoSize are written only when true.
            if ((o.PrintAsText == true)) {
                z0ldk(z0ZzZzslf.z0idk_jiejie20250110151206, System.Xml.XmlConvert.ToString(o.PrintAsText));
            }
            if ((o.AutoSize != false)) {
                z0ldk(z0ZzZzxxg.z0qsk, System.Xml.XmlConvert.ToString(o.AutoSize));
            }
            z0zfk(z0ZzZzbxg.z0adk, string.Empty, o.Image, false, false);
            z0zfk(z0ZzZzgkf.z0gak, string.Empty, o.z0hdk(), false, false);
            z0zfk(z0ZzZzozg.z0lsk, string.Empty, o.z0jdk(), false, false);
            // Width and Height have no default check and are written on every call, so even a zero
            // size appears in the output.
            z0ldk(z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(o.Width));
            z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(o.Height));
            // Text, ScriptTextForClick and CommandName come last, just before the element is
            // closed.
            z0zfk(z0ZzZzthf.z0zsk, o.Text);
            z0zfk(z0ZzZzrzg.z0xdk, o.ScriptTextForClick);
            z0zfk(z0ZzZzlzg.z0wsk, o.CommandName);
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a TemperatureDocumentConfig, the largest overload here. Most scalars are written
        /// only when they differ from their own default, which differs member by member. Eight
        /// lists each appear inside a wrapper only when they have entries. Nested settings and
        /// fonts go to their own overloads with an empty namespace.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.TemperatureChart.TemperatureDocumentConfig o, bool isNullable, bool needType) {
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((o == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = o.GetType();
                if ((type == typeof(RenraNia.TemperatureChart.TemperatureDocumentConfig))) {
                }
                else {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(name, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(z0ZzZzkjf.z0hdk, string.Empty);
            }
            // Version is written as an attribute immediately after the start tag and xsi:type,
            // before any child element, which XmlWriter requires.
            WriteAttribute(z0ZzZzezg.z0ssk, string.Empty, o.Version);
            if ((o.BothBlackWhenPrint != false)) {
                z0ldk(z0ZzZzhlf.z0qqk, System.Xml.XmlConvert.ToString(o.BothBlackWhenPrint));
            }
            // LineWidthZoomRateWhenPrint defaults to 1 rather than 0. A value of 1.5 writes "1.5",
            // while 1 writes nothing.
            if ((o.LineWidthZoomRateWhenPrint != 1f)) {
                z0ldk(z0ZzZzrkf.z0lak, System.Xml.XmlConvert.ToString(o.LineWidthZoomRateWhenPrint));
            }
            // z0ydk() is compared as a number with 1, and only other values are cast to
            // DocumentLinkVisualStyle and turned into text by that enum's overload.
            if ((o.z0ydk() != 1)) {
                writer.WriteElementString(z0ZzZzgff.z0hdk, null, z0zfk(((RenraNia.TemperatureChart.DocumentLinkVisualStyle)(o.z0ydk()))));
            }
            if ((o.DebugMode != false)) {
                z0ldk(z0ZzZzuzg.z0jdk, System.Xml.XmlConvert.ToString(o.DebugMode));
            }
            // EditValuePointMode is skipped at None. The enum is written as element text through
            // its converter.
            if ((o.EditValuePointMode != RenraNia.TemperatureChart.EditValuePointEventHandleMode.None)) {
                writer.WriteElementString(z0ZzZzwxg.z0fsk, null, z0zfk(o.EditValuePointMode));
            }
            if ((o.EnableExtMouseMoveEvent != false)) {
                z0ldk(z0ZzZzhzg.z0sak, System.Xml.XmlConvert.ToString(o.EnableExtMouseMoveEvent));
            }
            if ((o.z0udk_caldavel20250110151206() != false)) {
                z0ldk(z0ZzZzkjf.z0msk, System.Xml.XmlConvert.ToString(o.z0udk_caldavel20250110151206()));
            }
            if ((o.Readonly != false)) {
                z0ldk(z0ZzZzoxg.z0rdk, System.Xml.XmlConvert.ToString(o.Readonly));
            }
            if ((o.ExtendDaysForTimeLine != 0)) {
                z0ldk(z0ZzZztjf.z0osk, System.Xml.XmlConvert.ToString(o.ExtendDaysForTimeLine));
            }
            z0zfk(z0ZzZzxhf.z0jak, o.IllegalTextEndCharForLinux);
            z0zfk(z0ZzZzklf.z0nsk, o.TitleForToolTip);
            if ((o.EnableCustomValuePointSymbol != false)) {
                z0ldk(z0ZzZzezg.z0dqk, System.Xml.XmlConvert.ToString(o.EnableCustomValuePointSymbol));
            }
            // HeaderLabelLineAlignment is skipped at Far, so only Near and Center reach the
            // StringAlignment converter below from here.
            if ((o.HeaderLabelLineAlignment != System.Drawing.StringAlignment.Far)) {
                writer.WriteElementString(z0ZzZzexg.z0msk, null, z0zfk(o.HeaderLabelLineAlignment));
            }
            // SelectionMode is skipped at ByStep, its default.
            if ((o.SelectionMode != RenraNia.TemperatureChart.DCTimeLineSelectionMode.ByStep)) {
                writer.WriteElementString(z0ZzZzfjf.z0vsk, null, z0zfk(o.SelectionMode));
            }
            if ((o.ShowTooltip != true)) {
                z0ldk(z0ZzZzjgf.z0jak, System.Xml.XmlConvert.ToString(o.ShowTooltip));
            }
            if ((o.AllowUserCollapseZone != true)) {
                z0ldk(z0ZzZzixg.z0yqk, System.Xml.XmlConvert.ToString(o.AllowUserCollapseZone));
            }
            // The number from z0hdk is skipped at 2, and other values are cast to DCTimeUnit
            // before conversion to text.
            if ((o.z0hdk() != 2)) {
                writer.WriteElementString(z0ZzZzkkf.z0eak, null, z0zfk(((RenraNia.TemperatureChart.DCTimeUnit)(o.z0hdk()))));
            }
            if ((o.DataGridTopPadding != 0)) {
                z0ldk(z0ZzZzikf.z0dak, System.Xml.XmlConvert.ToString(o.DataGridTopPadding));
            }
            if ((o.DataGridBottomPadding != 0)) {
                z0ldk(z0ZzZzmff.z0vdk, System.Xml.XmlConvert.ToString(o.DataGridBottomPadding));
            }
            z0zfk(z0ZzZzazg.z0mak, o.SQLTextForHeaderLabel);
            if ((o.SpecifyTickWidth != 0)) {
                z0ldk(z0ZzZzoxg.z0bak, System.Xml.XmlConvert.ToString(o.SpecifyTickWidth));
            }
            // Each list in this method uses the wrapper pattern: nothing for a null or empty list,
            // otherwise one wrapper with one child per entry. Image entries use the element name
            // z0ZzZzbxg.z0adk.
            RenraNia.TemperatureChart.DCTimeLineImageList images = o.z0ksk();
            if (((images != null) 
                        && (images.Count > 0))) {
                int imageCount = images.Count;
                writer.WriteStartElement(null, z0ZzZztzg.z0sdk, null);
                for (int index = 0; (index < imageCount); index++) {
                    z0zfk(z0ZzZzbxg.z0adk, string.Empty, images[index], true, false);
                }
                writer.WriteEndElement();
            }
            RenraNia.TemperatureChart.DCTimeLineLabelList labels = o.z0xdk();
            if (((labels != null) 
                        && (labels.Count > 0))) {
                int labelCount = labels.Count;
                // Time-line labels and header labels use the same item name, z0ZzZzcjf.z0kdk. Only
                // their wrapper names keep the two lists apart in the output.
                writer.WriteStartElement(null, z0ZzZzchf.z0odk, null);
                for (int index = 0; (index < labelCount); index++) {
                    z0zfk(z0ZzZzcjf.z0kdk, string.Empty, labels[index], true, false);
                }
                writer.WriteEndElement();
            }
            z0zfk(z0ZzZzuhf.z0zsk, o.PageIndexText);
            z0zfk(z0ZzZzuff.z0lsk, o.SpecifyStartDate);
            z0zfk(z0ZzZzfff.z0nak_jiejie20250110151206, o.SpecifyEndDate);
            z0zfk(z0ZzZzrlf.z0fqk, string.Empty, o.PageSettings, false, false);
            z0zfk(z0ZzZzpjf.z0zdk, o.FooterDescription);
            // PageTitlePosition is skipped at TopLeft. It goes through the base class
            // WriteElementString with an empty namespace, while the other enums here use
            // writer.WriteElementString with a null namespace.
            if ((o.PageTitlePosition != RenraNia.Drawing.PageTitlePosition.TopLeft)) {
                WriteElementString(z0ZzZzshf.z0gsk, string.Empty, z0zfk(o.PageTitlePosition));
            }
            // ShowIcon defaults to true, so only false is written, under the name the reader
            // matches it by.
            if ((o.ShowIcon != true)) {
                z0ldk(z0ZzZzflf.z0psk_jiejie20250110151206, System.Xml.XmlConvert.ToString(o.ShowIcon));
            }
            // ImagePixelWidth and ImagePixelHeight both default to 16. A width of 24 writes "24",
            // while 16 writes nothing.
            if ((o.ImagePixelWidth != 16)) {
                z0ldk(z0ZzZzfjf.z0idk, System.Xml.XmlConvert.ToString(o.ImagePixelWidth));
            }
            if ((o.ImagePixelHeight != 16)) {
                z0ldk(z0ZzZznzg.z0vak, System.Xml.XmlConvert.ToString(o.ImagePixelHeight));
            }
            // ShadowPointDetectSeconds is skipped at 2000 and GridYSplitNum at 8.
            if ((o.ShadowPointDetectSeconds != 2000)) {
                z0ldk(z0ZzZzfff.z0oak, System.Xml.XmlConvert.ToString(o.ShadowPointDetectSeconds));
            }
            if ((o.GridYSplitNum != 8)) {
                z0ldk(z0ZzZzalf.z0zsk, System.Xml.XmlConvert.ToString(o.GridYSplitNum));
            }
            z0zfk(z0ZzZzujf.z0bsk, string.Empty, o.GridYSplitInfo, false, false);
            // Zones and ticks follow the same wrapper rule. Each entry is written by its own
            // overload with isNullable true and needType false.
            RenraNia.TemperatureChart.TimeLineZoneInfoList zones = o.z0kdk();
            if (((zones != null) 
                        && (zones.Count > 0))) {
                int zoneCount = zones.Count;
                writer.WriteStartElement(null, z0ZzZzyjf.z0xdk_jiejie20250110151206, null);
                for (int index = 0; (index < zoneCount); index++) {
                    z0zfk(z0ZzZzqzg.z0pdk, string.Empty, zones[index], true, false);
                }
                writer.WriteEndElement();
            }
            RenraNia.TemperatureChart.TickInfoList ticks = o.z0zfk();
            if (((ticks != null) 
                        && (ticks.Count > 0))) {
                int tickCount = ticks.Count;
                writer.WriteStartElement(null, z0ZzZzyxg.z0wak, null);
                for (int index = 0; (index < tickCount); index++) {
                    z0zfk(z0ZzZztjf.z0jqk, string.Empty, ticks[index], true, false);
                }
                writer.WriteEndElement();
            }
            // SymbolSize is skipped at 20, FontSize at 9 and BigTitleFontSize at 27. For example,
            // FontSize 10.5 writes "10.5".
            if ((o.SymbolSize != 20f)) {
                z0ldk(z0ZzZzzkf.z0yak, System.Xml.XmlConvert.ToString(o.SymbolSize));
            }
            z0zfk(z0ZzZzglf.z0zak, o.FontName);
            if ((o.FontSize != 9f)) {
                z0ldk(z0ZzZzvjf.z0qdk, System.Xml.XmlConvert.ToString(o.FontSize));
            }
            if ((o.BigTitleFontSize != 27f)) {
                z0ldk(z0ZzZzghf.z0rsk, System.Xml.XmlConvert.ToString(o.BigTitleFontSize));
            }
            z0zfk(z0ZzZzkff.z0uak, string.Empty, o.PageIndexFont, false, false);
            z0zfk(z0ZzZzjlf.z0usk, o.ForeColorValue);
            // BigVerticalGridLineWidth defaults to 2. The five color values after it are passed on
            // with no check in this method.
            if ((o.BigVerticalGridLineWidth != 2f)) {
                z0ldk(z0ZzZzbxg.z0lsk, System.Xml.XmlConvert.ToString(o.BigVerticalGridLineWidth));
            }
            z0zfk(z0ZzZzhff.z0zdk, o.BigVerticalGridLineColorValue);
            z0zfk(z0ZzZzldf.z0cdk, o.BackColorValue);
            z0zfk(z0ZzZzflf.z0gdk, o.PageBackColorValue);
            z0zfk(z0ZzZzokf.z0tdk, o.GridLineColorValue);
            z0zfk(z0ZzZzxxg.z0cdk, o.GridBackColorValue);
            // Each date format string is skipped when it equals its default constant. Three
            // members share z0ZzZzglf.z0bak, two share z0ZzZzzff.z0ldk, and the cross-month format
            // has z0ZzZzvjf.z0kak. When editing these checks, keep each member paired with its own
            // constant.
            if ((o.DateFormatString != z0ZzZzglf.z0bak)) {
                z0zfk(z0ZzZzezg.z0pdk, o.DateFormatString);
            }
            if ((o.DateFormatStringForCrossYear != z0ZzZzglf.z0bak)) {
                z0zfk(z0ZzZzfzg.z0esk, o.DateFormatStringForCrossYear);
            }
            if ((o.DateFormatStringForCrossMonth != z0ZzZzvjf.z0kak)) {
                z0zfk(z0ZzZzdkf.z0tqk, o.DateFormatStringForCrossMonth);
            }
            if ((o.DateFormatStringForCrossWeek != z0ZzZzzff.z0ldk)) {
                z0zfk(z0ZzZzugf.z0eak, o.DateFormatStringForCrossWeek);
            }
            if ((o.DateFormatStringForFirstIndexFirstPage != z0ZzZzglf.z0bak)) {
                z0zfk(z0ZzZzjzg.z0zsk, o.DateFormatStringForFirstIndexFirstPage);
            }
            if ((o.DateFormatStringForFirstIndexOtherPage != z0ZzZzzff.z0ldk)) {
                z0zfk(z0ZzZzhdf.z0hsk, o.DateFormatStringForFirstIndexOtherPage);
            }
            z0zfk(z0ZzZzjgf.z0udk, o.Title);
            // SpecifyTitleHeight is written only when non-zero.
            if ((o.SpecifyTitleHeight != 0)) {
                z0ldk(z0ZzZzgdf.z0mdk, System.Xml.XmlConvert.ToString(o.SpecifyTitleHeight));
            }
            RenraNia.TemperatureChart.HeaderLabelInfoList headerLabels = o.z0wdk();
            if (((headerLabels != null) 
                        && (headerLabels.Count > 0))) {
                int headerLabelCount = headerLabels.Count;
                writer.WriteStartElement(null, z0ZzZzazg.z0gak, null);
                for (int index = 0; (index < headerLabelCount); index++) {
                    z0zfk(z0ZzZzcjf.z0kdk, string.Empty, headerLabels[index], true, false);
                }
                writer.WriteEndElement();
            }
            // NumOfDaysInOnePage is skipped at 7.
            if ((o.NumOfDaysInOnePage != 7)) {
                z0ldk(z0ZzZzclf.z0csk, System.Xml.XmlConvert.ToString(o.NumOfDaysInOnePage));
            }
            // Both title-line lists have the same type and item name z0ZzZzaxg.z0tsk. Only the
            // wrapper names z0ZzZzhkf.z0bdk and z0ZzZzjdf.z0bsk tell them apart in the output.
            RenraNia.TemperatureChart.TitleLineInfoList titleLines = o.z0jsk();
            if (((titleLines != null) 
                        && (titleLines.Count > 0))) {
                int titleLineCount = titleLines.Count;
                writer.WriteStartElement(null, z0ZzZzhkf.z0bdk, null);
                for (int index = 0; (index < titleLineCount); index++) {
                    z0zfk(z0ZzZzaxg.z0tsk, string.Empty, titleLines[index], true, false);
                }
                writer.WriteEndElement();
            }
            RenraNia.TemperatureChart.TitleLineInfoList otherTitleLines = o.z0lsk();
            if (((otherTitleLines != null) 
                        && (otherTitleLines.Count > 0))) {
                int otherTitleLineCount = otherTitleLines.Count;
                writer.WriteStartElement(null, z0ZzZzjdf.z0bsk, null);
                for (int index = 0; (index < otherTitleLineCount); index++) {
                    z0zfk(z0ZzZzaxg.z0tsk, string.Empty, otherTitleLines[index], true, false);
                }
                writer.WriteEndElement();
            }
            // The Y-axis list is the last child, written just before the element is closed.
            RenraNia.TemperatureChart.YAxisInfoList yAxisInfos = o.z0cdk();
            if (((yAxisInfos != null) 
                        && (yAxisInfos.Count > 0))) {
                int yAxisCount = yAxisInfos.Count;
                writer.WriteStartElement(null, z0ZzZzrlf.z0osk, null);
                for (int index = 0; (index < yAxisCount); index++) {
                    z0zfk(z0ZzZztjf.z0cdk, string.Empty, yAxisInfos[index], true, false);
                }
                writer.WriteEndElement();
            }
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Maps each of the three StringAlignment members to its text constant. Any other numeric
        /// value, such as (StringAlignment)7, reaches default and throws what z0ZzZzknk.z0ldk
        /// returns for the value as a long and the enum type.
        /// </summary>
        private string z0zfk(System.Drawing.StringAlignment v) {
            string s = null;
            switch (v) {
                case System.Drawing.StringAlignment.Near:
                    s = z0ZzZzyjf.z0dak;
                    break;
                case System.Drawing.StringAlignment.Center:
                    s = z0ZzZzvkf.z0gak;
                    break;
                case System.Drawing.StringAlignment.Far:
                    s = z0ZzZzpjf.z0aqk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((long)(v)), typeof(System.Drawing.StringAlignment));
            }
            return s;
        }
        
        /// <summary>
        /// Maps each listed ValuePointSymbolStyle member to a text constant and throws through
        /// z0ZzZzknk.z0ldk for any unlisted value. Some constants are shared with other converters.
        /// Default uses the same constant as EnableState.Default, Square the same as
        /// LineCap.Square, and Custom the same as LineCap.Custom.
        /// </summary>
        private string z0zfk(RenraNia.TemperatureChart.ValuePointSymbolStyle v) {
            string s = null;
            switch (v) {
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.None:
                    s = z0ZzZzoxg.z0tsk;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.Default:
                    s = z0ZzZzfgf.z0cdk;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.SolidCicle:
                    s = z0ZzZzcjf.z0gsk;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.HollowCicle:
                    s = z0ZzZzyxg.z0jsk;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.OpaqueHollowCicle:
                    s = z0ZzZzfff.z0dak;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.Cross:
                    s = z0ZzZzlkf.z0vsk;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.Square:
                    s = z0ZzZzrxg.z0fsk;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.HollowSquare:
                    s = z0ZzZzyzg.z0usk;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.Diamond:
                    s = z0ZzZzthf.z0wak;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.HollowDiamond:
                    s = z0ZzZzalf.z0qdk;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.V:
                    s = z0ZzZzzgf.z0vdk;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.VReversed:
                    s = z0ZzZzukf.z0ndk;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.SolidTriangle:
                    s = z0ZzZzkdf.z0ssk_jiejie20250110151206;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.SolidTriangleReversed:
                    s = z0ZzZzykf.z0bsk;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.HollowTriangle:
                    s = z0ZzZzpkf.z0cdk;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.HollowTriangleReversed:
                    s = z0ZzZzszg.z0edk;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.Character:
                    s = z0ZzZzjgf.z0fdk;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.CharacterCircle:
                    s = z0ZzZztzg.z0vak;
                    break;
                case RenraNia.TemperatureChart.ValuePointSymbolStyle.Custom:
                    s = z0ZzZzcxg.z0pdk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((long)(v)), typeof(RenraNia.TemperatureChart.ValuePointSymbolStyle));
            }
            return s;
        }
        
        /// <summary>
        /// Gives each named LineCap member, including AnchorMask, its own case. A value that
        /// matches no case, such as (LineCap)0x15, is not split into parts but throws through
        /// z0ZzZzknk.z0ldk.
        /// </summary>
        private string z0zfk(System.Drawing.Drawing2D.LineCap v) {
            string s = null;
            switch (v) {
                case System.Drawing.Drawing2D.LineCap.Flat:
                    s = z0ZzZzxjf.z0eqk;
                    break;
                case System.Drawing.Drawing2D.LineCap.Square:
                    s = z0ZzZzrxg.z0fsk;
                    break;
                case System.Drawing.Drawing2D.LineCap.Round:
                    s = z0ZzZzkff.z0csk;
                    break;
                case System.Drawing.Drawing2D.LineCap.Triangle:
                    s = z0ZzZzhdf.z0xak;
                    break;
                case System.Drawing.Drawing2D.LineCap.NoAnchor:
                    s = z0ZzZzzzg.z0xsk;
                    break;
                case System.Drawing.Drawing2D.LineCap.SquareAnchor:
                    s = z0ZzZzzkf.z0tdk_jiejie20250110151206;
                    break;
                case System.Drawing.Drawing2D.LineCap.RoundAnchor:
                    s = z0ZzZzuhf.z0ssk;
                    break;
                case System.Drawing.Drawing2D.LineCap.DiamondAnchor:
                    s = z0ZzZzqlf.z0hdk;
                    break;
                case System.Drawing.Drawing2D.LineCap.ArrowAnchor:
                    s = z0ZzZzolf.z0vdk;
                    break;
                case System.Drawing.Drawing2D.LineCap.Custom:
                    s = z0ZzZzcxg.z0pdk;
                    break;
                case System.Drawing.Drawing2D.LineCap.AnchorMask:
                    s = z0ZzZzzzg.z0jqk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((long)(v)), typeof(System.Drawing.Drawing2D.LineCap));
            }
            return s;
        }
        
        /// <summary>
        /// Maps Top, Middle and Bottom to their text constants. Any other value throws through
        /// z0ZzZzknk.z0ldk with the enum type.
        /// </summary>
        private string z0zfk(RenraNia.Drawing.VerticalAlignStyle v) {
            string s = null;
            switch (v) {
                case RenraNia.Drawing.VerticalAlignStyle.Top:
                    s = z0ZzZzkkf.z0adk;
                    break;
                case RenraNia.Drawing.VerticalAlignStyle.Middle:
                    s = z0ZzZzpxg.z0psk;
                    break;
                case RenraNia.Drawing.VerticalAlignStyle.Bottom:
                    s = z0ZzZzbhf.z0zdk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((long)(v)), typeof(RenraNia.Drawing.VerticalAlignStyle));
            }
            return s;
        }
        
        /// <summary>
        /// Maps Default, Enabled and Disabled to text. Enabled uses z0ZzZzzlf.z0ndk, the same
        /// constant the button overload uses as a child element name, and any other value throws.
        /// </summary>
        private string z0zfk(RenraNia.Writer.EnableState v) {
            string s = null;
            switch (v) {
                case RenraNia.Writer.EnableState.Default:
                    s = z0ZzZzfgf.z0cdk;
                    break;
                case RenraNia.Writer.EnableState.Enabled:
                    s = z0ZzZzzlf.z0ndk;
                    break;
                case RenraNia.Writer.EnableState.Disabled:
                    s = z0ZzZzbzg.z0dak;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((long)(v)), typeof(RenraNia.Writer.EnableState));
            }
            return s;
        }
    }
}
#pragma warning restore 1591

/*
 * Writes document objects to XML as part of a partial XmlSerializationWriter. Each object writer
 * opens an element whose name and namespace come from its caller, emits properties as attributes
 * or child elements, recurses into nested objects and lists through same-named overloads, then
 * closes the element with WriteEndElement. Most properties are left out when they equal a fixed
 * comparison value such as -1, 0, 40, true or false, so the output holds only values that differ
 * from those. Private enum converters turn enum values into the text written by WriteElementString
 * or WriteAttributeString, and throw on any value they have no case for. Every object writer first
 * copies Writer into the shared z0kdk field, then reads through a local copy named a.
 */
#pragma warning disable 1591

namespace zzz
{
    using System;
    using System.Xml.Serialization;
    using System.Xml;
    using RenraNia.Writer.Dom;
    using RenraNia.Chart;
    using RenraNia.Drawing;
    using RenraNia.Writer;

    public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        /// Writes a first-page footer element named p0 in namespace p1. A null p2 writes nothing.
        /// When p4 is false, the runtime type must be exactly
        /// XTextDocumentFooterForFirstPageElement, so a subclass instance makes
        /// CreateUnknownTypeException throw. When p4 is true, that check is skipped and an xsi:type
        /// is written instead. All attributes are emitted before the first child element, and
        /// nested lists become a wrapper element holding one child per item.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement p2, bool p3, bool p4) {
            // This assignment runs before the null check, so z0kdk is updated even when p2 is null
            // and nothing is written.
            z0kdk = Writer;
            System.Xml.XmlWriter a = Writer;
            if ((p2 == null)) {
                ;
                return;
            }
            if ((p4 == false)) {
                System.Type e; e = p2.GetType();
                if ((e == typeof(RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement))) {
                    ;
                }
                else {
                    throw CreateUnknownTypeException(p2);
                }
            }
            // The base WriteStartElement receives the object with writePrefixed false and no extra
            // namespace list. Only the xsi:type and attributes may follow before the first child,
            // because XmlWriter can attach attributes only to a start tag that is still open.
            WriteStartElement(p0, p1, p2, false, null);
            if ((p4 == true)) {
                WriteXsiType(z0ZzZzxxg.z0bak, "");
            }
            // A StyleIndex of -1 is left out. For example, 3 is written as the attribute text "3"
            // through XmlConvert.ToString.
            if ((p2.StyleIndex != -1)) {
                a.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(p2.StyleIndex));
            }
            // The cast selects the XTextContainerElement member, and a result of zero writes no
            // attribute. This is the last attribute, and it must stay ahead of the wrapper element
            // opened below.
            if ((((RenraNia.Writer.Dom.XTextContainerElement)p2).z0edk() != 0)) {
                a.WriteAttributeString(z0ZzZzixg.z0jdk, null, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContainerElement)p2).z0edk()));
            }
            // Attributes go into one wrapper element with a child per entry. A null or empty list
            // writes no wrapper at all.
            RenraNia.Writer.Dom.XAttributeList o; o = p2.Attributes;
            if (((o != null) 
                        && (o.z0isk() > 0))) {
                // The count is read once before the loop, and each entry is passed with an empty
                // namespace, p3 true and p4 false.
                System.Int32 p; p = o.z0isk();
                a.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                System.Int32 r; r = 0;
                for (
                ; (r < p); 
                r = (r + 1)) {
                    z0zfk(z0ZzZzzff.z0qsk, "", o[r], true, false);
                }
                a.WriteEndElement();
            }
            // The cast selects the XTextElement member, which is compared with the integer 0.
            // Further down, p2's own z0kdk is compared with 0F, so the two calls reach different
            // members.
            if ((((RenraNia.Writer.Dom.XTextElement)p2).z0kdk() != 0)) {
                z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)p2).z0kdk()));
            }
            z0zfk(z0ZzZzngf.z0gdk, ((RenraNia.Writer.Dom.XTextElement)p2).z0mdk());
            z0zfk(z0ZzZzexg.z0hak, p2.Name);
            // The encryption mode is written as a child element whose text comes from its enum
            // overload, and only when nonzero.
            if ((p2.TransparentEncryptMode != 0)) {
                a.WriteElementString(z0ZzZzrff.z0zak, null, z0zfk(p2.TransparentEncryptMode));
            }
            z0zfk(z0ZzZzrgf.z0kdk, p2.EmitDataFieldName);
            z0zfk(z0ZzZzqzg.z0osk, "", p2.EmitDataSource, false, false);
            if ((p2.AutoFixTextMode != 0)) {
                a.WriteElementString(z0ZzZzuzg.z0rqk, null, z0zfk(p2.AutoFixTextMode));
            }
            z0zfk(z0ZzZznjf.z0pak, p2.LimitedInputChars);
            // Flags such as this one, CanBeReferenced, BringoutToSave, AcceptTab and
            // EnableValueValidate appear in the output only when true.
            if ((p2.HiddenPrintWhenEmpty != false)) {
                z0ldk(z0ZzZzrxg.z0gdk, System.Xml.XmlConvert.ToString(p2.HiddenPrintWhenEmpty));
            }
            z0zfk(z0ZzZzojf.z0qsk, "", p2.DataFeedback, false, false);
            // A MaxInputLength of 0 is omitted. For example, 20 is written as "20".
            if ((p2.MaxInputLength != 0)) {
                z0ldk(z0ZzZzwkf.z0mdk, System.Xml.XmlConvert.ToString(p2.MaxInputLength));
            }
            z0zfk(z0ZzZzelf.z0ndk, p2.DataName);
            if ((p2.CanBeReferenced != false)) {
                z0ldk(z0ZzZzeff.z0aak, System.Xml.XmlConvert.ToString(p2.CanBeReferenced));
            }
            if ((p2.BringoutToSave != false)) {
                z0ldk(z0ZzZzldf.z0tsk, System.Xml.XmlConvert.ToString(p2.BringoutToSave));
            }
            z0zfk(z0ZzZzpjf.z0sak, p2.ReferencedDataName);
            z0zfk(z0ZzZzxkf.z0mqk, p2.ToolTip);
            if ((p2.AcceptTab != false)) {
                z0ldk(z0ZzZzmzg.z0fdk, System.Xml.XmlConvert.ToString(p2.AcceptTab));
            }
            z0zfk(z0ZzZzdjf.z0rdk, p2.JavaScriptForClick);
            z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, p2.JavaScriptForDoubleClick);
            // Property expressions use the same wrapper-per-list pattern as the attributes above.
            // Each item is passed with p3 true and p4 false.
            RenraNia.Writer.Dom.PropertyExpressionInfoList cb; cb = p2.PropertyExpressions;
            if (((cb != null) 
                        && (cb.Count > 0))) {
                System.Int32 cc; cc = cb.Count;
                a.WriteStartElement(null, z0ZzZznff.z0edk, null);
                System.Int32 cd; cd = 0;
                for (
                ; (cd < cc); 
                cd = (cd + 1)) {
                    z0zfk(z0ZzZzszg.z0xsk, "", cb[cd], true, false);
                }
                a.WriteEndElement();
            }
            if ((p2.EnableValueValidate != false)) {
                z0ldk(z0ZzZzrhf.z0qqk, System.Xml.XmlConvert.ToString(p2.EnableValueValidate));
            }
            z0zfk(z0ZzZzyhf.z0sak, "", p2.ValidateStyle, false, false);
            if ((p2.AutoHideMode != 0)) {
                a.WriteElementString(z0ZzZzqzg.z0ssk, null, z0zfk(p2.AutoHideMode));
            }
            z0zfk(z0ZzZzwjf.z0cdk, "", p2.ValueBinding, false, false);
            z0zfk(z0ZzZzejf.z0mdk, p2.DefaultValueForValueBinding);
            z0zfk(z0ZzZzskf.z0xak, p2.ElementIDForEditableDependent);
            z0zfk(z0ZzZzczg.z0yak, p2.ContentReadonlyExpression);
            z0zfk(z0ZzZzylf.z0zsk, p2.VisibleExpression);
            z0zfk(z0ZzZzigf.z0kdk, p2.PrintVisibilityExpression);
            z0zfk(z0ZzZzyhf.z0wsk, p2.ValueExpression);
            // UserFlags is written only when nonzero.
            if ((p2.UserFlags != 0)) {
                z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(p2.UserFlags));
            }
            // Inherit is omitted. Any other DCBooleanValue is written as an element with the text
            // produced by its converter overload.
            if ((p2.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)) {
                a.WriteElementString(z0ZzZzgff.z0nak, null, z0zfk(p2.EnablePermission));
            }
            z0zfk(z0ZzZzghf.z0jdk, "", p2.z0ksk(), false, false);
            // The container value 2 is omitted. Any other value is cast to ContentReadonlyState so
            // that overload produces the text; for example, a value of 0 becomes
            // ContentReadonlyState value 0 before conversion.
            if ((((RenraNia.Writer.Dom.XTextContainerElement)p2).z0tdk() != 2)) {
                a.WriteElementString(z0ZzZzbzg.z0qsk, null, z0zfk(((RenraNia.Writer.ContentReadonlyState)(((RenraNia.Writer.Dom.XTextContainerElement)p2).z0tdk()))));
            }
            // Expressions and script items each get their own wrapper element, written only when
            // the list is non-null and has at least one item.
            RenraNia.Writer.Script.DomExpressionList ek; ek = p2.Expressions;
            if (((ek != null) 
                        && (ek.Count > 0))) {
                System.Int32 el; el = ek.Count;
                a.WriteStartElement(null, z0ZzZzvkf.z0xsk, null);
                System.Int32 em; em = 0;
                for (
                ; (em < el); 
                em = (em + 1)) {
                    z0zfk(z0ZzZzzjf.z0dsk, "", ek[em], true, false);
                }
                a.WriteEndElement();
            }
            RenraNia.Writer.Script.VBScriptItemList en; en = p2.ScriptItems;
            if (((en != null) 
                        && (en.Count > 0))) {
                System.Int32 eo; eo = en.Count;
                a.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                System.Int32 ep; ep = 0;
                for (
                ; (ep < eo); 
                ep = (ep + 1)) {
                    z0zfk(z0ZzZzszg.z0xsk, "", en[ep], true, false);
                }
                a.WriteEndElement();
            }
            z0zfk(z0ZzZzczg.z0xdk, "", p2.CopySource, false, false);
            z0zfk(z0ZzZzphf.z0sak, ((RenraNia.Writer.Dom.XTextContainerElement)p2).z0idk());
            // ElementsForSerialize holds the child elements. Each is passed with p3 true and p4
            // false inside the wrapper, and a null or empty list writes nothing.
            RenraNia.Writer.Dom.XTextElementList ew; ew = p2.ElementsForSerialize;
            if (((ew != null) 
                        && (ew.z0isk() > 0))) {
                System.Int32 ex; ex = ew.z0isk();
                a.WriteStartElement(null, z0ZzZzkjf.z0vsk, null);
                System.Int32 ey; ey = 0;
                for (
                ; (ey < ex); 
                ey = (ey + 1)) {
                    z0zfk(z0ZzZzjdf.z0rak, "", ew[ey], true, false);
                }
                a.WriteEndElement();
            }
            // The value All is omitted. This element goes through the base WriteElementString with
            // an empty namespace, while the other enum elements call the XmlWriter directly with a
            // null namespace.
            if ((p2.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)) {
                WriteElementString(z0ZzZzjdf.z0pdk, "", z0zfk(p2.AcceptChildElementTypes2));
            }
            if ((p2.PrintVisibility != 0)) {
                a.WriteElementString(z0ZzZzpxg.z0adk, null, z0zfk(p2.PrintVisibility));
            }
            // Visible and Deleteable are written only when false.
            if ((p2.Visible != true)) {
                z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(p2.Visible));
            }
            if ((p2.Deleteable != true)) {
                z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(p2.Deleteable));
            }
            z0zfk(z0ZzZzexg.z0ddk, "", p2.GridLine, false, false);
            // This is p2's own z0kdk, compared as a float, so 0.0 is omitted and, for example, 1.5
            // is written as "1.5".
            if ((p2.z0kdk() != 0F)) {
                z0ldk(z0ZzZzrhf.z0vak, System.Xml.XmlConvert.ToString(p2.z0kdk()));
            }
            // Closes the element opened by WriteStartElement. Every path that got past the null
            // check reaches this call.
            WriteEndElement(p2);
        }
        
        /// <summary>
        /// Converts a three-valued timeline boolean to its text constant. For example, True yields
        /// z0ZzZzdlf.z0ksk. Any value outside Inherit, True and False, such as an integer cast to
        /// the enum, throws the exception built from its Int64 value and the enum type.
        /// </summary>
        private string z0zfk(RenraNia.TemperatureChart.DCTimeLineBooleanValue p0) {
            string q; q = null;
            switch (p0) {
                case RenraNia.TemperatureChart.DCTimeLineBooleanValue.Inherit:
                    q = z0ZzZzpxg.z0tak;
                    break;
                case RenraNia.TemperatureChart.DCTimeLineBooleanValue.True:
                    q = z0ZzZzdlf.z0ksk;
                    break;
                case RenraNia.TemperatureChart.DCTimeLineBooleanValue.False:
                    q = z0ZzZzslf.z0qak;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((System.Int64)(p0)), typeof(RenraNia.TemperatureChart.DCTimeLineBooleanValue));
            }
            return q;
        }
        
        /// <summary>
        /// Writes a chart data item entirely as attributes on one element, with no child elements.
        /// Null input and the exact-type rule work as in the other object writers. The six string
        /// properties use the base WriteAttribute, which writes nothing for a null value. The
        /// remaining four attributes are each skipped when they equal their comparison value.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.DCChartDataItem p2, bool p3, bool p4) {
            z0kdk = Writer;
            System.Xml.XmlWriter a = Writer;
            if ((p2 == null)) {
                ;
                return;
            }
            if ((p4 == false)) {
                System.Type e; e = p2.GetType();
                if ((e == typeof(RenraNia.Writer.Dom.DCChartDataItem))) {
                    ;
                }
                else {
                    throw CreateUnknownTypeException(p2);
                }
            }
            WriteStartElement(p0, p1, p2, false, null);
            if ((p4 == true)) {
                WriteXsiType(z0ZzZzgkf.z0lak, "");
            }
            WriteAttribute(z0ZzZzlgf.z0kdk, "", p2.SeriesName);
            WriteAttribute(z0ZzZznkf.z0dsk, "", p2.GroupName);
            WriteAttribute(z0ZzZzthf.z0zsk, "", p2.Text);
            WriteAttribute(z0ZzZzphf.z0adk, "", p2.TipText);
            WriteAttribute(z0ZzZzplf.z0psk, "", p2.Link);
            WriteAttribute(z0ZzZzskf.z0bak, "", p2.ColorValue);
            // A ChartStyle of 0 is omitted. Otherwise its converter overload supplies the text.
            if ((p2.ChartStyle != 0)) {
                a.WriteAttributeString(z0ZzZzixg.z0tdk, null, z0zfk(p2.ChartStyle));
            }
            // This is skipped when SymbolType, read as an int, equals 13. Otherwise the value
            // written comes from z0ldk() through its converter overload, not from SymbolType
            // itself.
            if ((((int)p2.SymbolType) != 13)) {
                a.WriteAttributeString(z0ZzZzygf.z0msk, null, z0zfk(p2.z0ldk()));
            }
            // A SymbolSize of 10 is omitted. For example, 12 is written as "12".
            if ((p2.SymbolSize != 10)) {
                a.WriteAttributeString(z0ZzZzzkf.z0yak, null, System.Xml.XmlConvert.ToString(p2.SymbolSize));
            }
            // z0zfk() is written only when it returns nonzero.
            if ((p2.z0zfk() != 0)) {
                a.WriteAttributeString(z0ZzZzvjf.z0gak, null, System.Xml.XmlConvert.ToString(p2.z0zfk()));
            }
            WriteEndElement(p2);
        }
        
        /// <summary>
        /// Writes a legend style. The text colour is written as an attribute, and everything else
        /// as child elements, including a nested font and a background object. Numeric and boolean
        /// values are written only when they differ from their comparison values.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Chart.ChartLegendStyle p2, bool p3, bool p4) {
            z0kdk = Writer;
            System.Xml.XmlWriter a = Writer;
            if ((p2 == null)) {
                ;
                return;
            }
            if ((p4 == false)) {
                System.Type e; e = p2.GetType();
                if ((e == typeof(RenraNia.Chart.ChartLegendStyle))) {
                    ;
                }
                else {
                    throw CreateUnknownTypeException(p2);
                }
            }
            WriteStartElement(p0, p1, p2, false, null);
            if ((p4 == true)) {
                WriteXsiType(z0ZzZzexg.z0tsk, "");
            }
            // The colour attribute comes before the Font child, since attributes cannot be added
            // once a child element has started.
            WriteAttribute(z0ZzZzkhf.z0vak, "", p2.TextColorValue);
            z0zfk(z0ZzZzpkf.z0zsk, "", p2.Font, false, false);
            // A Size of 40 is omitted. The same applies to AutoSize when true, MaxSize when 0 and
            // SymbolSize when 40. For example, a Size of 55 is written as "55".
            if ((p2.Size != 40)) {
                z0ldk(z0ZzZzzhf.z0esk, System.Xml.XmlConvert.ToString(p2.Size));
            }
            if ((p2.AutoSize != true)) {
                z0ldk(z0ZzZzxxg.z0qsk, System.Xml.XmlConvert.ToString(p2.AutoSize));
            }
            if ((p2.MaxSize != 0F)) {
                z0ldk(z0ZzZzmjf.z0sak, System.Xml.XmlConvert.ToString(p2.MaxSize));
            }
            if ((p2.SymbolSize != 40F)) {
                z0ldk(z0ZzZzzkf.z0yak, System.Xml.XmlConvert.ToString(p2.SymbolSize));
            }
            z0zfk(z0ZzZzsff.z0cdk, "", p2.Background, false, false);
            // The z0kdk() result is used directly as the condition, so it is written only when
            // true, and then always as the text "true".
            if (p2.z0kdk()) {
                z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(p2.z0kdk()));
            }
            WriteEndElement(p2);
        }
        
        /// <summary>
        /// Maps the two pie label kinds to their text constants. Any other underlying value throws
        /// through z0ZzZzknk.z0ldk.
        /// </summary>
        private string z0zfk(RenraNia.Chart.PieLabelType p0) {
            string q; q = null;
            switch (p0) {
                case RenraNia.Chart.PieLabelType.InLabel:
                    q = z0ZzZzczg.z0rak;
                    break;
                case RenraNia.Chart.PieLabelType.OutLabel:
                    q = z0ZzZzwgf.z0kqk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((System.Int64)(p0)), typeof(RenraNia.Chart.PieLabelType));
            }
            return q;
        }
        
        /// <summary>
        /// Converts each of the three unchecked print-visibility modes to its own text constant. A
        /// value outside those three throws.
        /// </summary>
        private string z0zfk(RenraNia.Writer.Dom.PrintVisibilityModeWhenUnchecked p0) {
            string q; q = null;
            switch (p0) {
                case RenraNia.Writer.Dom.PrintVisibilityModeWhenUnchecked.Visible:
                    q = z0ZzZzwxg.z0ksk;
                    break;
                case RenraNia.Writer.Dom.PrintVisibilityModeWhenUnchecked.HiddenCheckBoxOnly:
                    q = z0ZzZzmhf.z0tak;
                    break;
                case RenraNia.Writer.Dom.PrintVisibilityModeWhenUnchecked.HiddenAll:
                    q = z0ZzZzrff.z0sak;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((System.Int64)(p0)), typeof(RenraNia.Writer.Dom.PrintVisibilityModeWhenUnchecked));
            }
            return q;
        }
        
        /// <summary>
        /// Converts the four levels L, M, Q and H to separate text constants. Any other value, for
        /// example one cast from an integer, throws.
        /// </summary>
        private string z0zfk(RenraNia.Writer.Dom.DCTBErroeCorrectionLevelType p0) {
            string q; q = null;
            switch (p0) {
                case RenraNia.Writer.Dom.DCTBErroeCorrectionLevelType.L:
                    q = z0ZzZzikf.z0wdk;
                    break;
                case RenraNia.Writer.Dom.DCTBErroeCorrectionLevelType.M:
                    q = z0ZzZzigf.z0uak;
                    break;
                case RenraNia.Writer.Dom.DCTBErroeCorrectionLevelType.Q:
                    q = z0ZzZzyzg.z0fdk;
                    break;
                case RenraNia.Writer.Dom.DCTBErroeCorrectionLevelType.H:
                    q = z0ZzZzhzg.z0ssk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((System.Int64)(p0)), typeof(RenraNia.Writer.Dom.DCTBErroeCorrectionLevelType));
            }
            return q;
        }
        
        /// <summary>
        /// Writes a list item as an element holding three child values in a fixed order: Text,
        /// Value, then Tag. It applies the same null return and exact-type rule as the other object
        /// writers.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.InputFieldListItem p2, bool p3, bool p4) {
            z0kdk = Writer;
            System.Xml.XmlWriter a = Writer;
            if ((p2 == null)) {
                ;
                return;
            }
            if ((p4 == false)) {
                System.Type e; e = p2.GetType();
                if ((e == typeof(RenraNia.Writer.Dom.InputFieldListItem))) {
                    ;
                }
                else {
                    throw CreateUnknownTypeException(p2);
                }
            }
            WriteStartElement(p0, p1, p2, false, null);
            if ((p4 == true)) {
                WriteXsiType(z0ZzZziff.z0bdk, "");
            }
            z0zfk(z0ZzZzthf.z0zsk, p2.Text);
            z0zfk(z0ZzZzvjf.z0gak, p2.Value);
            z0zfk(z0ZzZzjgf.z0lsk, p2.Tag);
            WriteEndElement(p2);
        }
        
        /// <summary>
        /// Converts the six listed line-spacing styles to their text constants. A value matching
        /// none of them throws with its Int64 value and the enum type.
        /// </summary>
        private string z0zfk(RenraNia.Drawing.LineSpacingStyle p0) {
            string q; q = null;
            switch (p0) {
                case RenraNia.Drawing.LineSpacingStyle.SpaceSingle:
                    q = z0ZzZzbhf.z0fsk;
                    break;
                case RenraNia.Drawing.LineSpacingStyle.Space1pt5:
                    q = z0ZzZzhjf.z0odk;
                    break;
                case RenraNia.Drawing.LineSpacingStyle.SpaceDouble:
                    q = z0ZzZzkgf.z0hsk;
                    break;
                case RenraNia.Drawing.LineSpacingStyle.SpaceExactly:
                    q = z0ZzZzflf.z0gsk;
                    break;
                case RenraNia.Drawing.LineSpacingStyle.SpaceSpecify:
                    q = z0ZzZzizg.z0sak;
                    break;
                case RenraNia.Drawing.LineSpacingStyle.SpaceMultiple:
                    q = z0ZzZztff.z0dsk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((System.Int64)(p0)), typeof(RenraNia.Drawing.LineSpacingStyle));
            }
            return q;
        }
        
        /// <summary>
        /// Converts System.Drawing.Drawing2D.DashStyle to text. Its six defined members all have a
        /// case, so only an out-of-range value, for example (DashStyle)42, reaches the throwing
        /// default.
        /// </summary>
        private string z0zfk(System.Drawing.Drawing2D.DashStyle p0) {
            string q; q = null;
            switch (p0) {
                case System.Drawing.Drawing2D.DashStyle.Solid:
                    q = z0ZzZzxzg.z0tqk;
                    break;
                case System.Drawing.Drawing2D.DashStyle.Dash:
                    q = z0ZzZzbkf.z0kdk;
                    break;
                case System.Drawing.Drawing2D.DashStyle.Dot:
                    q = z0ZzZzpkf.z0xsk;
                    break;
                case System.Drawing.Drawing2D.DashStyle.DashDot:
                    q = z0ZzZzbjf.z0jdk;
                    break;
                case System.Drawing.Drawing2D.DashStyle.DashDotDot:
                    q = z0ZzZzakf.z0hsk;
                    break;
                case System.Drawing.Drawing2D.DashStyle.Custom:
                    q = z0ZzZzcxg.z0pdk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((System.Int64)(p0)), typeof(System.Drawing.Drawing2D.DashStyle));
            }
            return q;
        }
        
        /// <summary>
        /// Writes an image element. It applies the same null return, exact-type rule and optional
        /// xsi:type as the footer writer. Several values are read through casts to
        /// XTextObjectElement, which choose that class's member of a given name rather than p2's
        /// own. Unlike most properties, Width and Height are always written.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.XTextImageElement p2, bool p3, bool p4) {
            z0kdk = Writer;
            System.Xml.XmlWriter a = Writer;
            if ((p2 == null)) {
                ;
                return;
            }
            if ((p4 == false)) {
                System.Type e; e = p2.GetType();
                if ((e == typeof(RenraNia.Writer.Dom.XTextImageElement))) {
                    ;
                }
                else {
                    throw CreateUnknownTypeException(p2);
                }
            }
            WriteStartElement(p0, p1, p2, false, null);
            if ((p4 == true)) {
                WriteXsiType(z0ZzZzkdf.z0tdk, "");
            }
            // The three attributes here come before the attribute-list wrapper, because they must
            // be added while the start tag is still open.
            if ((p2.StyleIndex != -1)) {
                a.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(p2.StyleIndex));
            }
            if ((p2.EnabledTransprentEncrypt != false)) {
                a.WriteAttributeString(z0ZzZznff.z0wdk, null, System.Xml.XmlConvert.ToString(p2.EnabledTransprentEncrypt));
            }
            // A z0lsk() value of -1 is omitted.
            if ((p2.z0lsk() != -1)) {
                a.WriteAttributeString(z0ZzZztjf.z0hak, null, System.Xml.XmlConvert.ToString(p2.z0lsk()));
            }
            RenraNia.Writer.Dom.XAttributeList o; o = p2.Attributes;
            if (((o != null) 
                        && (o.z0isk() > 0))) {
                System.Int32 r; r = o.z0isk();
                a.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                System.Int32 s; s = 0;
                for (
                ; (s < r); 
                s = (s + 1)) {
                    z0zfk(z0ZzZzzff.z0qsk, "", o[s], true, false);
                }
                a.WriteEndElement();
            }
            if ((((RenraNia.Writer.Dom.XTextElement)p2).z0kdk() != 0)) {
                z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)p2).z0kdk()));
            }
            z0zfk(z0ZzZzngf.z0gdk, p2.z0mdk());
            z0zfk(z0ZzZzexg.z0hak, p2.z0ddk());
            z0zfk(z0ZzZzxkf.z0mqk, p2.z0ldk());
            z0zfk(z0ZzZzrgf.z0kdk, ((RenraNia.Writer.Dom.XTextObjectElement)p2).z0kdk());
            z0zfk(z0ZzZzqzg.z0osk, "", p2.z0wdk(), false, false);
            // The cast selects the XTextObjectElement member, and a value of 0F is omitted.
            if ((((RenraNia.Writer.Dom.XTextObjectElement)p2).z0zfk() != 0F)) {
                z0ldk(z0ZzZzxxg.z0ssk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)p2).z0zfk()));
            }
            // An Angle of 0 is omitted. For example, 90 is written as "90".
            if ((p2.Angle != 0F)) {
                z0ldk(z0ZzZzklf.z0ssk, System.Xml.XmlConvert.ToString(p2.Angle));
            }
            if ((p2.ZOrderStyle != 0)) {
                a.WriteElementString(z0ZzZzwff.z0sak, null, z0zfk(p2.ZOrderStyle));
            }
            z0zfk(z0ZzZzdjf.z0rdk, ((RenraNia.Writer.Dom.XTextObjectElement)p2).z0sdk());
            z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, p2.z0fdk());
            // The property expressions here come from the XTextObjectElement member z0edk, not
            // from a PropertyExpressions property.
            RenraNia.Writer.Dom.PropertyExpressionInfoList bs; bs = ((RenraNia.Writer.Dom.XTextObjectElement)p2).z0edk();
            if (((bs != null) 
                        && (bs.Count > 0))) {
                System.Int32 ce; ce = bs.Count;
                a.WriteStartElement(null, z0ZzZznff.z0edk, null);
                System.Int32 ch; ch = 0;
                for (
                ; (ch < ce); 
                ch = (ch + 1)) {
                    z0zfk(z0ZzZzszg.z0xsk, "", bs[ch], true, false);
                }
                a.WriteEndElement();
            }
            z0zfk(z0ZzZzyhf.z0wsk, p2.z0udk());
            if ((p2.Visible != true)) {
                z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(p2.Visible));
            }
            if ((p2.PrintVisibility != 0)) {
                a.WriteElementString(z0ZzZzpxg.z0adk, null, z0zfk(p2.PrintVisibility));
            }
            RenraNia.Writer.Script.VBScriptItemList @do; @do = p2.ScriptItems;
            if (((@do != null) 
                        && (@do.Count > 0))) {
                System.Int32 eo; eo = @do.Count;
                a.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                System.Int32 ep; ep = 0;
                for (
                ; (ep < eo); 
                ep = (ep + 1)) {
                    z0zfk(z0ZzZzszg.z0xsk, "", @do[ep], true, false);
                }
                a.WriteEndElement();
            }
            z0zfk(z0ZzZzzzg.z0qsk, "", p2.LinkInfo, false, false);
            // Here the comparison is against ContentReadonlyState.Inherit on the property itself,
            // while the footer writer compares a container member with the number 2.
            if ((p2.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)) {
                a.WriteElementString(z0ZzZzbzg.z0qsk, null, z0zfk(p2.ContentReadonly));
            }
            if ((p2.z0gdk() != true)) {
                z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(p2.z0gdk()));
            }
            if ((((RenraNia.Writer.Dom.XTextObjectElement)p2).z0rdk() != 0)) {
                z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)p2).z0rdk()));
            }
            z0zfk(z0ZzZzphf.z0sak, p2.z0odk());
            z0zfk(z0ZzZzwjf.z0cak, p2.Name);
            // The cast selects XTextObjectElement's z0ydk. p2's own z0ydk is checked further down
            // under a different element name. Both are written only when false.
            if ((((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0ydk() != true)) {
                z0ldk(z0ZzZzzlf.z0ndk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0ydk()));
            }
            z0zfk(z0ZzZzgzg.z0sak, ((RenraNia.Writer.Dom.XTextObjectElement)p2).z0qdk());
            z0zfk(z0ZzZzwjf.z0cdk, "", p2.ValueBinding, false, false);
            if ((p2.TransparentEncryptMode != 0)) {
                a.WriteElementString(z0ZzZzrff.z0zak, null, z0zfk(p2.TransparentEncryptMode));
            }
            z0zfk(z0ZzZzdlf.z0ysk, p2.TransparentColorValue);
            if ((p2.EnableEditImageAdditionShape != true)) {
                z0ldk(z0ZzZzrxg.z0fdk, System.Xml.XmlConvert.ToString(p2.EnableEditImageAdditionShape));
            }
            if ((p2.z0qdk() != false)) {
                z0ldk(z0ZzZzjlf.z0vdk_jiejie20250110151206, System.Xml.XmlConvert.ToString(p2.z0qdk()));
            }
            // A repeated-image index of -1 is omitted. For example, index 0 is written as "0".
            if ((p2.ValueIndexOfRepeatedImage != -1)) {
                z0ldk(z0ZzZzuzg.z0ysk, System.Xml.XmlConvert.ToString(p2.ValueIndexOfRepeatedImage));
            }
            // This is omitted when VAlign, read as an int, equals 2. Otherwise the alignment
            // converter supplies the text.
            if ((((int)p2.VAlign) != 2)) {
                a.WriteElementString(z0ZzZzakf.z0odk, null, z0zfk(p2.VAlign));
            }
            z0zfk(z0ZzZzjgf.z0udk, p2.Title);
            z0zfk(z0ZzZzoxg.z0lsk, p2.Alt);
            if ((p2.KeepWidthHeightRate != true)) {
                z0ldk(z0ZzZzjff.z0zsk, System.Xml.XmlConvert.ToString(p2.KeepWidthHeightRate));
            }
            z0zfk(z0ZzZzgff.z0eak, p2.Source);
            if ((p2.SaveContentInFile != true)) {
                z0ldk(z0ZzZzhlf.z0mqk_jiejie20250110151206, System.Xml.XmlConvert.ToString(p2.SaveContentInFile));
            }
            // Width and Height have no comparison, so they appear even when zero. For example, a
            // width of 120.5 is written as "120.5".
            z0ldk(z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(p2.Width));
            z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(p2.Height));
            z0zfk(z0ZzZzrxg.z0edk, "", p2.AdditionShape, false, false);
            if ((p2.AdditionShapeFixSize != false)) {
                z0ldk(z0ZzZzqzg.z0jdk, System.Xml.XmlConvert.ToString(p2.AdditionShapeFixSize));
            }
            if ((p2.z0ydk() != true)) {
                z0ldk(z0ZzZzjlf.z0ask, System.Xml.XmlConvert.ToString(p2.z0ydk()));
            }
            // Image and every PageImages entry share the element-name constant z0ZzZzbxg.z0adk.
            // The entries are told apart by sitting inside the wrapper opened below.
            z0zfk(z0ZzZzbxg.z0adk, "", p2.Image, false, false);
            RenraNia.Writer.Dom.PageImageInfoList fe; fe = p2.PageImages;
            if (((fe != null) 
                        && (fe.Count > 0))) {
                System.Int32 fg; fg = fe.Count;
                a.WriteStartElement(null, z0ZzZzgdf.z0ndk, null);
                System.Int32 fh; fh = 0;
                for (
                ; (fh < fg); 
                fh = (fh + 1)) {
                    z0zfk(z0ZzZzbxg.z0adk, "", fe[fh], true, false);
                }
                a.WriteEndElement();
            }
            if ((p2.z0jdk() != true)) {
                z0ldk(z0ZzZzhzg.z0ldk, System.Xml.XmlConvert.ToString(p2.z0jdk()));
            }
            // The custom shape content is the last child written before the element is closed.
            z0zfk(z0ZzZzykf.z0wak, p2.CustomAdditionShapeContent);
            WriteEndElement(p2);
        }
        
        /// <summary>
        /// Maps None, Above and Below to their text constants. Any other value throws the exception
        /// built from the Int64 value and the enum type.
        /// </summary>
        private string z0zfk(RenraNia.TemperatureChart.DCExtendGridLineType p0) {
            string q; q = null;
            switch (p0) {
                case RenraNia.TemperatureChart.DCExtendGridLineType.None:
                    q = z0ZzZzoxg.z0tsk;
                    break;
                case RenraNia.TemperatureChart.DCExtendGridLineType.Above:
                    q = z0ZzZzzkf.z0pak;
                    break;
                case RenraNia.TemperatureChart.DCExtendGridLineType.Below:
                    q = z0ZzZzmff.z0hak;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((System.Int64)(p0)), typeof(RenraNia.TemperatureChart.DCExtendGridLineType));
            }
            return q;
        }
    }
}

#pragma warning restore 1591

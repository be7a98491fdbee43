/*
 * Serializes chart elements, watermarks, pie chart styles, abnormal-range settings, check-box
 * elements, a byte payload holder and page labels to XML through the XmlSerializationWriter base
 * class. Each protected internal z0zfk overload takes an element name, a namespace, the object and
 * two flags. It writes nothing for a null object, and it requires the exact runtime type unless
 * needType is set, in which case it adds an xsi:type marker. It then writes the members as
 * attributes and child elements in a fixed order and closes the element. Members equal to their
 * defaults are skipped, so a reader must assume those same defaults. Nested objects and list items
 * go to other z0zfk overloads, and enum values become text through private switch converters that
 * throw on unmatched values.
 */
namespace zzz {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml;
    using System.Xml.XPath;
    
    
    public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        /// Writes an XTextChartElement as one element named name in ns. StyleIndex goes out first
        /// as an XML attribute. Then come the common element members, the object-element members,
        /// size, the data-field names, the data items and finally z0ldk(). With needType false, an
        /// instance of a derived class makes CreateUnknownTypeException throw rather than being
        /// written under this type.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextChartElement value, bool isNullable, bool needType) {
            // Stored before the null check, so z0kdk is refreshed even when value is null and
            // nothing else is written.
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((value == null)) {
                return ;
            }
            // Exact type match only: GetType() must equal XTextChartElement itself, so a derived
            // instance is rejected here instead of being written without its extra members.
            if ((needType == false)) {
                System.Type type;
                type = value.GetType();
                if ((type == typeof(RenraNia.Writer.Dom.XTextChartElement))) {
                }
                else {
                    throw CreateUnknownTypeException(value);
                }
            }
            // The last two arguments ask for no prefixed form and no xmlns declaration. The
            // element stays open until WriteEndElement(value) at the end of the method.
            WriteStartElement(name, ns, value, false, null);
            // When the caller needs a type marker, an xsi:type attribute is added. It must come
            // before any child content.
            if ((needType == true)) {
                WriteXsiType(z0ZzZzixg.z0nsk, "");
            }
            // -1 is the default style index and is omitted, while StyleIndex 3 is written as the
            // attribute text "3". Because it is an attribute, it has to be emitted before the
            // first child element, since XmlWriter accepts attributes only while the start tag is
            // still open.
            if ((value.StyleIndex != -1)) {
                writer.WriteAttributeString(@z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(value.StyleIndex));
            }
            RenraNia.Writer.Dom.XAttributeList attributes;
            attributes = value.Attributes;
            int attributeCount;
            int attributeIndex;
            // The wrapper element is written only for a non-null list with at least one entry, so
            // null and empty lists both leave no trace. z0isk() is read once for the test and
            // again for the loop bound.
            if (((attributes != null) 
                        && (attributes.z0isk() > 0))) {
                attributeCount = attributes.z0isk();
                writer.WriteStartElement(null, @z0ZzZzskf.z0ndk, null);
                attributeIndex = 0;
                for (; (attributeIndex < attributeCount); attributeIndex = (attributeIndex + 1)) {
                    // Each item goes through the overload for its own type with isNullable true
                    // and needType false, so each item must be exactly the declared item type.
                    z0zfk(@z0ZzZzzff.z0qsk, "", attributes[attributeIndex], true, false);
                }
                // Closes the wrapper opened before the loop. Without it, later siblings would end
                // up nested inside the wrapper.
                writer.WriteEndElement();
            }
            // The cast binds the call to the member declared on XTextElement. Zero counts as the
            // default and is skipped; any other value is converted with XmlConvert and passed to
            // z0ldk.
            if ((((RenraNia.Writer.Dom.XTextElement)(value)).z0kdk() != 0)) {
                z0ldk(@z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)(value)).z0kdk()));
            }
            // These string members are passed to the string overload without any default test at
            // this level.
            z0zfk(@z0ZzZzngf.z0gdk, value.z0mdk());
            z0zfk(@z0ZzZzexg.z0hak, value.z0ddk());
            z0zfk(@z0ZzZzxkf.z0mqk, ((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0ldk());
            z0zfk(@z0ZzZzrgf.z0kdk, ((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0kdk());
            z0zfk(@z0ZzZzqzg.z0osk, "", value.z0wdk(), false, false);
            // Float members are compared with an exact 0f. A value of 15.5 would be written as
            // "15.5", since XmlConvert formats numbers culture-independently.
            if ((((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0zfk() != 0f)) {
                z0ldk(@z0ZzZzxxg.z0ssk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0zfk()));
            }
            if ((value.Angle != 0f)) {
                z0ldk(@z0ZzZzklf.z0ssk, System.Xml.XmlConvert.ToString(value.Angle));
            }
            // Enum members at their zero value are skipped. Other values are turned into text by
            // the matching private converter overload.
            if ((value.ZOrderStyle != 0)) {
                writer.WriteElementString(@z0ZzZzwff.z0sak, null, z0zfk(value.ZOrderStyle));
            }
            z0zfk(@z0ZzZzdjf.z0rdk, value.z0sdk());
            z0zfk(@z0ZzZzdlf.z0tdk_jiejie20250110151206, value.z0fdk());
            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions;
            expressions = value.z0edk();
            int expressionCount;
            int expressionIndex;
            if (((expressions != null) 
                        && (expressions.Count > 0))) {
                expressionCount = expressions.Count;
                writer.WriteStartElement(null, @z0ZzZznff.z0edk, null);
                expressionIndex = 0;
                for (; (expressionIndex < expressionCount); expressionIndex = (expressionIndex + 1)) {
                    z0zfk(@z0ZzZzszg.z0xsk, "", expressions[expressionIndex], true, false);
                }
                writer.WriteEndElement();
            }
            z0zfk(@z0ZzZzyhf.z0wsk, value.z0udk());
            // Visible defaults to true, so only false is written.
            if ((value.Visible != true)) {
                z0ldk(@z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(value.Visible));
            }
            // PrintVisibility is cast to RenderVisibility so that the converter overload for that
            // enum is chosen.
            if ((value.PrintVisibility != 0)) {
                writer.WriteElementString(@z0ZzZzpxg.z0adk, null, z0zfk(((RenraNia.Drawing.RenderVisibility)(value.PrintVisibility))));
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems;
            scriptItems = value.ScriptItems;
            int scriptCount;
            int scriptIndex;
            if (((scriptItems != null) 
                        && (scriptItems.Count > 0))) {
                scriptCount = scriptItems.Count;
                writer.WriteStartElement(null, @z0ZzZzjgf.z0uak, null);
                scriptIndex = 0;
                for (; (scriptIndex < scriptCount); scriptIndex = (scriptIndex + 1)) {
                    z0zfk(@z0ZzZzszg.z0xsk, "", scriptItems[scriptIndex], true, false);
                }
                writer.WriteEndElement();
            }
            z0zfk(@z0ZzZzzzg.z0qsk, "", value.LinkInfo, false, false);
            // Inherit is treated as the default read-only state and is left out.
            if ((value.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)) {
                writer.WriteElementString(@z0ZzZzbzg.z0qsk, null, z0zfk(value.ContentReadonly));
            }
            // Boolean members whose default is true are written only when they are false.
            if ((value.z0gdk() != true)) {
                z0ldk(@z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(value.z0gdk()));
            }
            if ((value.z0rdk() != 0)) {
                z0ldk(@z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(value.z0rdk()));
            }
            z0zfk(@z0ZzZzphf.z0sak, value.z0odk());
            z0zfk(@z0ZzZzwjf.z0cak, value.Name);
            if ((value.z0ydk() != true)) {
                z0ldk(@z0ZzZzzlf.z0ndk, System.Xml.XmlConvert.ToString(value.z0ydk()));
            }
            z0zfk(@z0ZzZzgzg.z0sak, value.z0qdk());
            // Width and Height are always written, even when zero, unlike most other members here.
            z0ldk(@z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(value.Width));
            z0ldk(@z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(value.Height));
            // The data source name and the six data field names follow in this fixed sequence. A
            // reader that depends on element order must expect the same sequence.
            z0zfk(@z0ZzZzokf.z0fdk, value.DataSourceName);
            z0zfk(@z0ZzZzukf.z0aak, value.DataFieldNameForSeriesName);
            z0zfk(@z0ZzZzbff.z0esk, value.DataFieldNameForGroupName);
            z0zfk(@z0ZzZzvgf.z0pak, value.DataFieldNameForText);
            z0zfk(@z0ZzZzwff.z0xsk_jiejie20250110151206, value.DataFieldNameForValue);
            z0zfk(@z0ZzZzohf.z0zsk, value.DataFieldNameForLink);
            z0zfk(@z0ZzZzflf.z0usk, value.DataFieldNameForTipText);
            // The chart's data items use the same wrapper-and-loop pattern as the attribute and
            // expression lists.
            RenraNia.Writer.Dom.DCChartDataItemList dataItems;
            dataItems = value.z0kdk();
            if (((dataItems != null) 
                        && (dataItems.Count > 0))) {
                int dataItemCount;
                dataItemCount = dataItems.Count;
                writer.WriteStartElement(null, @z0ZzZzbxg.z0ysk, null);
                for (int dataItemIndex = 0; (dataItemIndex < dataItemCount); dataItemIndex = (dataItemIndex + 1)) {
                    z0zfk(@z0ZzZzshf.z0lsk, "", dataItems[dataItemIndex], true, false);
                }
                writer.WriteEndElement();
            }
            // The z0ldk() object is the last child, written just before the element is closed. It
            // is passed on as is, including when null.
            z0zfk(@z0ZzZzixg.z0tdk, "", value.z0ldk(), false, false);
            WriteEndElement(value);
        }
        
        /// <summary>
        /// Maps each of the seven DateTimePrecisionMode cases to fixed text. A value cast from an
        /// integer that matches no case reaches the default branch and throws, so a null result is
        /// never returned.
        /// </summary>
        private string z0zfk(RenraNia.TemperatureChart.DateTimePrecisionMode value) {
            string result = null;
            switch (value) {
                case RenraNia.TemperatureChart.DateTimePrecisionMode.NoLimited:
                    result = @z0ZzZzaff.z0qak;
                    break;
                case RenraNia.TemperatureChart.DateTimePrecisionMode.Second:
                    result = @z0ZzZzklf.z0isk;
                    break;
                case RenraNia.TemperatureChart.DateTimePrecisionMode.Minute:
                    result = @z0ZzZzfkf.z0fak;
                    break;
                case RenraNia.TemperatureChart.DateTimePrecisionMode.Hour:
                    result = @z0ZzZzajf.z0tdk;
                    break;
                case RenraNia.TemperatureChart.DateTimePrecisionMode.Day:
                    result = @z0ZzZzgff.z0ldk;
                    break;
                case RenraNia.TemperatureChart.DateTimePrecisionMode.Month:
                    result = @z0ZzZzfjf.z0jsk;
                    break;
                case RenraNia.TemperatureChart.DateTimePrecisionMode.Year:
                    result = @z0ZzZzzkf.z0iak;
                    break;
                default:
                    // z0ZzZzknk.z0ldk builds the exception from the value widened to long and the
                    // enum type, and the throw statement raises it.
                    throw @z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.TemperatureChart.DateTimePrecisionMode));
            }
            return result;
        }
        
        /// <summary>
        /// Uses the same scheme for ColorThemeType with eleven cases. Custom is one of them, so a
        /// custom theme is stored by name here, while the pie style writer writes CustomColorTheme
        /// separately.
        /// </summary>
        private string z0zfk(RenraNia.Chart.ColorThemeType value) {
            string result = null;
            switch (value) {
                case RenraNia.Chart.ColorThemeType.Default:
                    result = @z0ZzZzfgf.z0cdk;
                    break;
                case RenraNia.Chart.ColorThemeType.Air:
                    result = @z0ZzZzkhf.z0bsk;
                    break;
                case RenraNia.Chart.ColorThemeType.Through:
                    result = @z0ZzZzugf.z0xdk;
                    break;
                case RenraNia.Chart.ColorThemeType.Summer:
                    result = @z0ZzZzdgf.z0ldk;
                    break;
                case RenraNia.Chart.ColorThemeType.Pin:
                    result = @z0ZzZzthf.z0sak;
                    break;
                case RenraNia.Chart.ColorThemeType.Wave:
                    result = @z0ZzZzzlf.z0ssk;
                    break;
                case RenraNia.Chart.ColorThemeType.City:
                    result = @z0ZzZzuff.z0csk;
                    break;
                case RenraNia.Chart.ColorThemeType.Compose:
                    result = @z0ZzZzfjf.z0dsk;
                    break;
                case RenraNia.Chart.ColorThemeType.Energy:
                    result = @z0ZzZzexg.z0sdk;
                    break;
                case RenraNia.Chart.ColorThemeType.Dance:
                    result = @z0ZzZzkzg.z0usk;
                    break;
                case RenraNia.Chart.ColorThemeType.Custom:
                    result = @z0ZzZzcxg.z0pdk;
                    break;
                default:
                    throw @z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.Chart.ColorThemeType));
            }
            return result;
        }
        
        /// <summary>
        /// Writes a WatermarkInfo with the same null, exact-type and xsi:type handling as the other
        /// overloads. Only children whose values differ from their defaults are emitted.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Drawing.WatermarkInfo value, bool isNullable, bool needType) {
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((value == null)) {
                return ;
            }
            if ((needType == false)) {
                System.Type type;
                type = value.GetType();
                if ((type == typeof(RenraNia.Drawing.WatermarkInfo))) {
                }
                else {
                    throw CreateUnknownTypeException(value);
                }
            }
            WriteStartElement(name, ns, value, false, null);
            if ((needType == true)) {
                WriteXsiType(z0ZzZznjf.z0kdk, "");
            }
            // z0wdk() is cast to WatermarkType to select its converter, and zero is skipped.
            if ((value.z0wdk() != 0)) {
                writer.WriteElementString(@z0ZzZzelf.z0uak, null, z0zfk(((RenraNia.Drawing.WatermarkType)(value.z0wdk()))));
            }
            z0zfk(@z0ZzZzpkf.z0zsk, "", value.Font, false, false);
            // Both colors are compared with constants held on other types. A color equal to its
            // constant is omitted, so the reader must fall back to that same constant.
            if ((value.ColorValue != @z0ZzZzyxg.z0bsk)) {
                z0zfk(@z0ZzZzskf.z0bak, value.ColorValue);
            }
            if ((value.BackColorValue != @z0ZzZzwhf.z0udk)) {
                z0zfk(@z0ZzZzldf.z0cdk, value.BackColorValue);
            }
            // Alpha defaults to 80: an alpha of 80 writes nothing, while 50 writes "50".
            if ((value.Alpha != 80)) {
                z0ldk(@z0ZzZzwjf.z0edk, System.Xml.XmlConvert.ToString(value.Alpha));
            }
            z0zfk(@z0ZzZzthf.z0zsk, value.Text);
            // This flag defaults to false, so only true is written.
            if ((value.z0ddk() == true)) {
                z0ldk(@z0ZzZzdgf.z0kak, System.Xml.XmlConvert.ToString(value.z0ddk()));
            }
            // DensityForRepeat defaults to 1, and a density of 2.5 is written as "2.5".
            if ((value.DensityForRepeat != 1f)) {
                z0ldk(@z0ZzZzzxg.z0hsk, System.Xml.XmlConvert.ToString(value.DensityForRepeat));
            }
            // z0qdk() is a nested object written by its own overload, between the density and the
            // angle in the child order.
            z0zfk(@z0ZzZzbxg.z0adk, "", value.z0qdk(), false, false);
            if ((value.Angle != 0f)) {
                z0ldk(@z0ZzZzxzg.z0kdk, System.Xml.XmlConvert.ToString(value.Angle));
            }
            WriteEndElement(value);
        }
        
        /// <summary>
        /// Defaults for this style are 30, an EllipseStyle of false, 0, 0.78, an InitialAngle of 0f
        /// and zero enums.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Chart.PieDocumentStyle value, bool isNullable, bool needType) {
            // As in the other overloads, the writer is recorded in z0kdk before the null test.
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((value == null)) {
                return ;
            }
            if ((needType == false)) {
                System.Type type;
                type = value.GetType();
                if ((type == typeof(RenraNia.Chart.PieDocumentStyle))) {
                }
                else {
                    throw CreateUnknownTypeException(value);
                }
            }
            WriteStartElement(name, ns, value, false, null);
            if ((needType == true)) {
                WriteXsiType(z0ZzZzckf.z0osk, "");
            }
            // A thickness of 30 writes nothing, while 45 would be written as "45".
            if ((value.Thickness != 30)) {
                z0ldk(@z0ZzZzblf.z0ddk, System.Xml.XmlConvert.ToString(value.Thickness));
            }
            // Nested style objects are interleaved with the scalar members, so the child order
            // mixes objects and values exactly as coded here.
            z0zfk(@z0ZzZzzxg.z0ldk, "", value.ItemBorderStyle, false, false);
            // EllipseStyle defaults to false, so only true is written.
            if ((value.EllipseStyle != false)) {
                z0ldk(@z0ZzZzpgf.z0rak, System.Xml.XmlConvert.ToString(value.EllipseStyle));
            }
            z0zfk(@z0ZzZzxjf.z0nak, "", value.LegendStyle, false, false);
            z0zfk(@z0ZzZzikf.z0usk, "", value.Caption, false, false);
            z0zfk(@z0ZzZzrxg.z0isk, "", value.LabelStyle, false, false);
            if ((value.PieHeight != 0)) {
                z0ldk(@z0ZzZzszg.z0usk, System.Xml.XmlConvert.ToString(value.PieHeight));
            }
            // PieOpacity is written unless it is exactly 0.78, and a value of 0.5 produces "0.5".
            if ((value.PieOpacity != 0.78)) {
                z0ldk(@z0ZzZzwlf.z0rsk, System.Xml.XmlConvert.ToString(value.PieOpacity));
            }
            if ((value.InitialAngle != 0f)) {
                z0ldk(@z0ZzZzhgf.z0ddk, System.Xml.XmlConvert.ToString(value.InitialAngle));
            }
            // ColorTheme goes through the ColorThemeType converter, which throws for a value that
            // matches no case.
            if ((value.ColorTheme != 0)) {
                writer.WriteElementString(@z0ZzZzmhf.z0fak, null, z0zfk(value.ColorTheme));
            }
            // CustomColorTheme is passed on regardless of the ColorTheme value.
            z0zfk(@z0ZzZzozg.z0hsk, "", value.CustomColorTheme, false, false);
            if ((value.DrawingStyle != 0)) {
                writer.WriteElementString(@z0ZzZzrff.z0ydk, null, z0zfk(value.DrawingStyle));
            }
            if ((value.SliceRelativeDisplacement != 0f)) {
                z0ldk(@z0ZzZzpkf.z0jak, System.Xml.XmlConvert.ToString(value.SliceRelativeDisplacement));
            }
            WriteEndElement(value);
        }
        
        /// <summary>
        /// Writes AbNormalRangeSettings with its two colors and two limits as XML attributes,
        /// followed by two line-style child elements. The attributes come first because they must
        /// precede any child content.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.TemperatureChart.AbNormalRangeSettings value, bool isNullable, bool needType) {
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((value == null)) {
                return ;
            }
            if ((needType == false)) {
                System.Type type;
                type = value.GetType();
                if ((type == typeof(RenraNia.TemperatureChart.AbNormalRangeSettings))) {
                }
                else {
                    throw CreateUnknownTypeException(value);
                }
            }
            WriteStartElement(name, ns, value, false, null);
            if ((needType == true)) {
                WriteXsiType(z0ZzZzxkf.z0nak, "");
            }
            // Both colors go through the base WriteAttribute overload on every call, with no
            // default test.
            WriteAttribute(@z0ZzZzllf.z0csk, "", value.NormalRangeBackColorValue);
            WriteAttribute(@z0ZzZzyhf.z0usk, "", value.OutofNormalRangeBackColorValue);
            // -10000f marks an unset limit and is omitted, while a limit of 37.5 is written as the
            // attribute "37.5".
            if ((value.NormalMaxValue != -10000f)) {
                writer.WriteAttributeString(@z0ZzZzbhf.z0pdk, null, System.Xml.XmlConvert.ToString(value.NormalMaxValue));
            }
            if ((value.NormalMinValue != -10000f)) {
                writer.WriteAttributeString(@z0ZzZzgkf.z0hsk, null, System.Xml.XmlConvert.ToString(value.NormalMinValue));
            }
            // The line styles are child elements, so they come after every attribute.
            z0zfk(@z0ZzZzxhf.z0lsk, "", value.NormalRangeUpLineStyle, false, false);
            z0zfk(@z0ZzZzilf.z0edk, "", value.NormalRangeDownLineStyle, false, false);
            WriteEndElement(value);
        }
        
        /// <summary>
        /// Writes an XTextCheckBoxElement. It starts with the same common and object-element
        /// members as the chart writer, in the same order. Then come user trace history, check
        /// state, caption and layout settings, the value binding and event expressions. It requires
        /// the exact type unless needType is set, and writes nothing for null.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextCheckBoxElement value, bool isNullable, bool needType) {
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((value == null)) {
                return ;
            }
            if ((needType == false)) {
                System.Type type;
                type = value.GetType();
                if ((type == typeof(RenraNia.Writer.Dom.XTextCheckBoxElement))) {
                }
                else {
                    throw CreateUnknownTypeException(value);
                }
            }
            WriteStartElement(name, ns, value, false, null);
            if ((needType == true)) {
                WriteXsiType(z0ZzZzehf.z0oak, "");
            }
            if ((value.StyleIndex != -1)) {
                writer.WriteAttributeString(@z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(value.StyleIndex));
            }
            RenraNia.Writer.Dom.XAttributeList attributes;
            attributes = value.Attributes;
            int attributeCount;
            int attributeIndex;
            if (((attributes != null) 
                        && (attributes.z0isk() > 0))) {
                attributeCount = attributes.z0isk();
                writer.WriteStartElement(null, @z0ZzZzskf.z0ndk, null);
                attributeIndex = 0;
                for (; (attributeIndex < attributeCount); attributeIndex = (attributeIndex + 1)) {
                    z0zfk(@z0ZzZzzff.z0qsk, "", attributes[attributeIndex], true, false);
                }
                writer.WriteEndElement();
            }
            // Many calls cast value to XTextElement or XTextObjectElement so that they bind to the
            // members declared on those base types.
            if ((((RenraNia.Writer.Dom.XTextElement)(value)).z0kdk() != 0)) {
                z0ldk(@z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)(value)).z0kdk()));
            }
            z0zfk(@z0ZzZzngf.z0gdk, value.z0mdk());
            z0zfk(@z0ZzZzexg.z0hak, ((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0ddk());
            z0zfk(@z0ZzZzxkf.z0mqk, value.z0ldk());
            z0zfk(@z0ZzZzrgf.z0kdk, ((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0kdk());
            z0zfk(@z0ZzZzqzg.z0osk, "", ((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0wdk(), false, false);
            if ((value.z0zfk() != 0f)) {
                z0ldk(@z0ZzZzxxg.z0ssk, System.Xml.XmlConvert.ToString(value.z0zfk()));
            }
            if ((value.Angle != 0f)) {
                z0ldk(@z0ZzZzklf.z0ssk, System.Xml.XmlConvert.ToString(value.Angle));
            }
            if ((value.ZOrderStyle != 0)) {
                writer.WriteElementString(@z0ZzZzwff.z0sak, null, z0zfk(value.ZOrderStyle));
            }
            z0zfk(@z0ZzZzdjf.z0rdk, ((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0sdk());
            z0zfk(@z0ZzZzdlf.z0tdk_jiejie20250110151206, ((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0fdk());
            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions;
            expressions = value.z0edk();
            int expressionCount;
            int expressionIndex;
            if (((expressions != null) 
                        && (expressions.Count > 0))) {
                expressionCount = expressions.Count;
                writer.WriteStartElement(null, @z0ZzZznff.z0edk, null);
                expressionIndex = 0;
                for (; (expressionIndex < expressionCount); expressionIndex = (expressionIndex + 1)) {
                    z0zfk(@z0ZzZzszg.z0xsk, "", expressions[expressionIndex], true, false);
                }
                writer.WriteEndElement();
            }
            z0zfk(@z0ZzZzyhf.z0wsk, ((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0udk());
            if ((value.Visible != true)) {
                z0ldk(@z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(value.Visible));
            }
            if ((value.PrintVisibility != 0)) {
                writer.WriteElementString(@z0ZzZzpxg.z0adk, null, z0zfk(((RenraNia.Drawing.RenderVisibility)(value.PrintVisibility))));
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems;
            scriptItems = value.ScriptItems;
            int scriptCount;
            int scriptIndex;
            if (((scriptItems != null) 
                        && (scriptItems.Count > 0))) {
                scriptCount = scriptItems.Count;
                writer.WriteStartElement(null, @z0ZzZzjgf.z0uak, null);
                scriptIndex = 0;
                for (; (scriptIndex < scriptCount); scriptIndex = (scriptIndex + 1)) {
                    z0zfk(@z0ZzZzszg.z0xsk, "", scriptItems[scriptIndex], true, false);
                }
                writer.WriteEndElement();
            }
            z0zfk(@z0ZzZzzzg.z0qsk, "", value.LinkInfo, false, false);
            if ((value.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)) {
                writer.WriteElementString(@z0ZzZzbzg.z0qsk, null, z0zfk(value.ContentReadonly));
            }
            if ((value.z0gdk() != true)) {
                z0ldk(@z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(value.z0gdk()));
            }
            if ((((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0rdk() != 0)) {
                z0ldk(@z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0rdk()));
            }
            z0zfk(@z0ZzZzphf.z0sak, ((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0odk());
            z0zfk(@z0ZzZzwjf.z0cak, ((RenraNia.Writer.Dom.XTextObjectElement)(value)).Name);
            if ((((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0ydk() != true)) {
                z0ldk(@z0ZzZzzlf.z0ndk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)(value)).z0ydk()));
            }
            z0zfk(@z0ZzZzgzg.z0sak, value.z0qdk());
            // UserTrace history entries are written only for a non-empty list, each through its
            // own overload inside one wrapper element.
            RenraNia.Writer.Security.UserHistoryInfoList histories;
            histories = value.UserTrace;
            int historyCount;
            int historyIndex;
            if (((histories != null) 
                        && (histories.Count > 0))) {
                historyCount = histories.Count;
                writer.WriteStartElement(null, @z0ZzZzilf.z0fak, null);
                historyIndex = 0;
                for (; (historyIndex < historyCount); historyIndex = (historyIndex + 1)) {
                    z0zfk(@z0ZzZzszg.z0xsk, "", histories[historyIndex], true, false);
                }
                writer.WriteEndElement();
            }
            z0zfk(@z0ZzZzojf.z0qsk, "", value.z0ksk(), false, false);
            // Requried defaults to false, and only true is written.
            if ((value.Requried != false)) {
                z0ldk(@z0ZzZzzkf.z0sak, System.Xml.XmlConvert.ToString(value.Requried));
            }
            z0zfk(@z0ZzZzelf.z0ndk, value.DataName);
            if ((value.z0ssk() != false)) {
                z0ldk(@z0ZzZzeff.z0aak, System.Xml.XmlConvert.ToString(value.z0ssk()));
            }
            if ((value.z0dsk() != false)) {
                z0ldk(@z0ZzZzldf.z0tsk, System.Xml.XmlConvert.ToString(value.z0dsk()));
            }
            z0zfk(@z0ZzZzpjf.z0sak, value.z0odk());
            // CheckboxVisibility is compared as an int against 7, which is treated as the default
            // here. This element goes through the base WriteElementString with an empty namespace
            // rather than through writer directly.
            if (((int)value.CheckboxVisibility != 7)) {
                WriteElementString(@z0ZzZzyhf.z0cdk, "", z0zfk(value.CheckboxVisibility));
            }
            if ((value.PrintVisibilityWhenUnchecked != 0)) {
                writer.WriteElementString(@z0ZzZzllf.z0hdk, null, z0zfk(value.PrintVisibilityWhenUnchecked));
            }
            z0zfk(@z0ZzZzpzg.z0gdk, value.PrintTextForChecked);
            z0zfk(@z0ZzZztxg.z0isk, value.PrintTextForUnChecked);
            // CheckAlignLeft defaults to true and is written only when false.
            if ((value.CheckAlignLeft != true)) {
                z0ldk(@z0ZzZzbhf.z0dak, System.Xml.XmlConvert.ToString(value.CheckAlignLeft));
            }
            z0zfk(@z0ZzZzikf.z0usk, value.Caption);
            if ((value.Multiline != false)) {
                z0ldk(@z0ZzZzihf.z0ask, System.Xml.XmlConvert.ToString(value.Multiline));
            }
            // StringAlignment.Center is the caption default, so Near or Far is converted to text
            // and written.
            if ((value.CaptionAlign != System.Drawing.StringAlignment.Center)) {
                writer.WriteElementString(@z0ZzZzhkf.z0rak, null, z0zfk(value.CaptionAlign));
            }
            // ValueBinding is a nested object and is passed on unchanged to its overload.
            z0zfk(@z0ZzZzwjf.z0cdk, "", value.ValueBinding, false, false);
            if ((value.AutoHeightForMultiline != false)) {
                z0ldk(@z0ZzZzflf.z0mdk, System.Xml.XmlConvert.ToString(value.AutoHeightForMultiline));
            }
            // As with the chart, Width and Height are always written.
            z0ldk(@z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(value.Width));
            z0ldk(@z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(value.Height));
            z0zfk(@z0ZzZznkf.z0dsk, value.GroupName);
            if ((value.ControlStyle != 0)) {
                writer.WriteElementString(@z0ZzZzzff.z0wdk, null, z0zfk(value.ControlStyle));
            }
            // Checked is written only when true, so an unchecked box leaves no element.
            if ((value.Checked != false)) {
                z0ldk(@z0ZzZzulf.z0bsk, System.Xml.XmlConvert.ToString(value.Checked));
            }
            if ((value.DefaultCheckedForValueBinding != false)) {
                z0ldk(@z0ZzZzulf.z0esk, System.Xml.XmlConvert.ToString(value.DefaultCheckedForValueBinding));
            }
            z0zfk(@z0ZzZzdkf.z0pdk, value.Caption);
            if ((value.z0bdk_caldavel20250110151206() != false)) {
                z0ldk(@z0ZzZzoxg.z0rdk, System.Xml.XmlConvert.ToString(value.z0bdk_caldavel20250110151206()));
            }
            // EnableHighlight is written whenever it is not Enabled.
            if ((value.EnableHighlight != RenraNia.Writer.EnableState.Enabled)) {
                writer.WriteElementString(@z0ZzZznkf.z0zsk, null, z0zfk(value.EnableHighlight));
            }
            // Event expressions get a wrapper element with one overload call per item, written
            // only for a non-empty list.
            RenraNia.Writer.Expression.EventExpressionInfoList eventExpressions;
            eventExpressions = value.EventExpressions;
            if (((eventExpressions != null) 
                        && (eventExpressions.Count > 0))) {
                int eventCount;
                eventCount = eventExpressions.Count;
                writer.WriteStartElement(null, @z0ZzZzzxg.z0cdk, null);
                for (int eventIndex = 0; (eventIndex < eventCount); eventIndex = (eventIndex + 1)) {
                    z0zfk(@z0ZzZzzjf.z0dsk, "", eventExpressions[eventIndex], true, false);
                }
                writer.WriteEndElement();
            }
            // CheckBoxVisible defaults to true and is written only when false.
            if ((value.CheckBoxVisible != true)) {
                z0ldk(@z0ZzZzmzg.z0vsk, System.Xml.XmlConvert.ToString(value.CheckBoxVisible));
            }
            // z0ask() is cast to CheckBoxVisualStyle to choose its converter, and zero is skipped.
            if ((value.z0ask() != 0)) {
                writer.WriteElementString(@z0ZzZzzhf.z0zak, null, z0zfk(((RenraNia.Writer.Dom.CheckBoxVisualStyle)(value.z0ask()))));
            }
            if ((value.Multiline != false)) {
                z0ldk(@z0ZzZzojf.z0ndk, System.Xml.XmlConvert.ToString(value.Multiline));
            }
            WriteEndElement(value);
        }
        
        /// <summary>
        /// Writes a TempClassForSer20200817 as one element whose single child holds the KB bytes as
        /// base64 text.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.TempClassForSer20200817 value, bool isNullable, bool needType) {
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((value == null)) {
                return ;
            }
            if ((needType == false)) {
                System.Type type;
                type = value.GetType();
                if ((type == typeof(RenraNia.Writer.Dom.TempClassForSer20200817))) {
                }
                else {
                    throw CreateUnknownTypeException(value);
                }
            }
            WriteStartElement(name, ns, value, false, null);
            if ((needType == true)) {
                WriteXsiType(z0ZzZzzkf.z0jqk, "");
            }
            // Base64 text contains only letters, digits, '+', '/' and '=', none of which need XML
            // escaping, so the raw write emits it unchanged.
            WriteElementStringRaw(@z0ZzZznxg.z0dsk, "", FromByteArrayBase64(value.KB));
            WriteEndElement(value);
        }
        
        /// <summary>
        /// Writes a PageLabelText: a numeric member when it is nonzero, followed by its string
        /// member.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.PageLabelText value, bool isNullable, bool needType) {
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if ((value == null)) {
                return ;
            }
            if ((needType == false)) {
                System.Type type;
                type = value.GetType();
                if ((type == typeof(RenraNia.Writer.Dom.PageLabelText))) {
                }
                else {
                    throw CreateUnknownTypeException(value);
                }
            }
            WriteStartElement(name, ns, value, false, null);
            if ((needType == true)) {
                WriteXsiType(z0ZzZzvzg.z0cdk, "");
            }
            // Zero is omitted, while a value of 2 would be passed on as "2".
            if ((value.z0ldk() != 0)) {
                z0ldk(@z0ZzZzwxg.z0rak, System.Xml.XmlConvert.ToString(value.z0ldk()));
            }
            z0zfk(@z0ZzZzthf.z0zsk, value.z0zfk());
            WriteEndElement(value);
        }
    }
}

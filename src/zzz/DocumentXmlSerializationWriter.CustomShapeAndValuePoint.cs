/*
 * Writes a custom shape element, a line break element, a chart value point and a timeline image as
 * XML through the XmlSerializationWriter base, and turns three enums into their XML text. Each
 * element writer follows the same order. It stores the current Writer in the z0kdk field and
 * returns on a null item. When needType is false it rejects any runtime subclass. It then opens
 * the element, adds xsi:type when needType is true, and writes attributes before child elements.
 * Many members are written only when they differ from a fixed default, so a default value leaves
 * no trace in the output. Nested objects, lists and other enums go to overloads of z0zfk and to
 * z0ldk.
 */
namespace zzz
{
	public partial class DocumentXmlSerializationWriter : global::System.Xml.Serialization.XmlSerializationWriter {
		
		/// <summary>
		/// Writes one custom shape as an element named by name and ns. StyleIndex is its only
		/// attribute and must come first, because XmlWriter accepts attributes only while the start
		/// tag is open. Every later member becomes child content, written in a fixed sequence.
		/// </summary>
		protected internal void z0zfk(string name, string ns, global::RenraNia.Writer.Dom.XTextCustomShapeElement item, bool isNullable, bool needType) {
			// The writer is stored in the z0kdk field before the null check, so the field is
			// updated even when nothing is written.
			this.z0kdk = Writer;
			global::System.Xml.XmlWriter writer = Writer;
			// A null item produces no element at all, not even an empty one.
			if ((item == null)) {
				return;
			}
			// With needType false no xsi:type is emitted, so only an exact XTextCustomShapeElement
			// is accepted. An instance of a derived class goes to CreateUnknownTypeException
			// instead of being written as the base shape.
			if ((needType == false)) {
				global::System.Type type = item.GetType();
				if ((type == typeof(global::RenraNia.Writer.Dom.XTextCustomShapeElement))) {
				}
				else {
					throw CreateUnknownTypeException(item);
				}
			}
			WriteStartElement(name, ns, item, false, null);
			if ((needType == true)) {
				// The xsi:type attribute is added right after the start tag, ahead of StyleIndex.
				WriteXsiType(z0ZzZzqzg.z0kqk, string.Empty);
			}
			// -1 is the value left out; any other index, including 0, becomes an attribute.
			if ((item.StyleIndex != -1)) {
				writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, global::System.Xml.XmlConvert.ToString(item.StyleIndex));
			}
			global::RenraNia.Writer.Dom.XAttributeList attributes = item.Attributes;
			// The list is wrapped in one container element only when it is non-null and has at
			// least one entry, so a null or empty list writes nothing rather than an empty
			// wrapper. The count is read once before the loop, and each entry is passed with
			// isNullable true and needType false.
			if (((attributes != null) 
						&& (attributes.z0isk() > 0))) {
				int attributeCount = attributes.z0isk();
				writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
				int attributeIndex;
				for (attributeIndex = 0; (attributeIndex < attributeCount); attributeIndex++) {
					this.z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[attributeIndex], true, false);
				}
				writer.WriteEndElement();
			}
			// The cast makes the call bind to the XTextElement member z0kdk rather than to any
			// member of the same name on the shape type. A result of zero is skipped.
			if ((((global::RenraNia.Writer.Dom.XTextElement)(item)).z0kdk() != 0)) {
				this.z0ldk(z0ZzZzjzg.z0hak, global::System.Xml.XmlConvert.ToString(((global::RenraNia.Writer.Dom.XTextElement)(item)).z0kdk()));
			}
			// These calls write nested values through other z0zfk overloads; whether an empty
			// value produces output is decided there.
			this.z0zfk(z0ZzZzngf.z0gdk, item.z0mdk());
			this.z0zfk(z0ZzZzexg.z0hak, item.z0ddk());
			this.z0zfk(z0ZzZzxkf.z0mqk, item.z0ldk());
			this.z0zfk(z0ZzZzrgf.z0kdk, item.z0kdk());
			this.z0zfk(z0ZzZzqzg.z0osk, string.Empty, item.z0wdk(), false, false);
			if ((item.z0zfk() != 0)) {
				this.z0ldk(z0ZzZzxxg.z0ssk, global::System.Xml.XmlConvert.ToString(item.z0zfk()));
			}
			if ((item.Angle != 0)) {
				this.z0ldk(z0ZzZzklf.z0ssk, global::System.Xml.XmlConvert.ToString(item.Angle));
			}
			if ((item.ZOrderStyle != 0)) {
				writer.WriteElementString(z0ZzZzwff.z0sak, null, this.z0zfk(item.ZOrderStyle));
			}
			this.z0zfk(z0ZzZzdjf.z0rdk, item.z0sdk());
			this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, item.z0fdk());
			global::RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = item.z0edk();
			// Expressions and script items follow the same wrapper rule as the attribute list:
			// nothing is written when the list is null or empty.
			if (((expressions != null) 
						&& (expressions.Count > 0))) {
				int expressionCount = expressions.Count;
				writer.WriteStartElement(null, z0ZzZznff.z0edk, null);
				int expressionIndex;
				for (expressionIndex = 0; (expressionIndex < expressionCount); expressionIndex++) {
					this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, expressions[expressionIndex], true, false);
				}
				writer.WriteEndElement();
			}
			this.z0zfk(z0ZzZzyhf.z0wsk, item.z0udk());
			// Visible is written only when false, so true is the implied default. The same test
			// applies to z0gdk and z0ydk below.
			if ((item.Visible == false)) {
				this.z0ldk(z0ZzZzwxg.z0ksk, global::System.Xml.XmlConvert.ToString(item.Visible));
			}
			// Enum children are skipped at their default: Visible here, Inherit for
			// ContentReadonly and zero for ZOrderStyle. Any other value is turned into text by an
			// enum overload of z0zfk.
			if ((item.PrintVisibility != global::RenraNia.Writer.ElementVisibility.Visible)) {
				writer.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(item.PrintVisibility));
			}
			global::RenraNia.Writer.Script.VBScriptItemList scriptItems = item.ScriptItems;
			if (((scriptItems != null) 
						&& (scriptItems.Count > 0))) {
				int scriptItemCount = scriptItems.Count;
				writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
				int scriptItemIndex;
				for (scriptItemIndex = 0; (scriptItemIndex < scriptItemCount); scriptItemIndex++) {
					this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, scriptItems[scriptItemIndex], true, false);
				}
				writer.WriteEndElement();
			}
			this.z0zfk(z0ZzZzzzg.z0qsk, string.Empty, item.LinkInfo, false, false);
			if ((item.ContentReadonly != global::RenraNia.Writer.ContentReadonlyState.Inherit)) {
				writer.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(item.ContentReadonly));
			}
			if ((item.z0gdk() == false)) {
				this.z0ldk(z0ZzZzcxg.z0xdk, global::System.Xml.XmlConvert.ToString(item.z0gdk()));
			}
			if ((item.z0rdk() != 0)) {
				this.z0ldk(z0ZzZzdjf.z0wqk, global::System.Xml.XmlConvert.ToString(item.z0rdk()));
			}
			this.z0zfk(z0ZzZzphf.z0sak, item.z0odk());
			this.z0zfk(z0ZzZzwjf.z0cak, item.z0pdk());
			if ((item.z0ydk() == false)) {
				this.z0ldk(z0ZzZzzlf.z0ndk, global::System.Xml.XmlConvert.ToString(item.z0ydk()));
			}
			this.z0zfk(z0ZzZzgzg.z0sak, item.z0qdk());
			// Width and Height are written unconditionally, even at 0, unlike the neighbouring
			// numeric members.
			this.z0ldk(z0ZzZzrlf.z0edk, global::System.Xml.XmlConvert.ToString(item.Width));
			this.z0ldk(z0ZzZzfhf.z0odk, global::System.Xml.XmlConvert.ToString(item.Height));
			if ((item.ChartPageIndex != 0)) {
				this.z0ldk(z0ZzZzizg.z0adk, global::System.Xml.XmlConvert.ToString(item.ChartPageIndex));
			}
			this.z0zfk(z0ZzZzylf.z0ysk, item.DrawContentHandlerName);
			// This closes the element opened at the start, so every child write above must finish
			// before it.
			WriteEndElement(item);
		}
		
		/// <summary>
		/// Maps each of the four named LabelPositionFixMode members to its XML text. Any other
		/// value, such as an integer cast to the enum, falls to default and throws an exception
		/// built from the numeric value and the enum type.
		/// </summary>
		private string z0zfk(global::RenraNia.TemperatureChart.LabelPositionFixMode value) {
			string text = null;
			switch (value) {
				case global::RenraNia.TemperatureChart.LabelPositionFixMode.None:
					text = z0ZzZzoxg.z0tsk;
					break;
				case global::RenraNia.TemperatureChart.LabelPositionFixMode.InsideDataGrid:
					text = z0ZzZzzjf.z0sak;
					break;
				case global::RenraNia.TemperatureChart.LabelPositionFixMode.InsideAutoHeightLine:
					text = z0ZzZzqhf.z0xdk;
					break;
				case global::RenraNia.TemperatureChart.LabelPositionFixMode.AboveAutoHeightLine:
					text = z0ZzZzczg.z0cdk;
					break;
				default:
					throw z0ZzZzknk.z0ldk(((long)(value)), typeof(global::RenraNia.TemperatureChart.LabelPositionFixMode));
			}
			return text;
		}
		
		/// <summary>
		/// Maps the nine named TitleLineValueType members to text in the same way; unnamed values
		/// throw as above.
		/// </summary>
		private string z0zfk(global::RenraNia.TemperatureChart.TitleLineValueType value) {
			string text = null;
			switch (value) {
				case global::RenraNia.TemperatureChart.TitleLineValueType.NewSerialDate:
					text = z0ZzZzvlf.z0wak;
					break;
				case global::RenraNia.TemperatureChart.TitleLineValueType.SerialDate:
					text = z0ZzZzslf.z0lak;
					break;
				case global::RenraNia.TemperatureChart.TitleLineValueType.GlobalDayIndex:
					text = z0ZzZztgf.z0zdk;
					break;
				case global::RenraNia.TemperatureChart.TitleLineValueType.InDayIndex:
					text = z0ZzZzklf.z0osk;
					break;
				case global::RenraNia.TemperatureChart.TitleLineValueType.DayIndex:
					text = z0ZzZzpzg.z0xdk;
					break;
				case global::RenraNia.TemperatureChart.TitleLineValueType.HourTick:
					text = z0ZzZzzxg.z0cak;
					break;
				case global::RenraNia.TemperatureChart.TitleLineValueType.Text:
					text = z0ZzZzthf.z0zsk;
					break;
				case global::RenraNia.TemperatureChart.TitleLineValueType.Data:
					text = z0ZzZzphf.z0aak;
					break;
				case global::RenraNia.TemperatureChart.TitleLineValueType.TickText:
					text = z0ZzZzmff.z0ydk;
					break;
				default:
					throw z0ZzZzknk.z0ldk(((long)(value)), typeof(global::RenraNia.TemperatureChart.TitleLineValueType));
			}
			return text;
		}
		
		/// <summary>
		/// Shares the custom shape's opening steps: type check, xsi:type, StyleIndex, attribute
		/// list, z0kdk and z0mdk. It stops there and writes no shape-specific members.
		/// </summary>
		protected internal void z0zfk(string name, string ns, global::RenraNia.Writer.Dom.XTextLineBreakElement item, bool isNullable, bool needType) {
			this.z0kdk = Writer;
			global::System.Xml.XmlWriter writer = Writer;
			if ((item == null)) {
				return;
			}
			if ((needType == false)) {
				global::System.Type type = item.GetType();
				if ((type == typeof(global::RenraNia.Writer.Dom.XTextLineBreakElement))) {
				}
				else {
					throw CreateUnknownTypeException(item);
				}
			}
			WriteStartElement(name, ns, item, false, null);
			if ((needType == true)) {
				WriteXsiType(z0ZzZzuzg.z0eqk, string.Empty);
			}
			if ((item.StyleIndex != -1)) {
				writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, global::System.Xml.XmlConvert.ToString(item.StyleIndex));
			}
			global::RenraNia.Writer.Dom.XAttributeList attributes = item.Attributes;
			if (((attributes != null) 
						&& (attributes.z0isk() > 0))) {
				int attributeCount = attributes.z0isk();
				writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
				int attributeIndex;
				for (attributeIndex = 0; (attributeIndex < attributeCount); attributeIndex++) {
					this.z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[attributeIndex], true, false);
				}
				writer.WriteEndElement();
			}
			if ((item.z0kdk() != 0)) {
				this.z0ldk(z0ZzZzjzg.z0hak, global::System.Xml.XmlConvert.ToString(item.z0kdk()));
			}
			this.z0zfk(z0ZzZzngf.z0gdk, item.z0mdk());
			WriteEndElement(item);
		}
		
		/// <summary>
		/// Writes a ValuePoint with most scalar members as attributes and then a few child items.
		/// Every WriteAttributeString and WriteAttribute call sits above the nested writes that
		/// start at Verified, and XmlWriter accepts attributes only while the start tag is open.
		/// Moving an attribute below that point would therefore fail at run time.
		/// </summary>
		protected internal void z0zfk(string name, string ns, global::RenraNia.TemperatureChart.ValuePoint item, bool isNullable, bool needType) {
			this.z0kdk = Writer;
			global::System.Xml.XmlWriter writer = Writer;
			if ((item == null)) {
				return;
			}
			if ((needType == false)) {
				global::System.Type type = item.GetType();
				if ((type == typeof(global::RenraNia.TemperatureChart.ValuePoint))) {
				}
				else {
					throw CreateUnknownTypeException(item);
				}
			}
			WriteStartElement(name, ns, item, false, null);
			if ((needType == true)) {
				WriteXsiType(z0ZzZznzg.z0edk, string.Empty);
			}
			// Both colour text values are compared with fixed constants and left out when equal;
			// ColorValue below has no such check.
			if ((item.VerifiedColorValue != z0ZzZzyxg.z0bsk)) {
				WriteAttribute(z0ZzZzmlf.z0tak, string.Empty, item.VerifiedColorValue);
			}
			// Alignments are omitted at Center; Near or Far are converted to text by a
			// StringAlignment overload of z0zfk.
			if ((item.VerifiedAlignment != global::System.Drawing.StringAlignment.Center)) {
				writer.WriteAttributeString(z0ZzZzbff.z0odk, null, this.z0zfk(item.VerifiedAlignment));
			}
			WriteAttribute(z0ZzZztxg.z0adk, string.Empty, item.TagValue);
			WriteAttribute(z0ZzZzngf.z0gdk, string.Empty, item.ID);
			if ((item.Superscript != false)) {
				writer.WriteAttributeString(z0ZzZzqkf.z0xsk, null, global::System.Xml.XmlConvert.ToString(item.Superscript));
			}
			// Symbol style is omitted at Cicle, while the lantern style below is omitted at
			// HollowCicle, so the two have different defaults.
			if ((((global::RenraNia.TemperatureChart.ValuePointSymbolStyle)(item.z0edk())) != global::RenraNia.TemperatureChart.ValuePointSymbolStyle.Cicle)) {
				writer.WriteAttributeString(z0ZzZzuff.z0fsk, null, this.z0zfk(((global::RenraNia.TemperatureChart.ValuePointSymbolStyle)(item.z0edk()))));
			}
			if ((item.SymbolOffsetX != 0)) {
				writer.WriteAttributeString(z0ZzZzdgf.z0ssk, null, global::System.Xml.XmlConvert.ToString(item.SymbolOffsetX));
			}
			if ((item.SymbolOffsetY != 0)) {
				writer.WriteAttributeString(z0ZzZzwhf.z0vsk, null, global::System.Xml.XmlConvert.ToString(item.SymbolOffsetY));
			}
			if ((item.SpecifyLanternSymbolStyle != global::RenraNia.TemperatureChart.ValuePointSymbolStyle.HollowCicle)) {
				writer.WriteAttributeString(z0ZzZzilf.z0hqk, null, this.z0zfk(item.SpecifyLanternSymbolStyle));
			}
			// Both character values are left out when they equal 82 and are written as numbers
			// otherwise.
			if ((item.z0wdk() != 82)) {
				writer.WriteAttributeString(z0ZzZzulf.z0lqk, null, global::System.Xml.XmlConvert.ToString(item.z0wdk()));
			}
			if ((item.IntCharSymbol != 82)) {
				writer.WriteAttributeString(z0ZzZzpgf.z0odk, null, global::System.Xml.XmlConvert.ToString(item.IntCharSymbol));
			}
			WriteAttribute(z0ZzZzplf.z0psk, string.Empty, item.z0udk());
			WriteAttribute(z0ZzZztlf.z0lak, string.Empty, item.LinkTarget);
			WriteAttribute(z0ZzZzjgf.z0udk, string.Empty, item.z0ksk());
			// The three-state value is skipped at Inherit, so only explicit settings are stored.
			if ((((global::RenraNia.TemperatureChart.DCTimeLineBooleanValue)(item.z0ssk())) != global::RenraNia.TemperatureChart.DCTimeLineBooleanValue.Inherit)) {
				writer.WriteAttributeString(z0ZzZzuff.z0vsk, null, this.z0zfk(((global::RenraNia.TemperatureChart.DCTimeLineBooleanValue)(item.z0ssk()))));
			}
			if ((item.UseAdvVerticalStyle != false)) {
				writer.WriteAttributeString(z0ZzZzzhf.z0qsk, null, global::System.Xml.XmlConvert.ToString(item.UseAdvVerticalStyle));
			}
			if ((item.UseAdvVerticalStyle2 != false)) {
				writer.WriteAttributeString(z0ZzZzllf.z0lak, null, global::System.Xml.XmlConvert.ToString(item.UseAdvVerticalStyle2));
			}
			// This date is always written, even at DateTime.MinValue. The next one is dropped when
			// its Ticks are 0, which is exactly default(DateTime).
			writer.WriteAttributeString(z0ZzZzylf.z0qak, null, global::System.Xml.Serialization.XmlSerializationWriter.FromDateTime(item.z0cdk()));
			if ((item.z0rdk().Ticks != 0)) {
				writer.WriteAttributeString(z0ZzZzfgf.z0sqk, null, global::System.Xml.Serialization.XmlSerializationWriter.FromDateTime(item.z0rdk()));
			}
			// -10000f is the omitted value for both floats: -10000 is skipped, while 0 or -9999.5
			// is written.
			if ((item.z0sdk() != -10000f)) {
				writer.WriteAttributeString(z0ZzZzvjf.z0gak, null, global::System.Xml.XmlConvert.ToString(item.z0sdk()));
			}
			if ((item.z0fsk() != -10000f)) {
				writer.WriteAttributeString(z0ZzZzbxg.z0xdk, null, global::System.Xml.XmlConvert.ToString(item.z0fsk()));
			}
			WriteAttribute(z0ZzZzthf.z0zsk, string.Empty, item.z0zdk());
			if ((item.TextAlign != global::System.Drawing.StringAlignment.Center)) {
				writer.WriteAttributeString(z0ZzZzclf.z0kqk, null, this.z0zfk(item.TextAlign));
			}
			WriteAttribute(z0ZzZzskf.z0bak, string.Empty, item.ColorValue);
			if ((item.TextColorValue != z0ZzZzthf.z0usk)) {
				WriteAttribute(z0ZzZzkhf.z0vak, string.Empty, item.TextColorValue);
			}
			// From here on the members are nested writes. Only the last one, the up-and-down
			// state, uses WriteElementString directly, and it is skipped at Normal.
			if ((item.Verified != false)) {
				this.z0ldk(z0ZzZzvkf.z0ask, global::System.Xml.XmlConvert.ToString(item.Verified));
			}
			this.z0zfk(z0ZzZzkdf.z0fak, string.Empty, item.VerifiedColor, false);
			// A top padding of 0 is left out; any other value, negative included, is written.
			if ((item.ValueTextTopPadding != 0f)) {
				this.z0ldk(z0ZzZzezg.z0tsk, global::System.Xml.XmlConvert.ToString(item.ValueTextTopPadding));
			}
			this.z0zfk(z0ZzZzpkf.z0zsk, string.Empty, item.Font, false, false);
			this.z0zfk(z0ZzZzbxg.z0adk, string.Empty, item.Image, false, false);
			this.z0zfk(z0ZzZzqxg.z0bsk, string.Empty, item.CustomImage, false, false);
			if ((((global::RenraNia.TemperatureChart.ValuePointUpAndDown)(item.z0adk())) != global::RenraNia.TemperatureChart.ValuePointUpAndDown.Normal)) {
				writer.WriteElementString(z0ZzZzdlf.z0wdk, null, this.z0zfk(((global::RenraNia.TemperatureChart.ValuePointUpAndDown)(item.z0adk()))));
			}
			WriteEndElement(item);
		}
		
		/// <summary>
		/// Writes a timeline image with Name and the Left and Top offsets as attributes, skipping
		/// each offset at 0. The Image follows through its own overload as the only nested content.
		/// </summary>
		protected internal void z0zfk(string name, string ns, global::RenraNia.TemperatureChart.DCTimeLineImage item, bool isNullable, bool needType) {
			this.z0kdk = Writer;
			global::System.Xml.XmlWriter writer = Writer;
			if ((item == null)) {
				return;
			}
			if ((needType == false)) {
				global::System.Type type = item.GetType();
				if ((type == typeof(global::RenraNia.TemperatureChart.DCTimeLineImage))) {
				}
				else {
					throw CreateUnknownTypeException(item);
				}
			}
			WriteStartElement(name, ns, item, false, null);
			if ((needType == true)) {
				WriteXsiType(z0ZzZzbxg.z0ydk, string.Empty);
			}
			WriteAttribute(z0ZzZzwjf.z0cak, string.Empty, item.Name);
			if ((item.Left != 0f)) {
				writer.WriteAttributeString(z0ZzZzsff.z0xsk, null, global::System.Xml.XmlConvert.ToString(item.Left));
			}
			if ((item.Top != 0f)) {
				writer.WriteAttributeString(z0ZzZzkkf.z0adk, null, global::System.Xml.XmlConvert.ToString(item.Top));
			}
			this.z0zfk(z0ZzZzbxg.z0adk, string.Empty, item.Image, false, false);
			WriteEndElement(item);
		}
		
		/// <summary>
		/// Maps the three named DashCap members to text. DashCap has no member with value 1 (Flat
		/// is 0, Round 2, Triangle 3), so (DashCap)1 or any other unnamed value reaches default and
		/// throws with that number and the enum type.
		/// </summary>
		private string z0zfk(global::System.Drawing.Drawing2D.DashCap value) {
			string text = null;
			switch (value) {
				case global::System.Drawing.Drawing2D.DashCap.Flat:
					text = z0ZzZzxjf.z0eqk;
					break;
				case global::System.Drawing.Drawing2D.DashCap.Round:
					text = z0ZzZzkff.z0csk;
					break;
				case global::System.Drawing.Drawing2D.DashCap.Triangle:
					text = z0ZzZzhdf.z0xak;
					break;
				default:
					throw z0ZzZzknk.z0ldk(((long)(value)), typeof(global::System.Drawing.Drawing2D.DashCap));
			}
			return text;
		}
	}
}

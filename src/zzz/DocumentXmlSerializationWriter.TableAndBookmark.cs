/*
 * Writes document objects as XML through the XmlSerializationWriter base class: a table element, a
 * bookmark, a grid line record, a text element, a rectangle shape and a validation style, plus
 * string converters for three enumerations. Each object writer follows one path. It stores Writer
 * into z0kdk and returns on null. Unless needType is set, it checks the exact runtime type. It
 * then opens the element, emits any XML attributes, writes child elements only for values that
 * differ from their defaults, and closes the element. Each collection becomes a wrapper element
 * with one child per item, and each item is written by the overload for that item's type. The
 * rectangle writer sends listed subtypes to their own overloads with needType set to true.
 */
namespace zzz {

	public partial class DocumentXmlSerializationWriter : global::System.Xml.Serialization.XmlSerializationWriter  {

		///<summary>
		///<para>zh-cn:序列化指定的 System.Object 并将其 XML 文档编写为指定的标记和命名空间</para>
		///<para>en:Serializes the specified System.Object and writes it as an XML element using the specified tag and namespace</para>
		///</summary>
		protected internal void z0zfk(string elementName, string ns, global::RenraNia.Writer.Dom.XTextTableElement o, bool isNullable, bool needType) {
			// The current Writer is stored in z0kdk before the null check, so the field is updated
			// even when the call writes nothing.
			this.z0kdk = this.Writer;
			global::System.Xml.XmlWriter xmlWriter = this.Writer;
			// A null object makes this method write nothing, not even an empty element.
			if(o == null) {
				return;
			}
			global::System.Type type;
			// With needType false, the runtime type must be exactly XTextTableElement; any derived
			// instance reaches CreateUnknownTypeException and the call throws.
			if (!needType) {
				type = o.GetType();
				if (type == typeof(global::RenraNia.Writer.Dom.XTextTableElement)){
				} else {
					
					throw this.CreateUnknownTypeException(o);
				}

			}
			// The element is opened with writePrefixed false and no extra namespace declarations.
			// When needType is true, the xsi:type attribute is written next, so it lands on this
			// element ahead of the other attributes.
			this.WriteStartElement(elementName, ns, o, false, null);
			if (needType) this.WriteXsiType(z0ZzZzmgf.z0zsk, string.Empty);
			// StyleIndex -1 is the omitted default, so 0 is still written; for example, StyleIndex
			// 3 becomes an attribute whose text is "3" from XmlConvert.
			if (!(o.StyleIndex == -1)) {
				xmlWriter.WriteAttributeString(z0ZzZzjhf.z0kdk, null, global::System.Xml.XmlConvert.ToString((o.StyleIndex)));
			}
			if (!(((global::RenraNia.Writer.Dom.XTextContainerElement)o).z0edk() == 0)) {
				xmlWriter.WriteAttributeString(z0ZzZzixg.z0jdk, null, global::System.Xml.XmlConvert.ToString((((global::RenraNia.Writer.Dom.XTextContainerElement)o).z0edk())));
			}
			// Row and column counts are omitted at 0. All WriteAttributeString calls must stay
			// ahead of the first child element, because XmlWriter cannot add attributes once
			// element content has started.
			if (!(o.NumOfRows == 0)) {
				xmlWriter.WriteAttributeString(z0ZzZzbgf.z0ddk, null, global::System.Xml.XmlConvert.ToString((o.NumOfRows)));
			}
			if (!(o.NumOfColumns == 0)) {
				xmlWriter.WriteAttributeString(z0ZzZzxxg.z0gak, null, global::System.Xml.XmlConvert.ToString((o.NumOfColumns)));
			}
			global::RenraNia.Writer.Dom.XAttributeList attributes = o.Attributes;
			int attributeCount;
			int attributeIndex;
			// The wrapper element appears only for a non-null list with at least one item, so a
			// missing list and an empty list give the same output. The count is read once before
			// the loop, and each item goes to the item overload with isNullable true and needType
			// false.
			if (((attributes != null) && (attributes.z0isk() > 0))) {
				attributeCount = attributes.z0isk();
				xmlWriter.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
				attributeIndex = 0;
				while(attributeIndex < attributeCount) { 
					this.z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[attributeIndex], true, false);
					attributeIndex++;
				}
				xmlWriter.WriteEndElement();
				
			}
			// From here on, each value goes out as child content. The z0ldk calls receive a name
			// and the text produced by XmlConvert, and the output order follows the order of these
			// calls.
			if ((((o).z0kdk() != 0))) {
				this.z0ldk(z0ZzZzjzg.z0hak, global::System.Xml.XmlConvert.ToString(((o).z0kdk())));
			}

			// The cast selects the z0mdk member as declared on XTextElement.
			this.z0zfk(z0ZzZzngf.z0gdk, ((global::RenraNia.Writer.Dom.XTextElement)o).z0mdk());
			this.z0zfk(z0ZzZzexg.z0hak, o.Name);
			// Enum-valued members are skipped at numeric 0; any other value is turned into text by
			// the z0zfk converter overload for that enum type.
			if (o.TransparentEncryptMode != 0) {
				xmlWriter.WriteElementString(z0ZzZzrff.z0zak, null, this.z0zfk(o.TransparentEncryptMode));
			}

			this.z0zfk(z0ZzZzrgf.z0kdk, o.EmitDataFieldName);
			this.z0zfk(z0ZzZzqzg.z0osk, string.Empty, o.EmitDataSource, false, false);
			if (o.AutoFixTextMode != 0) {
				xmlWriter.WriteElementString(z0ZzZzuzg.z0rqk, null, this.z0zfk(o.AutoFixTextMode));
			}

			this.z0zfk(z0ZzZznjf.z0pak, o.LimitedInputChars);
			// Each flag is written only when it differs from its default. Here the default is
			// false, so only true appears; Visible, Deleteable and similar flags further down are
			// written only when false.
			if (o.HiddenPrintWhenEmpty) {
				this.z0ldk(z0ZzZzrxg.z0gdk, global::System.Xml.XmlConvert.ToString(o.HiddenPrintWhenEmpty));
			}

			this.z0zfk(z0ZzZzojf.z0qsk, string.Empty, o.DataFeedback, false, false);
			// The uint cast turns this into a plain nonzero test that also covers negative values.
			// For example, -1 becomes 4294967295, which is not 0, so it is written as "-1".
			if ((uint)o.MaxInputLength  != 0U) {
				this.z0ldk(z0ZzZzwkf.z0mdk, global::System.Xml.XmlConvert.ToString(o.MaxInputLength));
			}

			this.z0zfk(z0ZzZzelf.z0ndk, o.DataName);
			if (o.CanBeReferenced) {
				this.z0ldk(z0ZzZzeff.z0aak, global::System.Xml.XmlConvert.ToString(o.CanBeReferenced));
			}

			if (o.BringoutToSave) {
				this.z0ldk(z0ZzZzldf.z0tsk, global::System.Xml.XmlConvert.ToString(o.BringoutToSave));
			}

			this.z0zfk(z0ZzZzpjf.z0sak, o.ReferencedDataName);
			this.z0zfk(z0ZzZzxkf.z0mqk, o.ToolTip);
			if (o.AcceptTab) {
				this.z0ldk(z0ZzZzmzg.z0fdk, global::System.Xml.XmlConvert.ToString(o.AcceptTab));
			}

			this.z0zfk(z0ZzZzdjf.z0rdk, o.JavaScriptForClick);
			this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, o.JavaScriptForDoubleClick);
			global::RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = o.PropertyExpressions;
			int expressionCount;
			int expressionIndex;
			// Property expressions follow the same wrapper pattern: nothing for a null or empty
			// list, otherwise one child per item with isNullable true and needType false.
			if (((propertyExpressions != null) && (propertyExpressions.Count > 0))) {
				expressionCount = propertyExpressions.Count;
				xmlWriter.WriteStartElement(null, z0ZzZznff.z0edk, null);
				expressionIndex = 0;
				while(expressionIndex < expressionCount) { 
					this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, propertyExpressions[expressionIndex], true, false);
					expressionIndex++;
				}
				xmlWriter.WriteEndElement();
				
			}
			if (o.EnableValueValidate) {
				this.z0ldk(z0ZzZzrhf.z0qqk, global::System.Xml.XmlConvert.ToString(o.EnableValueValidate));
			}

			this.z0zfk(z0ZzZzyhf.z0sak, string.Empty, o.ValidateStyle, false, false);
			if (o.AutoHideMode != 0) {
				xmlWriter.WriteElementString(z0ZzZzqzg.z0ssk, null, this.z0zfk(o.AutoHideMode));
			}

			this.z0zfk(z0ZzZzwjf.z0cdk, string.Empty, o.ValueBinding, false, false);
			this.z0zfk(z0ZzZzejf.z0mdk, o.DefaultValueForValueBinding);
			this.z0zfk(z0ZzZzskf.z0xak, o.ElementIDForEditableDependent);
			this.z0zfk(z0ZzZzczg.z0yak, o.ContentReadonlyExpression);
			this.z0zfk(z0ZzZzylf.z0zsk, o.VisibleExpression);
			this.z0zfk(z0ZzZzigf.z0kdk, o.PrintVisibilityExpression);
			this.z0zfk(z0ZzZzyhf.z0wsk, o.ValueExpression);
			if ((uint)o.UserFlags  != 0U) {
				this.z0ldk(z0ZzZzdjf.z0wqk, global::System.Xml.XmlConvert.ToString(o.UserFlags));
			}

			// EnablePermission is omitted when it equals Inherit; any other value goes through its
			// converter overload.
			if (!(o.EnablePermission == global::RenraNia.Writer.DCBooleanValue.Inherit)) {
				xmlWriter.WriteElementString(z0ZzZzgff.z0nak, null, this.z0zfk(o.EnablePermission));
			}

			this.z0zfk(z0ZzZzghf.z0jdk, string.Empty, o.z0ksk(), false, false);
			// The container's z0tdk value is omitted at 2. Other numbers are cast to
			// ContentReadonlyState so the enum converter overload is chosen for the text.
			if (!(((global::RenraNia.Writer.Dom.XTextContainerElement)o).z0tdk() == 2)) {
				xmlWriter.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk((global::RenraNia.Writer.ContentReadonlyState)((global::RenraNia.Writer.Dom.XTextContainerElement)(o)).z0tdk()));
			}

			// Expressions and script items each get their own wrapper element. Only lists that are
			// non-null and non-empty produce one.
			global::RenraNia.Writer.Script.DomExpressionList expressions = o.Expressions;
			int domExpressionCount;
			int domExpressionIndex;
			if (((expressions != null) && (expressions.Count > 0))) {
				domExpressionCount = expressions.Count;
				xmlWriter.WriteStartElement(null, z0ZzZzvkf.z0xsk, null);
				domExpressionIndex = 0;
				while(domExpressionIndex < domExpressionCount) { 
					this.z0zfk(z0ZzZzzjf.z0dsk, string.Empty, expressions[domExpressionIndex], true, false);
					domExpressionIndex++;
				}
				xmlWriter.WriteEndElement();
				
			}
			global::RenraNia.Writer.Script.VBScriptItemList scriptItems = o.ScriptItems;
			int scriptItemCount;
			int scriptItemIndex;
			if (((scriptItems != null) && (scriptItems.Count > 0))) {
				scriptItemCount = scriptItems.Count;
				xmlWriter.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
				scriptItemIndex = 0;
				while(scriptItemIndex < scriptItemCount) { 
					this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, scriptItems[scriptItemIndex], true, false);
					scriptItemIndex++;
				}
				xmlWriter.WriteEndElement();
				
			}
			this.z0zfk(z0ZzZzczg.z0xdk, string.Empty, o.CopySource, false, false);
			this.z0zfk(z0ZzZzphf.z0sak, ((global::RenraNia.Writer.Dom.XTextContainerElement)o).z0idk());
			// ElementsForSerialize supplies the nested elements. Each one is written with needType
			// false under the item name z0ZzZzjdf.z0rak, and the column list below reuses that
			// name.
			global::RenraNia.Writer.Dom.XTextElementList elements = o.ElementsForSerialize;
			int elementCount;
			int elementIndex;
			if (((elements != null) && (elements.z0isk() > 0))) {
				elementCount = elements.z0isk();
				xmlWriter.WriteStartElement(null, z0ZzZzkjf.z0vsk, null);
				elementIndex = 0;
				while(elementIndex < elementCount) { 
					this.z0zfk(z0ZzZzjdf.z0rak, string.Empty, elements[elementIndex], true, false);
					elementIndex++;
				}
				xmlWriter.WriteEndElement();
				
			}
			// All is the omitted default. This value goes through the base class
			// WriteElementString with an empty namespace string, unlike the neighbouring calls
			// that pass null straight to the XmlWriter.
			if (!(o.AcceptChildElementTypes2 == global::RenraNia.Writer.Dom.ElementType.All)) {
				this.WriteElementString(z0ZzZzjdf.z0pdk, string.Empty, this.z0zfk(o.AcceptChildElementTypes2));
			}

			if (o.PrintVisibility != 0) {
				xmlWriter.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(o.PrintVisibility));
			}

			if (!(o.Visible)) {
				this.z0ldk(z0ZzZzwxg.z0ksk, global::System.Xml.XmlConvert.ToString(o.Visible));
			}

			if (!(o.Deleteable)) {
				this.z0ldk(z0ZzZzcxg.z0xdk, global::System.Xml.XmlConvert.ToString(o.Deleteable));
			}

			if ((((o).AllowReBindingDataSource))) {
				this.z0ldk(z0ZzZzaff.z0jqk, global::System.Xml.XmlConvert.ToString(((o).AllowReBindingDataSource)));
			}

			this.z0zfk(z0ZzZzxlf.z0kak, ((o).z0qsk()));
			// z0cdk() is cast to DCTableAlignment so the converter in this file maps it to text.
			// The value 0 is skipped; a nonzero value matching none of Default, Left, Center or
			// Right makes that converter throw.
			if ((((o).z0cdk()) != 0)) {
				xmlWriter.WriteElementString(z0ZzZzmxg.z0eak, null, this.z0zfk((((global::RenraNia.Writer.Dom.DCTableAlignment)((o).z0cdk())))));
			}

			if ((((o).CompressOwnerLineSpacing))) {
				this.z0ldk(z0ZzZzvgf.z0mdk, global::System.Xml.XmlConvert.ToString(((o).CompressOwnerLineSpacing)));
			}

			if (!((o).HoldWholeLine)) {
				this.z0ldk(z0ZzZzkhf.z0csk, global::System.Xml.XmlConvert.ToString(((o).HoldWholeLine)));
			}

			if (o.PrintBothBorderWhenJumpPrint) {
				this.z0ldk(z0ZzZzsjf.z0idk, global::System.Xml.XmlConvert.ToString(o.PrintBothBorderWhenJumpPrint));
			}

			if (!((o).AllowUserDeleteRow)) {
				this.z0ldk(z0ZzZzbhf.z0wak, global::System.Xml.XmlConvert.ToString(((o).AllowUserDeleteRow)));
			}

			if (!((o).AllowUserInsertRow)) {
				this.z0ldk(z0ZzZzkhf.z0esk, global::System.Xml.XmlConvert.ToString(((o).AllowUserInsertRow)));
			}

			if ((((o).AllowUserToResizeEvenInFormViewMode))) {
				this.z0ldk(z0ZzZzpjf.z0rqk, global::System.Xml.XmlConvert.ToString(((o).AllowUserToResizeEvenInFormViewMode)));
			}

			if (!((o).AllowUserToResizeColumns)) {
				this.z0ldk(z0ZzZzmhf.z0hdk, global::System.Xml.XmlConvert.ToString(((o).AllowUserToResizeColumns)));
			}

			if (!((o).AllowUserToResizeRows)) {
				this.z0ldk(z0ZzZzixg.z0tsk, global::System.Xml.XmlConvert.ToString(((o).AllowUserToResizeRows)));
			}

			// ShowCellNoneBorder is compared by its numeric value, so the member whose value is 2
			// is the omitted default.
			if (!(((int)o.ShowCellNoneBorder) == 2)) {
				xmlWriter.WriteElementString(z0ZzZzijf.z0hdk, null, this.z0zfk(o.ShowCellNoneBorder));
			}

			// The comparison is exact: 0f and -0f are both skipped, while NaN is not equal to 0
			// and is written as "NaN".
			if (!(o.LeftIndent == 0f)) {
				this.z0ldk(z0ZzZzeff.z0jdk, global::System.Xml.XmlConvert.ToString(o.LeftIndent));
			}

			// The z0wdk list is written like the nested elements: a wrapper only when it is
			// non-null and non-empty, and each item written with needType false.
			global::RenraNia.Writer.Dom.XTextElementList columns = o.z0wdk();
			if (((columns != null) && (columns.z0isk() > 0))) {
				int columnCount = columns.z0isk();
				xmlWriter.WriteStartElement(null, z0ZzZznlf.z0bak, null);

				int columnIndex = 0;
				while(columnIndex < columnCount) { 
					this.z0zfk(z0ZzZzjdf.z0rak, string.Empty, columns[columnIndex], true, false);
					columnIndex++;
				}
				xmlWriter.WriteEndElement();
				
			}
			if ((((o).SubfieldMode) != 0)) {
				xmlWriter.WriteElementString(z0ZzZzxlf.z0cdk_jiejie20250110151206, null, this.z0zfk((o).SubfieldMode));
			}

			// SubfieldNumber defaults to 1, so both 0 and 2 are written.
			if (!(o.SubfieldNumber == 1)) {
				this.z0ldk(z0ZzZzuzg.z0esk, global::System.Xml.XmlConvert.ToString(o.SubfieldNumber));
			}

			// WriteEndElement(o) closes the element opened by WriteStartElement; every child
			// written above must be complete by this point.
			this.WriteEndElement(o);
		}

		///<summary>
		///<para>zh-cn:序列化指定的 System.Object 并将其 XML 文档编写为指定的标记和命名空间</para>
		///<para>en:Serializes the specified System.Object and writes it as an XML element using the specified tag and namespace</para>
		///</summary>
		protected internal void z0zfk(string elementName, string ns, global::RenraNia.Writer.Dom.XTextBookmark o, bool isNullable, bool needType) {
			this.z0kdk = this.Writer;
			global::System.Xml.XmlWriter xmlWriter = this.Writer;
			if(o == null) {
				return;
			}
			global::System.Type type;
			// As with the table, needType false demands the exact XTextBookmark type, and any
			// subclass throws.
			if (!needType) {
				type = o.GetType();
				if (type == typeof(global::RenraNia.Writer.Dom.XTextBookmark)){
				} else {
					
					throw this.CreateUnknownTypeException(o);
				}

			}
			// Only StyleIndex is an XML attribute here. The z0kdk value, z0mdk and Name follow as
			// child content.
			this.WriteStartElement(elementName, ns, o, false, null);
			if (needType) this.WriteXsiType(z0ZzZzrxg.z0cdk, string.Empty);
			if (!(o.StyleIndex == -1)) {
				xmlWriter.WriteAttributeString(z0ZzZzjhf.z0kdk, null, global::System.Xml.XmlConvert.ToString((o.StyleIndex)));
			}
			global::RenraNia.Writer.Dom.XAttributeList attributes = o.Attributes;
			int attributeCount;
			int attributeIndex;
			if (((attributes != null) && (attributes.z0isk() > 0))) {
				attributeCount = attributes.z0isk();
				xmlWriter.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
				attributeIndex = 0;
				while(attributeIndex < attributeCount) { 
					this.z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[attributeIndex], true, false);
					attributeIndex++;
				}
				xmlWriter.WriteEndElement();
				
			}
			if ((((o).z0kdk()) != 0)) {
				this.z0ldk(z0ZzZzjzg.z0hak, global::System.Xml.XmlConvert.ToString(((o).z0kdk())));
			}

			this.z0zfk(z0ZzZzngf.z0gdk, o.z0mdk());
			// Name is written under z0ZzZzwjf.z0cak, a different name from the one the table
			// writer uses for its Name.
			this.z0zfk(z0ZzZzwjf.z0cak, o.Name);
			this.WriteEndElement(o);
		}

		///<summary>
		///<para>zh-cn:序列化指定的 System.Object 并将其 XML 文档编写为指定的标记和命名空间</para>
		///<para>en:Serializes the specified System.Object and writes it as an XML element using the specified tag and namespace</para>
		///</summary>
		protected internal void z0zfk(string elementName, string ns, global::RenraNia.Printing.DCGridLineInfo o, bool isNullable, bool needType) {
			this.z0kdk = this.Writer;
			global::System.Xml.XmlWriter xmlWriter = this.Writer;
			if(o == null) {
				return;
			}
			// Any runtime type other than exactly DCGridLineInfo throws when needType is false.
			if (!needType) {
				global::System.Type type = o.GetType();
				if (type == typeof(global::RenraNia.Printing.DCGridLineInfo)){
				} else {
					
					throw this.CreateUnknownTypeException(o);
				}

			}
			this.WriteStartElement(elementName, ns, o, false, null);
			if (needType) this.WriteXsiType(z0ZzZztlf.z0ysk, string.Empty);
			// z0hdk is written only when true, and z0zfk only when false. Each call writes a flag
			// that differs from its default.
			if ((o).z0hdk()) {
				this.z0ldk(z0ZzZzwxg.z0ksk, global::System.Xml.XmlConvert.ToString(((o).z0hdk())));
			}

			if (!((o).z0zfk())) {
				this.z0ldk(z0ZzZzszg.z0tak, global::System.Xml.XmlConvert.ToString(((o).z0zfk())));
			}

			this.z0zfk(z0ZzZzskf.z0bak, o.ColorValue);
			// z0edk defaults to 1f, so 0.5 is written while 1 is omitted; z0ddk below is omitted
			// only at 0f.
			if (!(o.z0edk() == 1f)) {
				this.z0ldk(z0ZzZzzzg.z0pdk, global::System.Xml.XmlConvert.ToString(o.z0edk()));
			}

			if ((((o).z0rdk()) != 0)) {
				this.z0ldk(z0ZzZzyxg.z0jqk, global::System.Xml.XmlConvert.ToString(((o).z0rdk())));
			}

			if (!(o.z0ddk() == 0f)) {
				this.z0ldk(z0ZzZzfgf.z0wqk, global::System.Xml.XmlConvert.ToString(o.z0ddk()));
			}

			// The uint cast makes this a nonzero test for the z0fdk value before it reaches the
			// converter overload.
			if ((uint)((o).z0fdk()) != 0U) {
				xmlWriter.WriteElementString(z0ZzZztgf.z0gsk, null, this.z0zfk(((o).z0fdk())));
			}

			if (!((o).z0ldk())) {
				this.z0ldk(z0ZzZzrjf.z0osk, global::System.Xml.XmlConvert.ToString(((o).z0ldk())));
			}

			this.WriteEndElement(o);
		}
		/// <summary>
		/// Each listed MedicalExpressionStyle member maps to a fixed string constant. Any other
		/// value, such as a number cast to the enum outside these members, is widened to long and
		/// passed with the enum type to z0ZzZzknk.z0ldk, and its result is thrown.
		/// </summary>
		private string z0zfk(global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle value) {
			string result = null;
			switch (value) {
				case global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.FourValues:
					result = z0ZzZzkdf.z0dqk;
				break;
				case global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.FourValues1:
					result = z0ZzZzdff.z0vsk;
				break;
				case global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.FourValues2:
					result = z0ZzZzelf.z0wsk;
				break;
				case global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.ThreeValues:
					result = z0ZzZzrxg.z0vsk;
				break;
				case global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.Pupil:
					result = z0ZzZzykf.z0lak;
				break;
				case global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.LightPositioning:
					result = z0ZzZzjjf.z0gsk;
				break;
				case global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.FetalHeart:
					result = z0ZzZzulf.z0nak;
				break;
				case global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.PermanentTeethBitmap:
					result = z0ZzZzfhf.z0hak;
				break;
				case global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.DeciduousTeech:
					result = z0ZzZzjhf.z0msk;
				break;
				case global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.PainIndex:
					result = z0ZzZzsff.z0eak;
				break;
				default:
					throw z0ZzZzknk.z0ldk(((long)(value)), typeof(global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle));
			}
			return result;
		}
		/// <summary>
		/// Only the four listed alignments have text. Any other numeric value takes the throwing
		/// default branch, which is why the table writer skips 0 before calling here.
		/// </summary>
		private string z0zfk(global::RenraNia.Writer.Dom.DCTableAlignment value) {
			string result = null;
			switch (value) {
				case global::RenraNia.Writer.Dom.DCTableAlignment.Default:
					result = z0ZzZzfgf.z0cdk;
				break;
				case global::RenraNia.Writer.Dom.DCTableAlignment.Left:
					result = z0ZzZzsff.z0xsk;
				break;
				case global::RenraNia.Writer.Dom.DCTableAlignment.Center:
					result = z0ZzZzvkf.z0gak;
				break;
				case global::RenraNia.Writer.Dom.DCTableAlignment.Right:
					result = z0ZzZzngf.z0idk;
				break;
				default:
					throw z0ZzZzknk.z0ldk(((long)(value)), typeof(global::RenraNia.Writer.Dom.DCTableAlignment));
			}
			return result;
		}

		///<summary>
		///<para>zh-cn:序列化指定的 System.Object 并将其 XML 文档编写为指定的标记和命名空间</para>
		///<para>en:Serializes the specified System.Object and writes it as an XML element using the specified tag and namespace</para>
		///</summary>
		protected internal void z0zfk(string elementName, string ns, global::RenraNia.Writer.Dom.XTextTextElement o, bool isNullable, bool needType) {
			this.z0kdk = this.Writer;
			global::System.Xml.XmlWriter xmlWriter = this.Writer;
			if(o == null) {
				return;
			}
			global::System.Type type;
			// With needType false, the type must be exactly XTextTextElement or the call throws.
			if (!needType) {
				type = o.GetType();
				if (type == typeof(global::RenraNia.Writer.Dom.XTextTextElement)){
				} else {
					
					throw this.CreateUnknownTypeException(o);
				}

			}
			this.WriteStartElement(elementName, ns, o, false, null);
			if (needType) this.WriteXsiType(z0ZzZzvxg.z0lak, string.Empty);
			if (!(o.StyleIndex == -1)) {
				xmlWriter.WriteAttributeString(z0ZzZzjhf.z0kdk, null, global::System.Xml.XmlConvert.ToString((o.StyleIndex)));
			}
			// WhitespaceCount and WhiteSpaceLength are attributes omitted at 0. They must be
			// written before the attributes list starts the element's content.
			if (!(o.WhitespaceCount == 0)) {
				xmlWriter.WriteAttributeString(z0ZzZzkjf.z0tsk, null, global::System.Xml.XmlConvert.ToString((o.WhitespaceCount)));
			}
			if (!(o.WhiteSpaceLength == 0)) {
				xmlWriter.WriteAttributeString(z0ZzZzpgf.z0xsk, null, global::System.Xml.XmlConvert.ToString((o.WhiteSpaceLength)));
			}
			global::RenraNia.Writer.Dom.XAttributeList attributes = o.Attributes;
			if (((attributes != null) && (attributes.z0isk() > 0))) {
				int attributeCount = attributes.z0isk();
				xmlWriter.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
				int attributeIndex = 0;
				while(attributeIndex < attributeCount) { 
					this.z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[attributeIndex], true, false);
					attributeIndex++;
				}
				xmlWriter.WriteEndElement();
				
			}
			if ((((o).z0kdk()) != 0)) {
				this.z0ldk(z0ZzZzjzg.z0hak, global::System.Xml.XmlConvert.ToString(((o).z0kdk())));
			}

			this.z0zfk(z0ZzZzngf.z0gdk, o.z0mdk());
			// TextValue is the last child, after the z0kdk value and z0mdk, so the text comes
			// after the element's attributes list in the output.
			this.z0zfk(z0ZzZzthf.z0zsk, o.TextValue);
			this.WriteEndElement(o);
		}

		///<summary>
		///<para>zh-cn:序列化指定的 System.Object 并将其 XML 文档编写为指定的标记和命名空间</para>
		///<para>en:Serializes the specified System.Object and writes it as an XML element using the specified tag and namespace</para>
		///</summary>
		protected internal void z0zfk(string elementName, string ns, global::RenraNia.ShapeEditor.Dom.ShapeRectangleElement o, bool isNullable, bool needType) {
			this.z0kdk = this.Writer;
			global::System.Xml.XmlWriter xmlWriter = this.Writer;
			if(o == null) {
				return;
			}
			// When needType is false, an exact ShapeRectangleElement is written here. Each listed
			// subtype is matched by Type identity and handed to its own overload with needType
			// true, and the method then returns without writing anything itself.
			if (!needType) {
				global::System.Type type = o.GetType();
				if (type == typeof(global::RenraNia.ShapeEditor.Dom.ShapeRectangleElement)){
				} else {
					// Because matching uses exact Type identity, a class derived from one of these
					// subtypes that is not listed still falls through to
					// CreateUnknownTypeException.
					if (object.ReferenceEquals(type, typeof(global::RenraNia.ShapeEditor.Dom.ShapeZoomInElement))) {
						this.z0zfk(elementName, ns, ((global::RenraNia.ShapeEditor.Dom.ShapeZoomInElement)o), isNullable, true);
						return;
					}

					if (object.ReferenceEquals(type, typeof(global::RenraNia.ShapeEditor.Dom.ShapePolygonElement))) {
						this.z0zfk(elementName, ns, ((global::RenraNia.ShapeEditor.Dom.ShapePolygonElement)o), isNullable, true);
						return;
					}

					if (object.ReferenceEquals(type, typeof(global::RenraNia.ShapeEditor.Dom.ShapeEllipseElement))) {
						this.z0zfk(elementName, ns, ((global::RenraNia.ShapeEditor.Dom.ShapeEllipseElement)o), isNullable, true);
						return;
					}

					if (object.ReferenceEquals(type, typeof(global::RenraNia.ShapeEditor.Dom.ShapeContainerElement))) {
						this.z0zfk(elementName, ns, ((global::RenraNia.ShapeEditor.Dom.ShapeContainerElement)o), isNullable, true);
						return;
					}

					if (object.ReferenceEquals(type, typeof(global::RenraNia.ShapeEditor.Dom.ShapeDocumentPage))) {
						this.z0zfk(elementName, ns, ((global::RenraNia.ShapeEditor.Dom.ShapeDocumentPage)o), isNullable, true);
						return;
					}

					if (object.ReferenceEquals(type, typeof(global::RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage))) {
						this.z0zfk(elementName, ns, ((global::RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage)o), isNullable, true);
						return;
					}

					if (object.ReferenceEquals(type, typeof(global::RenraNia.ShapeEditor.Dom.ShapeDocument))) {
						this.z0zfk(elementName, ns, ((global::RenraNia.ShapeEditor.Dom.ShapeDocument)o), isNullable, true);
						return;
					}

					throw this.CreateUnknownTypeException(o);
				}

			}
			this.WriteStartElement(elementName, ns, o, false, null);
			if (needType) this.WriteXsiType(z0ZzZzelf.z0vdk, string.Empty);
			if (!(o.StyleIndex == -1)) {
				xmlWriter.WriteAttributeString(z0ZzZzjhf.z0kdk, null, global::System.Xml.XmlConvert.ToString((o.StyleIndex)));
			}
			// The casts to ShapeElement select that class's z0fdk, z0ddk and z0zfk members. The
			// same names on the rectangle itself return float values, which are compared with 0f
			// and 100f below.
			this.z0zfk(z0ZzZzljf.z0fak, string.Empty, ((global::RenraNia.ShapeEditor.Dom.ShapeElement)o).z0fdk(), false, false);
			if (!(((global::RenraNia.ShapeEditor.Dom.ShapeElement)o).z0ddk())) {
				this.z0ldk(z0ZzZzwxg.z0ksk, global::System.Xml.XmlConvert.ToString(((global::RenraNia.ShapeEditor.Dom.ShapeElement)o).z0ddk()));
			}

			this.z0zfk(z0ZzZzngf.z0gdk, ((global::RenraNia.ShapeEditor.Dom.ShapeElement)o).z0zfk());
			// z0ddk and z0fdk default to 0f, while z0sdk and z0gdk default to 100f. So 100 is
			// omitted, and 99.5 is written as "99.5".
			if (!(o.z0ddk() == 0f)) {
				this.z0ldk(z0ZzZzsff.z0xsk, global::System.Xml.XmlConvert.ToString(o.z0ddk()));
			}

			if (!(o.z0fdk() == 0f)) {
				this.z0ldk(z0ZzZzkkf.z0adk, global::System.Xml.XmlConvert.ToString(o.z0fdk()));
			}

			if (!(o.z0sdk() == 100f)) {
				this.z0ldk(z0ZzZzrlf.z0edk, global::System.Xml.XmlConvert.ToString(o.z0sdk()));
			}

			if (!(o.z0gdk() == 100f)) {
				this.z0ldk(z0ZzZzfhf.z0odk, global::System.Xml.XmlConvert.ToString(o.z0gdk()));
			}

			// Resizeable is written only when false.
			if (!(o.Resizeable)) {
				this.z0ldk(z0ZzZzhgf.z0eak, global::System.Xml.XmlConvert.ToString(o.Resizeable));
			}

			this.z0zfk(z0ZzZzthf.z0zsk, o.z0hdk());
			this.WriteEndElement(o);
		}
		/// <summary>
		/// Only Default, Normal and SignHand have text. Any other value is widened to long, passed
		/// with the enum type to z0ZzZzknk.z0ldk, and its result is thrown.
		/// </summary>
		private string z0zfk(global::RenraNia.Common.DCCASignMode value) {
			string result = null;
			switch (value) {
				case global::RenraNia.Common.DCCASignMode.Default:
					result = z0ZzZzfgf.z0cdk;
				break;
				case global::RenraNia.Common.DCCASignMode.Normal:
					result = z0ZzZzczg.z0bsk;
				break;
				case global::RenraNia.Common.DCCASignMode.SignHand:
					result = z0ZzZzbxg.z0zdk;
				break;
				default:
					throw z0ZzZzknk.z0ldk(((long)(value)), typeof(global::RenraNia.Common.DCCASignMode));
			}
			return result;
		}

		///<summary>
		///<para>zh-cn:序列化指定的 System.Object 并将其 XML 文档编写为指定的标记和命名空间</para>
		///<para>en:Serializes the specified System.Object and writes it as an XML element using the specified tag and namespace</para>
		///</summary>
		protected internal void z0zfk(string elementName, string ns, global::RenraNia.Common.ValueValidateStyle o, bool isNullable, bool needType) {
			this.z0kdk = this.Writer;
			global::System.Xml.XmlWriter xmlWriter = this.Writer;
			if(o == null) {
				return;
			}
			// Any runtime type other than exactly ValueValidateStyle throws when needType is
			// false.
			if (!needType) {
				global::System.Type type = o.GetType();
				if (type == typeof(global::RenraNia.Common.ValueValidateStyle)){
				} else {
					
					throw this.CreateUnknownTypeException(o);
				}

			}
			this.WriteStartElement(elementName, ns, o, false, null);
			if (needType) this.WriteXsiType(z0ZzZzlkf.z0eak, string.Empty);
			// The numeric z0rdk value is skipped at 0. Any other value is cast to
			// ValueValidateLevel so the matching converter overload produces its text.
			if ((((o).z0rdk()) != 0)) {
				xmlWriter.WriteElementString(z0ZzZzxxg.z0jdk, null, this.z0zfk((global::RenraNia.Common.ValueValidateLevel)(((o).z0rdk()))));
			}

			this.z0zfk(z0ZzZznxg.z0dqk, o.ValueName);
			if ((((o).z0gdk()))) {
				this.z0ldk(z0ZzZzrlf.z0ask, global::System.Xml.XmlConvert.ToString(((o).z0gdk())));
			}

			if ((((o).z0tdk()) != 0)) {
				xmlWriter.WriteElementString(z0ZzZzejf.z0tsk, null, this.z0zfk(((o).z0tdk())));
			}

			if ((((o).z0udk()))) {
				this.z0ldk(z0ZzZzsjf.z0msk, global::System.Xml.XmlConvert.ToString(((o).z0udk())));
			}

			if ((((o).z0ddk()) != 0)) {
				this.z0ldk(z0ZzZzezg.z0udk, global::System.Xml.XmlConvert.ToString(((o).z0ddk())));
			}

			if ((((o).z0wdk()) != 0)) {
				this.z0ldk(z0ZzZzskf.z0rqk, global::System.Xml.XmlConvert.ToString(((o).z0wdk())));
			}

			if ((((o).z0idk()))) {
				this.z0ldk(z0ZzZzuff.z0tsk, global::System.Xml.XmlConvert.ToString(((o).z0idk())));
			}

			if ((((o).z0jdk()))) {
				this.z0ldk(z0ZzZzszg.z0xdk, global::System.Xml.XmlConvert.ToString(((o).z0jdk())));
			}

			// The two double values are omitted only when exactly 0d; any other value, including
			// NaN, is written through XmlConvert.
			if (!(o.z0zfk() == 0d)) {
				this.z0ldk(z0ZzZzxgf.z0ask, global::System.Xml.XmlConvert.ToString(o.z0zfk()));
			}

			if (!(o.z0hdk() == 0d)) {
				this.z0ldk(z0ZzZzaxg.z0ldk, global::System.Xml.XmlConvert.ToString(o.z0hdk()));
			}

			if ((((o).z0ldk()))) {
				this.z0ldk(z0ZzZzdjf.z0ysk, global::System.Xml.XmlConvert.ToString(((o).z0ldk())));
			}

			if ((((o).z0kdk()) != 0)) {
				this.z0ldk(z0ZzZzikf.z0kak, global::System.Xml.XmlConvert.ToString(((o).z0kdk())));
			}

			// Both DateTime values are skipped when their Ticks equal this fixed constant. Ticks
			// excludes DateTimeKind, so the comparison ignores Kind. Any other value is formatted
			// by the base class FromDateTime.
			if (!(o.z0sdk().Ticks == 624511296000000000L)) {
				this.z0ldk(z0ZzZzagf.z0xsk, global::System.Xml.Serialization.XmlSerializationWriter.FromDateTime(o.z0sdk()));
			}

			if (!(o.z0qdk().Ticks == 624511296000000000L)) {
				this.z0ldk(z0ZzZzuhf.z0mdk, global::System.Xml.Serialization.XmlSerializationWriter.FromDateTime(o.z0qdk()));
			}

			// These five values, from z0odk, z0fdk, z0mdk, z0pdk and z0edk, are handed to the
			// two-argument z0zfk overload in this order, so that order is the order of the output.
			this.z0zfk(z0ZzZzpkf.z0xak, o.z0odk());
			this.z0zfk(z0ZzZzqzg.z0mak, o.z0fdk());
			this.z0zfk(z0ZzZzpkf.z0ksk, o.z0mdk());
			this.z0zfk(z0ZzZzhff.z0idk, o.z0pdk());
			this.z0zfk(z0ZzZzeff.z0gsk, o.z0edk());
			// z0ydk is the last flag and is written only when true, right before the element is
			// closed.
			if ((((o).z0ydk()))) {
				this.z0ldk(z0ZzZzhgf.z0tak, global::System.Xml.XmlConvert.ToString(((o).z0ydk())));
			}

			this.WriteEndElement(o);
		}

	}
}

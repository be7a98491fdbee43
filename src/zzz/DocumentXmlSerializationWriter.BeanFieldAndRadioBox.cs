/*
 * Turns document-model objects into XML through the inherited XmlSerializationWriter. There is one
 * method each for input-field settings, bean-field elements, script items and radio-box elements.
 * Each opens an element named by the caller and writes most members only when they differ from
 * their default values. List members go inside a wrapper element, and then the element is closed.
 * Nested objects and list items are handed to sibling overloads of the same method name, chosen by
 * the static type of the argument, while enum members become element text through small switch
 * methods that throw on unlisted values. Each object method first copies Writer into the shared
 * field z0kdk, which the helper z0ldk reads, so z0ldk depends on that assignment having been made.
 */
namespace zzz
{

	// 注意: 由于此类由代码生成工具生成，因此对此文件所做的更改可能会导致不正确的行为，并在
	// 重新生成代码时丢失。

	/// <summary>
	/// <para>DOM文档序列化程序</para>
	/// </summary>
	public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter
	{

		/// <summary>
		/// <para>DCDuplexType枚举值序列化程序</para>
		/// </summary>
		/// <param name="v">枚举值</param>
		/// <returns>字符串返回值</returns>
		private string z0zfk(RenraNia.Printing.DCDuplexType v)
		{
			// Maps each of the five listed duplex values to a fixed string held in a static field.
			// text starts as null, but every case that does not throw assigns it, so a returned
			// value is never null.
			string text = null;
			switch (v)
			{
				case global::RenraNia.Printing.DCDuplexType.NoSpecify:
					{
						text = global::zzz.z0ZzZzdkf.z0vsk;
						break;
					}

				case global::RenraNia.Printing.DCDuplexType.Default:
					{
						text = global::zzz.z0ZzZzfgf.z0cdk;
						break;
					}

				case global::RenraNia.Printing.DCDuplexType.Horizontal:
					{
						text = global::zzz.z0ZzZzxlf.z0gak;
						break;
					}

				case global::RenraNia.Printing.DCDuplexType.Simplex:
					{
						text = global::zzz.z0ZzZzphf.z0jdk;
						break;
					}

				case global::RenraNia.Printing.DCDuplexType.Vertical:
					{
						text = global::zzz.z0ZzZzeff.z0wsk;
						break;
					}

				default:
					{
						// Any value that is not one of the listed members reaches here, for
						// example an arbitrary integer cast to the enum. Its numeric value and the
						// enum type go to z0ZzZzknk.z0ldk, whose result is thrown, so
						// serialization stops instead of writing an element with no text.
						throw global::zzz.z0ZzZzknk.z0ldk((int)v, typeof(RenraNia.Printing.DCDuplexType));
					}

			}
			return text;
		}

		/// <summary>
		/// <para>RenraNia.Writer.Dom.InputFieldSettings序列化程序</para>
		/// </summary>
		/// <param name="name">元素名称</param>
		/// <param name="ns">命名空间</param>
		/// <param name="o">要序列化的对象</param>
		/// <param name="isNullable">是否可为空</param>
		/// <param name="needType">是否输出类型信息</param>
		protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.InputFieldSettings o, bool isNullable, bool needType)
		{
			// The writer is stored in z0kdk before anything else because z0ldk writes through that
			// field rather than through Writer. The local writer is used for the direct XmlWriter
			// calls below.
			z0kdk = Writer;
			global::System.Xml.XmlWriter writer = Writer;
			// A null object produces no output at all, not even an empty element.
			if (o == null)
			{
				return;
			}
			System.Type type;
			// When no type annotation is requested, only an instance whose runtime type is exactly
			// InputFieldSettings is accepted. The cast to object makes this a reference comparison
			// of Type objects, so an instance of a derived class throws the exception built by
			// CreateUnknownTypeException.
			if (needType == false)
			{
				type = o.GetType();
				if (type == (object)(typeof(RenraNia.Writer.Dom.InputFieldSettings)))
				{
				}
				else
				{
					throw CreateUnknownTypeException(o);
				}
			}
			// Opens the element with the caller's name and namespace. Every member below is
			// written as a child in this fixed order, and WriteEndElement at the end closes it.
			WriteStartElement(name, ns, o, false, null);
			// When needType is true, the exact-type check above is skipped and an xsi:type
			// attribute is added instead.
			if (needType)
				WriteXsiType(global::zzz.z0ZzZzrjf.z0zsk, string.Empty);
			// Boolean members are written only when true, so GetValueOrderByTime false leaves no
			// element, and true yields a child element whose text is true.
			if (o.GetValueOrderByTime != false)
			{
				z0ldk(global::zzz.z0ZzZzsjf.z0isk, global::System.Xml.XmlConvert.ToString(o.GetValueOrderByTime));
			}
			// z0ddk returns a number that is written only when nonzero. It is cast to
			// InputFieldEditStyle so that the matching enum overload turns it into text.
			if (o.z0ddk() != 0)
			{
				writer.WriteElementString(global::zzz.z0ZzZzuhf.z0fsk, null, z0zfk((RenraNia.Writer.Dom.InputFieldEditStyle)o.z0ddk()));
			}
			if (o.MultiColumn != false)
			{
				z0ldk(global::zzz.z0ZzZzgzg.z0zsk, global::System.Xml.XmlConvert.ToString(o.MultiColumn));
			}
			if (o.RepulsionForGroup != false)
			{
				z0ldk(global::zzz.z0ZzZzdjf.z0dqk, global::System.Xml.XmlConvert.ToString(o.RepulsionForGroup));
			}
			if (o.MultiSelect != false)
			{
				z0ldk(global::zzz.z0ZzZzhjf.z0fqk, global::System.Xml.XmlConvert.ToString(o.MultiSelect));
			}
			if (o.DynamicListItems != false)
			{
				z0ldk(global::zzz.z0ZzZzrff.z0vak, global::System.Xml.XmlConvert.ToString(o.DynamicListItems));
			}
			// Nested objects are passed to the overload for their type with needType false, so
			// their runtime type must match that overload's type exactly or it throws.
			z0zfk(global::zzz.z0ZzZzldf.z0xdk, string.Empty, o.ListSource, false, false);
			z0zfk(global::zzz.z0ZzZznff.z0usk, o.ListValueFormatString);
			// The separator character is written only when it differs from the value held in
			// z0ZzZzcjf.z0vdk.
			if (o.ListValueSeparatorChar != global::zzz.z0ZzZzcjf.z0vdk)
			{
				z0zfk(global::zzz.z0ZzZzplf.z0xdk, o.ListValueSeparatorChar);
			}
			// The wrapper element is written only for a non-null list with at least one item, so a
			// missing list and an empty list give the same output.
			global::RenraNia.Writer.Dom.InputFieldListItemList listItems = o.ListItems;
			if (listItems != null && listItems.Count > 0)
			{
				// The count is read once before the loop, and each item is written by the overload
				// for its static type with isNullable true.
				int count = listItems.Count;
				writer.WriteStartElement(null, global::zzz.z0ZzZzrjf.z0wdk, null);
				for (int index = 0; index < count; index++)
				{
					z0zfk(global::zzz.z0ZzZzszg.z0xsk, string.Empty, listItems[index], true, false);
				}
				writer.WriteEndElement();
			}
			WriteEndElement(o);
		}

		/// <summary>
		/// <para>DCAutoFixTextMode枚举值序列化程序</para>
		/// </summary>
		/// <param name="v">枚举值</param>
		/// <returns>字符串返回值</returns>
		private string z0zfk(RenraNia.Writer.Dom.DCAutoFixTextMode v)
		{
			// Same pattern as the duplex mapping: each of the six listed members maps to one
			// stored string, and any other value throws below.
			string text = null;
			switch (v)
			{
				case global::RenraNia.Writer.Dom.DCAutoFixTextMode.None:
					{
						text = global::zzz.z0ZzZzoxg.z0tsk;
						break;
					}

				case global::RenraNia.Writer.Dom.DCAutoFixTextMode.Auto:
					{
						text = global::zzz.z0ZzZzmxg.z0zdk;
						break;
					}

				case global::RenraNia.Writer.Dom.DCAutoFixTextMode.yyyyMMdd:
					{
						text = global::zzz.z0ZzZzuxg.z0osk;
						break;
					}

				case global::RenraNia.Writer.Dom.DCAutoFixTextMode.yyyyMMddHHmm:
					{
						text = global::zzz.z0ZzZzulf.z0dak;
						break;
					}

				case global::RenraNia.Writer.Dom.DCAutoFixTextMode.yyyyMMddHHmmss:
					{
						text = global::zzz.z0ZzZzmgf.z0nak;
						break;
					}

				case global::RenraNia.Writer.Dom.DCAutoFixTextMode.HHmmss:
					{
						text = global::zzz.z0ZzZzuzg.z0aqk;
						break;
					}

				default:
					{
						// Reached by any value that is not one of the six members, for example an
						// integer cast to the enum. It throws with the numeric value and the enum
						// type.
						throw global::zzz.z0ZzZzknk.z0ldk((int)v, typeof(RenraNia.Writer.Dom.DCAutoFixTextMode));
					}

			}
			return text;
		}

		/// <summary>
		/// <para>ObjectHostMode枚举值序列化程序</para>
		/// </summary>
		/// <param name="v">枚举值</param>
		/// <returns>字符串返回值</returns>
		private string z0zfk(RenraNia.Writer.Dom.ObjectHostMode v)
		{
			// Maps the three listed host modes to stored strings; any other numeric value falls to
			// the throwing default.
			string text = null;
			switch (v)
			{
				case global::RenraNia.Writer.Dom.ObjectHostMode.Disable:
					{
						text = global::zzz.z0ZzZzgdf.z0ysk;
						break;
					}

				case global::RenraNia.Writer.Dom.ObjectHostMode.Static:
					{
						text = global::zzz.z0ZzZzczg.z0fdk;
						break;
					}

				case global::RenraNia.Writer.Dom.ObjectHostMode.Dynamic:
					{
						text = global::zzz.z0ZzZzbhf.z0jdk;
						break;
					}

				default:
					{
						throw global::zzz.z0ZzZzknk.z0ldk((int)v, typeof(RenraNia.Writer.Dom.ObjectHostMode));
					}

			}
			return text;
		}

		/// <summary>
		/// <para>RenraNia.Writer.Dom.XTextBeanFieldElement序列化程序</para>
		/// </summary>
		/// <param name="name">元素名称</param>
		/// <param name="ns">命名空间</param>
		/// <param name="o">要序列化的对象</param>
		/// <param name="isNullable">是否可为空</param>
		/// <param name="needType">是否输出类型信息</param>
		protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextBeanFieldElement o, bool isNullable, bool needType)
		{
			// z0kdk must hold Writer before the many z0ldk calls further down in this method.
			z0kdk = Writer;
			global::System.Xml.XmlWriter writer = Writer;
			if (o == null)
			{
				return;
			}
			// Exact runtime type match is required unless needType is true; a derived element type
			// throws here.
			if (needType == false)
			{
				System.Type type = o.GetType();
				if (type == (object)(typeof(RenraNia.Writer.Dom.XTextBeanFieldElement)))
				{
				}
				else
				{
					throw CreateUnknownTypeException(o);
				}
			}
			WriteStartElement(name, ns, o, false, null);
			if (needType)
				WriteXsiType(global::zzz.z0ZzZzezg.z0rak, string.Empty);
			// StyleIndex uses -1 as its not-set value, so 0 counts as a real index and is written.
			// It is an XML attribute, and attributes have to be written before any child element
			// is started, so these two checks must stay at the top.
			if (o.StyleIndex != -1)
			{
				writer.WriteAttributeString(global::zzz.z0ZzZzjhf.z0kdk, null, global::System.Xml.XmlConvert.ToString(o.StyleIndex));
			}
			// The cast selects the member declared on XTextContainerElement, which returns a
			// number, whereas o.z0edk() further down returns a bool. This number is also written
			// as an attribute, so it must come before the children.
			if (((global::RenraNia.Writer.Dom.XTextContainerElement)o).z0edk() != 0)
			{
				writer.WriteAttributeString(global::zzz.z0ZzZzixg.z0jdk, null, global::System.Xml.XmlConvert.ToString(((global::RenraNia.Writer.Dom.XTextContainerElement)o).z0edk()));
			}
			// The attribute list reports its count through z0isk(). Its wrapper element is written
			// only when that count is above zero.
			global::RenraNia.Writer.Dom.XAttributeList attributes = o.Attributes;
			if (attributes != null && attributes.z0isk() > 0)
			{
				int attributeCount = attributes.z0isk();
				writer.WriteStartElement(null, global::zzz.z0ZzZzskf.z0ndk, null);
				for (int attributeIndex = 0; attributeIndex < attributeCount; attributeIndex++)
				{
					z0zfk(global::zzz.z0ZzZzzff.z0qsk, string.Empty, attributes[attributeIndex], true, false);
				}
				writer.WriteEndElement();
			}
			// The number from z0kdk() is written through z0ldk only when nonzero.
			if (o.z0kdk() != 0)
			{
				z0ldk(global::zzz.z0ZzZzjzg.z0hak, global::System.Xml.XmlConvert.ToString(o.z0kdk()));
			}
			z0zfk(global::zzz.z0ZzZzngf.z0gdk, o.z0mdk());
			z0zfk(global::zzz.z0ZzZzexg.z0hak, o.Name);
			// TransparentEncryptMode is skipped at numeric value 0; other values are turned into
			// text by the enum overload for their type.
			if (o.TransparentEncryptMode != 0)
			{
				writer.WriteElementString(global::zzz.z0ZzZzrff.z0zak, null, z0zfk(o.TransparentEncryptMode));
			}
			z0zfk(global::zzz.z0ZzZzrgf.z0kdk, o.EmitDataFieldName);
			z0zfk(global::zzz.z0ZzZzqzg.z0osk, string.Empty, o.EmitDataSource, false, false);
			// Uses the DCAutoFixTextMode mapping above, so a nonzero value that is not a listed
			// member throws there.
			if (o.AutoFixTextMode != 0)
			{
				writer.WriteElementString(global::zzz.z0ZzZzuzg.z0rqk, null, z0zfk(o.AutoFixTextMode));
			}
			z0zfk(global::zzz.z0ZzZznjf.z0pak, o.LimitedInputChars);
			if (o.HiddenPrintWhenEmpty != false)
			{
				z0ldk(global::zzz.z0ZzZzrxg.z0gdk, global::System.Xml.XmlConvert.ToString(o.HiddenPrintWhenEmpty));
			}
			z0zfk(global::zzz.z0ZzZzojf.z0qsk, string.Empty, o.DataFeedback, false, false);
			// Only 0 is skipped. Any other value, including a negative one, is written as decimal
			// text; for example, 20 becomes the element text 20.
			if (o.MaxInputLength != 0)
			{
				z0ldk(global::zzz.z0ZzZzwkf.z0mdk, global::System.Xml.XmlConvert.ToString(o.MaxInputLength));
			}
			z0zfk(global::zzz.z0ZzZzelf.z0ndk, o.DataName);
			if (o.CanBeReferenced != false)
			{
				z0ldk(global::zzz.z0ZzZzeff.z0aak, global::System.Xml.XmlConvert.ToString(o.CanBeReferenced));
			}
			if (o.BringoutToSave != false)
			{
				z0ldk(global::zzz.z0ZzZzldf.z0tsk, global::System.Xml.XmlConvert.ToString(o.BringoutToSave));
			}
			z0zfk(global::zzz.z0ZzZzpjf.z0sak, o.ReferencedDataName);
			z0zfk(global::zzz.z0ZzZzxkf.z0mqk, o.ToolTip);
			if (o.AcceptTab != false)
			{
				z0ldk(global::zzz.z0ZzZzmzg.z0fdk, global::System.Xml.XmlConvert.ToString(o.AcceptTab));
			}
			z0zfk(global::zzz.z0ZzZzdjf.z0rdk, o.JavaScriptForClick);
			z0zfk(global::zzz.z0ZzZzdlf.z0tdk_jiejie20250110151206, o.JavaScriptForDoubleClick);
			// Same wrapper-then-items pattern as the attribute list. Each expression is written
			// with isNullable true and needType false.
			global::RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = o.PropertyExpressions;
			if (propertyExpressions != null && propertyExpressions.Count > 0)
			{
				int propertyExpressionCount = propertyExpressions.Count;
				writer.WriteStartElement(null, global::zzz.z0ZzZznff.z0edk, null);
				for (int propertyExpressionIndex = 0; propertyExpressionIndex < propertyExpressionCount; propertyExpressionIndex++)
				{
					z0zfk(global::zzz.z0ZzZzszg.z0xsk, string.Empty, propertyExpressions[propertyExpressionIndex], true, false);
				}
				writer.WriteEndElement();
			}
			if (o.EnableValueValidate != false)
			{
				z0ldk(global::zzz.z0ZzZzrhf.z0qqk, global::System.Xml.XmlConvert.ToString(o.EnableValueValidate));
			}
			z0zfk(global::zzz.z0ZzZzyhf.z0sak, string.Empty, o.ValidateStyle, false, false);
			if (o.AutoHideMode != 0)
			{
				writer.WriteElementString(global::zzz.z0ZzZzqzg.z0ssk, null, z0zfk(o.AutoHideMode));
			}
			z0zfk(global::zzz.z0ZzZzwjf.z0cdk, string.Empty, o.ValueBinding, false, false);
			z0zfk(global::zzz.z0ZzZzejf.z0mdk, o.DefaultValueForValueBinding);
			z0zfk(global::zzz.z0ZzZzskf.z0xak, o.ElementIDForEditableDependent);
			z0zfk(global::zzz.z0ZzZzczg.z0yak, o.ContentReadonlyExpression);
			z0zfk(global::zzz.z0ZzZzylf.z0zsk, o.VisibleExpression);
			z0zfk(global::zzz.z0ZzZzigf.z0kdk, o.PrintVisibilityExpression);
			z0zfk(global::zzz.z0ZzZzyhf.z0wsk, o.ValueExpression);
			if (o.UserFlags != 0)
			{
				z0ldk(global::zzz.z0ZzZzdjf.z0wqk, global::System.Xml.XmlConvert.ToString(o.UserFlags));
			}
			// Inherit is the value left out, so an element appears only for an explicit permission
			// setting.
			if (o.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)
			{
				writer.WriteElementString(global::zzz.z0ZzZzgff.z0nak, null, z0zfk(o.EnablePermission));
			}
			z0zfk(global::zzz.z0ZzZzghf.z0jdk, string.Empty, o.z0ksk(), false, false);
			// The numeric value 2 is the one skipped here. Any other value is cast to
			// ContentReadonlyState and mapped by its overload, for example 0 is written using that
			// enum's text for 0.
			if (o.z0tdk() != 2)
			{
				writer.WriteElementString(global::zzz.z0ZzZzbzg.z0qsk, null, z0zfk((RenraNia.Writer.ContentReadonlyState)o.z0tdk()));
			}
			// Wrapper and items are written only for a non-empty list, and each expression goes
			// through the overload for its static type.
			global::RenraNia.Writer.Script.DomExpressionList expressions = o.Expressions;
			if (expressions != null && expressions.Count > 0)
			{
				int expressionCount = expressions.Count;
				writer.WriteStartElement(null, global::zzz.z0ZzZzvkf.z0xsk, null);
				for (int expressionIndex = 0; expressionIndex < expressionCount; expressionIndex++)
				{
					z0zfk(global::zzz.z0ZzZzzjf.z0dsk, string.Empty, expressions[expressionIndex], true, false);
				}
				writer.WriteEndElement();
			}
			// Each script item is written by the VBScriptItem overload further down, inside a
			// single wrapper element.
			RenraNia.Writer.Script.VBScriptItemList scriptItems = o.ScriptItems;
			if (scriptItems != null && scriptItems.Count > 0)
			{
				int scriptItemCount = scriptItems.Count;
				writer.WriteStartElement(null, global::zzz.z0ZzZzjgf.z0uak, null);
				for (int scriptItemIndex = 0; scriptItemIndex < scriptItemCount; scriptItemIndex++)
				{
					z0zfk(global::zzz.z0ZzZzszg.z0xsk, string.Empty, scriptItems[scriptItemIndex], true, false);
				}
				writer.WriteEndElement();
			}
			z0zfk(global::zzz.z0ZzZzczg.z0xdk, string.Empty, o.CopySource, false, false);
			z0zfk(global::zzz.z0ZzZzphf.z0sak, ((global::RenraNia.Writer.Dom.XTextContainerElement)o).z0idk());
			// Child elements are written from ElementsForSerialize, whose count comes from
			// z0isk(). Each child uses the overload for its static type with isNullable true.
			RenraNia.Writer.Dom.XTextElementList elements = o.ElementsForSerialize;
			if (elements != null && elements.z0isk() > 0)
			{
				int elementCount = elements.z0isk();
				writer.WriteStartElement(null, global::zzz.z0ZzZzkjf.z0vsk, null);
				for (int elementIndex = 0; elementIndex < elementCount; elementIndex++)
				{
					z0zfk(global::zzz.z0ZzZzjdf.z0rak, string.Empty, elements[elementIndex], true, false);
				}
				writer.WriteEndElement();
			}
			// Skipped when the value is ElementType.All. Other values go through the inherited
			// WriteElementString with an empty namespace.
			if (o.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)
			{
				WriteElementString(global::zzz.z0ZzZzjdf.z0pdk, string.Empty, z0zfk(o.AcceptChildElementTypes2));
			}
			if (o.PrintVisibility != 0)
			{
				writer.WriteElementString(global::zzz.z0ZzZzpxg.z0adk, null, z0zfk(o.PrintVisibility));
			}
			// Visible and Deleteable are skipped when true, so each of them is written only as the
			// text false.
			if (o.Visible == false)
			{
				z0ldk(global::zzz.z0ZzZzwxg.z0ksk, global::System.Xml.XmlConvert.ToString(o.Visible));
			}
			if (o.Deleteable == false)
			{
				z0ldk(global::zzz.z0ZzZzcxg.z0xdk, global::System.Xml.XmlConvert.ToString(o.Deleteable));
			}
			// This bool member on the derived type is written only when true.
			if (o.z0edk() != false)
			{
				z0ldk(global::zzz.z0ZzZzrxg.z0psk, global::System.Xml.XmlConvert.ToString(o.z0edk()));
			}
			z0zfk(global::zzz.z0ZzZzwxg.z0ldk, o.GetStartText());
			z0zfk(global::zzz.z0ZzZzkhf.z0qdk, o.z0zfk());
			// The border colour goes to a four-argument overload with isNullable false.
			z0zfk(global::zzz.z0ZzZzhjf.z0vsk, string.Empty, o.BorderColor, false);
			z0zfk(global::zzz.z0ZzZzclf.z0zdk, o.BorderElementColorValue);
			z0zfk(global::zzz.z0ZzZzwgf.z0fqk, o.TextColorString);
			// The numeric value 2 is skipped for both of these members. Other values are cast to
			// DCBooleanValueHasDefault and mapped to text.
			if (o.z0udk() != 2)
			{
				writer.WriteElementString(global::zzz.z0ZzZzkhf.z0fsk, null, z0zfk((RenraNia.Writer.DCBooleanValueHasDefault)o.z0udk()));
			}
			if (o.z0idk() != 2)
			{
				writer.WriteElementString(global::zzz.z0ZzZznzg.z0ask, null, z0zfk((RenraNia.Writer.DCBooleanValueHasDefault)o.z0idk()));
			}
			z0zfk(global::zzz.z0ZzZzjjf.z0bak, o.BackgroundTextColorString);
			// Closes the element opened by WriteStartElement, after all children have been
			// written.
			WriteEndElement(o);
		}

		/// <summary>
		/// <para>RenraNia.Writer.Script.VBScriptItem序列化程序</para>
		/// </summary>
		/// <param name="name">元素名称</param>
		/// <param name="ns">命名空间</param>
		/// <param name="o">要序列化的对象</param>
		/// <param name="isNullable">是否可为空</param>
		/// <param name="needType">是否输出类型信息</param>
		protected internal void z0zfk(string name, string ns, RenraNia.Writer.Script.VBScriptItem o, bool isNullable, bool needType)
		{
			// Writes a script item as three string members in a fixed order. It is called for each
			// entry of the ScriptItems lists in the element writers.
			z0kdk = Writer;
			global::System.Xml.XmlWriter writer = Writer;
			if (o == null)
			{
				return;
			}
			// A subclass of VBScriptItem throws unless the caller asks for an xsi:type.
			if (needType == false)
			{
				System.Type type = o.GetType();
				if (type == (object)(typeof(RenraNia.Writer.Script.VBScriptItem)))
				{
				}
				else
				{
					throw CreateUnknownTypeException(o);
				}
			}
			WriteStartElement(name, ns, o, false, null);
			if (needType)
				WriteXsiType(global::zzz.z0ZzZzrjf.z0jak, string.Empty);
			z0zfk(global::zzz.z0ZzZzwjf.z0cak, o.z0ldk());
			z0zfk(global::zzz.z0ZzZzklf.z0adk, o.z0kdk());
			z0zfk(global::zzz.z0ZzZzlkf.z0sdk, o.ScriptMethodName);
			WriteEndElement(o);
		}

		/// <summary>
		/// Writes one simple child element through the writer saved in z0kdk, so it must only run
		/// after an object method has set that field. A null or empty value writes nothing.
		/// WriteRaw inserts the text without escaping, so the value must already be valid element
		/// content; every call here passes XmlConvert.ToString output such as true, 12 or 1.5.
		/// </summary>
		private void z0ldk(string localName, string value)
		{
			global::System.Xml.XmlWriter writer = z0kdk;
			if (value != ((object)null) && value.Length > 0)
			{
				writer.WriteStartElement(localName, null);
				writer.WriteRaw(value);
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// <para>CharacterCircleStyles枚举值序列化程序</para>
		/// </summary>
		/// <param name="v">枚举值</param>
		/// <returns>字符串返回值</returns>
		private string z0zfk(RenraNia.Drawing.CharacterCircleStyles v)
		{
			// Maps the three listed circle styles to stored strings; any other numeric value
			// throws in the default case.
			string text = null;
			switch (v)
			{
				case global::RenraNia.Drawing.CharacterCircleStyles.None:
					{
						text = global::zzz.z0ZzZzoxg.z0tsk;
						break;
					}

				case global::RenraNia.Drawing.CharacterCircleStyles.Circle:
					{
						text = global::zzz.z0ZzZzngf.z0lsk;
						break;
					}

				case global::RenraNia.Drawing.CharacterCircleStyles.Rectangle:
					{
						text = global::zzz.z0ZzZzhkf.z0bsk;
						break;
					}

				default:
					{
						throw global::zzz.z0ZzZzknk.z0ldk((int)v, typeof(RenraNia.Drawing.CharacterCircleStyles));
					}

			}
			return text;
		}

		/// <summary>
		/// <para>RenraNia.Writer.Dom.XTextRadioBoxElement序列化程序</para>
		/// </summary>
		/// <param name="name">元素名称</param>
		/// <param name="ns">命名空间</param>
		/// <param name="o">要序列化的对象</param>
		/// <param name="isNullable">是否可为空</param>
		/// <param name="needType">是否输出类型信息</param>
		protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextRadioBoxElement o, bool isNullable, bool needType)
		{
			// Sets z0kdk for the z0ldk calls below, then follows the same null and exact-type
			// rules as the other object writers.
			z0kdk = Writer;
			global::System.Xml.XmlWriter writer = Writer;
			if (o == null)
			{
				return;
			}
			if (needType == false)
			{
				System.Type type = o.GetType();
				if (type == (object)(typeof(RenraNia.Writer.Dom.XTextRadioBoxElement)))
				{
				}
				else
				{
					throw CreateUnknownTypeException(o);
				}
			}
			WriteStartElement(name, ns, o, false, null);
			if (needType)
				WriteXsiType(global::zzz.z0ZzZzrhf.z0cdk, string.Empty);
			// The only attribute on this element, written before any child element as XmlWriter
			// requires.
			if (o.StyleIndex != -1)
			{
				writer.WriteAttributeString(global::zzz.z0ZzZzjhf.z0kdk, null, global::System.Xml.XmlConvert.ToString(o.StyleIndex));
			}
			global::RenraNia.Writer.Dom.XAttributeList attributes = o.Attributes;
			if (attributes != null && attributes.z0isk() > 0)
			{
				int attributeCount = attributes.z0isk();
				writer.WriteStartElement(null, global::zzz.z0ZzZzskf.z0ndk, null);
				for (int attributeIndex = 0; attributeIndex < attributeCount; attributeIndex++)
				{
					z0zfk(global::zzz.z0ZzZzzff.z0qsk, string.Empty, attributes[attributeIndex], true, false);
				}
				writer.WriteEndElement();
			}
			// Casts to base types such as XTextElement and XTextObjectElement select the members
			// declared there rather than same-named members on XTextRadioBoxElement.
			if (((global::RenraNia.Writer.Dom.XTextElement)o).z0kdk() != 0)
			{
				z0ldk(global::zzz.z0ZzZzjzg.z0hak, global::System.Xml.XmlConvert.ToString(((global::RenraNia.Writer.Dom.XTextElement)o).z0kdk()));
			}
			z0zfk(global::zzz.z0ZzZzngf.z0gdk, o.z0mdk());
			z0zfk(global::zzz.z0ZzZzexg.z0hak, ((global::RenraNia.Writer.Dom.XTextObjectElement)o).z0ddk());
			z0zfk(global::zzz.z0ZzZzxkf.z0mqk, o.z0ldk());
			z0zfk(global::zzz.z0ZzZzrgf.z0kdk, ((global::RenraNia.Writer.Dom.XTextObjectElement)o).z0kdk());
			z0zfk(global::zzz.z0ZzZzqzg.z0osk, string.Empty, ((global::RenraNia.Writer.Dom.XTextObjectElement)o).z0wdk(), false, false);
			// Float members are skipped only when exactly 0. XmlConvert.ToString writes a form
			// that reads back to the same value, for example 1.5 as 1.5. NaN is not equal to 0, so
			// it is written as NaN.
			if (o.z0zfk() != 0.0F)
			{
				z0ldk(global::zzz.z0ZzZzxxg.z0ssk, global::System.Xml.XmlConvert.ToString(o.z0zfk()));
			}
			if (o.Angle != 0.0F)
			{
				z0ldk(global::zzz.z0ZzZzklf.z0ssk, global::System.Xml.XmlConvert.ToString(o.Angle));
			}
			// ZOrderStyle is left out at numeric value 0.
			if (o.ZOrderStyle != 0)
			{
				writer.WriteElementString(global::zzz.z0ZzZzwff.z0sak, null, z0zfk(o.ZOrderStyle));
			}
			z0zfk(global::zzz.z0ZzZzdjf.z0rdk, ((global::RenraNia.Writer.Dom.XTextObjectElement)o).z0sdk());
			z0zfk(global::zzz.z0ZzZzdlf.z0tdk_jiejie20250110151206, ((global::RenraNia.Writer.Dom.XTextObjectElement)o).z0fdk());
			global::RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = o.z0edk();
			if (propertyExpressions != null && propertyExpressions.Count > 0)
			{
				int propertyExpressionCount = propertyExpressions.Count;
				writer.WriteStartElement(null, global::zzz.z0ZzZznff.z0edk, null);
				for (int propertyExpressionIndex = 0; propertyExpressionIndex < propertyExpressionCount; propertyExpressionIndex++)
				{
					z0zfk(global::zzz.z0ZzZzszg.z0xsk, string.Empty, propertyExpressions[propertyExpressionIndex], true, false);
				}
				writer.WriteEndElement();
			}
			z0zfk(global::zzz.z0ZzZzyhf.z0wsk, ((global::RenraNia.Writer.Dom.XTextObjectElement)o).z0udk());
			if (o.Visible == false)
			{
				z0ldk(global::zzz.z0ZzZzwxg.z0ksk, global::System.Xml.XmlConvert.ToString(o.Visible));
			}
			if (o.PrintVisibility != 0)
			{
				writer.WriteElementString(global::zzz.z0ZzZzpxg.z0adk, null, z0zfk(o.PrintVisibility));
			}
			RenraNia.Writer.Script.VBScriptItemList scriptItems = o.ScriptItems;
			if (scriptItems != null && scriptItems.Count > 0)
			{
				int scriptItemCount = scriptItems.Count;
				writer.WriteStartElement(null, global::zzz.z0ZzZzjgf.z0uak, null);
				for (int scriptItemIndex = 0; scriptItemIndex < scriptItemCount; scriptItemIndex++)
				{
					z0zfk(global::zzz.z0ZzZzszg.z0xsk, string.Empty, scriptItems[scriptItemIndex], true, false);
				}
				writer.WriteEndElement();
			}
			z0zfk(global::zzz.z0ZzZzzzg.z0qsk, string.Empty, o.LinkInfo, false, false);
			// Inherit is the value left out for ContentReadonly.
			if (o.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
			{
				writer.WriteElementString(global::zzz.z0ZzZzbzg.z0qsk, null, z0zfk(o.ContentReadonly));
			}
			// z0gdk() returns a bool that is written only when false.
			if (o.z0gdk() == false)
			{
				z0ldk(global::zzz.z0ZzZzcxg.z0xdk, global::System.Xml.XmlConvert.ToString(o.z0gdk()));
			}
			if (((global::RenraNia.Writer.Dom.XTextObjectElement)o).z0rdk() != 0)
			{
				z0ldk(global::zzz.z0ZzZzdjf.z0wqk, global::System.Xml.XmlConvert.ToString(((global::RenraNia.Writer.Dom.XTextObjectElement)o).z0rdk()));
			}
			z0zfk(global::zzz.z0ZzZzphf.z0sak, ((global::RenraNia.Writer.Dom.XTextObjectElement)o).z0odk());
			z0zfk(global::zzz.z0ZzZzwjf.z0cak, ((global::RenraNia.Writer.Dom.XTextObjectElement)o).Name);
			// Written only when z0ydk() returns false, as the text false.
			if (((RenraNia.Writer.Dom.XTextObjectElement)(o)).z0ydk() == false)
			{
				z0ldk(global::zzz.z0ZzZzzlf.z0ndk, global::System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)(o)).z0ydk()));
			}
			z0zfk(global::zzz.z0ZzZzgzg.z0sak, o.z0qdk());
			// User history entries share the wrapper-then-items pattern and are written only when
			// there is at least one.
			global::RenraNia.Writer.Security.UserHistoryInfoList histories = o.UserTrace;
			if (histories != null && histories.Count > 0)
			{
				int historyCount = histories.Count;
				writer.WriteStartElement(null, global::zzz.z0ZzZzilf.z0fak, null);
				for (int historyIndex = 0; historyIndex < historyCount; historyIndex++)
				{
					z0zfk(global::zzz.z0ZzZzszg.z0xsk, string.Empty, histories[historyIndex], true, false);
				}
				writer.WriteEndElement();
			}
			z0zfk(global::zzz.z0ZzZzojf.z0qsk, string.Empty, o.z0ksk(), false, false);
			if (o.Requried != false)
			{
				z0ldk(global::zzz.z0ZzZzzkf.z0sak, global::System.Xml.XmlConvert.ToString(o.Requried));
			}
			z0zfk(global::zzz.z0ZzZzelf.z0ndk, o.DataName);
			if (o.z0ssk() != false)
			{
				z0ldk(global::zzz.z0ZzZzeff.z0aak, global::System.Xml.XmlConvert.ToString(o.z0ssk()));
			}
			if (o.z0dsk() != false)
			{
				z0ldk(global::zzz.z0ZzZzldf.z0tsk, global::System.Xml.XmlConvert.ToString(o.z0dsk()));
			}
			z0zfk(global::zzz.z0ZzZzpjf.z0sak, o.z0odk());
			// The numeric value 7 is the one skipped. Other values are mapped by the enum overload
			// and written with an empty namespace through the inherited WriteElementString.
			if (((int)o.CheckboxVisibility) != 7)
			{
				WriteElementString(global::zzz.z0ZzZzyhf.z0cdk, string.Empty, z0zfk(o.CheckboxVisibility));
			}
			if (o.PrintVisibilityWhenUnchecked != 0)
			{
				writer.WriteElementString(global::zzz.z0ZzZzllf.z0hdk, null, z0zfk(o.PrintVisibilityWhenUnchecked));
			}
			z0zfk(global::zzz.z0ZzZzpzg.z0gdk, o.PrintTextForChecked);
			z0zfk(global::zzz.z0ZzZztxg.z0isk, o.PrintTextForUnChecked);
			if (o.CheckAlignLeft == false)
			{
				z0ldk(global::zzz.z0ZzZzbhf.z0dak, global::System.Xml.XmlConvert.ToString(o.CheckAlignLeft));
			}
			z0zfk(global::zzz.z0ZzZzikf.z0usk, o.Caption);
			if (o.Multiline != false)
			{
				z0ldk(global::zzz.z0ZzZzihf.z0ask, global::System.Xml.XmlConvert.ToString(o.Multiline));
			}
			// Center is the alignment left out.
			if (o.CaptionAlign != global::System.Drawing.StringAlignment.Center)
			{
				writer.WriteElementString(global::zzz.z0ZzZzhkf.z0rak, null, z0zfk(o.CaptionAlign));
			}
			z0zfk(global::zzz.z0ZzZzwjf.z0cdk, string.Empty, o.ValueBinding, false, false);
			if (o.AutoHeightForMultiline != false)
			{
				z0ldk(global::zzz.z0ZzZzflf.z0mdk, global::System.Xml.XmlConvert.ToString(o.AutoHeightForMultiline));
			}
			// Width and Height have no default check. XmlConvert.ToString never returns an empty
			// string for a float, so z0ldk always writes both; a width of 0 still yields the text
			// 0.
			z0ldk(global::zzz.z0ZzZzrlf.z0edk, global::System.Xml.XmlConvert.ToString(o.Width));
			z0ldk(global::zzz.z0ZzZzfhf.z0odk, global::System.Xml.XmlConvert.ToString(o.Height));
			z0zfk(global::zzz.z0ZzZznkf.z0dsk, o.GroupName);
			if (o.ControlStyle != 0)
			{
				writer.WriteElementString(global::zzz.z0ZzZzzff.z0wdk, null, z0zfk(o.ControlStyle));
			}
			if (o.Checked != false)
			{
				z0ldk(global::zzz.z0ZzZzulf.z0bsk, global::System.Xml.XmlConvert.ToString(o.Checked));
			}
			if (o.DefaultCheckedForValueBinding != false)
			{
				z0ldk(global::zzz.z0ZzZzulf.z0esk, global::System.Xml.XmlConvert.ToString(o.DefaultCheckedForValueBinding));
			}
			z0zfk(global::zzz.z0ZzZzdkf.z0pdk, o.Caption);
			if (o.z0bdk_caldavel20250110151206() != false)
			{
				z0ldk(global::zzz.z0ZzZzoxg.z0rdk, global::System.Xml.XmlConvert.ToString(o.z0bdk_caldavel20250110151206()));
			}
			// Only a value other than Enabled is written.
			if (o.EnableHighlight != RenraNia.Writer.EnableState.Enabled)
			{
				writer.WriteElementString(global::zzz.z0ZzZznkf.z0zsk, null, z0zfk(o.EnableHighlight));
			}
			// Event expressions go through the same expression item overload and element name as
			// the Expressions list of the bean field.
			RenraNia.Writer.Expression.EventExpressionInfoList eventExpressions = o.EventExpressions;
			if (eventExpressions != null && eventExpressions.Count > 0)
			{
				int eventExpressionCount = eventExpressions.Count;
				writer.WriteStartElement(null, global::zzz.z0ZzZzzxg.z0cdk, null);
				for (int eventExpressionIndex = 0; eventExpressionIndex < eventExpressionCount; eventExpressionIndex++)
				{
					z0zfk(global::zzz.z0ZzZzzjf.z0dsk, string.Empty, eventExpressions[eventExpressionIndex], true, false);
				}
				writer.WriteEndElement();
			}
			// CheckBoxVisible is written only when false.
			if (o.CheckBoxVisible == false)
			{
				z0ldk(global::zzz.z0ZzZzmzg.z0vsk, global::System.Xml.XmlConvert.ToString(o.CheckBoxVisible));
			}
			// Nonzero values from z0ask() are cast to CheckBoxVisualStyle and mapped to text.
			if (o.z0ask() != 0)
			{
				writer.WriteElementString(global::zzz.z0ZzZzzhf.z0zak, null, z0zfk((RenraNia.Writer.Dom.CheckBoxVisualStyle)o.z0ask()));
			}
			if (o.Multiline != false)
			{
				z0ldk(global::zzz.z0ZzZzojf.z0ndk, global::System.Xml.XmlConvert.ToString(o.Multiline));
			}
			// Ends the radio-box element after every child has been written.
			WriteEndElement(o);
		}
	}
}

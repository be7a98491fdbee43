/*
 * Writes document objects as XML through an XmlSerializationWriter subclass. Each object overload
 * checks the runtime type, forwards recognised derived types to their own overload with needType
 * set, and for its own type opens an element, adds an optional xsi:type, writes child values and
 * closes the element. Most child values are written only when they differ from a fixed comparison
 * value, so settings equal to that value leave nothing in the output. Private switch methods turn
 * enum values into text and throw for anything outside their named members. Every object overload
 * first stores Writer into the shared z0kdk field and then writes through a local copy of Writer.
 */
using System;
using RenraNia.Writer.Dom;
using System.Drawing;
using RenraNia.Drawing;
using System.Xml;
using System.Xml.Serialization;
using RenraNia.TemperatureChart;
using RenraNia.Writer.Data;
using RenraNia.Writer.Expression;

namespace zzz
{
	public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter
	{
		/// <summary>
		/// Only dispatches by type and writes no XML itself: a null value, an exact base-type
		/// instance and a call with needType true all pass through without output. Each of the
		/// three recognised derived types is sent to its own overload with needType true, and any
		/// other type raises the serializer's unknown-type exception.
		/// </summary>
		protected internal void z0zfk(string elementName, string ns, RenraNia.Writer.Dom.XTextLabelElementBase value, bool isNullable, bool needType)
		{
			z0kdk = Writer;
			System.Xml.XmlWriter writer = Writer;
			if (value == null)
			{
				;
			}
			else if (!needType)
			{
				System.Type type = value.GetType();
				// The test is exact type equality, not an is check, so a subclass of one of the
				// listed types matches nothing and reaches the throw.
				if (type == typeof(RenraNia.Writer.Dom.XTextLabelElementBase))
				{
					;
				}
				else
				{
					if (type == typeof(RenraNia.Writer.Dom.XTextTDBarcodeElement))
					{
						z0zfk(elementName, ns, (RenraNia.Writer.Dom.XTextTDBarcodeElement)(object)value, isNullable, true);
						return;
					}
					if (type == typeof(RenraNia.Writer.Dom.XTextNewBarcodeElement))
					{
						z0zfk(elementName, ns, (RenraNia.Writer.Dom.XTextNewBarcodeElement)(object)value, isNullable, true);
						return;
					}
					if (type == typeof(RenraNia.Writer.Dom.XTextLabelElement))
					{
						z0zfk(elementName, ns, (RenraNia.Writer.Dom.XTextLabelElement)(object)value, isNullable, true);
						return;
					}
					throw CreateUnknownTypeException(value);
				}
			}
		}

		/// <summary>
		/// Writes a content style as one element holding many optional children, in the fixed order
		/// below. Reordering these steps changes the element order in the produced document.
		/// </summary>
		protected internal void z0zfk(string elementName, string ns, RenraNia.Drawing.ContentStyle value, bool isNullable, bool needType)
		{
			z0kdk = Writer;
			System.Xml.XmlWriter writer = Writer;
			if (value == null)
			{
				;
			}
			else
			{
				if (!needType)
				{
					System.Type type = value.GetType();
					// An exact ContentStyle continues to the writing steps, the two known
					// subclasses are handed to their own overloads, and any other subclass throws.
					if (type == typeof(RenraNia.Drawing.ContentStyle))
					{
						;
					}
					else
					{
						if (type == typeof(RenraNia.Drawing.PageBorderBackgroundStyle))
						{
							z0zfk(elementName, ns, (RenraNia.Drawing.PageBorderBackgroundStyle)(object)value, isNullable, true);
							return;
						}
						if (type == typeof(RenraNia.Writer.Dom.DocumentContentStyle))
						{
							z0zfk(elementName, ns, (RenraNia.Writer.Dom.DocumentContentStyle)(object)value, isNullable, true);
							return;
						}
						throw CreateUnknownTypeException(value);
					}
				}
				WriteStartElement(elementName, ns, value, false, null);
				if (needType)
					WriteXsiType(z0ZzZzczg.z0qqk, string.Empty);
				// -1 is the value that suppresses the attribute: a value of 3 is written as
				// attribute text "3", while -1 writes no attribute.
				if (!(value.z0gak() == -1))
				{
					writer.WriteAttributeString(z0ZzZzfjf.z0psk, null, System.Xml.XmlConvert.ToString(value.z0gak()));
				}
				// Colour strings go through the string overload of z0zfk, which decides for itself
				// what a given string produces.
				z0zfk(z0ZzZzlzg.z0isk, value.BackgroundColorString);
				z0zfk(z0ZzZzejf.z0msk, value.BackgroundColor2String);
				// The brush style element is left out when it equals Solid; any other member is
				// converted to text by the matching enum overload.
				if (!(value.z0msk() == RenraNia.Drawing.XBrushStyleConst.Solid))
				{
					writer.WriteElementString(z0ZzZzgdf.z0psk, null, z0zfk(value.z0msk()));
				}
				// A nested object is written by its own overload in the empty namespace, with
				// isNullable and needType both false, so no xsi:type is added for it.
				z0zfk(z0ZzZzahf.z0hsk, string.Empty, value.z0fsk(), false, false);
				if (!(value.z0kqk() == RenraNia.Drawing.RenderVisibility.All))
				{
					WriteElementString(z0ZzZznlf.z0idk, string.Empty, z0zfk(value.z0kqk()));
				}
				if (!(value.z0kdk() == System.Drawing.ContentAlignment.TopLeft))
				{
					writer.WriteElementString(z0ZzZzmlf.z0sdk, null, z0zfk(value.z0kdk()));
				}
				// Float children follow one pattern: 0 is omitted, and any other value is written
				// as culture-invariant XmlConvert text. For example, 2.5 becomes "2.5" whatever
				// the machine's locale.
				if (!(value.z0dsk() == 0f))
				{
					z0ldk(z0ZzZzggf.z0wak, System.Xml.XmlConvert.ToString(value.z0dsk()));
				}
				if (!(value.z0fak() == 0f))
				{
					z0ldk(z0ZzZzixg.z0csk, System.Xml.XmlConvert.ToString(value.z0fak()));
				}
				// Boolean children are written only when true, so the text emitted here is always
				// "true".
				if (value.z0pak())
				{
					z0ldk(z0ZzZzqff.z0ask, System.Xml.XmlConvert.ToString(value.z0pak()));
				}
				z0zfk(z0ZzZzrff.z0sdk, value.ColorString);
				z0zfk(z0ZzZzglf.z0zak, value.z0nsk());
				if (!(value.z0qdk() == 0f))
				{
					z0ldk(z0ZzZzvjf.z0qdk, System.Xml.XmlConvert.ToString(value.z0qdk()));
				}
				if (value.z0aqk())
				{
					z0ldk(z0ZzZzpjf.z0jak, System.Xml.XmlConvert.ToString(value.z0aqk()));
				}
				if (value.z0hdk())
				{
					z0ldk(z0ZzZzwkf.z0rdk, System.Xml.XmlConvert.ToString(value.z0hdk()));
				}
				if (value.z0dqk_caldavel20250110151206())
				{
					z0ldk(z0ZzZzbxg.z0psk, System.Xml.XmlConvert.ToString(value.z0dqk_caldavel20250110151206()));
				}
				if (value.z0xsk())
				{
					z0ldk(z0ZzZzhjf.z0tqk, System.Xml.XmlConvert.ToString(value.z0xsk()));
				}
				if (!(value.z0vsk() == RenraNia.Drawing.TextUnderlineStyle.Single))
				{
					writer.WriteElementString(z0ZzZzfkf.z0ydk, null, z0zfk(value.z0vsk()));
				}
				z0zfk(z0ZzZzxzg.z0mak, value.z0zsk());
				if (value.z0nak())
				{
					z0ldk(z0ZzZzhkf.z0nsk, System.Xml.XmlConvert.ToString(value.z0nak()));
				}
				if (value.z0pdk())
				{
					z0ldk(z0ZzZzqkf.z0xsk, System.Xml.XmlConvert.ToString(value.z0pdk()));
				}
				if (value.z0hqk())
				{
					z0ldk(z0ZzZzbhf.z0psk, System.Xml.XmlConvert.ToString(value.z0hqk()));
				}
				if (value.z0jqk())
				{
					z0ldk(z0ZzZzilf.z0kak, System.Xml.XmlConvert.ToString(value.z0jqk()));
				}
				if (!(value.z0tsk() == 0f))
				{
					z0ldk(z0ZzZzxff.z0edk, System.Xml.XmlConvert.ToString(value.z0tsk()));
				}
				if (!(value.z0rdk() == 0f))
				{
					z0ldk(z0ZzZzvgf.z0hqk, System.Xml.XmlConvert.ToString(value.z0rdk()));
				}
				if (!(value.z0osk() == 0f))
				{
					z0ldk(z0ZzZzhzg.z0ksk, System.Xml.XmlConvert.ToString(value.z0osk()));
				}
				// Casting the enum to its integer form means only the member whose numeric value
				// is zero is omitted; every other value is written as text.
				if ((uint)(int)value.z0idk() != 0u)
				{
					writer.WriteElementString(z0ZzZzzxg.z0iak, null, z0zfk(value.z0idk()));
				}
				if (!(value.z0csk() == 0f))
				{
					z0ldk(z0ZzZzrzg.z0ssk, System.Xml.XmlConvert.ToString(value.z0csk()));
				}
				if (!(value.z0ddk() == 0f))
				{
					z0ldk(z0ZzZzdhf.z0ddk, System.Xml.XmlConvert.ToString(value.z0ddk()));
				}
				if (!(value.z0edk() == 0f))
				{
					z0ldk(z0ZzZzmff.z0pak, System.Xml.XmlConvert.ToString(value.z0edk()));
				}
				if ((uint)(int)value.z0lqk() != 0u)
				{
					writer.WriteElementString(z0ZzZzfgf.z0xdk, null, z0zfk(value.z0lqk()));
				}
				if ((uint)(int)value.z0hak() != 0u)
				{
					writer.WriteElementString(z0ZzZznzg.z0dsk, null, z0zfk(value.z0hak()));
				}
				if (!(value.z0tdk() == 0f))
				{
					z0ldk(z0ZzZzhlf.z0fak, System.Xml.XmlConvert.ToString(value.z0tdk()));
				}
				if (!(value.z0lsk() == 0f))
				{
					z0ldk(z0ZzZzeff.z0jdk, System.Xml.XmlConvert.ToString(value.z0lsk()));
				}
				if (value.z0wsk())
				{
					z0ldk(z0ZzZzgjf.z0rdk, System.Xml.XmlConvert.ToString(value.z0wsk()));
				}
				if (value.z0adk())
				{
					z0ldk(z0ZzZzuff.z0xdk, System.Xml.XmlConvert.ToString(value.z0adk()));
				}
				if (value.z0esk())
				{
					z0ldk(z0ZzZzojf.z0ndk, System.Xml.XmlConvert.ToString(value.z0esk()));
				}
				if ((uint)(int)value.z0wak() != 0u)
				{
					writer.WriteElementString(z0ZzZzflf.z0sak, null, z0zfk(value.z0wak()));
				}
				if (!(value.z0rsk() == 0f))
				{
					z0ldk(z0ZzZzoff.z0tsk, System.Xml.XmlConvert.ToString(value.z0rsk()));
				}
				if (!(value.z0sdk() == 0f))
				{
					z0ldk(z0ZzZzeff.z0rak, System.Xml.XmlConvert.ToString(value.z0sdk()));
				}
				if ((uint)(int)value.z0wdk() != 0u)
				{
					writer.WriteElementString(z0ZzZztzg.z0vak, null, z0zfk(value.z0wdk()));
				}
				// The four border colours are written in left, top, right, bottom order, each
				// through the string overload.
				z0zfk(z0ZzZzgff.z0tsk, value.BorderLeftColorString);
				z0zfk(z0ZzZzaxg.z0usk, value.BorderTopColorString);
				z0zfk(z0ZzZzbhf.z0nsk, value.BorderRightColorString);
				z0zfk(z0ZzZzxhf.z0ndk_jiejie20250110151206, value.BorderBottomColorString);
				if ((uint)(int)value.z0eak() != 0u)
				{
					writer.WriteElementString(z0ZzZzvlf.z0odk, null, z0zfk(value.z0eak()));
				}
				if (!(value.z0gsk() == 0f))
				{
					z0ldk(z0ZzZzuhf.z0mqk, System.Xml.XmlConvert.ToString(value.z0gsk()));
				}
				if (value.z0hsk())
				{
					z0ldk(z0ZzZzkdf.z0udk, System.Xml.XmlConvert.ToString(value.z0hsk()));
				}
				if (value.z0sqk_caldavel20250110151206())
				{
					z0ldk(z0ZzZzllf.z0hsk, System.Xml.XmlConvert.ToString(value.z0sqk_caldavel20250110151206()));
				}
				if (value.z0sak())
				{
					z0ldk(z0ZzZzuzg.z0wak, System.Xml.XmlConvert.ToString(value.z0sak()));
				}
				if (value.z0bsk())
				{
					z0ldk(z0ZzZzxxg.z0edk, System.Xml.XmlConvert.ToString(value.z0bsk()));
				}
				if (!(value.z0ydk() == 0f))
				{
					z0ldk(z0ZzZzsgf.z0jsk, System.Xml.XmlConvert.ToString(value.z0ydk()));
				}
				if (!(value.z0rak() == 0f))
				{
					z0ldk(z0ZzZznzg.z0eak, System.Xml.XmlConvert.ToString(value.z0rak()));
				}
				if (!(value.z0tak() == 0f))
				{
					z0ldk(z0ZzZzhff.z0hak, System.Xml.XmlConvert.ToString(value.z0tak()));
				}
				if (!(value.z0qsk() == 0f))
				{
					z0ldk(z0ZzZztgf.z0psk, System.Xml.XmlConvert.ToString(value.z0qsk()));
				}
				if (!(value.z0qak() == 0f))
				{
					z0ldk(z0ZzZzyhf.z0sdk, System.Xml.XmlConvert.ToString(value.z0qak()));
				}
				if (!(value.z0uak() == 0f))
				{
					z0ldk(z0ZzZzghf.z0ksk, System.Xml.XmlConvert.ToString(value.z0uak()));
				}
				if (!(value.z0gqk() == 0f))
				{
					z0ldk(z0ZzZzxzg.z0bdk, System.Xml.XmlConvert.ToString(value.z0gqk()));
				}
				if (!(value.z0cdk() == 0f))
				{
					z0ldk(z0ZzZzvjf.z0edk, System.Xml.XmlConvert.ToString(value.z0cdk()));
				}
				if (!(value.z0dak() == 0f))
				{
					z0ldk(z0ZzZztzg.z0kak, System.Xml.XmlConvert.ToString(value.z0dak()));
				}
				// This float uses 1 rather than 0 as its omitted value: 1 writes nothing, while
				// 0.5 is written as "0.5".
				if (!(value.z0fdk() == 1f))
				{
					z0ldk(z0ZzZzwlf.z0dsk, System.Xml.XmlConvert.ToString(value.z0fdk()));
				}
				if (!(value.z0mdk() == 0f))
				{
					z0ldk(z0ZzZzsff.z0xsk, System.Xml.XmlConvert.ToString(value.z0mdk()));
				}
				if (!(value.z0jak() == 0f))
				{
					z0ldk(z0ZzZzkkf.z0adk, System.Xml.XmlConvert.ToString(value.z0jak()));
				}
				if (!(value.z0ysk() == 0f))
				{
					z0ldk(z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(value.z0ysk()));
				}
				if (!(value.z0aak() == 0f))
				{
					z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(value.z0aak()));
				}
				// This check is inverted, so the element appears only when the value is false and
				// its text is always "false".
				if (!value.z0ssk())
				{
					z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(value.z0ssk()));
				}
				if (value.z0lak())
				{
					z0ldk(z0ZzZzhzg.z0ndk, System.Xml.XmlConvert.ToString(value.z0lak()));
				}
				if (value.z0ask())
				{
					z0ldk(z0ZzZzvgf.z0fak, System.Xml.XmlConvert.ToString(value.z0ask()));
				}
				if (value.z0zfk())
				{
					z0ldk(z0ZzZzpff.z0xdk, System.Xml.XmlConvert.ToString(value.z0zfk()));
				}
				// Like the attribute above, -1 suppresses this child, and any other integer is
				// written in invariant form.
				if (!(value.z0odk() == -1))
				{
					z0ldk(z0ZzZzehf.z0cdk, System.Xml.XmlConvert.ToString(value.z0odk()));
				}
				// Inverted as well: written only when false.
				if (!value.z0vdk())
				{
					z0ldk(z0ZzZzmxg.z0ydk, System.Xml.XmlConvert.ToString(value.z0vdk()));
				}
				if ((uint)(int)value.z0zdk() != 0u)
				{
					writer.WriteElementString(z0ZzZzuzg.z0tdk, null, z0zfk(value.z0zdk()));
				}
				// The last child is written before WriteEndElement closes the element opened
				// above.
				z0zfk(z0ZzZznxg.z0adk, value.z0fqk());
				WriteEndElement(value);
			}
		}

		/// <summary>
		/// Writes a sign element and accepts only the exact XTextSignElement type. Any subclass
		/// throws unless the caller passes needType true.
		/// </summary>
		protected internal void z0zfk(string elementName, string ns, RenraNia.Writer.Dom.XTextSignElement value, bool isNullable, bool needType)
		{
			z0kdk = Writer;
			System.Xml.XmlWriter writer = Writer;
			if (value == null)
			{
				;
			}
			else
			{
				System.Type type;
				if (!needType)
				{
					type = value.GetType();
					if (type == typeof(RenraNia.Writer.Dom.XTextSignElement))
					{
						;
					}
					else
					{
						throw CreateUnknownTypeException(value);
					}
				}
				WriteStartElement(elementName, ns, value, false, null);
				if (needType)
					WriteXsiType(z0ZzZztkf.z0rdk, string.Empty);
				// The style index is an attribute rather than a child element and is left out when
				// it equals -1.
				if (!(value.StyleIndex == -1))
				{
					writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(value.StyleIndex));
				}
				RenraNia.Writer.Dom.XAttributeList attributes = value.Attributes;
				// The wrapper element is written only for a non-null list with a positive count. A
				// list of two entries gives one wrapper with two children, and an empty or null
				// list gives no wrapper.
				if (attributes != null && attributes.z0isk() > 0)
				{
					int count = attributes.z0isk();
					// This goes straight to the XmlWriter with null prefix and namespace, unlike
					// the serializer's WriteStartElement used for the outer element.
					writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
					for (int index = 0; index < count; index++)
					{
						// Each entry is written with isNullable true and needType false, through
						// the overload chosen by the entry's static type.
						z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[index], true, false);
					}
					writer.WriteEndElement();
				}
				// This zero check calls a method on the sign element, not the z0kdk field that was
				// set at the top.
				if (value.z0kdk() != 0)
				{
					z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(value.z0kdk()));
				}
				z0zfk(z0ZzZzngf.z0gdk, value.z0mdk());
				WriteEndElement(value);
			}
		}

		/// <summary>
		/// Maps each of the seven named time units to its fixed string constant.
		/// </summary>
		private string z0zfk(RenraNia.TemperatureChart.DCTimeUnit value)
		{
			string result = null;
			switch (value)
			{
				case RenraNia.TemperatureChart.DCTimeUnit.Second:
					result = z0ZzZzklf.z0isk;
					break;
				case RenraNia.TemperatureChart.DCTimeUnit.Minute:
					result = z0ZzZzfkf.z0fak;
					break;
				case RenraNia.TemperatureChart.DCTimeUnit.Hour:
					result = z0ZzZzajf.z0tdk;
					break;
				case RenraNia.TemperatureChart.DCTimeUnit.Day:
					result = z0ZzZzgff.z0ldk;
					break;
				case RenraNia.TemperatureChart.DCTimeUnit.Week:
					result = z0ZzZzqlf.z0kqk;
					break;
				case RenraNia.TemperatureChart.DCTimeUnit.Month:
					result = z0ZzZzfjf.z0jsk;
					break;
				case RenraNia.TemperatureChart.DCTimeUnit.Year:
					result = z0ZzZzzkf.z0iak;
					break;
				default:
					// Any numeric value outside the named members, such as a unit cast from 99,
					// throws the exception built from that number and the enum type.
					throw z0ZzZzknk.z0ldk((int)value, typeof(RenraNia.TemperatureChart.DCTimeUnit));
			}
			return result;
		}

		/// <summary>
		/// Maps the nine named ContentAlignment members to string constants. Because the members
		/// are distinct bit values, a combined value such as TopLeft | TopCenter (numeric 3)
		/// matches no case and throws.
		/// </summary>
		private string z0zfk(System.Drawing.ContentAlignment value)
		{
			string result = null;
			switch (value)
			{
				case System.Drawing.ContentAlignment.TopLeft:
					result = z0ZzZztlf.z0vak;
					break;
				case System.Drawing.ContentAlignment.TopCenter:
					result = z0ZzZzohf.z0tdk;
					break;
				case System.Drawing.ContentAlignment.TopRight:
					result = z0ZzZzpxg.z0bsk;
					break;
				case System.Drawing.ContentAlignment.MiddleLeft:
					result = z0ZzZzvff.z0gak;
					break;
				case System.Drawing.ContentAlignment.MiddleCenter:
					result = z0ZzZzukf.z0dak;
					break;
				case System.Drawing.ContentAlignment.MiddleRight:
					result = z0ZzZzvjf.z0sak;
					break;
				case System.Drawing.ContentAlignment.BottomLeft:
					result = z0ZzZzkhf.z0edk;
					break;
				case System.Drawing.ContentAlignment.BottomCenter:
					result = z0ZzZzzhf.z0vak;
					break;
				case System.Drawing.ContentAlignment.BottomRight:
					result = z0ZzZztzg.z0xdk;
					break;
				default:
					throw z0ZzZzknk.z0ldk((int)value, typeof(System.Drawing.ContentAlignment));
			}
			return result;
		}

		/// <summary>
		/// Writes link-list binding settings and accepts only the exact LinkListBindingInfo type
		/// unless needType is set.
		/// </summary>
		protected internal void z0zfk(string elementName, string ns, RenraNia.Writer.Data.LinkListBindingInfo value, bool isNullable, bool needType)
		{
			z0kdk = Writer;
			System.Xml.XmlWriter writer = Writer;
			if (value == null)
			{
				;
			}
			else
			{
				if (!needType)
				{
					System.Type type = value.GetType();
					if (type == typeof(RenraNia.Writer.Data.LinkListBindingInfo))
					{
						;
					}
					else
					{
						throw CreateUnknownTypeException(value);
					}
				}
				WriteStartElement(elementName, ns, value, false, null);
				if (needType)
					WriteXsiType(z0ZzZzixg.z0xak, string.Empty);
				z0zfk(z0ZzZzbkf.z0nsk, value.z0ldk());
				z0zfk(z0ZzZzwxg.z0lak, value.UserFlag);
				// Written only when true.
				if (value.z0kdk())
				{
					z0ldk(z0ZzZzkjf.z0jdk, System.Xml.XmlConvert.ToString(value.z0kdk()));
				}
				if (value.z0zfk() != 0)
				{
					// The stored number is cast to EventExpressionTarget so that enum's text
					// overload formats it, and zero is omitted.
					writer.WriteElementString(z0ZzZzuzg.z0xak, null, z0zfk((RenraNia.Writer.Expression.EventExpressionTarget)value.z0zfk()));
				}
				z0zfk(z0ZzZzfkf.z0yak, value.NextTargetID);
				// Written only when false, so the default true leaves no element.
				if (!value.AutoUpdateTargetElement)
				{
					z0ldk(z0ZzZzfgf.z0lsk, System.Xml.XmlConvert.ToString(value.AutoUpdateTargetElement));
				}
				// Written only when true, the opposite of the check just above.
				if (value.AutoSetFirstItems)
				{
					z0ldk(z0ZzZzxhf.z0gsk, System.Xml.XmlConvert.ToString(value.AutoSetFirstItems));
				}
				WriteEndElement(value);
			}
		}
	}
}

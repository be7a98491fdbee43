/*
 * Renders an XTextNewMedicalExpressionElement as HTML, as a handler that reports through its out
 * flag whether it wrote anything. z0kdk first checks the option flags, then picks a vertical
 * alignment from the owning cell. It then branches on the element's style code; each known code
 * writes the opening tag and attributes through WriteMedicalExpressionHeader and concatenates
 * fixed fragments with the expression's values. The body then goes to base.z0jdk and z0mdk
 * finishes the element. ValueOrEmpty and ValueOrPlaceholder HTML-encode each value and cover a
 * null expression or empty values.
 */
namespace zzz
{
	using System;
	using System.Web;
	using System.Web.SessionState;
	using System.Windows.Forms;
	using RenraNia.Drawing;
	using RenraNia.Printing;
	using RenraNia.RTF;
	using RenraNia.Writer;
	using RenraNia.Writer.Commands;
	using RenraNia.Writer.Controls;
	using RenraNia.Writer.Data;
	using RenraNia.Writer.Dom;
	using RenraNia.Writer.Dom.Undo;
	using RenraNia.Writer.MedicalExpression;
	using RenraNia.Writer.Rendering;
	using RenraNia.Writer.Script;
	using RenraNia.Writer.Security;
	using RenraNia.Writer.SpellChecking;
	using RenraNia.Writer.Style;
	using RenraNia.Writer.Utility;
	using RenraNia.Writer.WebUtility;
	using RenraNia.Writer.StyleTemplate.WriterTemplate;
	using RenraNia.Writer.StyleTemplate;
	using RenraNia.Writer.Data.service;

	internal partial class HtmlOutputProvider : zzz.z0ZzZzxnk, zzz.z0ZzZznsj
	{
		/// <summary>
		/// Sets handled to false without writing anything when the options turn this output off or
		/// the style code is unknown, so the caller must then render the element another way. When
		/// handled is true, a header, a body and z0mdk's output have all been written.
		/// </summary>
		private void z0kdk(RenraNia.Writer.Dom.XTextNewMedicalExpressionElement element, out bool handled)
		{
			// Options.z0fak() chooses which flag applies: when it is true only
			// OutputMedicalExpressionUsingPrintHtml counts, otherwise only
			// OutputMedicalExpressionUsingEditableHtml. For example, z0fak() false with the
			// editable flag set gives true, whatever the print flag holds.
			bool outputAsHtml = (Options.z0fak() && Options.OutputMedicalExpressionUsingPrintHtml)
				|| (!Options.z0fak() && Options.OutputMedicalExpressionUsingEditableHtml);
			if (!outputAsHtml)
			{
				handled = false;
				return;
			}
			// The default equals the Bottom value, so an element outside a cell, or a cell
			// alignment other than the three listed, is written the same way as Bottom.
			string verticalAlign = zzz.z0ZzZzpxg.z0nsk;
			if (element.OwnerCell != null)
			{
				switch (element.OwnerCell.ContentVertialAlign)
				{
					case RenraNia.Drawing.VerticalAlignStyle.Top:
						verticalAlign = zzz.z0ZzZzegf.z0rdk;
						break;
					case RenraNia.Drawing.VerticalAlignStyle.Middle:
						verticalAlign = zzz.z0ZzZzuxg.z0pdk;
						break;
					case RenraNia.Drawing.VerticalAlignStyle.Bottom:
						verticalAlign = zzz.z0ZzZzpxg.z0nsk;
						break;
				}
			}
			string html;
			// Every case writes its own header before building the body, so the default branch
			// returns having written nothing. Each case reads the expression again from
			// element.z0kdk() rather than reusing the header's read.
			switch (element.z0jdk())
			{
				// Four values between five fixed fragments; header called with both flags false.
				case 1:
					{
						this.WriteMedicalExpressionHeader(element, verticalAlign, false, false);
						var expression = element.z0kdk();
						// Each value is HTML-encoded, and a null expression or empty value
						// contributes an empty string, so the fragments always stay in order. With
						// a null expression the result is just the five fragments joined.
						html = zzz.z0ZzZzuxg.z0psk + ValueOrEmpty(expression, e => e.z0gdk())
							+ zzz.z0ZzZzokf.z0odk + ValueOrEmpty(expression, e => e.z0ldk())
							+ zzz.z0ZzZzljf.z0nsk + ValueOrEmpty(expression, e => e.z0fdk())
							+ zzz.z0ZzZzlff.z0ddk + ValueOrEmpty(expression, e => e.z0edk())
							+ zzz.z0ZzZzogf.z0vsk;
						break;
					}
				// Nine values between ten fragments, with the same header flags as code 1.
				case 6:
					{
						this.WriteMedicalExpressionHeader(element, verticalAlign, false, false);
						var expression = element.z0kdk();
						html = zzz.z0ZzZzzhf.z0pak + ValueOrEmpty(expression, e => e.z0gdk())
							+ zzz.z0ZzZzzgf.z0dsk + ValueOrEmpty(expression, e => e.z0ldk())
							+ zzz.z0ZzZzflf.z0idk + ValueOrEmpty(expression, e => e.z0fdk())
							+ zzz.z0ZzZzzzg.z0tdk + ValueOrEmpty(expression, e => e.z0edk())
							+ zzz.z0ZzZzaxg.z0ksk + ValueOrEmpty(expression, e => e.z0bdk())
							+ zzz.z0ZzZzblf.z0qak + ValueOrEmpty(expression, e => e.z0tdk())
							+ zzz.z0ZzZzijf.z0wsk + ValueOrEmpty(expression, e => e.z0udk())
							+ zzz.z0ZzZzzlf.z0gsk + ValueOrEmpty(expression, e => e.z0wdk())
							+ zzz.z0ZzZznjf.z0adk + ValueOrEmpty(expression, e => e.z0odk())
							+ zzz.z0ZzZzmzg.z0ssk;
						break;
					}
				// Same four values as code 1 with different fragments; only the extra style pair
				// is written in the header.
				case 3:
					{
						this.WriteMedicalExpressionHeader(element, verticalAlign, false, true);
						var expression = element.z0kdk();
						html = zzz.z0ZzZzdzg.z0zdk + ValueOrEmpty(expression, e => e.z0gdk())
							+ zzz.z0ZzZznkf.z0fdk + ValueOrEmpty(expression, e => e.z0ldk())
							+ zzz.z0ZzZzfzg.z0rdk_caldavel20250110151206 + ValueOrEmpty(expression, e => e.z0fdk())
							+ zzz.z0ZzZznzg.z0xak + ValueOrEmpty(expression, e => e.z0edk())
							+ zzz.z0ZzZzzgf.z0fak;
						break;
					}
				// The only branch that uses ValueOrPlaceholder, so an empty one of its three
				// values shows the placeholder constant instead of nothing. The header writes size
				// attributes first plus the extra style.
				case 4:
					{
						this.WriteMedicalExpressionHeader(element, verticalAlign, true, true);
						var expression = element.z0kdk();
						html = zzz.z0ZzZzuxg.z0qsk + ValueOrPlaceholder(expression, e => e.z0gdk())
							+ zzz.z0ZzZzpgf.z0lak + ValueOrPlaceholder(expression, e => e.z0ldk())
							+ zzz.z0ZzZzrff.z0udk + ValueOrPlaceholder(expression, e => e.z0fdk())
							+ zzz.z0ZzZzbjf.z0rsk;
						break;
					}
				// The longest layout: twenty getter values followed by Value21 to Value32,
				// thirty-two values in all. It shares many fragment constants with code 9, so
				// editing a shared constant changes both outputs.
				case 8:
					{
						this.WriteMedicalExpressionHeader(element, verticalAlign, true, true);
						var expression = element.z0kdk();
						html = zzz.z0ZzZzfff.z0jsk + ValueOrEmpty(expression, e => e.z0gdk())
							+ zzz.z0ZzZzsjf.z0vdk + ValueOrEmpty(expression, e => e.z0ldk())
							+ zzz.z0ZzZzbzg.z0gak_caldavel20250110151206 + ValueOrEmpty(expression, e => e.z0fdk())
							+ zzz.z0ZzZzajf.z0pdk + ValueOrEmpty(expression, e => e.z0edk())
							+ zzz.z0ZzZzpjf.z0gsk + ValueOrEmpty(expression, e => e.z0bdk())
							+ zzz.z0ZzZzvlf.z0ldk + ValueOrEmpty(expression, e => e.z0tdk())
							+ zzz.z0ZzZzmxg.z0sak + ValueOrEmpty(expression, e => e.z0udk())
							+ zzz.z0ZzZzgjf.z0kqk + ValueOrEmpty(expression, e => e.z0wdk())
							+ zzz.z0ZzZzqlf.z0yak + ValueOrEmpty(expression, e => e.z0odk())
							+ zzz.z0ZzZzqhf.z0esk + ValueOrEmpty(expression, e => e.z0idk())
							+ zzz.z0ZzZzmlf.z0qsk + ValueOrEmpty(expression, e => e.z0jdk())
							+ zzz.z0ZzZztgf.z0esk + ValueOrEmpty(expression, e => e.z0sdk())
							+ zzz.z0ZzZzajf.z0vdk + ValueOrEmpty(expression, e => e.z0ddk())
							+ zzz.z0ZzZzvff.z0adk + ValueOrEmpty(expression, e => e.z0hdk())
							+ zzz.z0ZzZzphf.z0vak + ValueOrEmpty(expression, e => e.z0mdk())
							+ zzz.z0ZzZzpzg.z0ydk + ValueOrEmpty(expression, e => e.z0zfk())
							+ zzz.z0ZzZzjkf.z0kdk + ValueOrEmpty(expression, e => e.z0adk())
							+ zzz.z0ZzZziff.z0csk + ValueOrEmpty(expression, e => e.z0qdk())
							+ zzz.z0ZzZzmhf.z0esk + ValueOrEmpty(expression, e => e.z0vdk())
							+ zzz.z0ZzZzozg.z0ddk + ValueOrEmpty(expression, e => e.z0ndk())
							+ zzz.z0ZzZzlff.z0zdk + ValueOrEmpty(expression, e => e.Value21)
							+ zzz.z0ZzZzbgf.z0bsk + ValueOrEmpty(expression, e => e.Value22)
							+ zzz.z0ZzZznkf.z0tdk + ValueOrEmpty(expression, e => e.Value23)
							+ zzz.z0ZzZzgjf.z0bak + ValueOrEmpty(expression, e => e.Value24)
							+ zzz.z0ZzZzdlf.z0kdk + ValueOrEmpty(expression, e => e.Value25)
							+ zzz.z0ZzZzoxg.z0fsk + ValueOrEmpty(expression, e => e.Value26)
							+ zzz.z0ZzZzygf.z0gak + ValueOrEmpty(expression, e => e.Value27)
							+ zzz.z0ZzZzsff.z0yak + ValueOrEmpty(expression, e => e.Value28)
							+ zzz.z0ZzZzujf.z0idk + ValueOrEmpty(expression, e => e.Value29)
							+ zzz.z0ZzZzvlf.z0sak + ValueOrEmpty(expression, e => e.Value30)
							+ zzz.z0ZzZztlf.z0vdk_caldavel20250110151206 + ValueOrEmpty(expression, e => e.Value31)
							+ zzz.z0ZzZzzff.z0tqk + ValueOrEmpty(expression, e => e.Value32)
							+ zzz.z0ZzZzwjf.z0qak;
						break;
					}
				// Twenty values, the same getters in the same order as the first twenty of code 8,
				// though several fragments differ.
				case 9:
					{
						this.WriteMedicalExpressionHeader(element, verticalAlign, true, true);
						var expression = element.z0kdk();
						html = zzz.z0ZzZzijf.z0hsk + ValueOrEmpty(expression, e => e.z0gdk())
							+ zzz.z0ZzZzsjf.z0vdk + ValueOrEmpty(expression, e => e.z0ldk())
							+ zzz.z0ZzZzbzg.z0gak_caldavel20250110151206 + ValueOrEmpty(expression, e => e.z0fdk())
							+ zzz.z0ZzZzajf.z0pdk + ValueOrEmpty(expression, e => e.z0edk())
							+ zzz.z0ZzZzpjf.z0gsk + ValueOrEmpty(expression, e => e.z0bdk())
							+ zzz.z0ZzZzqff.z0mak + ValueOrEmpty(expression, e => e.z0tdk())
							+ zzz.z0ZzZzmxg.z0sak + ValueOrEmpty(expression, e => e.z0udk())
							+ zzz.z0ZzZzgjf.z0kqk + ValueOrEmpty(expression, e => e.z0wdk())
							+ zzz.z0ZzZzbxg.z0gdk + ValueOrEmpty(expression, e => e.z0odk())
							+ zzz.z0ZzZzqhf.z0esk + ValueOrEmpty(expression, e => e.z0idk())
							+ zzz.z0ZzZzrff.z0lak + ValueOrEmpty(expression, e => e.z0jdk())
							+ zzz.z0ZzZztgf.z0esk + ValueOrEmpty(expression, e => e.z0sdk())
							+ zzz.z0ZzZzajf.z0vdk + ValueOrEmpty(expression, e => e.z0ddk())
							+ zzz.z0ZzZzvff.z0adk + ValueOrEmpty(expression, e => e.z0hdk())
							+ zzz.z0ZzZzphf.z0vak + ValueOrEmpty(expression, e => e.z0mdk())
							+ zzz.z0ZzZzkgf.z0vdk + ValueOrEmpty(expression, e => e.z0zfk())
							+ zzz.z0ZzZzqkf.z0qak + ValueOrEmpty(expression, e => e.z0adk())
							+ zzz.z0ZzZziff.z0csk + ValueOrEmpty(expression, e => e.z0qdk())
							+ zzz.z0ZzZzmhf.z0esk + ValueOrEmpty(expression, e => e.z0vdk())
							+ zzz.z0ZzZzozg.z0ddk + ValueOrEmpty(expression, e => e.z0ndk())
							+ zzz.z0ZzZzwjf.z0qak;
						break;
					}
				// Six values, header flags both false.
				case 7:
					{
						this.WriteMedicalExpressionHeader(element, verticalAlign, false, false);
						var expression = element.z0kdk();
						html = zzz.z0ZzZztgf.z0fdk + ValueOrEmpty(expression, e => e.z0gdk())
							+ zzz.z0ZzZzmlf.z0wdk + ValueOrEmpty(expression, e => e.z0ldk())
							+ zzz.z0ZzZzggf.z0rdk + ValueOrEmpty(expression, e => e.z0fdk())
							+ zzz.z0ZzZzxxg.z0vdk + ValueOrEmpty(expression, e => e.z0edk())
							+ zzz.z0ZzZzlff.z0fak + ValueOrEmpty(expression, e => e.z0bdk())
							+ zzz.z0ZzZzbff.z0fdk + ValueOrEmpty(expression, e => e.z0tdk())
							+ zzz.z0ZzZzdff.z0pdk;
						break;
					}
				// Seven values; its closing fragment is the same constant as code 7's.
				case 5:
					{
						this.WriteMedicalExpressionHeader(element, verticalAlign, false, false);
						var expression = element.z0kdk();
						html = zzz.z0ZzZzzlf.z0jak + ValueOrEmpty(expression, e => e.z0gdk())
							+ zzz.z0ZzZzldf.z0qak + ValueOrEmpty(expression, e => e.z0ldk())
							+ zzz.z0ZzZzczg.z0xsk + ValueOrEmpty(expression, e => e.z0fdk())
							+ zzz.z0ZzZzglf.z0zdk + ValueOrEmpty(expression, e => e.z0edk())
							+ zzz.z0ZzZzclf.z0nsk + ValueOrEmpty(expression, e => e.z0bdk())
							+ zzz.z0ZzZzbgf.z0dak + ValueOrEmpty(expression, e => e.z0tdk())
							+ zzz.z0ZzZzhlf.z0xak + ValueOrEmpty(expression, e => e.z0udk())
							+ zzz.z0ZzZzdff.z0pdk;
						break;
					}
				default:
					handled = false;
					return;
			}
			// Writes the assembled body only after the header has been written, so the tag opened
			// by WriteMedicalExpressionHeader comes first in the output.
			base.z0jdk(html);
			((zzz.z0ZzZzxnk)this).z0mdk();
			handled = true;
		}

		/// <summary>
		/// Writes the opening tag, attributes and inline style entries shared by every style code.
		/// sizeFirst only changes the order of the size and font attributes and whether
		/// element.z0ldk() is written; writeExtraStyle adds one more style pair.
		/// </summary>
		private void WriteMedicalExpressionHeader(RenraNia.Writer.Dom.XTextNewMedicalExpressionElement element, string verticalAlign, bool sizeFirst, bool writeExtraStyle)
		{
			this.z0rdk(zzz.z0ZzZzqjf.z0lsk);
			this.z0fdk(element);
			this.z0hdk(zzz.z0ZzZzbzg.z0sak, element.GetType().Name);
			var headerExpression = element.z0kdk();
			// A null expression gives an empty attribute value here, not a skipped attribute.
			string expressionText = headerExpression == null ? string.Empty : headerExpression.DCWriteString();
			this.z0hdk(zzz.z0ZzZztkf.z0xak, expressionText);
			// The numeric style code is cast to DCMedicalExpressionStyle and written as its enum
			// name, or as the bare number if the enum has no matching member.
			this.z0hdk(zzz.z0ZzZzszg.z0kqk, ((RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle)element.z0jdk()).ToString());
			// The extra attributes are written only when Options.z0fak() is false, the same
			// condition under which the editable-HTML option is consulted in z0kdk.
			if (!Options.z0fak())
			{
				this.z0hdk(zzz.z0ZzZzihf.z0msk, expressionText);
				this.z0hdk(zzz.z0ZzZzhdf.z0tak, barcodeEditHandler);
				if (sizeFirst)
				{
					// Width and height use the invariant culture, so a fractional size keeps '.'
					// as its separator on any server culture.
					this.z0hdk(zzz.z0ZzZzjgf.z0dsk, element.Width.ToString(System.Globalization.CultureInfo.InvariantCulture));
					this.z0hdk(zzz.z0ZzZzdkf.z0vak, element.Height.ToString(System.Globalization.CultureInfo.InvariantCulture));
					this.z0hdk(zzz.z0ZzZzggf.z0vdk, element.RuntimeStyle.FontSize.ToString());
					this.z0hdk(zzz.z0ZzZzhdf.z0odk, zzz.z0ZzZzuxg.z0pdk);
				}
				else
				{
					this.z0hdk(zzz.z0ZzZzggf.z0vdk, element.RuntimeStyle.FontSize.ToString());
					this.z0hdk(zzz.z0ZzZzhdf.z0odk, zzz.z0ZzZzuxg.z0pdk);
					// Written only in the non-sizeFirst order, lowercased; for a bool this yields
					// "true" or "false".
					this.z0hdk(zzz.z0ZzZzgjf.z0dqk, element.z0ldk().ToString().ToLower());
					this.z0hdk(zzz.z0ZzZzjgf.z0dsk, element.Width.ToString(System.Globalization.CultureInfo.InvariantCulture));
					this.z0hdk(zzz.z0ZzZzdkf.z0vak, element.Height.ToString(System.Globalization.CultureInfo.InvariantCulture));
				}
				this.z0hdk(zzz.z0ZzZzlkf.z0bak, zzz.z0ZzZzpzg.z0sak);
			}
			// base.z0qdk() is called after all z0hdk attributes and before the
			// z0gdk_jiejie20250110151206 style pairs, and z0pb() ends this header; keep that order
			// when adding attributes or styles.
			base.z0qdk();
			this.z0gdk_jiejie20250110151206(zzz.z0ZzZzplf.z0nsk, zzz.z0ZzZzlzg.z0jdk);
			if (writeExtraStyle)
			{
				this.z0gdk_jiejie20250110151206(zzz.z0ZzZzrxg.z0pdk, zzz.z0ZzZzcxg.z0sdk);
			}
			this.z0gdk_jiejie20250110151206(zzz.z0ZzZzmff.z0aqk, element.Style.z0nsk());
			// The number from element.Style.z0qdk() is formatted with the invariant culture and
			// followed by a fixed suffix constant.
			this.z0gdk_jiejie20250110151206(zzz.z0ZzZzzjf.z0esk, element.Style.z0qdk().ToString(System.Globalization.CultureInfo.InvariantCulture) + zzz.z0ZzZzyff.z0gsk);
			this.z0gdk_jiejie20250110151206(zzz.z0ZzZzklf.z0cdk, verticalAlign);
			this.z0pb();
		}

		/// <summary>
		/// Returns an empty string for a null expression without calling the getter, and also for a
		/// null or empty value; otherwise it returns the value HTML-encoded, so "a&lt;b" becomes
		/// "a&amp;lt;b". The getter runs at most once.
		/// </summary>
		private static string ValueOrEmpty<T>(T expression, Func<T, string> getValue) where T : class
		{
			if (expression == null)
			{
				return string.Empty;
			}
			string value = getValue(expression);
			return string.IsNullOrEmpty(value) ? string.Empty : HttpUtility.HtmlEncode(value);
		}

		/// <summary>
		/// Like ValueOrEmpty, but a null expression or a null or empty value yields the fixed
		/// placeholder constant. A non-empty value is HTML-encoded the same way.
		/// </summary>
		private static string ValueOrPlaceholder<T>(T expression, Func<T, string> getValue) where T : class
		{
			// The getter runs twice for a non-empty value, once for the emptiness test and once for
			// encoding, so it must return the same string each time.
			return (expression == null || string.IsNullOrEmpty(getValue(expression))) ? zzz.z0ZzZzmgf.z0idk : HttpUtility.HtmlEncode(getValue(expression));
		}
	}
}

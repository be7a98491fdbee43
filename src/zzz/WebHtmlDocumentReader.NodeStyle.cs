/*
 * Turns parsed HTML style attribute lists and node attributes into document styles and drawing
 * values. The style builder keeps one cached style for each attribute list. It fills that style by
 * applying the list's items from last to first. Each caller gets a clone, so later changes for one
 * element never reach the cache. Other helpers map a border keyword to a DashStyle, read the
 * leading number from a length string, and test whether an object is none of a fixed set of
 * element types.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace zzz
{
	internal partial class WebHtmlDocumentReader : IDisposable
	{
		/// <summary>
		/// Null or empty text is returned as it is. Text that starts with the XTextElement.z0xsk
		/// prefix becomes null, and any other text is returned unchanged.
		/// </summary>
		private static string z0wdk(string text)
		{
			if (text == null || text.Length == 0)
				return text;
			if (text.StartsWith(XTextElement.z0xsk))
				return null;
			return text;
		}

		/// <summary>
		/// A null attribute list gives null. An element that isn't z0ZzZzdbk and already has a
		/// style from z0zdk gets that style directly, with no caching, cloning or adjustment.
		/// </summary>
		private DocumentContentStyle z0jdk(z0ZzZzfbk owner, StyleAttributeList source,
			XTextElement element , z0ZzZzbik node)
		{
			DocumentContentStyle style = null;
			if( source == null )
			{
				return null;
			}
			if( !( element is z0ZzZzdbk ) && element != null && element.z0zdk() != null )
			{
				return element.z0zdk();
			}
			if( !z0ksk.TryGetValue( source , out style ) )
			{
				style = new DocumentContentStyle() ;
				this.z0ksk[ source ] = style ;
				// Each item goes to the other z0jdk overload, which fills the new style that is
				// stored in the cache.
				for( int index = source.z0kdk().z0isk() - 1 ; index >= 0 ; index -- )
				{
					z0ZzZzaik item = source.z0kdk()[index];
					this.z0jdk( owner , style , item.z0hdk_caldavel20250110151206()  , item.z0gdk () , element ) ;
				}
				style = style.Clone();
			}
			else
			{
				// Cached styles are cloned so the changes below leave the cached copy untouched.
				// A newly built style is cloned the same way once it is cached.
				style = style.Clone();
			}
			// When the color's ARGB value equals z0tsk, z0bak is called on the clone.
			if( style.Color.ToArgb() == z0tsk )
			{
				style.z0bak() ;
			}
			// This runs only when z0gsk is above 1.01 and there is an element. z0gsk is converted
			// from pixels to the owner document's unit. The result is then added to each of four
			// values whose matching flag is set.
			if( style.z0gsk() > 1.01f 
				&& element != null )
			{
				float size = GraphicsUnitConvert.Convert(
					style.z0gsk(),
					GraphicsUnit.Pixel,
					element.OwnerDocument.z0lwk());
				if (style.z0hsk())
				{
					DocumentContentStyle target = style;
					target.z0ddk(target.z0uak() + size);
				}
				if (style.z0sak())
				{
					DocumentContentStyle target = style;
					target.z0wdk(target.z0gqk() + size);
				}
				if (style.z0bsk())
				{
					DocumentContentStyle target = style;
					target.z0odk(target.z0cdk() + size);
				}
				if (style.z0sqk_caldavel20250110151206())
				{
					DocumentContentStyle target = style;
					target.z0hdk(target.z0dak() + size);
				}
			}
			if( node != null
				&& ( node is z0ZzZzrpk ))
			{
				// Only z0ZzZzrpk nodes are checked for a protection attribute. The text is parsed
				// into ContentProtectType without regard to case. Text that names no member leaves
				// the value unchanged, because the exception is swallowed.
				if( node.z0sdk().z0gdk( z0ZzZzldf.z0ysk ))
				{
					string protectText = node.z0sdk().z0sdk( z0ZzZzldf.z0ysk );
					try
					{
						style.ContentProtectType = (ContentProtectType)Enum.Parse( typeof(ContentProtectType) , protectText , true );
					}
					catch(Exception )
					{
					}
				}
			}
			return style ;
		}

		/// <summary>
		/// Returns false for each listed type, including document content elements and table cells.
		/// It returns true for anything else, null included, because every type test fails on null.
		/// </summary>
		private static bool z0hdk(object value)
		{
			if (value is XTextTableRowElement)
				return false;
			if (value is XTextTableColumnElement)
				return false;
			if (value is XTextMediaElement)
				return false;
			if (value is XTextTDBarcodeElement)
				return false;
			bool isContentElement = (value is XTextDocumentContentElement);
			if (value is XTextButtonElement)
				return false;
			if (value is XTextNewBarcodeElement)
				return false;
			if (value is XTextSectionElement)
				return false;
			if (value is XTextCheckBoxElement)
				return false;
			if (value is XTextInputFieldElement)
				return false;
			if (value is XTextImageElement)
				return false;
			if (value is XTextRadioBoxElement)
				return false;
			if (value is XTextLabelElement)
				return false;
			if (value is XTextSignImageElement)
				return false;
			if (value is XTextTableElement)
				return false;
			bool isCell = (value is XTextTableCellElement);
			if (isCell)
				return false;
			if (isContentElement)
				return false;
			if (value is z0ZzZzdbk)
				return false;
			return true;
		}

		/// <summary>
		/// Trimmed text is compared, ignoring case under the current culture, with four keywords
		/// that map to Solid, Dash, Dot and Custom. Null, empty or unmatched text also sets Custom
		/// but returns false, so only the return value tells a matched Custom from a miss.
		/// </summary>
		private static bool z0jdk(
			string text ,
			out DashStyle dashStyle )
		{
			if (text != null && text.Length > 0)
			{
				text = text.Trim();
				if (z0ZzZzbjf.z0msk.Equals(text, StringComparison.CurrentCultureIgnoreCase))
				{
					dashStyle = DashStyle.Solid;
					return true;
				}
				if (z0ZzZzyxg.z0osk.Equals(text, StringComparison.CurrentCultureIgnoreCase))
				{
					dashStyle = DashStyle.Dash;
					return true;
				}
				if (z0ZzZzfzg.z0dsk.Equals(text, StringComparison.CurrentCultureIgnoreCase))
				{
					dashStyle = DashStyle.Dot;
					return true;
				}
				if (z0ZzZzelf.z0bsk.Equals(text, StringComparison.CurrentCultureIgnoreCase))
				{
					dashStyle = DashStyle.Custom;
					return true;
				}
				dashStyle = DashStyle.Custom;
				return false;
			}
			else
			{
				dashStyle = DashStyle.Custom;
				return false;
			}
		}

		/// <summary>
		/// 将英文的长度数值解析为Float数值，忽略长度单位
		/// </summary>
		/// <param name="text">英文数字文本</param>
		/// <returns>解析后的数值</returns>
		internal static float z0edk(string text)
		{
			float result = 0;
			// Parsing uses the invariant culture and stops at the unit; null or unparsable text gives 0.
			if (text == null)
				return 0;
			text = text.Trim();
			// For example, "12.5px" is scanned to "12.5" and gives 12.5, and " -3pt" is trimmed to
			// "-3pt" and gives -3. "px" leaves an empty prefix and "1.2.3" is not a number, so
			// both give 0.
			int len = 0;
			while (len < text.Length && (char.IsDigit(text[len]) || text[len] == '.' || text[len] == '-' || text[len] == '+'))
				len++;
			if (float.TryParse(text.Substring(0, len), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
			{
				return result;
			}
			return 0;
		}

		private StyleAttributeList z0jdk(z0ZzZzbik node, string name)
		{
			// Passes the node's z0ZzZzchf.z0vsk value and the name to another z0jdk overload,
			// which returns the attribute list.
			return this.z0jdk(node.z0ddk(z0ZzZzchf.z0vsk), name);
		}
	}
}

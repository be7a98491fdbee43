/*
 * Helpers for reading HTML into a text document. It holds a character buffer that turns into a
 * string, and equality comparers that match style objects and style attribute lists by value. It
 * also has lenient parsers for enums, JSON values and floats, each of which falls back to a
 * default instead of throwing. Child reading contexts are built with styles merged from the
 * parent. Table column widths are worked out from content and page width, and a medical expression
 * field is set up from context values.
 */
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Extension.Medical;
using Microsoft.JScript;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Windows.Forms;

namespace zzz
{
    internal partial class WebHtmlDocumentReader : IDisposable
	{
        /// <summary>
        /// Character list whose ToString uses the first z0isk() characters of the backing array ar,
        /// returning string.Empty when that count is zero.
        /// </summary>
        private class z0kyk : DCList<char>
		{
            public override string ToString()
			{
				if(base.z0isk() == 0)
				{
					return string.Empty;
				}
                return new string(ar, 0, base.z0isk());
			}
		}

        /// <summary>
        /// Compares styles by value through EqualsValue and GetValueHashCode, so distinct style
        /// instances with equal values count as the same key.
        /// </summary>
        private class z0jyk : IEqualityComparer<DocumentContentStyle>
		{
            public bool Equals(DocumentContentStyle x, DocumentContentStyle y)
			{
                return x.EqualsValue(y);
			}

            public int GetHashCode(DocumentContentStyle obj)
			{
                return obj.GetValueHashCode();
			}
		}

        /// <summary>
        /// Matches two attribute lists item by item at the same index; a null item list counts as
        /// zero items, so a null list and an empty list are equal.
        /// </summary>
        private class z0hyk : IEqualityComparer<StyleAttributeList>
		{
            public bool Equals(StyleAttributeList x, StyleAttributeList y)
			{
                z0ZzZzqik items1 = x.z0kdk();
				z0ZzZzqik items2 = y.z0kdk();
                int count1 = (items1 == null) ? 0 : items1.z0isk();
                int count2 = (items2 == null) ? 0 : items2.z0isk();
				// Lists of different lengths are unequal without comparing items, e.g. 3 items
				// against 2 returns false at once.
				if(count1 != count2)
				{
					return false;
				}
				if(count1 == 0)
				{
					return true;
				}
				// Walking from the last index down does not change the result; the first
				// mismatching pair returns false.
				for(int i = count1 - 1; i >= 0; i--)
				{
					z0ZzZzaik item1 = items1[i];
					z0ZzZzaik item2 = items2[i];
                    // The same reference at both positions, including two nulls, skips the z0zfk
                    // value comparison.
                    if (item1 == item2)
					{
						continue;
					}
                    if (!item1.z0zfk(item2))
					{
						return false;
					}
				}
				return true;
			}

            public int GetHashCode(StyleAttributeList obj)
			{
				int num = 0;
                if (obj.z0kdk() != null)
				{
                    // Sums the item hashes, which ignores order. Lists holding the same items in a
                    // different order get the same hash, but Equals still tells them apart by
                    // position.
                    foreach (z0ZzZzaik item in obj.z0kdk().ToArray())
                    {
                        num += item.z0zfk();
                    }
				}
				return num;
			}
		}

        #region 其他
		/// <summary>
		/// Reads an enum value from text and never throws. Text equal to z0ZzZztkf.z0aak, null or
		/// empty text, and any exception from z0ZzZzgpj&lt;T&gt;.z0zfk all yield default(T).
		/// </summary>
		private static T z0kdk<T>(string text) where T : struct, Enum
		{
			if(text == z0ZzZztkf.z0aak)
			{
				return default(T);
			}
			if(text == null || text.Length == 0)
			{
				return default(T);
			}
			try
			{
                return z0ZzZzgpj<T>.z0zfk(text);
			}
			catch(Exception)
			{
                return default(T);
			}
		}

		/// <summary>
		/// Builds the reading context for a child node. When the node has no style of its own, the
		/// child reuses the parent context's style object. Otherwise the parent's style, if any, is
		/// first combined into the node's style through z0zfk, and that style goes to the new
		/// context.
		/// </summary>
		private z0ZzZzfbk z0jdk(z0ZzZzfbk parentContext, z0ZzZzbik node)
		{
            StyleAttributeList style = this.z0gdk(node);
            if(style == null)
            {
                return new z0ZzZzfbk(parentContext, node, this.z0nsk, parentContext.z0hdk());
            }
            if(parentContext.z0hdk() != null)
            {
                style.z0zfk(parentContext.z0hdk(), false, StyleAttributeList.z0ydk, this.z0osk);
            }
            return new z0ZzZzfbk(parentContext, node, this.z0nsk, style);
		}

		/// <summary>
		/// Deserializes JSON text into valueType. Null or empty text gives null. The type matched
		/// by z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hrk) goes through JsonStringToXAttributeList instead of
		/// the general deserializer.
		/// </summary>
		internal static object z0jdk(string text, Type valueType)
		{
            if(text == null || text.Length == 0)
            {
                return null;
            }
            else
            {
                try
                {
                    if(valueType == z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hrk))
                    {
                        return DCJsonHelper.JsonStringToXAttributeList(text);
                    }
                    object value = DCJsonHelper.DeserializeObject(valueType, text);
                    return value;
                }
                catch(Exception ex)
                {
                    // A failed parse is written to the z0ZzZzbij log and turned into null, so
                    // callers must handle a null result.
                    z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
                    return null;
                }
            }
		}

		/// <summary>
		/// Keeps only the characters accepted by z0jdk(char), then parses what is left with
		/// float.TryParse. Null or empty input, or a remainder that does not parse, returns
		/// defaultValue.
		/// </summary>
		private static float z0gdk(string text, float defaultValue)
		{
            float result;
            if(text == null || text.Length == 0)
            {
                result = defaultValue;
            }
            else
            {
                StringBuilder builder = new StringBuilder();
                foreach(char c in text)
                {
                    if(z0jdk(c))
                    {
                        builder.Append(c);
                    }
                }
                float value = 0;
                if(float.TryParse(builder.ToString(), out value))
                {
                    result = value;
                }
                else
                {
                    result = defaultValue;
                }
            }
            return result;
		}

		/// <summary>
		/// Fills in table column widths, where a width of 0 marks an auto column, and then clears
		/// every cell's width and height.
		/// </summary>
		private void z0hdk(XTextTableElement table, z0ZzZzfbk context)
		{
            XTextDocument document = table.OwnerDocument;
            List<XTextTableColumnElement> autoColumns = new List<XTextTableColumnElement>();
            using (DCList<XTextElement>.z0rkj enumerator = table.z0wdk().z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    XTextTableColumnElement column = (XTextTableColumnElement)enumerator.Current;
                    if (column.Width == 0f)
                    {
                        autoColumns.Add(column);
                    }
                }
            }
            float pageWidth = document.z0rqk();
            // The table width comes from the context attribute run through z0hdk together with the
            // page width.
            float tableWidth = z0hdk(context.z0ldk(z0ZzZztgf.z0qdk), pageWidth);
            // With a single auto column, it takes what the table width (or the page width if that
            // is not positive) leaves after the other columns. For example, 600 minus fixed
            // columns of 200 and 150 gives 250. The auto column's own 0 width does not change the
            // subtraction.
            if (autoColumns.Count == 1)
            {
                float restWidth = tableWidth;
                if (restWidth <= 0f)
                {
                    restWidth = pageWidth;
                }
                using (DCList<XTextElement>.z0rkj enumerator = table.z0wdk().z0vsk())
                {
                    while (enumerator.MoveNext())
                    {
                        XTextTableColumnElement column = (XTextTableColumnElement)enumerator.Current;
                        restWidth -= column.Width;
                    }
                }
                autoColumns[0].Width = restWidth;
            }
            else if (autoColumns.Count > 0)
            {
                // With several auto columns, contentWidths is indexed by column position; only
                // auto positions get a value.
                float[] contentWidths = new float[table.z0wdk().z0isk()];
                float totalWidth = 0f;
                table.z0ddk(true);
                table.z0odk();
                float fixedWidth = 0f;
                using (DCGraphics graphics = document.CreateGraphics())
                {
                    z0ZzZzbaj layoutArgs = new z0ZzZzbaj(document, graphics, RectangleF.Empty, z0ZzZznaj.z0ack);
                    for (int i = 0; i < table.z0wdk().z0isk(); i++)
                    {
                        XTextElement column = table.z0wdk()[i];
                        if (column.Width == 0f)
                        {
                            // Each auto column takes the widest row content in its position, but
                            // at least 50. A cell's content width is the sum of the widths of its
                            // content elements, read after the cell's z0zr and z0dt calls.
                            float maxWidth = 50f;
                            using (DCList<XTextElement>.z0rkj rowEnumerator = table.Rows.z0vsk())
                            {
                                while (rowEnumerator.MoveNext())
                                {
                                    XTextTableRowElement row = (XTextTableRowElement)rowEnumerator.Current;
                                    if (i < row.Cells.z0isk())
                                    {
                                        XTextTableCellElement cell = (XTextTableCellElement)row.Cells[i];
                                        cell.z0zr(new ElementLoadEventArgs(cell, z0ZzZzwlf.z0tak));
                                        cell.z0dt(layoutArgs);
                                        float contentWidth = 0f;
                                        using (DCList<XTextElement>.z0rkj contentEnumerator = cell.PrivateContent.z0vsk())
                                        {
                                            while (contentEnumerator.MoveNext())
                                            {
                                                XTextElement element = contentEnumerator.Current;
                                                contentWidth += element.Width;
                                            }
                                        }
                                        if (contentWidth > maxWidth)
                                        {
                                            maxWidth = contentWidth;
                                        }
                                    }
                                }
                            }
                            contentWidths[i] = maxWidth;
                            totalWidth += maxWidth;
                        }
                        else
                        {
                            totalWidth += column.Width;
                            fixedWidth += column.Width;
                        }
                    }
                }
                // Shrinks auto columns so they share the page width left over by fixed columns.
                // For example, with page 500, fixed 100 and contents 300 and 200, the rate is
                // 400/500 = 0.8, giving 240 and 160 and a total of 500, so the loop ends. The rate
                // is capped at 1, so auto columns never grow past their content width here.
                do
                {
                    float rate = (pageWidth - fixedWidth) / (totalWidth - fixedWidth);
                    if (rate > 1f)
                    {
                        rate = 1f;
                    }
                    totalWidth = 0f;
                    for (int i = 0; i < table.z0wdk().z0isk(); i++)
                    {
                        XTextTableColumnElement column = (XTextTableColumnElement)table.z0wdk()[i];
                        if (autoColumns.Contains(column))
                        {
                            column.Width = contentWidths[i] * rate;
                        }
                        totalWidth += column.Width;
                    }
                }
                while (totalWidth > pageWidth + 1f);
            }
            // A positive table width only enlarges columns, all in the same ratio. A total of 400
            // against a table width of 600 multiplies every column by 1.5, while a wider total is
            // left as is.
            if (tableWidth > 0f)
            {
                float totalWidth = 0f;
                using (DCList<XTextElement>.z0rkj enumerator = table.z0wdk().z0vsk())
                {
                    while (enumerator.MoveNext())
                    {
                        XTextTableColumnElement column = (XTextTableColumnElement)enumerator.Current;
                        totalWidth += column.Width;
                    }
                }
                if (totalWidth < tableWidth)
                {
                    float rate = tableWidth / totalWidth;
                    using (DCList<XTextElement>.z0rkj enumerator = table.z0wdk().z0vsk())
                    {
                        while (enumerator.MoveNext())
                        {
                            XTextTableColumnElement column = (XTextTableColumnElement)enumerator.Current;
                            column.Width = column.Width * rate;
                        }
                    }
                }
            }
            // Cell sizes are reset to 0 after the column widths are set.
            using (DCList<XTextElement>.z0rkj enumerator = table.Cells.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    XTextTableCellElement cell = (XTextTableCellElement)enumerator.Current;
                    cell.Width = 0f;
                    cell.Height = 0f;
                }
            }
        }

        /// <summary>
        /// Records a name in z0usk under its lower-case form, keeping the original spelling as the
        /// value. Null or empty names are ignored, and a later name that differs only in case
        /// replaces the earlier one.
        /// </summary>
        public static void z0ydk(string name)
		{
			if(name != null && name.Length > 0)
			{
				z0usk[name.ToLower()] = name;
			}
		}
        
		/// <summary>
		/// Sets up a medical expression field from the context: it applies the context values,
		/// moves serialized text into the field, applies the size and sets an optional style
		/// number.
		/// </summary>
		private void z0jdk(XTextMedicalExpressionFieldElement field, z0ZzZzfbk context)
		{
            z0jdk(context.z0ldk(), (object) field);
            if(!string.IsNullOrEmpty(field.InnerSerializeText))
            {
                // The serialized text is cleared before it is handed to SetInnerTextFast, so the
                // field keeps it only as inner text.
                string text = field.InnerSerializeText;
                field.InnerSerializeText = null;
                field.SetInnerTextFast(text);
            }
            System.Drawing.SizeF sizeF = this.z0jdk(context.z0ldk(), field.OwnerDocument);
            // Only positive width and height from the context size are applied, so a zero or
            // negative size keeps the field's current dimension.
            if(sizeF.Width > 0f)
                field.Width = sizeF.Width;
            if(sizeF.Height > 0f)
                field.Height = sizeF.Height;
            if(!context.z0jdk(z0ZzZzggf.z0vdk))
                return;
            float result = 9f;
            // The style value is set only when the context has the z0ZzZzggf.z0vdk attribute and
            // its text parses as a float.
            if(float.TryParse(context.z0ldk(z0ZzZzggf.z0vdk), out result))
                field.Style.z0ldk(result);
		}
        
		/// <summary>
		/// Walks up from the node's parent (not the node itself) through z0sdk(). It returns true
		/// at the first ancestor whose z0ex() is z0ZzZzqjf.z0lsk and whose z0ZzZzbzg.z0sak
		/// attribute equals z0ZzZzqff.z0odk, and false once no ancestors are left.
		/// </summary>
		private static bool z0fdk(z0ZzZzbik node)
		{
            for (z0ZzZzoik current = node.z0sdk();
                 current != null;
                 current = current.z0sdk())
            {
                if (current.z0ex() == z0ZzZzqjf.z0lsk && current.z0ddk(z0ZzZzbzg.z0sak) == z0ZzZzqff.z0odk)
                    return true;
            }
            return false;
		}
        #endregion
    }
}

/*
 * Fills document elements from markup text: pie chart data items, attribute lists and the
 * properties of a page-info element read from the reader's current node. The static pie routine
 * turns a parsed row set into caption/value pairs. z0ldk turns attribute text into an
 * XAttributeList, either from JSON when the text starts with '[' or from name/value pairs, and can
 * cache the result on the z0ZzZzaik it was given. The page-info routine first sets properties from
 * the node's attributes and then applies the node's style attributes from last to first.
 */
using System;
using System.Web.UI;

using RenraNia.Writer.Dom;
using RenraNia.Writer.Serialization;
using RenraNia.Writer;
using System.Web.UI.WebControls;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer.Controls;
using RenraNia.XMLPackageStructure;
using RenraNia.Writer.Data;
using RenraNia.Editors;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Design;

namespace zzz
{
    internal partial class WebHtmlDocumentReader : IDisposable
    {
        #region 静态方法 等

        /// <summary>
        /// Does nothing unless the parsed text is a z0ZzZzewk with at least one row. A row is
        /// skipped when either of its two columns is null, and also when its value text does not
        /// parse as a double.
        /// </summary>
        internal static void z0jdk(RenraNia.Writer.Dom.XTextPieElement pie, string dataText)
        {
            z0ZzZzewk rows = (z0ZzZzodk.z0jdk(dataText) as z0ZzZzewk);
            if (rows != null && rows.z0zfk() > 0)
            {
                foreach (z0ZzZzuwk row in rows)
                {
                    if (row[z0ZzZzthf.z0zsk] == null
                        || row[z0ZzZzvjf.z0gak] == null)
                    {
                        continue;
                    }
                    string caption = row[z0ZzZzthf.z0zsk].ToString();
                    // TryParse always overwrites this starting value through its out parameter.
                    double value = z0ZzZzxij.z0ldk;
                    // This overload parses with the current culture, whereas the height and width
                    // parsing below uses the invariant culture.
                    if (double.TryParse(row[z0ZzZzvjf.z0gak].ToString(), out value))
                    {
                        pie.AddDataItem(caption, value);
                    }
                }
            }
        }

        /// <summary>
        /// If the given attribute already holds an XAttributeList in z0udk, that list is returned
        /// and the text is not read. Text that is null or empty returns null and leaves the
        /// attribute alone, and so does text that trims to nothing.
        /// </summary>
        internal static XAttributeList z0ldk(string text, z0ZzZzaik attribute = null,
            z0ZzZzomj<string, string, XAttribute> attributeCache = null)
        {
            if (attribute != null && attribute.z0udk != null && attribute.z0udk is XAttributeList)
            {
                return (XAttributeList)attribute.z0udk;
            }
            XAttributeList result = null;
            if (text != null && text.Length > 0)
            {
                text = text.Trim();
                if (text.Length == 0)
                {
                    return null;
                }
                // After trimming, a leading '[' is the only thing that selects the JSON path.
                if (text[0] == '[')
                {
                    result = RenraNia.Writer.DCJsonHelper.JsonStringToXAttributeList(text);
                }
                else
                {
                    string[] items = z0ZzZzkbj.z0hdk(text, ':', ';', false);
                    // The split items are read as alternating names and values, so a count of zero
                    // or an odd count leaves result null. Four items give two attributes, built
                    // from items 0/1 and items 2/3.
                    bool valid = items != null && items.Length > 0 && items.Length % 2 == 0;
                    if (valid)
                    {
                        result = new XAttributeList();
                        if (attributeCache != null)
                        {
                            for (int index = 0; index < items.Length; index += 2)
                            {
                                string name = items[index];
                                string value = items[index + 1];
                                XAttribute item = null;
                                // The cache is keyed by both name and value. On a miss, a new
                                // XAttribute is created and stored, so later identical pairs are
                                // given that same instance.
                                if (!attributeCache.z0hdk(name, value, out item))
                                {
                                    item = new XAttribute(name, value);
                                    attributeCache.z0jdk(name, value, item);
                                }
                                result.Add(item);
                            }
                        }
                        else
                        {
                            for (int index = 0; index < items.Length; index += 2)
                            {
                                result.Add(new XAttribute(items[index], items[index + 1]));
                            }
                        }
                    }
                }
                // The result is stored even when it is null, for example after malformed pair
                // text. A null z0udk does not pass the check at the top, so the next call parses
                // the text again.
                if (attribute != null)
                {
                    attribute.z0udk = result;
                }
            }
            return result;
        }
        #endregion

        #region 私有方法 等


        /// <summary>
        /// Throws ArgumentNullException when element is null, when reader is null, or when
        /// reader.z0ldk() returns null. An attribute with a known name but an empty value sets
        /// nothing, and unknown names are ignored.
        /// </summary>
        private void z0jdk(RenraNia.Writer.Dom.XTextPageInfoElement element, z0ZzZzfbk reader)
        {
            if (element == null)
            {
                throw new ArgumentNullException(z0ZzZzyjf.z0jdk);
            }
            if (reader == null || reader.z0ldk() == null)
            {
                throw new ArgumentNullException(z0ZzZzhdf.z0sqk);
            }
            foreach (z0ZzZzaik attr in reader.z0ldk().z0gdk().ToArray())
            {
                string name = attr.z0hdk_caldavel20250110151206();
                if (name == zzz.z0ZzZzfgf.z0ksk)
                {
                    string visibleText = attr.z0gdk();
                    if (visibleText != null && visibleText.Length > 0)
                    {
                        element.Visible = z0jdk(visibleText, false);
                        continue;
                    }
                }
                else if (name == zzz.z0ZzZzgdf.z0isk)
                {
                    string displayFormatText = attr.z0gdk();
                    if (displayFormatText != null && displayFormatText.Length > 0)
                    {
                        // Unrecognised text is handed to z0zfk together with
                        // ParagraphListStyle.None as the fallback argument.
                        element.DisplayFormat = z0zfk<RenraNia.Drawing.ParagraphListStyle>(displayFormatText, RenraNia.Drawing.ParagraphListStyle.None);
                        continue;
                    }
                }
                else if (name == zzz.z0ZzZzyzg.z0osk)
                {
                    string autoHeightText = attr.z0gdk();
                    if (autoHeightText != null && autoHeightText.Length > 0)
                    {
                        element.AutoHeight = z0jdk(autoHeightText, false);
                        continue;
                    }
                }
                else if (name == zzz.z0ZzZzkzg.z0tdk)
                {
                    string formatText = attr.z0gdk();
                    if (formatText != null && formatText.Length > 0)
                    {
                        element.FormatString = formatText;
                        continue;
                    }
                }
                else if (name == zzz.z0ZzZzakf.z0sqk)
                {
                    string valueTypeText = attr.z0gdk();
                    if (valueTypeText != null && valueTypeText.Length > 0)
                    {
                        element.ValueType = z0kdk<RenraNia.Writer.Dom.PageInfoValueType>(valueTypeText);
                        continue;
                    }
                }
                else if (name == zzz.z0ZzZzcxg.z0ask)
                {
                    // Unlike the other branches, this one passes the value on without checking for
                    // null or empty text, so those cases are left to the called overload.
                    z0jdk(element, attr.z0gdk());
                    continue;
                }
                else if (name == zzz.z0ZzZzdkf.z0vak)
                {
                    string heightText = attr.z0gdk();
                    if (heightText != null && heightText.Length > 0)
                    {
                        float height = float.NaN;
                        // The z0ZzZzvhf.z0mak text is removed before parsing. Text such as "12.5"
                        // then parses the same way on any locale, and if parsing fails Height
                        // stays as it was.
                        heightText = heightText.Replace(z0ZzZzvhf.z0mak, string.Empty);
                        if (float.TryParse(heightText, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out height))
                        {
                            element.Height = height;
                        }
                        continue;
                    }
                }
                else if (name == zzz.z0ZzZzjgf.z0dsk)
                {
                    string widthText = attr.z0gdk();
                    if (widthText != null && widthText.Length > 0)
                    {
                        float width = float.NaN;
                        // Uses the same stripping and invariant parsing as height, and leaves
                        // Width unchanged on failure.
                        widthText = widthText.Replace(z0ZzZzvhf.z0mak, string.Empty);
                        if (float.TryParse(widthText, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out width))
                        {
                            element.Width = width;
                        }
                        continue;
                    }
                }
                else if (name == zzz.z0ZzZzokf.z0ddk)
                {
                    string pageIndexText = attr.z0gdk();
                    if (pageIndexText != null && pageIndexText.Length > 0)
                    {
                        element.SpecifyPageIndexTextList = pageIndexText;
                        continue;
                    }
                }
            }
            // Style attributes are read from the same node after the plain attributes, and a null
            // result ends the method.
            StyleAttributeList styleAttributes = z0gdk(reader.z0ldk());
            if (styleAttributes == null)
            {
                return;
            }
            // Walks the style list from its last index down to 0, handing each name and value to
            // z0jdk together with element.Style and the element.
            for (int index = styleAttributes.z0kdk().z0isk() - 1; index >= 0; index--)
            {
                z0ZzZzaik styleItem = styleAttributes.z0kdk()[index];
                z0jdk(reader, element.Style, styleItem.z0hdk_caldavel20250110151206(), styleItem.z0gdk(), element);
            }
        }
        #endregion
    }
}

/*
 * Reads an element's attributes into an XTextButtonElement, and also holds two helpers: a
 * reflective setter that copies attribute values onto same-named properties, and a parser for a
 * Base64 list of history records. The button reader first walks the attribute items and uses a
 * switch to route each known name to a specific property. It then runs the reflective setter over
 * the same reader, so any attribute that names a settable property is applied as well. Last, it
 * applies width and height taken from p1.z0hdk(), so those win over earlier values. The history
 * parser does not interact with the other two.
 */
namespace zzz
{
    using RenraNia.Drawing;
    using RenraNia.Writer;
    using RenraNia.Writer.Commands;
    using RenraNia.Writer.Commands.View;
    using RenraNia.Writer.Controls;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Security;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Web;

    internal partial class WebHtmlDocumentReader : IDisposable
    {
        /// <summary>
        /// 读取按钮元素
        /// </summary>
        /// <param name="p0">按钮元素对象</param>
        /// <param name="p1">包含XML读取器的对象</param>
        private void z0jdk(XTextButtonElement p0, z0ZzZzfbk p1)
        {
            z0ZzZzbik reader = null;
            z0ZzZzaik current = null;

            // Both arguments are checked before any work. p1 must also give a non-null reader from
            // z0ldk(), because every later step reads through that reader.
            if (p0 == null)
            {
                throw new ArgumentNullException(z0ZzZzyjf.z0jdk);
            }
            if ((p1 == null) || (p1.z0ldk() == null))
            {
                throw new ArgumentNullException(z0ZzZzhdf.z0sqk);
            }
            reader = p1.z0ldk();
            // The switch runs over an array copy of the item collection and handles each attribute
            // on its own. Names that match no case are ignored here and are picked up, if at all,
            // only by the reflective pass after the loop.
            foreach (z0ZzZzaik item in reader.z0gdk().ToArray())
            {
                current = item;
                string name = current.z0hdk_caldavel20250110151206();
                switch (name)
                {
                    // As in most cases below, a null or empty value leaves the property untouched.
                    // The XImageValue is created only when p0.z0jdk() returns none, so an existing
                    // image object is kept and only its Base64 data is replaced.
                    case z0ZzZzuxg.z0wsk:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                if (p0.z0jdk() == null)
                                {
                                    p0.z0kdk(new XImageValue());
                                }
                                p0.z0jdk().ImageDataBase64String = text;
                            }
                        }
                        break;
                    // A new HyperlinkInfo replaces any earlier one before z0ZzZzibj.z0zfk fills it
                    // from the text, so a repeated attribute does not merge into the previous
                    // link.
                    case z0ZzZzhdf.z0zdk_jiejie20250110151206:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                p0.LinkInfo = new RenraNia.Common.HyperlinkInfo();
                                z0ZzZzibj.z0zfk(p0.LinkInfo, text);
                            }
                        }
                        break;
                    case z0ZzZzqxg.z0yak:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                p0.z0gdk(text);
                            }
                        }
                        break;
                    // Cases written as string _ when name == ... compare against values that are
                    // not compile-time constants, which plain case labels cannot use; they
                    // otherwise act like the other cases.
                    case string _ when name == z0ZzZzjzg.z0cdk:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                p0.PrintVisibility = z0kdk<ElementVisibility>(text);
                            }
                        }
                        break;
                    case z0ZzZzgjf.z0hsk:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                p0.Name = text;
                            }
                        }
                        break;
                    case z0ZzZzrhf.z0wqk_jiejie20250110151206:
                        {
                            string text = current.z0gdk();
                            // A value equal to z0ZzZzpzg.z0sak is skipped, so WebClientSelected
                            // keeps its prior value. Any other text is converted by z0jdk(text,
                            // false).
                            if (text != null && text.Length > 0 && text != z0ZzZzpzg.z0sak)
                            {
                                p0.WebClientSelected = z0jdk(text, false);
                            }
                        }
                        break;
                    case z0ZzZzylf.z0idk:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                p0.z0kdk(text);
                            }
                        }
                        break;
                    case z0ZzZzulf.z0psk:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                // The new PropertyExpressionInfoList is installed before
                                // DCReadString runs, so the read goes to whatever p0.z0edk()
                                // returns after that assignment.
                                p0.z0zfk(new PropertyExpressionInfoList());
                                ((RenraNia.Common.IVirtualObjectSerialize)p0.z0edk()).DCReadString(text);
                            }
                        }
                        break;
                    case z0ZzZzjlf.z0ysk:
                        {
                            string text = current.z0gdk();
                            // A value equal to z0ZzZzpxg.z0tak is skipped. Other text is converted
                            // by z0zfk with ContentReadonlyState.Inherit as the second argument.
                            if (text != null && text.Length > 0 && text != z0ZzZzpxg.z0tak)
                            {
                                p0.ContentReadonly = z0zfk<ContentReadonlyState>(text, ContentReadonlyState.Inherit);
                            }
                        }
                        break;
                    case z0ZzZzjgf.z0dsk:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                // This Width, and the Height below, may be overwritten after the
                                // loop when p1.z0hdk() supplies a non-empty width or height.
                                p0.Width = z0edk(text);
                            }
                        }
                        break;
                    case z0ZzZzdkf.z0vak:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                p0.Height = z0edk(text);
                            }
                        }
                        break;
                    case z0ZzZzmzg.z0jdk:
                        {
                            string text = current.z0gdk();
                            // A value equal to z0ZzZzsgf.z0sdk is skipped. Other text is converted
                            // by z0jdk(text, 0) before being passed to p0.z0zfk.
                            if (text != null && text.Length > 0 && text != z0ZzZzsgf.z0sdk)
                            {
                                p0.z0zfk(z0jdk(text, 0));
                            }
                        }
                        break;
                    case z0ZzZznjf.z0iak:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0 && text != z0ZzZzlgf.z0xdk)
                            {
                                p0.z0zfk(z0jdk(text, false));
                            }
                        }
                        break;
                    case string _ when name == z0ZzZzlzg.z0bdk:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0 && text != z0ZzZzlgf.z0xdk)
                            {
                                p0.z0ldk(z0jdk(text, false));
                            }
                        }
                        break;
                    case z0ZzZzyxg.z0kdk:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                p0.CommandName = text;
                            }
                        }
                        break;
                    case z0ZzZzqlf.z0gqk:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                p0.z0zfk((DCEmitDataSource)z0ddk(text));
                            }
                        }
                        break;
                    case string _ when name == z0ZzZzkzg.z0kdk:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                p0.z0ldk(text);
                            }
                        }
                        break;
                    case z0ZzZzwkf.z0kdk:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                p0.ScriptTextForClick = text;
                            }
                        }
                        break;
                    case z0ZzZzcxg.z0ask:
                        {
                            // Unlike the other cases, no null or empty check is made here: the raw
                            // value goes straight to the z0jdk(XTextButtonElement, string)
                            // overload.
                            z0jdk(p0, current.z0gdk());
                        }
                        break;
                    case z0ZzZzghf.z0fdk:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                p0.z0fdk(text);
                            }
                        }
                        break;
                    case z0ZzZzdjf.z0fak:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                // This case and the next use different attribute names but both
                                // set Text. If both are present, the one that comes later in item
                                // order wins.
                                p0.Text = text;
                            }
                        }
                        break;
                    case z0ZzZzoxg.z0dsk:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                p0.Text = text;
                            }
                        }
                        break;
                    case z0ZzZzmxg.z0fdk:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                // Image is a separate slot from the ones reached through z0jdk()
                                // and z0hdk(). The existing value is reused, so only its Base64
                                // data changes.
                                if (p0.Image == null)
                                {
                                    p0.Image = new XImageValue();
                                }
                                p0.Image.ImageDataBase64String = text;
                            }
                        }
                        break;
                    case z0ZzZzdlf.z0rsk:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                if (p0.z0hdk() == null)
                                {
                                    p0.z0ldk(new XImageValue());
                                }
                                p0.z0hdk().ImageDataBase64String = text;
                            }
                        }
                        break;
                    case z0ZzZzthf.z0qak:
                        {
                            // Attributes is replaced as a whole by the result of
                            // this.z0jdk(current), with no empty check first.
                            p0.Attributes = this.z0jdk(current);
                        }
                        break;
                    case z0ZzZzgdf.z0nsk:
                        {
                            string text = current.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                p0.ValueExpression = text;
                            }
                        }
                        break;
                }
            }
            // The reflective pass runs after the switch and over the same items. Its assignments
            // therefore come later than, and take precedence over, what the switch set for any
            // attribute whose name is also a usable property.
            z0jdk(p1.z0ldk(), p0);
            // This runs after both attribute passes, so it sees the element with their values
            // already applied.
            p0.z0msk = this.z0hdk(p1, p1.z0hdk(), p0, p1.z0ldk());
            bool hasWidth;
            // Width and height from p1.z0hdk() are applied last and override any Width or Height
            // set from attributes. Each is converted by z0jdk with the owner document; an empty
            // string keeps the earlier value.
            hasWidth = !string.IsNullOrEmpty(p1.z0hdk().z0adk());
            if (hasWidth)
            {
                p0.Width = z0jdk(p1.z0hdk().z0adk(), p0.OwnerDocument);
            }
            bool hasHeight;
            hasHeight = !string.IsNullOrEmpty(p1.z0hdk().z0ddk());
            if (hasHeight)
            {
                p0.Height = z0jdk(p1.z0hdk().z0ddk(), p0.OwnerDocument);
            }
        }

        /// <summary>
        /// 将XML属性值设置到对象的属性中
        /// </summary>
        /// <param name="p0">XML读取器</param>
        /// <param name="p1">对象</param>
        /// <returns>设置的属性个数</returns>
        public static int z0jdk(z0ZzZzbik p0, object p1)
        {
            int count = 0;
            Dictionary<string, CachedPropertyInfo> properties = null;

            // Only p1 is checked. The property table comes from CachedPropertyInfo.GetProperties
            // for p1's runtime type, not its declared type.
            if (p1 == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            count = 0;
            properties = CachedPropertyInfo.GetProperties(p1.GetType());
            // An explicit enumerator is disposed in finally, so it is released even when a
            // property setter throws partway through.
            RenraNia.Common.DCList<z0ZzZzaik>.z0rkj enumerator = p0.z0gdk().z0vsk();
            try
            {
                while (enumerator.MoveNext())
                {
                    z0ZzZzaik current = enumerator.Current;
                    bool isEmpty;
                    // Items with null or empty values are skipped and not counted.
                    isEmpty = (current.z0gdk() == null) || (current.z0gdk().Length == 0);
                    if (isEmpty == false)
                    {
                        bool isNotBody;
                        // For an XTextDocumentBodyElement, the item whose z0ldk() equals
                        // z0ZzZzthf.z0qak is skipped. For any other object, nothing is skipped at
                        // this step.
                        isNotBody = !(p1 is XTextDocumentBodyElement);
                        bool skip;
                        if (isNotBody == false)
                        {
                            skip = current.z0ldk() == z0ZzZzthf.z0qak;
                        }
                        else
                        {
                            skip = false;
                        }
                        if (skip == false)
                        {
                            CachedPropertyInfo property = null;
                            bool found;
                            // The item's name is used directly as the dictionary key. A property
                            // counts only when it is found and z0ddk() is true. For example, three
                            // non-empty items of which two match usable properties return 2.
                            found = properties.TryGetValue(current.z0hdk_caldavel20250110151206(), out property);
                            if (found == true && property.z0ddk())
                            {
                                string value;
                                // Values are HTML-decoded first, so "a&amp;b" is stored as "a&b".
                                value = HttpUtility.HtmlDecode(current.z0gdk());
                                property.z0zfk(p1, value);
                                count++;
                            }
                        }
                    }
                }
            }
            finally
            {
                enumerator.Dispose();
            }
            return count;
        }

        /// <summary>
        /// Decodes p0 from Base64, reads the bytes as UTF-8, then splits the text into records on
        /// '|' and fields on ','. Null or empty input, or input that yields no valid record,
        /// returns null rather than an empty list. Input that is not valid Base64 makes
        /// Convert.FromBase64String throw FormatException.
        /// </summary>
        private UserHistoryInfoList z0sdk(string p0)
        {
            UserHistoryInfoList list = null;

            if ((p0 == null) || (p0.Length == 0))
            {
                return null;
            }
            byte[] bytes = Convert.FromBase64String(p0);
            string text = Encoding.UTF8.GetString(bytes);
            string[] records = text.Split(new char[] { '|' });
            list = new UserHistoryInfoList();
            // intValue and dateValue are reused across fields. A failed TryParse leaves the
            // matching setter uncalled, so the default that TryParse writes out is never stored.
            int intValue = int.MinValue;
            DateTime dateValue = DateTime.MinValue;
            foreach (string record in records)
            {
                string[] items = record.Split(new char[] { ',' });
                // A record must split into exactly ten fields, that is, contain nine commas. A
                // record such as "a,b", or the empty record after a trailing '|', is skipped
                // silently. No field can itself contain ',' or '|'.
                if (items.Length != 10)
                {
                    continue;
                }
                UserHistoryInfo info = new UserHistoryInfo();
                // Field 0 is converted by z0jdk(items[0], false). The text fields at indexes 1, 2,
                // 3, 5, 6 and 9 map an empty string to null.
                info.z0zfk(z0jdk(items[0], false));
                info.z0kdk(items[1] != null && items[1].Length > 0 ? items[1] : null);
                info.z0gdk(items[2] != null && items[2].Length > 0 ? items[2] : null);
                info.z0ldk(items[3] != null && items[3].Length > 0 ? items[3] : null);
                // Fields 4 and 7 are integers, for example "12" sets the value and "x" leaves it
                // unset.
                if (int.TryParse(items[4], out intValue))
                {
                    info.z0zfk(intValue);
                }
                info.z0zfk(items[5] != null && items[5].Length > 0 ? items[5] : null);
                info.z0jdk(items[6] != null && items[6].Length > 0 ? items[6] : null);
                if (int.TryParse(items[7], out intValue))
                {
                    info.z0ldk(intValue);
                }
                // DateTime.TryParse with no format provider uses the current culture, so field 8
                // must be written in a form that culture accepts.
                if (DateTime.TryParse(items[8], out dateValue))
                {
                    info.z0zfk(dateValue);
                }
                info.z0hdk(items[9] != null && items[9].Length > 0 ? items[9] : null);
                list.Add(info);
            }
            if (list.Count == 0)
            {
                return null;
            }
            return list;
        }
    }
}

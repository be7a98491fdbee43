/*
 * Classifies document elements and characters for line layout. It decides which elements force a
 * line break, which take a block of their own, which may start or end a line, and which characters
 * belong to a word. Element tests go by runtime type in a fixed order, so the first match decides,
 * and field borders are judged by where they sit in their owning field. Character checks use two
 * exclusion strings and a prebuilt ASCII table. Word checks also use a range test starting at
 * U+4E00, the first CJK unified ideograph, before falling back to z0ZzZzpdj.z0ldk.
 */
using System;

namespace zzz
{
    /// <summary>
    /// 用于编辑器显示使用的一些实用工具
    /// </summary>
    internal static class LineBreakHelper
    {
        #region 文档元素和文档对象访问函数

        #region 元素判断相关函数

        public static bool IsLineBreakingElement( RenraNia.Writer.Dom.XTextElement element)
        {
            // Characters are tested first, so a character element never counts as a break whatever
            // its value.
            if (element is RenraNia.Writer.Dom.XTextCharElement)
            {
                return false;
            }
            if (element is RenraNia.Writer.Dom.XTextParagraphFlagElement)
            {
                return true;
            }
            if (element is RenraNia.Writer.Dom.XTextLineBreakElement)
            {
                return true;
            }
            if (element is RenraNia.Writer.Dom.XTextPageBreakElement)
            {
                return true;
            }
            if (element is z0ZzZzdqj)
            {
                return true;
            }
            if (element is RenraNia.Writer.Dom.XTextSectionElement)
            {
                return true;
            }
            if (element is RenraNia.Writer.Dom.XTextHorizontalLineElement)
            {
                return true;
            }
            if (element is RenraNia.Writer.Dom.XTextFieldBorderElement)
            {
                // A field border breaks the line only when it is its field's end element and
                // f.z0edk() is true. A start border or a border with a null parent does not, and a
                // parent that is not a field base makes the cast throw.
                RenraNia.Writer.Dom.XTextFieldElementBase f = (RenraNia.Writer.Dom.XTextFieldElementBase)element.Parent;
                if (f != null && f.z0edk() && f.EndElement == element)
                {
                    return true;
                }
                else return false;
            }
            // Any other element type, and null, is not a break.
            return false;
        }

        public static bool IsBlockElement(RenraNia.Writer.Dom.XTextElement textElement)
        {

            // Only tables, horizontal lines, page breaks and sections are blocks. Horizontal
            // lines, page breaks and sections are also line breaks, while tables are blocks but
            // not breaks.
            if (textElement is RenraNia.Writer.Dom.XTextCharElement
                || textElement is RenraNia.Writer.Dom.XTextParagraphFlagElement)
            {
                return false;
            }
            if (textElement is RenraNia.Writer.Dom.XTextTableElement)
            {
                return true;
            }
            if (textElement is RenraNia.Writer.Dom.XTextHorizontalLineElement)
            {
                return true;
            }
            if (textElement is RenraNia.Writer.Dom.XTextPageBreakElement)
            {
                return true;
            }
            if (textElement is RenraNia.Writer.Dom.XTextSectionElement)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// An element may begin a line unless it is a character found in startExcludedChars, a line
        /// break element, or an end border with no end text. Every other element, null included,
        /// returns true.
        /// </summary>
        public static bool CheckStartElement(RenraNia.Writer.Dom.XTextElement textElement)
        {
            if (textElement is RenraNia.Writer.Dom.XTextCharElement)
            {
                RenraNia.Writer.Dom.XTextCharElement ch = (RenraNia.Writer.Dom.XTextCharElement)textElement;
                return CheckStartChar(ch.z0jdk());
            }
            if (textElement is RenraNia.Writer.Dom.XTextFieldBorderElement)
            {
                RenraNia.Writer.Dom.XTextFieldBorderElement element = (RenraNia.Writer.Dom.XTextFieldBorderElement)textElement;

                RenraNia.Writer.Dom.XTextFieldElementBase field = element.OwnerField;
                // A start border may always begin a line. OwnerField is dereferenced without a
                // check, so a border with no owner throws a NullReferenceException.
                if (field.StartElement == element )
                {
                    return true;
                }
                // An end border may begin a line only when its field is an input field with
                // non-empty EndBorderText. For example, "]" gives true, while null or an empty
                // string gives false.
                RenraNia.Writer.Dom.XTextInputFieldElementBase inputField = field as RenraNia.Writer.Dom.XTextInputFieldElementBase;
                if( inputField != null )
                {
                    string spName = inputField.EndBorderText;
                    if (spName != null && spName.Length > 0)
                        return true;
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
            if (textElement is RenraNia.Writer.Dom.XTextLineBreakElement)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Mirrors CheckStartElement: an end border may close a line, a start border may not, and
        /// characters are checked against endExcludedChars. Every other element, including line
        /// breaks and null, may end a line.
        /// </summary>
        public static bool CheckEndElement(RenraNia.Writer.Dom.XTextElement textElement)
        {
            if (textElement is RenraNia.Writer.Dom.XTextFieldBorderElement)
            {
                RenraNia.Writer.Dom.XTextFieldBorderElement element = (RenraNia.Writer.Dom.XTextFieldBorderElement)textElement;
                RenraNia.Writer.Dom.XTextFieldElementBase field = element.OwnerField;
                if (field.EndElement == element )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if( textElement is RenraNia.Writer.Dom.XTextCharElement )
            {
                RenraNia.Writer.Dom.XTextCharElement ch = (RenraNia.Writer.Dom.XTextCharElement)textElement;
                return CheckEndChar(ch.z0jdk());
            }
            return true;
        }

        public static bool CheckEndChar(char c)
        {
            // A null exclusion string lets every character through. Otherwise any character found
            // in the string is refused.
            if (endExcludedChars == null)
                return true;
            return endExcludedChars.IndexOf(c) < 0;
        }

        public static bool IsWordChar(char c)
        {
            // Characters below z0ZzZzmvg.z0fdk are looked up in the 127-entry table, so that bound
            // can be at most 127 for the index to stay in range.
            if (c < z0ZzZzmvg.z0fdk)
            {
                return asciiWordChars[c];
            }
            // Characters from U+4E00 up to z0ZzZzmvg.z0naj return false without calling the
            // fallback check.
            if (c >= '\u4E00' && c <= z0ZzZzmvg.z0naj)
            {
                return false;
            }
            return z0ZzZzpdj.z0ldk(c);
        }

        #endregion

        #region 字符判断相关函数

        #region Char Check
        //ASCII字符类型映射
        private static readonly bool[] asciiWordChars = CreateAsciiWordChars();

        /// <summary>
        /// Marks A–Z, a–z, 0–9 and '.', so text such as 3.14 or file.txt counts as one word. Codes
        /// 0 to 126 are covered and code 127 is not.
        /// </summary>
        private static bool[] CreateAsciiWordChars()
        {
            bool[] al = new bool[127];
            for (int c = 0; c < al.Length; c++)
            {
                al[c] = false;
                if (c >= 'A' && c <= 'Z')
                {
                    al[c] = true;
                    continue;
                }
                if (c >= 'a' && c <= 'z')
                {
                    al[c] = true;
                    continue;
                }
                if (c >= '0' && c <= '9')
                {
                    al[c] = true;
                    continue;
                }
                bool pp = (c == '.');
                if (pp)
                {
                    al[c] = true;
                }
            }
            return al;
        }
        #endregion

        /// <summary>
        /// Read once when the type is initialized. CheckStartChar treats a null value as excluding
        /// nothing.
        /// </summary>
        static string startExcludedChars = z0ZzZzikf.z0adk;

        static string endExcludedChars = z0ZzZzmkf.z0ydk;

        public static bool CheckStartChar(char c)
        {
            if (startExcludedChars == null)
                return true;
            return startExcludedChars.IndexOf(c) < 0;

        }

        #endregion

        #endregion
    }
}

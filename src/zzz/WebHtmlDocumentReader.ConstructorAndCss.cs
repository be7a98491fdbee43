using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using RenraNia.Drawing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// The HTML reader's state: the document it fills, the parsed HTML it reads, and the caches its
    /// pieces share while one document is read (Dispose clears them).
    /// </summary>
    internal partial class WebHtmlDocumentReader
    {
        /// <summary>
        /// Starts a reader that fills document from the parsed HTML loader; options are the
        /// control's options the client sent (null when there are none).
        /// </summary>
        public WebHtmlDocumentReader(XTextDocument document, DocumentRoot loader, WebWriterControlOptions options)
        {
            this.z0nsk = document;
            this.z0dsk = loader;
            this.options = options;
            z0bsk = new List<int>();
        }

        /// <summary>The document the reader fills.</summary>
        private XTextDocument z0nsk;

        /// <summary>The parsed HTML being read; its item map holds the named styles.</summary>
        private DocumentRoot z0dsk;

        /// <summary>The control's options the client sent (null when there are none).</summary>
        private WebWriterControlOptions options;

        /// <summary>Names applied by the last style merge (MergeFrom's handled flags).</summary>
        private bool[] z0osk = new bool[StyleAttributeList.ExtendedNames.Length + 1];

        /// <summary>Style index of each distinct style, so each is looked up once.</summary>
        private Dictionary<StyleAttributeList, int> z0ndk = new Dictionary<StyleAttributeList, int>();

        /// <summary>Content style built from each distinct style.</summary>
        private Dictionary<StyleAttributeList, DocumentContentStyle> z0ksk = new Dictionary<StyleAttributeList, DocumentContentStyle>();

        /// <summary>Style parsed for each style text and class name key.</summary>
        private Dictionary<string, StyleAttributeList> z0esk = new Dictionary<string, StyleAttributeList>();

        /// <summary>Border and shading settings read from each style text.</summary>
        private Dictionary<string, HtmlOutputProvider.z0dyk> z0hsk = new Dictionary<string, HtmlOutputProvider.z0dyk>();

        /// <summary>Lengths parsed from each spacing text.</summary>
        private Dictionary<string, float[]> z0odk = new Dictionary<string, float[]>();

        /// <summary>Length parsed from each CSS length text.</summary>
        private Dictionary<string, float> z0msk = new Dictionary<string, float>();

        /// <summary>One shared instance of each distinct text.</summary>
        private Dictionary<string, string> z0udk = new Dictionary<string, string>();

        /// <summary>Font name resolved for each named font value.</summary>
        private Dictionary<string, string> z0wsk = new Dictionary<string, string>();

        /// <summary>Elements read, by id (made on first use).</summary>
        internal Dictionary<string, XTextElement> z0lsk;

        /// <summary>One XAttribute for each distinct name and value.</summary>
        private z0ZzZzomj<string, string, XAttribute> z0zdk = new z0ZzZzomj<string, string, XAttribute>();

        /// <summary>Number of style index requests.</summary>
        private int z0gsk;

        /// <summary>While set, no attribute lists are parsed.</summary>
        private bool z0rsk;

        /// <summary>The field table (z0ZzZztmk.z0kdk), read on first use.</summary>
        private static DataTable z0idk;

        /// <summary>The mapping table (z0ZzZztmk.z0jdk), read on first use.</summary>
        private static DataTable z0ssk;

        /// <summary>Set once a document style was read from its source style.</summary>
        private static bool z0pdk;

        /// <summary>Set while a subscript is read.</summary>
        private static bool z0xdk;

        /// <summary>Set while a superscript is read.</summary>
        private static bool z0vdk;

        /// <summary>Column indexes (from 'A') of the table columns read.</summary>
        private static List<int> z0bsk;

        /// <summary>Set by the engine around a read of posted documents.</summary>
        internal static bool z0qsk;

        /// <summary>Reads the object values written in binary form.</summary>
        private static BinaryFormatter z0vsk;

        /// <summary>The start of a colour function token.</summary>
        private static string z0csk;

        /// <summary>Style names a child looks up as named styles.</summary>
        private static string[] z0bdk;

        /// <summary>The extra name a table merges with.</summary>
        private static string[] z0ask;

        /// <summary>Black as ARGB.</summary>
        private static int z0tsk;

        /// <summary>Width, dash style and colour read from each border text.</summary>
        private static Dictionary<string, object[]> z0fsk;

        /// <summary>The prefix of long data values.</summary>
        private static string z0cdk;

        /// <summary>The separator searched in long data values.</summary>
        private static string z0ysk;

        /// <summary>Known colours by lower-case name.</summary>
        private static Dictionary<string, Color> z0psk;

        /// <summary>Installed font names by lower-case name.</summary>
        private static Dictionary<string, string> z0usk;

        /// <summary>
        /// Applies one CSS declaration (name, value) of the HTML to the content style, under the
        /// names and values the HTML writer writes them: font family and size, bold, italic,
        /// underline / line-through, text and background colour, text alignment, spacing before
        /// and after, left and first-line indent, page breaks and direction. Lengths are read in the
        /// document's unit (font sizes in points). Other names, and values that do not parse,
        /// leave the style as it is.
        /// </summary>
        private void z0jdk(z0ZzZzfbk context, DocumentContentStyle style, string name, string value, XTextElement element)
        {
            if (style == null || string.IsNullOrEmpty(name) || value == null)
            {
                return;
            }
            value = value.Trim();
            float length;
            Color color;
            if (name == z0ZzZzzff.z0bdk)
            {
                string fontName = this.z0qdk(value);
                if (!string.IsNullOrEmpty(fontName))
                {
                    style.FontName = fontName;
                }
            }
            else if (name == z0ZzZzzjf.z0esk)
            {
                double size = RenraNia.Drawing.GraphicsUnitConvert.ParseCSSLength(value, GraphicsUnit.Point, -1);
                if (size > 0)
                {
                    style.FontSize = (float)size;
                }
            }
            else if (name == z0ZzZzbjf.z0rak)
            {
                style.Bold = value == z0ZzZzrzg.z0lak;
            }
            else if (name == z0ZzZzjzg.z0csk)
            {
                style.Italic = value == z0ZzZzqlf.z0rsk;
            }
            else if (name == z0ZzZzsff.z0ndk)
            {
                style.Underline = value == z0ZzZzrff.z0yak;
                style.Strikeout = value == z0ZzZzexg.z0vdk;
            }
            else if (name == z0ZzZzklf.z0pdk)
            {
                if (z0jdk(value, out color))
                {
                    style.Color = color;
                }
            }
            else if (name == z0ZzZzngf.z0ndk)
            {
                if (z0jdk(value, out color))
                {
                    style.BackgroundColor = color;
                }
            }
            else if (name == z0ZzZzbkf.z0gdk)
            {
                if (value == z0ZzZzalf.z0odk)
                {
                    style.Align = DocumentContentAlignment.Left;
                }
                else if (value == z0ZzZzplf.z0gdk)
                {
                    style.Align = DocumentContentAlignment.Center;
                }
                else if (value == z0ZzZzakf.z0vdk)
                {
                    style.Align = DocumentContentAlignment.Right;
                }
                else if (value == z0ZzZzixg.z0gqk)
                {
                    style.Align = DocumentContentAlignment.Justify;
                }
            }
            else if (name == z0ZzZzzzg.z0qqk)
            {
                if (this.z0jdk(context, value, out length))
                {
                    style.SpacingBeforeParagraph = length;
                }
            }
            else if (name == z0ZzZzglf.z0kqk)
            {
                if (this.z0jdk(context, value, out length))
                {
                    style.SpacingAfterParagraph = length;
                }
            }
            else if (name == z0ZzZzuhf.z0gdk)
            {
                if (this.z0jdk(context, value, out length))
                {
                    style.LeftIndent = length;
                }
            }
            else if (name == z0ZzZzvzg.z0bsk)
            {
                if (this.z0jdk(context, value, out length))
                {
                    style.FirstLineIndent = length;
                }
            }
            else if (name == z0ZzZzuxg.z0odk)
            {
                style.PageBreakAfter = value == z0ZzZznkf.z0jak;
            }
            else if (name == z0ZzZzezg.z0esk)
            {
                style.PageBreakBefore = value == z0ZzZznkf.z0jak;
            }
            else if (name == z0ZzZzolf.z0wdk)
            {
                style.RightToLeft = value == z0ZzZzblf.z0qdk;
            }
        }

        /// <summary>
        /// Splits a CSS value into its white-space separated parts; a part that starts with the
        /// colour function (z0csk) runs to its ')' so the spaces inside stay in it. Null for null
        /// or empty text.
        /// </summary>
        private static string[] z0adk(string text)
        {
            if (text == null || text.Length == 0)
            {
                return null;
            }
            List<string> parts = new List<string>();
            text = text.Trim();
            while (text.Length > 0)
            {
                int end;
                if (text.StartsWith(z0csk, StringComparison.CurrentCultureIgnoreCase) && (end = text.IndexOf(')')) > 0)
                {
                    parts.Add(text.Substring(0, end + 1));
                    text = text.Substring(end + 1).Trim();
                    continue;
                }
                end = 0;
                while (end < text.Length && char.IsWhiteSpace(text[end]) == false)
                {
                    end++;
                }
                parts.Add(text.Substring(0, end));
                text = text.Substring(end).Trim();
            }
            return parts.ToArray();
        }
    }
}

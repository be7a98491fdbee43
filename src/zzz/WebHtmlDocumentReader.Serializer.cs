/*
 * Turns text taken from HTML into document values. It applies style configurations to content
 * styles, reads border text into a width, a dash style and a color, base64-decodes and
 * deserializes embedded payloads, and copies node text into element ids. Results are kept in
 * dictionaries keyed by the raw text, so a repeated string is normally parsed only once. The
 * static constructor creates the formatter and the caches, and fills the lowercase lookup tables
 * for known colors and font names.
 */
namespace zzz
{
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization.Formatters.Binary;
using RenraNia.Drawing;

    partial class WebHtmlDocumentReader
    {

        public void z0jdk( RenraNia.Writer.Dom.DocumentContentStyle style , string styleText )
        {
            // Null or empty style text leaves the style untouched and adds nothing to the cache.
            if( styleText == null || styleText.Length == 0 )
            {
                return ;
            }
            HtmlOutputProvider.z0dyk config = null ;
            // The configuration parsed from each distinct text is cached. If parsing yields null,
            // the null is stored too, so that text is not parsed again and later calls simply skip
            // applying it.
            if( z0hsk.TryGetValue( styleText , out config ) == false )
            {
                config = HtmlOutputProvider.z0dyk.z0zfk(styleText);
                z0hsk.Add( styleText , config );
            }
            if( config != null )
            {
                config.z0zfk( style );
            }
        }


        internal static string z0fdk( string text )
        {
            // A null or empty text is returned as it is.
            if( text != null && text.Length > 0 )
            {
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                bool upper = false;
                foreach( char ch in text )
                {
                    // The flag records whether the previous character was z0vaj. A '\r' is
                    // inserted before the current character unless that character is z0bjj. For
                    // example, z0vaj followed by 'x' becomes z0vaj, '\r', 'x'. A z0vaj at the very
                    // end gets nothing appended.
                    if( upper )
                    {
                        if( ch != z0ZzZzmvg.z0bjj )
                            builder.Append( '\r' );
                    }
                    upper = ch == z0ZzZzmvg.z0vaj;
                    builder.Append( ch );
                }
                return builder.ToString();
            }
            else
            {
                return text ;
            }
        }

        internal static object z0ddk(string text)
        {
            if (text != null && text.Length > 0)
            {
                try
                {
                    byte[] bytes = System.Convert.FromBase64String(text);
                    // Decoding or deserialization failures, including bad base64, are logged and
                    // end in a null result instead of an exception.
                    if ((bytes != null) && (bytes.Length > 0))
                    {
                        MemoryStream stream = new System.IO.MemoryStream(bytes);
                        // Deserialization goes through the shared formatter, whose binder is set
                        // in the static constructor.
                        object obj = z0vsk.Deserialize(stream);
                        return obj;
                    }
                }
                catch (Exception exp1)
                {
                    z0ZzZzbij.z0wdk().z0kdk(exp1.ToString());
                }
            }
            return null;
        }

        private static bool z0jdk(char ch)
        {
            // Returns true when the character lies in the inclusive range z0nyk to z0zjj, or
            // equals z0zzk or z0pok. Every other character returns false.
            if (((ch < z0ZzZzmvg.z0nyk) || (ch > z0ZzZzmvg.z0zjj)) && (ch != z0ZzZzmvg.z0zzk))
            {
                if (ch != z0ZzZzmvg.z0pok)
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        private static z0ZzZzbik z0hdk(z0ZzZzbik node)
        {
            if ((node != null) && (node.z0sdk() != null))
            {
                // The tests look at the parent, but the child is what gets returned. The result is
                // the node directly below the first ancestor that has node type z0jqk and one of
                // the three tag names. The search recurses upward and returns null once a node has
                // no parent.
                string tagName = node.z0sdk().z0ddk(z0ZzZzcxg.z0ask);
                if (node.z0sdk().z0ex() == z0ZzZzigf.z0jqk
                    && (((tagName == z0ZzZzlkf.z0cak) || (tagName == z0ZzZzmxg.z0ddk)) || (tagName == z0ZzZzrhf.z0isk)))
                {
                    return node;
                }
                return z0hdk(node.z0sdk());
            }
            return null;
        }

        private static bool z0jdk(z0ZzZzbik info, RenraNia.Writer.Dom.XTextElement element)
        {
            // An element that already has a non-empty z0mdk value is left as it is. Otherwise the
            // id is copied from the node text, unless that text is empty or starts with the z0xsk
            // prefix.
            if ((element.z0mdk() != null) && (element.z0mdk().Length != 0))
            {
                return false;
            }
            string text = info.z0ldk();
            bool flag = text != null && text.Length > 0;
            if (flag)
            {
                if (!text.StartsWith(RenraNia.Writer.Dom.XTextElement.z0xsk))
                {
                    element.ID = text;
                    return true;
                }
            }
            return false;
        }

        private static byte[] z0gdk(string text)
        {
            // Only texts longer than 255 characters that start with z0cdk are read. If z0ysk is
            // found at index 20, the base64 data starts at index 27. FromBase64String throws when
            // that data is not valid base64.
            if ((!string.IsNullOrEmpty(text) && (text.Length > 0xff)) && text.StartsWith(z0cdk, StringComparison.CurrentCultureIgnoreCase))
            {
                int index = text.IndexOf(z0ysk, StringComparison.CurrentCultureIgnoreCase);
                if (index > 0)
                {
                    string data = text.Substring(index + 7).Trim();
                    return System.Convert.FromBase64String(data);
                }
            }
            return null;
        }

        private void z0jdk(string text, ref float width, ref System.Drawing.Drawing2D.DashStyle style, ref System.Drawing.Color color)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            // The lock covers only the lookup and the store. Two threads can therefore parse the
            // same text at once, and the indexer assignment below lets the later result overwrite
            // the earlier one without throwing.
            lock (z0fsk)
            {
                object[] values = null;
                if (z0fsk.TryGetValue(text, out values))
                {
                    width = (float) values[0];
                    style = (System.Drawing.Drawing2D.DashStyle) values[1];
                    color = (System.Drawing.Color) values[2];
                    return;
                }
            }
            string[] eles = z0adk(text);
            bool flag = false;
            bool flag2 = false;
            bool flag3 = false;
            if (eles != null)
            {
                // Tokens are tried as width, then dash style, then color. Once a value is found,
                // its test is skipped for later tokens. A Custom dash style ends parsing with
                // Solid and width 0. Values that are not found keep the caller's incoming values,
                // and those are cached for this text.
                foreach (string item in eles)
                {
                    if (!flag && z0jdk(item, ref width))
                    {
                        flag = true;
                    }
                    else if (!flag2 && z0jdk(item, out style))
                    {
                        if (style == System.Drawing.Drawing2D.DashStyle.Custom)
                        {
                            style = System.Drawing.Drawing2D.DashStyle.Solid;
                            width = 0f;
                            break;
                        }
                        flag2 = true;
                    }
                    else if (!flag3 && z0jdk(item, out color))
                    {
                        flag3 = true;
                    }
                    if (((flag2 && flag) && flag3))
                    {
                        break;
                    }
                }
            }
            lock (z0fsk)
            {
                z0fsk[text] = new object[] { width, style, color };
            }
        }

        static WebHtmlDocumentReader()
        {
            z0idk = null;
            z0ssk = null;
            z0pdk = false;
            z0xdk = false;
            z0vdk = false;
            z0bsk = null;
            z0qsk = false;
            // The binder is assigned here, before any call to z0ddk can use the formatter.
            z0vsk = new BinaryFormatter();
            z0vsk.Binder = new z0ZzZzwbj.RestrictedBinder();
            z0csk = z0ZzZzhzg.z0csk;
            z0bdk = new string[] { z0ZzZzxff.z0wdk, z0ZzZzvhf.z0usk, z0ZzZzwjf.z0vsk, z0ZzZzxkf.z0fak, z0ZzZzrlf.z0wak, z0ZzZzbgf.z0dsk, z0ZzZzqhf.z0xsk, z0ZzZztkf.z0esk, z0ZzZzdjf.z0wsk };
            z0ask = new string[] { z0ZzZzqlf.z0uqk };
            z0tsk = System.Drawing.Color.Black.ToArgb();
            z0fsk = new Dictionary<string, object[]>();
            z0cdk = z0ZzZzrzg.z0gsk;
            z0ysk = z0ZzZzolf.z0jsk;
            z0psk = new Dictionary<string, System.Drawing.Color>();
            // Color names are stored lowercased, so lookups that lowercase their key ignore case.
            // The names come from the enum type resolved from z0dnj, and each one is parsed and
            // cast to KnownColor.
            foreach (string colorName in Enum.GetNames(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dnj)))
            {
                z0psk[colorName.ToLower()] = System.Drawing.Color.FromKnownColor((System.Drawing.KnownColor) Enum.Parse(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dnj), colorName));
            }
            z0usk = new Dictionary<string, string>();
            foreach (string fontName in RenraNia.Drawing.XFontValue.z0idk)
            {
                // Maps each lowercased font name to its original casing. Names that differ only in
                // case end up sharing one entry, and the last of them wins.
                z0usk[fontName.ToLower()] = fontName;
            }
        }

    }
}

using System;
using System.IO;
using System.Text;

namespace zzz
{
    /// <summary>
    /// Writes RTF syntax to a text writer: groups, control words, escaped text and hex data.
    /// The RTF writer RtfDocumentWriter writes through it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzjik
    {
        private readonly TextWriter writer;

        private Encoding encoding = Encoding.Default;

        /// <summary>
        /// Whether each group after the first starts on a new line, for readability.
        /// </summary>
        private bool indent;

        /// <summary>
        /// Depth of the open groups.
        /// </summary>
        private int groupLevel;

        /// <summary>
        /// True right after a control word: text that follows needs the space that ends it.
        /// </summary>
        private bool needDelimiter;

        private bool groupWritten;

        public z0ZzZzjik(TextWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            this.writer = writer;
        }

        /// <summary>
        /// The encoding non-ASCII text is written in, as hex bytes of its code page.
        /// </summary>
        public Encoding z0adk()
        {
            return this.encoding;
        }

        public void z0zfk(Encoding value)
        {
            this.encoding = value ?? Encoding.Default;
        }

        public void z0zfk(bool indent)
        {
            this.indent = indent;
        }

        /// <summary>
        /// Depth of the open groups.
        /// </summary>
        public int z0zfk()
        {
            return this.groupLevel;
        }

        /// <summary>
        /// Opens a group.
        /// </summary>
        public void z0qdk()
        {
            if (this.indent && this.groupWritten)
            {
                this.writer.Write(Environment.NewLine);
            }
            this.writer.Write('{');
            this.groupWritten = true;
            this.needDelimiter = false;
            this.groupLevel++;
        }

        /// <summary>
        /// Closes a group.
        /// </summary>
        public void z0ddk()
        {
            this.writer.Write('}');
            this.needDelimiter = false;
            this.groupLevel--;
        }

        /// <summary>
        /// Writes a control word, with its parameter when the text carries one.
        /// </summary>
        public void z0ldk(string keyword)
        {
            this.z0zfk(keyword, false);
        }

        /// <summary>
        /// Writes a control word; an extension word (ext) is marked as one a reader may skip.
        /// </summary>
        public void z0zfk(string keyword, bool ext)
        {
            if (string.IsNullOrEmpty(keyword))
            {
                return;
            }
            if (ext)
            {
                this.writer.Write("\\*");
            }
            this.writer.Write('\\');
            this.writer.Write(keyword);
            this.needDelimiter = true;
        }

        /// <summary>
        /// Writes text, escaped; non-ASCII characters as hex bytes of the encoding where it holds
        /// them, else as Unicode escapes.
        /// </summary>
        public void z0fdk_caldavel20250110151206(string text)
        {
            this.z0ldk(text, false);
        }

        /// <summary>
        /// Writes text, escaped; with unicodeOnly every non-ASCII character is a Unicode escape.
        /// </summary>
        public void z0ldk(string text, bool unicodeOnly)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            this.WriteDelimiter();
            this.writer.Write(Escape(text, unicodeOnly ? null : this.encoding));
        }

        /// <summary>
        /// Writes text with every non-ASCII character as a Unicode escape (bullet characters).
        /// </summary>
        public void z0kdk(string text)
        {
            this.z0ldk(text, true);
        }

        /// <summary>
        /// Writes bytes as hex digits (picture data).
        /// </summary>
        public void z0zfk(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return;
            }
            this.WriteDelimiter();
            StringBuilder hex = new StringBuilder(data.Length * 2);
            foreach (byte value in data)
            {
                hex.Append(value.ToString("x2"));
            }
            this.writer.Write(hex.ToString());
        }

        /// <summary>
        /// Writes text as it is.
        /// </summary>
        public void z0jdk(string raw)
        {
            if (string.IsNullOrEmpty(raw))
            {
                return;
            }
            this.writer.Write(raw);
            this.needDelimiter = false;
        }

        /// <summary>
        /// Flushes the output.
        /// </summary>
        public void z0jdk()
        {
            this.writer.Flush();
        }

        /// <summary>
        /// Flushes and closes the output.
        /// </summary>
        public void z0ldk()
        {
            this.writer.Flush();
            this.writer.Close();
        }

        /// <summary>
        /// The text escaped as RTF text, non-ASCII characters as Unicode escapes.
        /// </summary>
        public static string z0gdk(string text)
        {
            return Escape(text, null);
        }

        private void WriteDelimiter()
        {
            if (this.needDelimiter)
            {
                this.writer.Write(' ');
                this.needDelimiter = false;
            }
        }

        /// <summary>
        /// Backslash and braces get a backslash; control characters are hex escapes; other
        /// non-ASCII characters are hex bytes of the encoding when it holds them, otherwise a
        /// Unicode escape with "?" for readers that do not know it.
        /// </summary>
        private static string Escape(string text, Encoding encoding)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            StringBuilder result = new StringBuilder(text.Length);
            char[] single = new char[1];
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}')
                {
                    result.Append('\\').Append(c);
                }
                else if (c < 0x20)
                {
                    result.Append("\\'").Append(((int)c).ToString("x2"));
                }
                else if (c < 0x80)
                {
                    result.Append(c);
                }
                else
                {
                    byte[] bytes = null;
                    if (encoding != null && encoding.CodePage != 65001 && encoding.CodePage != 1200 && encoding.CodePage != 1201)
                    {
                        single[0] = c;
                        bytes = encoding.GetBytes(single);
                        if (encoding.GetString(bytes) != c.ToString())
                        {
                            bytes = null;
                        }
                    }
                    if (bytes != null)
                    {
                        foreach (byte value in bytes)
                        {
                            result.Append("\\'").Append(value.ToString("x2"));
                        }
                    }
                    else
                    {
                        result.Append("\\u").Append(((short)c).ToString(System.Globalization.CultureInfo.InvariantCulture)).Append('?');
                    }
                }
            }
            return result.ToString();
        }
    }
}

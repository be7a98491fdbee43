using System.Collections.Generic;
using System.Text;

namespace zzz
{
    /// <summary>
    /// The font table of an RTF document: fonts by number, found by name (ignoring case).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzwuk : List<z0ZzZzeuk>
    {
        /// <summary>The font at the position.</summary>
        public z0ZzZzeuk z0zfk(int index)
        {
            return this[index];
        }

        /// <summary>Adds a font read from a document.</summary>
        public void z0zfk(z0ZzZzeuk font)
        {
            if (font != null)
            {
                this.Add(font);
            }
        }

        /// <summary>The font of the name, or null.</summary>
        public z0ZzZzeuk z0kdk(string name)
        {
            foreach (z0ZzZzeuk font in this)
            {
                if (string.Compare(font.z0jdk(), name, true) == 0)
                {
                    return font;
                }
            }
            return null;
        }

        /// <summary>The position of the font of the name, -1 when absent.</summary>
        public int z0zfk(string name)
        {
            for (int index = 0; index < this.Count; index++)
            {
                if (string.Compare(this[index].z0jdk(), name, true) == 0)
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// The name of the font of the number (the RTF \f index); null when the table has none.
        /// </summary>
        public string z0ldk(int number)
        {
            foreach (z0ZzZzeuk font in this)
            {
                if (font.z0gdk() == number)
                {
                    return font.z0jdk();
                }
            }
            return null;
        }

        /// <summary>Adds a font of the name under the next number and returns it.</summary>
        public z0ZzZzeuk z0ldk(string name)
        {
            z0ZzZzeuk font = new z0ZzZzeuk(this.Count, name);
            this.Add(font);
            return font;
        }

        /// <summary>
        /// Adds the font of the name unless it is there, with the character set of the encoding's
        /// code page; returns its position.
        /// </summary>
        public int z0zfk(string name, Encoding encoding)
        {
            int index = this.z0zfk(name);
            if (index >= 0)
            {
                return index;
            }
            z0ZzZzeuk font = this.z0ldk(name);
            if (encoding != null)
            {
                font.z0zfk(CharsetOf(encoding.CodePage));
            }
            return font.z0gdk();
        }

        /// <summary>
        /// The Windows character set of a code page; 1 (default) for the others.
        /// </summary>
        private static int CharsetOf(int codePage)
        {
            switch (codePage)
            {
                case 1252: return 0;
                case 932: return 128;
                case 949: return 129;
                case 936: return 134;
                case 950: return 136;
                case 1253: return 161;
                case 1254: return 162;
                case 1258: return 163;
                case 1255: return 177;
                case 1256: return 178;
                case 1257: return 186;
                case 1251: return 204;
                case 874: return 222;
                case 1250: return 238;
                default: return 1;
            }
        }
    }
}

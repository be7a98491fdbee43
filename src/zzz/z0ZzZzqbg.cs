using System;
using System.Collections.Generic;
using System.Text;

namespace zzz
{
    /// <summary>
    /// The string table of a generated source (z0ZzZzdbg): each distinct text once, under an
    /// identifier made from it, numbered in the order added; written out as a class of constants.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzqbg
    {
        /// <summary>
        /// One text of the table.
        /// </summary>
        public class z0cwj
        {
            /// <summary>The identifier of the text.</summary>
            public string z0kdk;

            /// <summary>The text.</summary>
            public string z0jdk;

            /// <summary>The number of the text, from 0 in the order added.</summary>
            public int z0ldk;
        }

        private readonly List<z0cwj> items = new List<z0cwj>();

        private readonly Dictionary<string, z0cwj> byText = new Dictionary<string, z0cwj>(StringComparer.Ordinal);

        private readonly Dictionary<string, z0cwj> byName = new Dictionary<string, z0cwj>(StringComparer.Ordinal);

        /// <summary>
        /// The name of the class the table is written as.
        /// </summary>
        public string z0hdk;

        /// <summary>
        /// Empties the table.
        /// </summary>
        public void z0ldk()
        {
            this.items.Clear();
            this.byText.Clear();
            this.byName.Clear();
        }

        /// <summary>
        /// Adds a text unless the table holds it already (null and empty texts are not kept);
        /// two texts giving the same identifier are told apart by a number.
        /// </summary>
        public void z0ldk(string text)
        {
            if (string.IsNullOrEmpty(text) || this.byText.ContainsKey(text))
            {
                return;
            }
            string name = z0zfk(text);
            string unique = name;
            for (int number = 2; this.byName.ContainsKey(unique); number++)
            {
                unique = name + "_" + number.ToString();
            }
            z0cwj item = new z0cwj();
            item.z0kdk = unique;
            item.z0jdk = text;
            item.z0ldk = this.items.Count;
            this.items.Add(item);
            this.byText[text] = item;
            this.byName[unique] = item;
        }

        /// <summary>
        /// The number of texts.
        /// </summary>
        public int z0kdk()
        {
            return this.items.Count;
        }

        /// <summary>
        /// The texts in the order added.
        /// </summary>
        public IList<z0cwj> z0zfk()
        {
            return this.items.AsReadOnly();
        }

        /// <summary>
        /// An identifier made from a text: "_" and its letters and digits, every other character
        /// as "_".
        /// </summary>
        public static string z0zfk(string text)
        {
            StringBuilder name = new StringBuilder("_");
            foreach (char c in text ?? string.Empty)
            {
                name.Append(char.IsLetterOrDigit(c) || c == '_' ? c : '_');
            }
            return name.ToString();
        }

        /// <summary>
        /// Writes the table's texts as C# fields into the builder, one line each at the indent:
        /// constants, or static read-only fields when readonlyFields is set.
        /// </summary>
        public void z0zfk(StringBuilder builder, string indent, bool readonlyFields)
        {
            foreach (z0cwj item in this.items)
            {
                builder.Append(indent);
                builder.Append(readonlyFields ? "public static readonly string " : "public const string ");
                builder.Append(item.z0kdk);
                builder.Append(" = ");
                builder.Append(RenraNia.Design.DesignUtils.StringToCSharpValueString(item.z0jdk));
                builder.AppendLine(";");
            }
        }
    }
}

/*
 * Holds the instance state of an internal partial class that derives from z0ZzZzyyk and is hidden
 * from COM: encodings, cultures, counters, flags, a stack of z0ZzZzxtk items, a color list and a
 * nested string map. The only method shown reads the maximum block indent.
 */
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Security.Cryptography;
using System.Web;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal partial class z0ZzZztyk : z0ZzZzyyk
    {
        private z0ZzZziuk z0gsk = new z0ZzZziuk();
        private readonly bool isNormalization;

        /// <summary>
        /// Returns the stored value as it is, without computing anything; an int field stays zero
        /// until something assigns it.
        /// </summary>
        public int GetMaxBlockIndent()
        {
            return maxBlockIndent;
        }

        private bool z0dsk;
        private string z0ssk;
        private System.Globalization.CultureInfo z0jak;
        private int z0qak;
        private System.Text.Encoding z0wsk;
        private int z0qsk;
        private int maxBlockIndent;
        private int z0sak;
        private z0ZzZzyuk z0ysk = new z0ZzZzyuk();
        private readonly z0ZzZzwuk z0usk_caldavel20250110151206 = new z0ZzZzwuk();
        private bool z0hak;
        private string z0eak;
        private bool z0psk;
        private int z0msk;
        /// <summary>
        /// Keyed first by an int and then by a string; it starts null, so it has to be created
        /// before any lookup.
        /// </summary>
        private Dictionary<int, Dictionary<string, string>> z0nsk;
        private System.Text.Encoding z0bsk;
        private z0ZzZzwyk z0vsk = new z0ZzZzwyk();
        private string z0osk;

        #region 字段

        /// <summary>
        /// It is readonly with no initializer, so it is null unless a constructor assigns it.
        /// </summary>
        private readonly Stack<z0ZzZzxtk> stack;
        private int z0lak;
        private int z0zsk;
        private int z0esk;
        private CultureInfo z0ask;
        private bool z0isk;
        private static readonly string declarationAttributePattern;
        private System.Text.Encoding z0fak;
        private int z0rsk;
        private int z0tsk;
        private z0ZzZzxtk z0aak;
        private int titleIndex;
        private ColorList z0wak = new ColorList();
        private string z0csk_jiejie20250110151206;

        /// <summary>
        /// It is static readonly with no initializer, so only a static constructor can set it.
        /// </summary>
        internal static readonly Encoding defaultEncoding;

        /// <summary>
        /// Whether inline content under the document, a header or a footer is added as it is
        /// rather than wrapped in a new paragraph.
        /// </summary>
        private bool z0fsk;

        /// <summary>
        /// The default font name (the static constructor sets it).
        /// </summary>
        private static string z0gak;

        #endregion
    }
}

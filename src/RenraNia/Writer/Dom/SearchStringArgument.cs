using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// A text search in a content list (XTextContent): the text looked for, whether case is
    /// ignored, which styles a match may start in, how many results are wanted, and the results.
    /// </summary>
    [ComVisible(false)]
    public class SearchStringArgument
    {
        /// <summary>
        /// The text looked for.
        /// </summary>
        public string SearchString { get; set; }

        /// <summary>
        /// Whether upper and lower case count as equal.
        /// </summary>
        public bool IgnoreCase { get; set; }

        /// <summary>
        /// Largest number of results; 0 or less for all.
        /// </summary>
        public int MaxResultCount { get; set; }

        /// <summary>
        /// Style indexes a match may start in; null for any style.
        /// </summary>
        public int[] StyleIndexes { get; set; }

        /// <summary>
        /// The matches found.
        /// </summary>
        public SearchStringResultList ResultList { get; } = new SearchStringResultList();

        /// <summary>
        /// Whether a match may start in the given style.
        /// </summary>
        /// <param name="styleIndex">style index of the first char of a candidate match</param>
        public bool MatchStyle(int styleIndex)
        {
            return this.StyleIndexes == null || Array.IndexOf(this.StyleIndexes, styleIndex) >= 0;
        }
    }
}

using System;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// What to search the content for and where the hits go (XTextContent._SerachString).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class SearchStringArgument
    {
        /// <summary>
        /// The text searched for.
        /// </summary>
        public string SearchString { get; set; }

        /// <summary>
        /// Whether case is ignored.
        /// </summary>
        public bool IgnoreCase { get; set; }

        /// <summary>
        /// The most hits wanted; 0 for all.
        /// </summary>
        public int MaxResultCount { get; set; }

        /// <summary>
        /// The style the text must have; -1 for any style.
        /// </summary>
        public int StyleIndex { get; set; } = -1;

        private readonly SearchStringResultList _ResultList = new SearchStringResultList();
        /// <summary>
        /// The hits.
        /// </summary>
        public SearchStringResultList ResultList
        {
            get { return _ResultList; }
        }

        /// <summary>
        /// Whether text of the given style counts.
        /// </summary>
        public bool MatchStyle(int styleIndex)
        {
            return StyleIndex < 0 || styleIndex == StyleIndex;
        }
    }
}

using System;

namespace RenraNia.Writer
{
    /// <summary>
    /// Where a change of document content came from.
    /// </summary>
    public enum ContentChangedEventSource
    {
        /// <summary>
        /// Not given.
        /// </summary>
        Default = 0,
        /// <summary>
        /// A user's edit in the view (moving or sizing an element).
        /// </summary>
        UI = 1,
        /// <summary>
        /// Data binding wrote a value into the element.
        /// </summary>
        DataBinding = 2
    }
}

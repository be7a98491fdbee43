using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// How far a change of a member reaches: its own data only, the view, or the layout of the element,
    /// its parent, its content element or the whole document.
    /// </summary>
    [ComVisible(false)]
    public enum MemberEffectLevel
    {
        /// <summary>
        /// The document object model only.
        /// </summary>
        DOM,
        /// <summary>
        /// The element has to be redrawn.
        /// </summary>
        ElementView,
        /// <summary>
        /// The element has to be laid out again.
        /// </summary>
        ElementLayout,
        /// <summary>
        /// The parent element has to be laid out again.
        /// </summary>
        ParentElementLayout,
        /// <summary>
        /// The content element holding the element has to be laid out again.
        /// </summary>
        ContentElementLayout,
        /// <summary>
        /// The whole document has to be laid out again.
        /// </summary>
        DocumentLayout
    }

    /// <summary>
    /// Marks how far a change of a member reaches.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    [ComVisible(false)]
    public sealed class MemberEffectTypeAttribute : Attribute
    {
        /// <summary>
        /// Creates the attribute.
        /// </summary>
        /// <param name="level">how far a change reaches</param>
        public MemberEffectTypeAttribute(MemberEffectLevel level)
        {
            this.Level = level;
        }

        /// <summary>
        /// How far a change reaches.
        /// </summary>
        public MemberEffectLevel Level { get; }
    }
}

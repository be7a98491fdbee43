using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// What a member is read and written as in text form.
    /// </summary>
    [ComVisible(false)]
    public enum RWTextType
    {
        /// <summary>
        /// As an element.
        /// </summary>
        Element
    }

    /// <summary>
    /// Marks how a member is read and written in text form.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    [ComVisible(false)]
    public sealed class RWTextAttribute : Attribute
    {
        /// <summary>
        /// Creates the attribute.
        /// </summary>
        /// <param name="type">how the member is written</param>
        public RWTextAttribute(RWTextType type)
        {
            this.Type = type;
        }

        /// <summary>
        /// How the member is written.
        /// </summary>
        public RWTextType Type { get; }
    }
}

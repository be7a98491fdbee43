using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Names the text token a document element type stands for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    [ComVisible(false)]
    public sealed class DomTextTokenIdAttribute : Attribute
    {
        /// <summary>
        /// Creates the attribute.
        /// </summary>
        /// <param name="id">token id</param>
        public DomTextTokenIdAttribute(string id)
        {
            this.ID = id;
        }

        /// <summary>
        /// The token id.
        /// </summary>
        public string ID { get; }
    }
}

using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Names the element type a document element class is known by.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    [ComVisible(false)]
    public sealed class DocumentElementTypeAttribute : Attribute
    {
        /// <summary>
        /// Creates the attribute.
        /// </summary>
        /// <param name="typeName">element type name</param>
        public DocumentElementTypeAttribute(string typeName)
        {
            this.TypeName = typeName;
        }

        /// <summary>
        /// The element type name.
        /// </summary>
        public string TypeName { get; }
    }
}

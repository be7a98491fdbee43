using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Names the type of the items a list member holds when written as XML.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    [ComVisible(false)]
    public sealed class DocXmlElementTypeAttribute : Attribute
    {
        /// <summary>
        /// Creates the attribute.
        /// </summary>
        /// <param name="elementType">item type</param>
        public DocXmlElementTypeAttribute(Type elementType)
        {
            this.ElementType = elementType;
        }

        /// <summary>
        /// The item type.
        /// </summary>
        public Type ElementType { get; }
    }
}

using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Names the root element a class is written under in XML.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false)]
    [ComVisible(false)]
    public sealed class DCXmlRootAttribute : Attribute
    {
        /// <summary>
        /// Creates the attribute.
        /// </summary>
        /// <param name="elementName">root element name</param>
        public DCXmlRootAttribute(string elementName)
        {
            this.ElementName = elementName;
        }

        /// <summary>
        /// The root element name.
        /// </summary>
        public string ElementName { get; }
    }
}

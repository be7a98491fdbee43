using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Names the schema type a class is written as.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface, AllowMultiple = false)]
    [ComVisible(false)]
    public sealed class DCISchemaTypeAttribute : Attribute
    {
        /// <summary>
        /// Creates the attribute.
        /// </summary>
        /// <param name="typeName">schema type name</param>
        public DCISchemaTypeAttribute(string typeName)
        {
            this.TypeName = typeName;
        }

        /// <summary>
        /// The schema type name.
        /// </summary>
        public string TypeName { get; }
    }
}

using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// Marks a property that is written as an HTML attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    [ComVisible(false)]
    public sealed class HtmlAttributeAttribute : Attribute
    {
        /// <summary>
        /// Whether a value equal to the default is left out. True unless set.
        /// </summary>
        public bool DetectDefaultValue { get; set; } = true;
    }
}

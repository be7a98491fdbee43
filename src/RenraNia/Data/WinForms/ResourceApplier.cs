using System;
using System.Runtime.InteropServices;

namespace RenraNia.Data.WinForms
{
    /// <summary>
    /// Applies a form's designer resources (text, size, location of each control) by object
    /// name. The designer resource files of the forms are not in the code base, so there is
    /// nothing to apply: every control keeps the values InitializeComponent gives it.
    /// </summary>
    [ComVisible(false)]
    internal class ResourceApplier
    {
        /// <summary>
        /// Applies the resources stored for objectName to value; none are stored.
        /// </summary>
        public void ApplyResources(object value, string objectName)
        {
        }
    }
}

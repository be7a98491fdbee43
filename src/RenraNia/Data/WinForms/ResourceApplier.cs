using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Data.WinForms
{
    /// <summary>
    /// Applies the format designer's resources (text, size, location of each control) by object
    /// name from dlgFormatDesigner.resx.
    /// </summary>
    [ComVisible(false)]
    internal class ResourceApplier : ComponentResourceManager
    {
        /// <summary>
        /// Reads the resources of dlgFormatDesigner.
        /// </summary>
        public ResourceApplier()
            : base(typeof(dlgFormatDesigner))
        {
        }
    }
}

using System;
using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
    /// <summary>
    /// Style of the button of a form field
    /// </summary>
    [ComVisible(true)]
    public enum FormButtonStyle
    {
        /// <summary>
        /// Default
        /// </summary>
        Default = 0,
        /// <summary>
        /// None
        /// </summary>
        None = 1,
        /// <summary>
        /// Auto
        /// </summary>
        Auto = 2,
        /// <summary>
        /// Button
        /// </summary>
        Button = 3,
        /// <summary>
        /// ComboBoxButton
        /// </summary>
        ComboBoxButton = 4,
        /// <summary>
        /// DateTimePicker
        /// </summary>
        DateTimePicker = 5,
        /// <summary>
        /// FloatButton
        /// </summary>
        FloatButton = 6
    }
}

using System;
using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
    /// <summary>
    /// How the digit units of an accounting number are written
    /// </summary>
    [ComVisible(true)]
    public enum AccountingNumberUnitMode
    {
        /// <summary>
        /// CapitalChinese
        /// </summary>
        CapitalChinese = 0,
        /// <summary>
        /// LowerCaseChinese
        /// </summary>
        LowerCaseChinese = 1
    }
}

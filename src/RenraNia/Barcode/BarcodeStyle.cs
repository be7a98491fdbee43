using System;
using System.Runtime.InteropServices;

namespace RenraNia.Barcode
{
    /// <summary>
    /// Kind of a one-dimensional barcode
    /// </summary>
    [ComVisible(true)]
    public enum BarcodeStyle
    {
        /// <summary>
        /// UNSPECIFIED
        /// </summary>
        UNSPECIFIED = 0,
        /// <summary>
        /// UPCA
        /// </summary>
        UPCA = 1,
        /// <summary>
        /// UPCE
        /// </summary>
        UPCE = 2,
        /// <summary>
        /// SUPP2
        /// </summary>
        SUPP2 = 3,
        /// <summary>
        /// SUPP5
        /// </summary>
        SUPP5 = 4,
        /// <summary>
        /// EAN13
        /// </summary>
        EAN13 = 5,
        /// <summary>
        /// EAN8
        /// </summary>
        EAN8 = 6,
        /// <summary>
        /// Interleaved2of5
        /// </summary>
        Interleaved2of5 = 7,
        /// <summary>
        /// Standard2of5
        /// </summary>
        Standard2of5 = 8,
        /// <summary>
        /// I2of5
        /// </summary>
        I2of5 = 9,
        /// <summary>
        /// Code39
        /// </summary>
        Code39 = 10,
        /// <summary>
        /// Code39Extended
        /// </summary>
        Code39Extended = 11,
        /// <summary>
        /// Code93
        /// </summary>
        Code93 = 12,
        /// <summary>
        /// Codabar
        /// </summary>
        Codabar = 13,
        /// <summary>
        /// PostNet
        /// </summary>
        PostNet = 14,
        /// <summary>
        /// BOOKLAND
        /// </summary>
        BOOKLAND = 15,
        /// <summary>
        /// ISBN
        /// </summary>
        ISBN = 16,
        /// <summary>
        /// JAN13
        /// </summary>
        JAN13 = 17,
        /// <summary>
        /// MSI_Mod10
        /// </summary>
        MSI_Mod10 = 18,
        /// <summary>
        /// MSI_2Mod10
        /// </summary>
        MSI_2Mod10 = 19,
        /// <summary>
        /// MSI_Mod11
        /// </summary>
        MSI_Mod11 = 20,
        /// <summary>
        /// MSI_Mod11_Mod10
        /// </summary>
        MSI_Mod11_Mod10 = 21,
        /// <summary>
        /// Modified_Plessey
        /// </summary>
        Modified_Plessey = 22,
        /// <summary>
        /// CODE11
        /// </summary>
        CODE11 = 23,
        /// <summary>
        /// USD8
        /// </summary>
        USD8 = 24,
        /// <summary>
        /// UCC12
        /// </summary>
        UCC12 = 25,
        /// <summary>
        /// UCC13
        /// </summary>
        UCC13 = 26,
        /// <summary>
        /// LOGMARS
        /// </summary>
        LOGMARS = 27,
        /// <summary>
        /// Code128Auto
        /// </summary>
        Code128Auto = 28,
        /// <summary>
        /// Code128A
        /// </summary>
        Code128A = 29,
        /// <summary>
        /// Code128B
        /// </summary>
        Code128B = 30,
        /// <summary>
        /// Code128C
        /// </summary>
        Code128C = 31,
        /// <summary>
        /// Code128 with the code set chosen from the text
        /// </summary>
        Code128 = Code128Auto
    }
}

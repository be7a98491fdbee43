using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 条形码样式
    /// </summary>
    [ComVisible(true)]
    public enum DCBarcodeStyle
    {
        /// <summary>
        /// 条码类型 UNSPECIFIED
        /// </summary>
        UNSPECIFIED = 0,
        /// <summary>
        /// 条码类型 UPCA
        /// </summary>
        UPCA = 1,
        /// <summary>
        /// 条码类型 UPCE
        /// </summary>
        UPCE = 2,
        /// <summary>
        /// 条码类型 SUPP2
        /// </summary>
        SUPP2 = 3,
        /// <summary>
        /// 条码类型 SUPP5
        /// </summary>
        SUPP5 = 4,
        /// <summary>
        /// 条码类型 EAN13
        /// </summary>
        EAN13 = 5,
        /// <summary>
        /// 条码类型 EAN8
        /// </summary>
        EAN8 = 6,
        /// <summary>
        /// 条码类型 Interleaved2of5
        /// </summary>
        Interleaved2of5 = 7,
        /// <summary>
        /// 条码类型 Standard2of5
        /// </summary>
        Standard2of5 = 8,
        /// <summary>
        /// 条码类型 I2of5
        /// </summary>
        I2of5 = 9,
        /// <summary>
        /// 条码类型 Code39
        /// </summary>
        Code39 = 10,
        /// <summary>
        /// 条码类型 Code39Extended
        /// </summary>
        Code39Extended = 11,
        /// <summary>
        /// 条码类型 Code93
        /// </summary>
        Code93 = 12,
        /// <summary>
        /// 条码类型 Codabar
        /// </summary>
        Codabar = 13,
        /// <summary>
        /// 条码类型 PostNet
        /// </summary>
        PostNet = 14,
        /// <summary>
        /// 条码类型 BOOKLAND
        /// </summary>
        BOOKLAND = 15,
        /// <summary>
        /// 条码类型 ISBN
        /// </summary>
        ISBN = 16,
        /// <summary>
        /// 条码类型 JAN13
        /// </summary>
        JAN13 = 17,
        /// <summary>
        /// 条码类型 MSI_Mod10
        /// </summary>
        MSI_Mod10 = 18,
        /// <summary>
        /// 条码类型 MSI_2Mod10
        /// </summary>
        MSI_2Mod10 = 19,
        /// <summary>
        /// 条码类型 MSI_Mod11
        /// </summary>
        MSI_Mod11 = 20,
        /// <summary>
        /// 条码类型 MSI_Mod11_Mod10
        /// </summary>
        MSI_Mod11_Mod10 = 21,
        /// <summary>
        /// 条码类型 Modified_Plessey
        /// </summary>
        Modified_Plessey = 22,
        /// <summary>
        /// 条码类型 CODE11
        /// </summary>
        CODE11 = 23,
        /// <summary>
        /// 条码类型 USD8
        /// </summary>
        USD8 = 24,
        /// <summary>
        /// 条码类型 UCC12
        /// </summary>
        UCC12 = 25,
        /// <summary>
        /// 条码类型 UCC13
        /// </summary>
        UCC13 = 26,
        /// <summary>
        /// 条码类型 LOGMARS
        /// </summary>
        LOGMARS = 27,
        /// <summary>
        /// 条码类型 Code128Auto
        /// </summary>
        Code128Auto = 28,
        /// <summary>
        /// 条码类型 Code128A
        /// </summary>
        Code128A = 29,
        /// <summary>
        /// 条码类型 Code128B
        /// </summary>
        Code128B = 30,
        /// <summary>
        /// 条码类型 Code128C
        /// </summary>
        Code128C = 31,
        /// <summary>
        /// Code128, the automatic kind
        /// </summary>
        Code128 = Code128Auto
    }
}

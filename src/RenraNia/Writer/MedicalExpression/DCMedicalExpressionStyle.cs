using System;

namespace RenraNia.Writer.MedicalExpression
{
    /// <summary>
    /// 医学表达式的样式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum DCMedicalExpressionStyle
    {
        /// <summary>
        /// FourValuesGeneral
        /// </summary>
        FourValuesGeneral = 0,
        /// <summary>
        /// FourValues
        /// </summary>
        FourValues = 1,
        /// <summary>
        /// FourValues1
        /// </summary>
        FourValues1 = 2,
        /// <summary>
        /// FourValues2
        /// </summary>
        FourValues2 = 3,
        /// <summary>
        /// ThreeValues
        /// </summary>
        ThreeValues = 4,
        /// <summary>
        /// Pupil
        /// </summary>
        Pupil = 5,
        /// <summary>
        /// LightPositioning
        /// </summary>
        LightPositioning = 6,
        /// <summary>
        /// FetalHeart
        /// </summary>
        FetalHeart = 7,
        /// <summary>
        /// PermanentTeethBitmap
        /// </summary>
        PermanentTeethBitmap = 8,
        /// <summary>
        /// DeciduousTeech
        /// </summary>
        DeciduousTeech = 9,
        /// <summary>
        /// PainIndex
        /// </summary>
        PainIndex = 10,
        /// <summary>
        /// PDTeech
        /// </summary>
        PDTeech = 11,
        /// <summary>
        /// DiseasedTeethBotton
        /// </summary>
        DiseasedTeethBotton = 12,
        /// <summary>
        /// DiseasedTeethTop
        /// </summary>
        DiseasedTeethTop = 13,
        /// <summary>
        /// Fraction
        /// </summary>
        Fraction = 14,
        /// <summary>
        /// ElectricPulpTestingTeeth
        /// </summary>
        ElectricPulpTestingTeeth = 15,
        /// <summary>
        /// StationaryBridgeTeeth
        /// </summary>
        StationaryBridgeTeeth = 16,
        /// <summary>
        /// ThreeValues2
        /// </summary>
        ThreeValues2 = 17,
        /// <summary>
        /// StrabismusSymbol
        /// </summary>
        StrabismusSymbol = 18,
        /// <summary>
        /// ManyValues
        /// </summary>
        ManyValues = 19,
        /// <summary>
        /// AdvancedTeech
        /// </summary>
        AdvancedTeech = 20,
        /// <summary>
        /// FourValues4
        /// </summary>
        FourValues4 = 21,
        /// <summary>
        /// FourValues5
        /// </summary>
        FourValues5 = 22,
        /// <summary>
        /// Chinese_Character_Mony
        /// </summary>
        Chinese_Character_Mony = 23,
        /// <summary>
        /// Chinese_Character_Number
        /// </summary>
        Chinese_Character_Number = 24
    }
}

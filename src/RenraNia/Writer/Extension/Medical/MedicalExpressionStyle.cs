using System;
using System.Runtime.InteropServices ;

namespace RenraNia.Writer.Extension.Medical
{
    /// <summary>
    /// 医学问题编辑用的文本风格
    /// </summary>
    [Guid( "43DBF30C-ABBD-473C-B1EC-51B1FE93F54E" )]
    [ComVisible( true )]
    public enum MedicalExpressionStyle
        : int
    {
        /// <summary>
        /// 四病症
        /// </summary>
        FourValues = 0 ,

        /// <summary>
        /// 眼科检查
        /// </summary>
        FourValues1 = 1 ,

        /// <summary>
        /// 尿常规
        /// </summary>
        FourValues2 = 2 ,

        /// <summary>
        /// 三病症
        /// </summary>
        ThreeValues = 3 , 
        /// <summary>
        /// 瞳孔
        /// </summary>
        Pupil = 4 ,

        /// <summary>
        /// 光定位
        /// </summary>
        LightPositioning = 5 ,

        /// <summary>
        /// 胎心
        /// </summary>
        FetalHeart = 6 ,

        /// <summary>
        /// 口腔牙齿
        /// </summary>
        PermanentTeethBitmap = 7 ,

        /// <summary>
        /// 乳牙
        /// </summary>
        DeciduousTeech = 8 ,

        /// <summary>
        /// 疼痛指数
        /// </summary>
        PainIndex = 9
    }
}

using System;
using System.Runtime.InteropServices;
using RenraNia.Design;

namespace RenraNia.Writer.Security
{
    /// <summary>
    /// 签名的范围
    /// </summary>
    [Guid("2B88DD77-CCB5-4196-A91A-9D7B709AA5BA")]
    [ComVisible(true)]
    [zzz.z0ZzZzgmj("SignRange")]
    public enum DCSignRange
    {
        /// <summary>
        /// None (0) is the default, meaning no range is set. From InputField (2) to Document (8)
        /// the range widens step by step through cell, row, table, section and body. Parent (1) is
        /// instead taken relative to the element.
        /// </summary>
        None = 0,
        /// <summary>
        /// 父元素
        /// </summary>
        Parent = 1,
        /// <summary>
        /// 当前域
        /// </summary>
        InputField = 2,
        /// <summary>
        ///当前单元格 
        /// </summary>
        TableCell = 3,
        /// <summary>
        /// 当前表格行
        /// </summary>
        TableRow = 4,
        /// <summary>
        /// 整个表格
        /// </summary>
        Table = 5,
        /// <summary>
        /// 整个节
        /// </summary>
        Section = 6,
        /// <summary>
        /// 整个主体文本部分
        /// </summary>
        Body = 7,
        /// <summary>
        /// 整个文档
        /// </summary>
        Document = 8
    }


    /// <summary>
    /// 验证结果
    /// </summary>
    [Guid("5FA04DCA-D1AE-4F7F-ADCC-B46F5C22249F")]
    [ComVisible(true)]
    [RenraNia.Common.DCPublishAPI]
    public enum DCSignValidateState
        : int
    {
        /// <summary>
        /// 未检测
        /// </summary>
        NotDetect = 0 ,

        /// <summary>
        /// 未通过验证
        /// </summary>
        Invalidate = 1 , 

        /// <summary>
        /// 仅通过加密旬签名部分的检查
        /// </summary>
        ValidateBySoftOnly = 2 ,
        /// <summary>
        /// 校验通过
        /// </summary>
        Validate = 3 , 
        /// <summary>
        /// 不支持的文档格式
        /// </summary>
        NotSupportFormat = 4
    }
}

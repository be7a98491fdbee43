using System;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 知识库条目的类型
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum KBEntryStyle
    {
        /// <summary>
        /// 列表
        /// </summary>
        List = 0,
        /// <summary>
        /// 由SQL查询得到的列表
        /// </summary>
        ListSQL = 1,
        /// <summary>
        /// 文档模板
        /// </summary>
        Template = 2,
        /// <summary>
        /// 输入域
        /// </summary>
        InputField = 3,
        /// <summary>
        /// 数值输入域
        /// </summary>
        NumberField = 4,
        /// <summary>
        /// 日期时间输入域
        /// </summary>
        DateTimeField = 5,
        /// <summary>
        /// 多选列表
        /// </summary>
        MultiList = 6,
        /// <summary>
        /// 复选框列表
        /// </summary>
        CheckBoxList = 7,
        /// <summary>
        /// 单选框列表
        /// </summary>
        RadioList = 8
    }
}

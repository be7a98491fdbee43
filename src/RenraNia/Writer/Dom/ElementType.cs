using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档元素类型 (flags; All is every kind).
    /// </summary>
    [Flags]
    [ComVisible(true)]
    public enum ElementType
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 文本
        /// </summary>
        Text = 0x1,
        /// <summary>
        /// 域
        /// </summary>
        Field = 0x2,
        /// <summary>
        /// 输入域
        /// </summary>
        InputField = 0x4,
        /// <summary>
        /// 表格
        /// </summary>
        Table = 0x8,
        /// <summary>
        /// 表格行
        /// </summary>
        TableRow = 0x10,
        /// <summary>
        /// 表格列
        /// </summary>
        TableColumn = 0x20,
        /// <summary>
        /// 单元格
        /// </summary>
        TableCell = 0x40,
        /// <summary>
        /// 对象
        /// </summary>
        Object = 0x80,
        /// <summary>
        /// 换行
        /// </summary>
        LineBreak = 0x100,
        /// <summary>
        /// 分页符
        /// </summary>
        PageBreak = 0x200,
        /// <summary>
        /// 段落标记
        /// </summary>
        ParagraphFlag = 0x400,
        /// <summary>
        /// 复选框或单选框
        /// </summary>
        CheckRadioBox = 0x800,
        /// <summary>
        /// 图片
        /// </summary>
        Image = 0x1000,
        /// <summary>
        /// 文档
        /// </summary>
        Document = 0x2000,
        /// <summary>
        /// 按钮
        /// </summary>
        Button = 0x4000,
        /// <summary>
        /// 容器
        /// </summary>
        Container = 0x8000,
        /// <summary>
        /// 所有类型
        /// </summary>
        All = 0xFFFF
    }
}

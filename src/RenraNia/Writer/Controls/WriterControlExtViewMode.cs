using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器视图的扩展模式：普通编辑、区域选择、续打、偏移续打
    /// </summary>
    [ComVisible(false)]
    public enum WriterControlExtViewMode
    {
        /// <summary>普通编辑</summary>
        Normal = 0,
        /// <summary>用鼠标拖出一个区域来选择内容</summary>
        BoundsSelection = 1,
        /// <summary>续打：选择续打的起始位置</summary>
        JumpPrint = 2,
        /// <summary>偏移续打：续打时内容偏移到纸张顶端</summary>
        OffsetJumpPrint = 3,
    }
}

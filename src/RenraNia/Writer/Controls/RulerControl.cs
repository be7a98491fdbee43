using System;
using System.ComponentModel;
using System.Drawing;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 标尺的方向
    /// </summary>
    public enum RulerDirection
    {
        /// <summary>水平标尺</summary>
        Horizontal,
        /// <summary>垂直标尺</summary>
        Vertical
    }

    /// <summary>
    /// 页面标尺的显示模式
    /// </summary>
    internal enum TopBarViewMode
    {
        /// <summary>水平标尺</summary>
        HRule,
        /// <summary>垂直标尺</summary>
        VRule
    }

    /// <summary>
    /// 编辑器控件的标尺：水平或垂直方向的页面标尺
    /// </summary>
    [ToolboxItem(false)]
    public class RulerControl : WriterPageTopBar
    {
        /// <summary>
        /// 标尺的标准背景色，即编辑器控件 RuleBackColor 的默认值
        /// </summary>
        public static readonly Color StandardBackColor = Color.FromArgb(155, 187, 227);

        /// <summary>
        /// 标尺的方向
        /// </summary>
        [DefaultValue(RulerDirection.Horizontal)]
        public RulerDirection Direction
        {
            get
            {
                return this.ViewMode == TopBarViewMode.VRule ? RulerDirection.Vertical : RulerDirection.Horizontal;
            }
            set
            {
                this.ViewMode = value == RulerDirection.Vertical ? TopBarViewMode.VRule : TopBarViewMode.HRule;
                this.Invalidate();
            }
        }
    }
}

using System;
using System.ComponentModel;
using System.Drawing;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 以颜色名称指定的属性默认值，例如 "Window"、"Black"；名称按 ColorConverter 的规则转换为颜色
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class CompatibleUIDefaultValueAttribute : DefaultValueAttribute
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="colorName">颜色名称</param>
        public CompatibleUIDefaultValueAttribute(string colorName)
            : base(typeof(Color), colorName)
        {
        }
    }
}

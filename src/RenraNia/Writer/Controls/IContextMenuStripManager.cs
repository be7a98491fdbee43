using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器控件的右键菜单管理器
    /// </summary>
    [ComVisible(false)]
    public interface IContextMenuStripManager
    {
        /// <summary>
        /// 创建一个右键菜单项
        /// </summary>
        /// <param name="name">菜单项名称</param>
        /// <param name="commandName">菜单项执行的命令名称</param>
        /// <param name="text">菜单项文本</param>
        /// <param name="iconBase64String">BASE64格式的图标数据</param>
        /// <param name="clickHandler">点击事件处理</param>
        /// <returns>创建的菜单项，不能创建则返回空</returns>
        ToolStripItem CreateContextMenuItem(string name, string commandName, string text, string iconBase64String, EventHandler clickHandler);

        /// <summary>
        /// 为指定类型的文档元素添加右键菜单项；类型为空时菜单项用于全部文档
        /// </summary>
        ToolStripMenuItem AddContextMenuItem(Type elementType, string name, string commandName, string text, string iconBase64String, EventHandler clickHandler);

        /// <summary>
        /// 为指定类型的文档元素添加右键菜单分割线
        /// </summary>
        ToolStripSeparator AddContextMenuSeparator(Type elementType);

        /// <summary>
        /// 删除指定类型的文档元素的指定名称的右键菜单项
        /// </summary>
        void RemoveContextMenuItem(Type elementType, string name);

        /// <summary>
        /// 创建插入点处的右键菜单
        /// </summary>
        ContextMenuStrip CreateCaretContextMenu();
    }
}

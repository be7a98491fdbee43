using System;

namespace RenraNia.WinForms.Design
{
    /// <summary>
    /// 集合编辑对话框新增项目时创建项目对象的委托，返回null则取消新增
    /// </summary>
    /// <param name="sender">集合编辑对话框</param>
    /// <param name="args">事件参数</param>
    /// <returns>新的项目对象</returns>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate object CreateCollectionItemInstanceHandler(object sender, EventArgs args);
}

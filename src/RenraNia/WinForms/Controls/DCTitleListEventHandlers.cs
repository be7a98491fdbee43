namespace RenraNia.WinForms.Controls
{
    /// <summary>
    /// 项目栏目组即将展开的事件委托
    /// </summary>
    /// <param name="sender">参数</param>
    /// <param name="args">事件参数</param>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DCTitleListGroupBeforeExpandEventHandler(object sender, DCTitleListGroupBeforeExpandEventArgs args);

    /// <summary>
    /// 项目栏目项被单击的事件委托
    /// </summary>
    /// <param name="sender">参数</param>
    /// <param name="args">事件参数</param>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DCTitleListItemClickEventHandler(object sender, DCTitleListItemClickEventArgs args);
}

using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 查询列表项目事件的委托，宿主用它提供下拉列表的项目
    /// </summary>
    [ComVisible(false)]
    public delegate void QueryListItemsEventHandler(object sender, QueryListItemsEventArgs args);

    /// <summary>
    /// 服务页面执行命令之前的事件的委托，设置 args.Cancel 可取消执行
    /// </summary>
    [ComVisible(false)]
    public delegate void WebWriterControlBeforeExecuteCommandEventHandler(object sender, WebWriterControlBeforeExecuteCommandEventArgs args);

    /// <summary>
    /// 获得并行服务页面地址列表的事件的委托
    /// </summary>
    [ComVisible(false)]
    public delegate void GetParallelServicePageUrlListEventHandler(GetParallelServicePageUrlListEventArgs args);
}

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 编辑数据点时的处理方式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum EditValuePointEventHandleMode
    {
        /// <summary>
        /// 不处理
        /// </summary>
        None,
        /// <summary>
        /// 使用自带的界面
        /// </summary>
        OwnedUI,
        /// <summary>
        /// 由程序处理
        /// </summary>
        Program,
        /// <summary>
        /// 静默处理
        /// </summary>
        Silent,
    }
}

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 页面呈现模式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum RenderMode
    {
        /// <summary>
        /// 普通HTML
        /// </summary>
        HTML = 0,
        /// <summary>
        /// 图片
        /// </summary>
        Image = 1,
        /// <summary>
        /// XHTML; callers compare this mode with the value 2.
        /// </summary>
        XHTML = 2
    }
}

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 无参数无返回值的方法
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void VoidMethodHandler();
}

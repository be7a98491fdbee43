using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 服务页面执行器在处理每个请求时调用的回调
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class ServiceCallbacks
    {
        /// <summary>
        /// 在执行命令之前调用（可以添加处理方法；默认什么都不做）
        /// </summary>
        public static VoidMethodHandler BeforeHandle = delegate { };
    }
}

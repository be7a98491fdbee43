using System;
using System.Runtime.InteropServices;

namespace RenraNia.WinForms
{
    /// <summary>
    /// 用户交互服务，注册在应用程序宿主的服务容器中
    /// </summary>
    [ComVisible(false)]
    public class DCUITools
    {
        /// <summary>
        /// 在服务容器中注册这个服务使用的名称
        /// </summary>
        public static readonly Type ServiceName = typeof(DCUITools);
    }
}

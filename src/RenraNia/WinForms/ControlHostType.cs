using System;

namespace RenraNia.WinForms
{
    /// <summary>
    /// 控件的宿主类型
    /// </summary>
    public enum ControlHostType
    {
        /// <summary>无法判断</summary>
        Unknown,
        /// <summary>放在窗体中</summary>
        Form,
        /// <summary>放在自定义宿主控件中</summary>
        CustomHost,
        /// <summary>放在非 .NET 的本机窗口中</summary>
        NativeHost,
        /// <summary>单独存在，没有父控件</summary>
        Standalone
    }
}

using System;

namespace RenraNia.Writer.Commands
{
    /// <summary>
    /// 标准命令名称：命令模块用 WriterCommandDescription 登记命令时使用的名称
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class StandardCommandNames
    {
        /// <summary>
        /// 页面设置命令
        /// </summary>
        public const string FilePageSettings = "FilePageSettings";
    }
}

using System;

namespace RenraNia.CSharpWriter.Security
{
    /// <summary>
    /// 用户信息的公共设置
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class UserInfo
    {
        /// <summary>
        /// 显示用户操作时间所用的格式
        /// </summary>
        public const string NormalTimeStringFormat = "yyyy-MM-dd HH:mm:ss";
    }
}

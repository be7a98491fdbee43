using System;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 知识库条目的所有者级别
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum EntryOwnerLevel
    {
        /// <summary>
        /// 全局
        /// </summary>
        Global = 0,
        /// <summary>
        /// 科室
        /// </summary>
        Department = 1,
        /// <summary>
        /// 用户
        /// </summary>
        User = 2
    }
}

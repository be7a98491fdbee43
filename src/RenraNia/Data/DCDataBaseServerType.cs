using System;
using System.Runtime.InteropServices;

namespace RenraNia.Data
{
    /// <summary>
    /// 数据库服务器类型
    /// </summary>
    [ComVisible(false)]
    public enum DCDataBaseServerType
    {
        /// <summary>
        /// 无法识别
        /// </summary>
        Invalidate = 0,
        /// <summary>
        /// Microsoft Access
        /// </summary>
        Access = 1,
        /// <summary>
        /// 通用ODBC
        /// </summary>
        ODBC = 2,
        /// <summary>
        /// IBM DB2
        /// </summary>
        DB2 = 3,
        /// <summary>
        /// MySQL
        /// </summary>
        MySQL = 4,
        /// <summary>
        /// Microsoft SQL Server
        /// </summary>
        MSSQLServer = 5,
        /// <summary>
        /// Oracle
        /// </summary>
        Oracle = 6
    }
}

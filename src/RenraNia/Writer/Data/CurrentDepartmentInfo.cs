/*
 * Holds the name and code of the current department as two plain string properties with no
 * validation. COM clients see it only through ICurrentDepartmentInfo, because
 * ClassInterfaceType.None suppresses the generated class interface.
 */
using System;

using System.Windows;


namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 当前部门的信息
    /// </summary>
    [System.Runtime.InteropServices.Guid("00012345-6789-ABCD-EF01-234567890020")]
    [Microsoft.VisualBasic.ComClass(
        "00012345-6789-ABCD-EF01-234567890020",
        "B9C0BC20-EBAF-4C3E-B134-DF1BC5DC9D38")]
    [
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),
    System.Runtime.InteropServices.ComDefaultInterface( typeof( RenraNia.ComInterfaces.ICurrentDepartmentInfo ))
    ]
    [System.Runtime.InteropServices.ComVisible( true )]
    public class CurrentDepartmentInfo : RenraNia.ComInterfaces.ICurrentDepartmentInfo
    {
        /// <summary>
        /// 部门名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// Stays null until a caller assigns a name; the getter supplies no default.
        /// </summary>
        private string _Name = null;
        /// <summary>
        /// 部门编号
        /// </summary>
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// Stays null until assigned, so callers reading ID must allow for null.
        /// </summary>
        private string _ID = null;
    }// public class CurrentDepartmentInfo : RenraNia.ComInterfaces.ICurrentDepartmentInfo
}

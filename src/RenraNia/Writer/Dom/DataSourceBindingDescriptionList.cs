namespace RenraNia.Writer.Dom
{
    using RenraNia.Common;
    using RenraNia.ComInterfaces;
    using Microsoft.VisualBasic;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Data source binding description list/数据源绑定描述列表
    /// </summary>
    [Guid("614D20AD-4ECB-44A8-B584-706CFBAC2006"), ClassInterface(ClassInterfaceType.None), ComDefaultInterface(typeof(IDataSourceBindingDescriptionList)), TypeConverter(typeof(TypeConverterSupportProperties)), ComClass("614D20AD-4ECB-44A8-B584-706CFBAC2006", "BB9EC01B-A78C-45FD-A1CF-83C56606327D"), DCPublishAPI, ComVisible(true)]
    public class DataSourceBindingDescriptionList : List<DataSourceBindingDescription>, IDataSourceBindingDescriptionList
    {
    }
}

using System;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 按名称查找数据类型
    /// </summary>
    internal static class TypeNameHelper
    {
        /// <summary>
        /// 按完整名称取得类型（DesignUtils.GetTypeByName）；找不到时返回空
        /// </summary>
        public static Type GetTypeByName(string typeName)
        {
            return RenraNia.Design.DesignUtils.GetTypeByName(typeName);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Reflection;

namespace RenraNia.Design
{
    /// <summary>
    /// 当前应用程序域中的程序集
    /// </summary>
    public static partial class DesignUtils
    {
        /// <summary>
        /// 当前应用程序域已加载的程序集
        /// </summary>
        /// <param name="includeDynamic">也列出动态生成的程序集</param>
        /// <param name="includeGlobalAssemblyCache">也列出全局程序集缓存中的程序集</param>
        /// <returns>程序集列表，按加载顺序</returns>
        public static List<Assembly> GetAssemblies(bool includeDynamic, bool includeGlobalAssemblyCache)
        {
            List<Assembly> result = new List<Assembly>();
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (includeDynamic == false && asm.IsDynamic)
                {
                    continue;
                }
                if (includeGlobalAssemblyCache == false && asm.GlobalAssemblyCache)
                {
                    continue;
                }
                result.Add(asm);
            }
            return result;
        }
    }
}

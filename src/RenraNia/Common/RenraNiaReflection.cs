using System;

namespace RenraNia.Common
{
    /// <summary>
    /// 按名称查找类型
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class RenraNiaReflection
    {
        /// <summary>
        /// 按完整名称取得类型：先在本程序集和系统程序集中找，再在已加载的程序集中找；找不到时抛出 TypeLoadException
        /// </summary>
        public static Type ResolveType(string typeName)
        {
            Type type = Type.GetType(typeName, false);
            if (type == null)
            {
                type = typeof(RenraNiaReflection).Assembly.GetType(typeName, false);
            }
            if (type == null)
            {
                foreach (System.Reflection.Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = asm.GetType(typeName, false);
                    if (type != null)
                    {
                        break;
                    }
                }
            }
            if (type == null)
            {
                throw new TypeLoadException(typeName);
            }
            return type;
        }
    }
}

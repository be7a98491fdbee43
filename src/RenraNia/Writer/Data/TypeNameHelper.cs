using System;
using System.Collections.Generic;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 按名称查找数据类型
    /// </summary>
    internal static class TypeNameHelper
    {
        private static readonly Dictionary<string, Type> _Types = new Dictionary<string, Type>();

        /// <summary>
        /// 按完整名称取得类型：先在系统程序集中找，再在已加载的程序集中找；找不到时返回空。结果会缓存。
        /// </summary>
        public static Type GetTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            lock (_Types)
            {
                Type type = null;
                if (_Types.TryGetValue(typeName, out type))
                {
                    return type;
                }
                type = Type.GetType(typeName, false);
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
                _Types[typeName] = type;
                return type;
            }
        }
    }
}

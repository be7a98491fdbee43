using System;
using System.Collections.Generic;

namespace RenraNia.Design
{
    /// <summary>
    /// 类型与类型名称的转换
    /// </summary>
    public static partial class DesignUtils
    {
        private static readonly Dictionary<string, Type> _TypesByName = new Dictionary<string, Type>();

        /// <summary>
        /// 类型的完整名称，GetTypeByName 能由它找回类型；空类型为空
        /// </summary>
        public static string GetTypeFullName(Type type)
        {
            return type == null ? null : type.FullName;
        }

        /// <summary>
        /// 按完整名称取得类型：先在系统程序集中找，再在已加载的程序集中找；找不到时返回空。结果会缓存。
        /// </summary>
        public static Type GetTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            lock (_TypesByName)
            {
                Type type = null;
                if (_TypesByName.TryGetValue(typeName, out type))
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
                _TypesByName[typeName] = type;
                return type;
            }
        }
    }
}

using System;
using System.Reflection;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// 按请求给出的程序集和类型创建宿主事件的处理委托：创建该类型的对象，读取它名为事件名称的
    /// 字段或属性（委托）
    /// </summary>
    internal static class EventHandlerFactory
    {
        /// <summary>
        /// 创建事件处理委托
        /// </summary>
        /// <param name="assemblyName">程序集名称</param>
        /// <param name="typeName">类型全名</param>
        /// <param name="eventName">事件名称，即对象中保存委托的字段或属性的名称</param>
        /// <returns>委托；程序集、类型或名称为空，类型或成员不存在，成员不是委托时为null</returns>
        public static Delegate CreateHandler(string assemblyName, string typeName, string eventName)
        {
            if (string.IsNullOrEmpty(assemblyName)
                || string.IsNullOrEmpty(typeName)
                || string.IsNullOrEmpty(eventName))
            {
                return null;
            }
            Type type = Assembly.Load(assemblyName).GetType(typeName, false);
            if (type == null)
            {
                return null;
            }
            object instance = Activator.CreateInstance(type);
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;
            FieldInfo field = type.GetField(eventName, flags);
            if (field != null)
            {
                return field.GetValue(instance) as Delegate;
            }
            PropertyInfo property = type.GetProperty(eventName, flags);
            if (property != null && property.CanRead)
            {
                return property.GetValue(instance, null) as Delegate;
            }
            return null;
        }
    }
}

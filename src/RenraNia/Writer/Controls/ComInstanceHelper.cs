using System;
using System.ComponentModel;
using System.Reflection;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 供COM调用者按名称调用对象方法的辅助类
    /// </summary>
    internal static class ComInstanceHelper
    {
        /// <summary>
        /// 按名称调用对象的公开实例方法。paramters holds the arguments as text separated by
        /// commas (null or empty for none); the first method of that name (ignoring case) with as
        /// many parameters is called, each text converted to its parameter type.
        /// </summary>
        /// <param name="instance">对象实例</param>
        /// <param name="name">方法名称</param>
        /// <param name="paramters">参数文本，逗号分隔</param>
        /// <param name="throwException">出错时是否抛出异常，否则返回空</param>
        /// <returns>方法返回值</returns>
        public static object CallMethodByName(object instance, string name, string paramters, bool throwException)
        {
            if (instance == null)
            {
                throw new ArgumentNullException("instance");
            }
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }
            string[] texts = string.IsNullOrEmpty(paramters) ? new string[0] : paramters.Split(',');
            try
            {
                foreach (MethodInfo method in instance.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
                {
                    ParameterInfo[] ps = method.GetParameters();
                    if (string.Compare(method.Name, name, true) != 0 || ps.Length != texts.Length)
                    {
                        continue;
                    }
                    object[] args = new object[ps.Length];
                    for (int index = 0; index < ps.Length; index++)
                    {
                        Type type = ps[index].ParameterType;
                        args[index] = type == typeof(string) || type == typeof(object)
                            ? texts[index]
                            : TypeDescriptor.GetConverter(type).ConvertFromInvariantString(texts[index]);
                    }
                    return method.Invoke(instance, args);
                }
                throw new MissingMethodException(instance.GetType().FullName, name);
            }
            catch (Exception)
            {
                if (throwException)
                {
                    throw;
                }
                return null;
            }
        }
    }
}

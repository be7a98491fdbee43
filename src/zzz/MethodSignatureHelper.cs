/*
 * Compares method signatures and converts argument arrays to match a method's parameters.
 * AreSignaturesCompatible checks return types, parameter count, parameter types and parameter
 * flags, with an optional relaxed mode that accepts assignable types. HasCompatibleInvokeMethod
 * uses it to test a method against a type's Invoke method, as for delegate types. ConvertArguments
 * caches each method's parameter types in a locked static dictionary, then builds one argument per
 * parameter through z0ZzZzibj.z0zfk.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace zzz
{
    /// <summary>
    /// 提供对方法反射的多处理器缓存的方法
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class MethodSignatureHelper
    {
        /// <summary>
        /// Keyed by MethodInfo and only touched inside a lock on itself in ConvertArguments.
        /// </summary>
        private static readonly Dictionary<MethodInfo, Type[]> _ParameterTypesCache = new Dictionary<MethodInfo, Type[]>();

        /// <summary>
        /// Returned for parameterless methods, so those calls allocate nothing; being zero-length
        /// it cannot be written into.
        /// </summary>
        private readonly static object[] _EmptyObjects = new object[0];

        public MethodSignatureHelper()
        { }

        /// <summary>
        /// 检查两个方法的签名是否兼容。
        /// </summary>
        /// <param name="provider">提供方方法的引用</param>
        /// <param name="requestor">请求方方法的引用</param>
        /// <param name="contravariant">检查时是否启用逆变安全性。</param>
        /// <returns>两个方法的签名是否兼容的标志。</returns>
        public static bool AreSignaturesCompatible(MethodInfo provider, MethodInfo requestor, bool contravariant)
        {
            if (provider == null)
            {
                throw new ArgumentNullException(z0ZzZznkf.z0mdk);
            }
            if (requestor == null)
            {
                throw new ArgumentNullException(z0ZzZzrgf.z0wsk);
            }
            // The same MethodInfo instance is trivially compatible, so the detailed checks are
            // skipped.
            if (object.ReferenceEquals(provider, requestor))
            {
                return true;
            }
            // Type objects are compared by reference. With contravariant set, a differing return
            // type still passes when the provider's return type can hold the requestor's; for
            // example provider object and requestor string passes, the reverse fails.
            if (!object.ReferenceEquals(provider.ReturnType, requestor.ReturnType))
            {
                if (!contravariant)
                {
                    return false;
                }
                if (!provider.ReturnType.IsAssignableFrom(requestor.ReturnType))
                {
                    return false;
                }
            }
            ParameterInfo[] providerParameters = provider.GetParameters();
            ParameterInfo[] requestorParameters = requestor.GetParameters();
            if (providerParameters.Length != requestorParameters.Length)
            {
                return false;
            }
            for (int i = 0; i < providerParameters.Length; i++)
            {
                ParameterInfo providerParameter = providerParameters[i];
                ParameterInfo requestorParameter = requestorParameters[i];
                if (!object.ReferenceEquals(providerParameter.ParameterType, requestorParameter.ParameterType))
                {
                    if (!contravariant)
                    {
                        return false;
                    }
                    // Parameters go the opposite way to return types: the requestor's parameter
                    // type must accept the provider's. For example provider string and requestor
                    // object passes.
                    if (!requestorParameter.ParameterType.IsAssignableFrom(providerParameter.ParameterType))
                    {
                        return false;
                    }
                }
                // ref/out/in, optional and return-value flags must match exactly, even in
                // contravariant mode.
                if (!(providerParameter.IsIn == requestorParameter.IsIn
                    && providerParameter.IsOut == requestorParameter.IsOut
                    && providerParameter.IsOptional == requestorParameter.IsOptional)
                    || providerParameter.IsRetval != requestorParameter.IsRetval)
                {
                    return false;
                }
                // The == operator on object compares references, so default values must be the
                // same object.
                if (!(providerParameter.DefaultValue == requestorParameter.DefaultValue))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 如果指定类型存在名为“Invoke”的方法，则检索该方法（通常用于委托类型）。 
        /// </summary>
        /// <param name="type">目标类型</param>
        /// <param name="method">对方法的引用</param>
        /// <returns>目上标类型是否有与引用方法签名兼容的Invoke方法。</returns>
        public static bool HasCompatibleInvokeMethod(Type type, MethodInfo method)
        {
            if (type == null)
            {
                throw new ArgumentNullException(z0ZzZzykf.z0xdk);
            }
            if (method == null)
            {
                throw new ArgumentNullException(z0ZzZzegf.z0rsk);
            }
            // Type.GetMethod by name throws AmbiguousMatchException when the type has more than
            // one overload of that name. The found method is passed as the provider with
            // contravariant checking on.
            MethodInfo invokeMethod = type.GetMethod(z0ZzZzshf.z0idk);
            return invokeMethod != null && AreSignaturesCompatible(invokeMethod, method, true);
        }

        /// <summary>
        /// 强制类型
        /// </summary>
        /// <param name="method">方法</param>
        /// <param name="arguments">参数</param>
        /// <returns>强制类型后的参数</returns>
        public static object[] ConvertArguments(MethodInfo method, object[] arguments)
        {
            if (method == null)
            {
                throw new ArgumentNullException(z0ZzZzegf.z0rsk);
            }
            Type[] parameterTypes = null;
            // Lookup and insert happen under one lock, so concurrent callers never race on the
            // shared dictionary; the conversion below runs outside it.
            lock (MethodSignatureHelper._ParameterTypesCache)
            {
                if (!MethodSignatureHelper._ParameterTypesCache.TryGetValue(method, out parameterTypes))
                {
                    ParameterInfo[] parameters = method.GetParameters();
                    if ((parameters == null || parameters.Length == 0))
                    {
                        // Storing the shared Type.EmptyTypes instance is what lets the reference
                        // test below pick out parameterless methods.
                        parameterTypes = Type.EmptyTypes;
                    }
                    else
                    {
                        parameterTypes = new Type[parameters.Length];
                        for (int j = 0; j < parameters.Length; j++)
                        {
                            parameterTypes[j] = parameters[j].ParameterType;
                        }
                    }
                    MethodSignatureHelper._ParameterTypesCache[method] = parameterTypes;
                }
            }
            if (parameterTypes == Type.EmptyTypes)
            {
                return MethodSignatureHelper._EmptyObjects;
            }
            object[] result = new object[parameterTypes.Length];
            for (int i = 0; i < parameterTypes.Length; i++)
            {
                Type parameterType = parameterTypes[i];
                // Every slot first gets the single-argument result for its parameter type; it is
                // replaced below only when a matching argument was supplied. For example a method
                // with three parameters and a one-element arguments array fills slot 0 from the
                // argument and slots 1 and 2 from this call. Extra arguments beyond the parameter
                // count are ignored, and a null arguments array is treated like an empty one.
                result[i] = z0ZzZzibj.z0zfk(parameterType);
                if (arguments != null && arguments.Length > i)
                {
                    result[i] = z0ZzZzibj.z0zfk(arguments[i], parameterType);
                }
            }
            return result;
        }
    }
}

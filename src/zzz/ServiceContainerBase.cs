/*
 * Keeps services in a dictionary keyed by the exact registration type, with no parent container,
 * so every promote argument is ignored. Each AddService overload checks that a non-null instance
 * is assignable to its key before storing it, and a later add under the same key replaces the
 * earlier one. A callback registration runs the callback at once and stores its result instead of
 * deferring creation. GetService tries the exact key first and otherwise returns the first stored
 * value that is an instance of the requested type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 提供服务组件容器类
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ServiceContainerBase : IServiceContainer, IServiceProvider
    {
        /// <summary>
        /// 内部服务对象的字典表
        /// </summary>
        private readonly  System.Collections.Generic.Dictionary<System.Type , object>
            services = new Dictionary<Type, object>();

        /// <summary>
        /// 添加一个新服务。
        /// </summary>
        /// <param name="serviceType">要添加的服务类型。</param>
        /// <param name="callback">指向用于创建服务的函数的引用。</param>
        /// <param name="promote">true 则将此请求提升至任何父服务容器；否则，为 false。</param>
        public void AddService(Type serviceType , ServiceCreatorCallback callback , bool promote)
        {
            if( serviceType == null )
            {
                throw new ArgumentNullException("serviceType");
            }
            // A null callback is silently ignored, not rejected.
            if( callback == null )
            {
                return  ;
            }
            // The callback receives this container and the requested type; a null result passes
            // the check and is stored.
            object service = callback(this , serviceType);
            CheckServiceInstance(serviceType, service);
            services[serviceType] = service;
        }

        /// <summary>
        /// 添加一个新服务。
        /// </summary>
        /// <param name="serviceType">要添加的服务类型。</param>
        /// <param name="callback">指向用于创建服务的函数的引用。</param>
        public void AddService(Type serviceType, ServiceCreatorCallback callback)
        {
            this.AddService(serviceType, callback, true);
        }

        /// <summary>
        /// 添加一个新服务。
        /// </summary>
        /// <param name="serviceType">要添加的服务类型。</param>
        /// <param name="serviceInstance">使用的服务的实例。此对象必须与 serviceType 指定的类型相兼容。</param>
        /// <param name="promote">true 则将此请求提升至任何父服务容器；否则，为 false。</param>
        public void AddService(Type serviceType, object serviceInstance, bool promote)
        {
            // Forwards without promote, exactly as the two-argument overload would be called.
            this.AddService(serviceType, serviceInstance);
        }

        /// <summary>
        /// 添加一个新服务。
        /// </summary>
        /// <param name="serviceType">要添加的服务类型。</param>
        /// <param name="serviceInstance">使用的服务的实例。此对象必须与 serviceType 指定的类型相兼容。</param>
        public void AddService(Type serviceType, object serviceInstance)
        {
            if( serviceType == null )
            {
                throw new ArgumentNullException("serviceType");
            }
            // A null instance is allowed and stored, so GetService then returns null for that
            // exact type even if another stored value would match.
            CheckServiceInstance(serviceType, serviceInstance);
            services[serviceType] = serviceInstance;

        }

        /// <summary>
        /// 从服务容器中移除指定类型的服务
        /// </summary>
        /// <param name="serviceType">服务类型</param>
        /// <param name="promote">是否提升到父容器</param>
        public void RemoveService(Type serviceType, bool promote)
        {
            if( serviceType == null )
            {
                throw new ArgumentNullException("serviceType");
            }
            // Removing a type that is not registered does nothing; only the exact key is removed,
            // never an entry that GetService would find through its assignability search.
            if (this.services.ContainsKey(serviceType))
            {
                services.Remove(serviceType);
            }
        }

        /// <summary>
        /// 从服务容器中移除指定类型的服务
        /// </summary>
        /// <param name="serviceType">服务类型</param>
        public void RemoveService(Type serviceType)
        {
            if (serviceType == null)
            {
                throw new ArgumentNullException("serviceType");
            }
            if (this.services.ContainsKey(serviceType))
            {
                services.Remove(serviceType);
            }
        }

        /// <summary>
        /// 校验服务对象
        /// </summary>
        /// <param name="serviceType">服务的类型</param>
        /// <param name="serviceInstance">将要添加的服务对象</param>
        private void CheckServiceInstance(Type serviceType, object serviceInstance)
        {
            // Null skips the check; otherwise, for example, registering a string under
            // typeof(IDisposable) throws InvalidCastException naming both types.
            if (serviceInstance != null)
            {
                if (serviceType.IsInstanceOfType(serviceInstance) == false)
                {
                    throw new InvalidCastException(
                        serviceInstance.GetType().FullName
                        + "类型的对象无法转换到" + serviceType.FullName);
                }//if
            }//if
        }//function

        /// <summary>
        /// 获得服务对象
        /// </summary>
        /// <param name="serviceType">欲提取的服务对象类型</param>
        /// <returns>获得的服务对象实例</returns>
        public object GetService(Type serviceType)
        {
            // A null serviceType throws here, because the dictionary lookup rejects a null key.
            if (this.services.ContainsKey(serviceType))
            {
                return this.services[serviceType];
            }
            else
            {
                // Scans in dictionary enumeration order: an object stored under its concrete class
                // is returned for a request for one of its interfaces, and if several values
                // match, whichever comes first wins.
                foreach (object item in this.services.Values)
                {
                    if (serviceType.IsInstanceOfType(item))
                    {
                        return item;
                    }
                }
                return null;
            }
        }//function 

    }//class 
}//namespace

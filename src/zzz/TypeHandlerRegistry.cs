/*
 * Maps a Type to a z0ZzZzynk handler. A type uses its own registration, or else the nearest
 * registered class up its BaseType chain. GetHandler caches each answer in resolvedHandlers,
 * including a null answer when nothing matches. Register overwrites any earlier entry for that
 * exact type and empties the cache. One shared instance is reachable through GetInstance.
 */
#pragma warning disable
namespace zzz
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class TypeHandlerRegistry
    {
        /// <summary>
        /// Holds cached lookup results. A value can be null, meaning the search already ran and
        /// found nothing.
        /// </summary>
        private Dictionary<Type, z0ZzZzynk> resolvedHandlers;

        /// <summary>
        /// Holds only the explicit registrations, one handler per exact type.
        /// </summary>
        private Dictionary<Type, z0ZzZzynk> registeredHandlers;

        public z0ZzZzynk GetHandler(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(z0ZzZzykf.z0ndk);
            }

            // ContainsKey is used, so a cached null is returned directly without searching again.
            if (resolvedHandlers.ContainsKey(type))
            {
                return resolvedHandlers[type];
            }

            z0ZzZzynk handler = null;
            if (registeredHandlers.ContainsKey(type))
            {
                handler = registeredHandlers[type];
            }
            else
            {
                // Only base classes are searched, not interfaces. For example, if Base is
                // registered, asking for Derived checks Derived, then Base, and returns Base's
                // handler.
                Type baseType = type.BaseType;
                while (baseType != null)
                {
                    bool found = registeredHandlers.ContainsKey(baseType);
                    if (found)
                    {
                        handler = registeredHandlers[baseType];
                        break;
                    }
                    baseType = baseType.BaseType;
                }
            }

            // The result is cached even when it is null, so later calls for this type skip the
            // base-class walk.
            resolvedHandlers[type] = handler;
            return handler;
        }

        /// <summary>
        /// The constructor is public, so other independent registries can still be created
        /// alongside this one.
        /// </summary>
        private static TypeHandlerRegistry instance = new TypeHandlerRegistry();

        public static TypeHandlerRegistry GetInstance()
        {
            return instance;
        }

        public void Register(Type type, z0ZzZzynk handler)
        {
            if (type == null)
            {
                throw new ArgumentNullException(z0ZzZzykf.z0ndk);
            }

            if (handler == null)
            {
                throw new ArgumentNullException(z0ZzZzchf.z0jdk);
            }

            registeredHandlers[type] = handler;
            // Clearing the cache is required because a new registration can change the answer for
            // any subtype already cached.
            resolvedHandlers.Clear();
        }

        public TypeHandlerRegistry()
        {
            registeredHandlers = new Dictionary<Type, z0ZzZzynk>();
            resolvedHandlers = new Dictionary<Type, z0ZzZzynk>();
        }
    }
}

/*
 * Base class and static registry for signing providers. The static constructor creates the list
 * and registers the library-backed provider, so that provider is present before any static member
 * runs. GetProvider matches on Name and falls back to the default set through SetDefault. Current
 * prefers that default and otherwise uses the first registered provider. The base Sign and Verify
 * hash the element's bytes after shifting each byte by its position plus one, and compare the hash
 * with a Base64 attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace zzz
{
    /// <summary>
    /// 更新数字签名接口
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public abstract class SignatureProvider : IDisposable
    {
        /// <summary>
        /// 支持的组件实例列表
        /// </summary>
        private static readonly System.Collections.Generic.List<SignatureProvider> s_providers;

        /// <summary>
        /// 默认签名接口
        /// </summary>
        private static SignatureProvider s_defaultProvider;

        /// <summary>
        /// 构造函数
        /// </summary>
        static SignatureProvider()
        {
            s_defaultProvider = null;
            s_providers = new System.Collections.Generic.List<SignatureProvider>();
            // the signing device's provider, which the sign command names for device signatures
            Register(new CSignatureLibProvider());
        }

        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Name
        {
            get
            {
                return zzz.z0ZzZzhdf.z0jsk;
            }
        }

        /// <summary>
        /// 添加组件支持列表
        /// </summary>
        /// <param name="provider"></param>
        public static void Register(SignatureProvider provider)
        {
            if (provider == null)
            {
                throw new System.ArgumentNullException(zzz.z0ZzZzchf.z0jdk);
            }
            // Registration is keyed by runtime type, so a second instance of an already registered
            // class is dropped silently and the first instance stays in use.
            bool exists = false;
            foreach (SignatureProvider item in s_providers)
            {
                if (item.GetType() == provider.GetType())
                {
                    exists = true;
                    break;
                }
            }
            if (exists)
            {
                return;
            }
            s_providers.Add(provider);
        }

        /// <summary>
        /// 设置默认的安全引擎对象
        /// </summary>
        /// <param name="provider"></param>
        public static void SetDefault(SignatureProvider provider)
        {
            // Null is accepted and clears the default, after which Current falls back to the first
            // registered provider.
            s_defaultProvider = provider;
        }

        /// <summary>
        /// 更新保存文档时的签名信息
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public virtual bool Sign(zzz.z0ZzZzuoj element)
        {
            byte[] b = element.z0gdk();
            int c = 0;
            while (c < b.Length)
            {
                // Each byte is raised by its index plus one and wraps modulo 256, so bytes {0x10,
                // 0xFF} become {0x11, 0x01}.
                b[c] = (byte)(b[c] + c + 1);
                c++;
            }
            byte[] hash = zzz.z0ZzZzgoj.z0zfk(b);
            element.SetAttribute(zzz.z0ZzZzhff.z0aak, System.Convert.ToBase64String(hash));
            bool r = true;
            return r;
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public virtual void Dispose()
        {
        }

        /// <summary>
        /// 打开文档时获取签名引擎对象
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static SignatureProvider GetProvider(string name)
        {
            if (s_providers != null && s_providers.Count > 0)
            {
                foreach (SignatureProvider item in s_providers)
                {
                    // String == is an ordinal, case-sensitive comparison, so names must match
                    // exactly; when nothing matches, the default is returned, which may be null.
                    if (item.Name == name)
                    {
                        return item;
                    }
                }
            }
            return s_defaultProvider;
        }

        public virtual bool IsAvailable()
        {
            return true;
        }

        /// <summary>
        /// 验证文档的签名信息
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public virtual bool Verify(zzz.z0ZzZzuoj element)
        {
            // A null result here counts as a failed verification rather than raising an exception.
            if (element.z0edk() != null)
            {
                byte[] b = element.z0gdk();
                int c = b.Length;
                int e = 0;
                while (e < c)
                {
                    // This must apply exactly the same offset as Sign, otherwise every recomputed
                    // hash would differ from the stored attribute.
                    b[e] = (byte)(b[e] + e + 1);
                    e++;
                }
                string g = System.Convert.ToBase64String(zzz.z0ZzZzgoj.z0zfk(b));
                string h = element.GetAttribute(zzz.z0ZzZzhff.z0aak);
                if (g == h)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        protected SignatureProvider()
        {
        }

        /// <summary>
        /// 当前系统使用的引擎接口
        /// </summary>
        public static SignatureProvider Current
        {
            get
            {
                // The static constructor always registers one provider, so this getter returns a
                // non-null provider even when no default was set.
                if (s_defaultProvider == null)
                {
                    if (s_providers.Count > 0)
                    {
                        return s_providers[0];
                    }
                }
                return s_defaultProvider;
            }
        }
    }
}

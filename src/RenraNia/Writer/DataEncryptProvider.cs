using System;
using System.Collections.Generic;

namespace RenraNia.Writer
{
    /// <summary>
    /// 加密算法提供者
    /// </summary>
#if ! ( JAVA || COMPACT_FRAMEWORK )
    [System.Runtime.InteropServices.ComVisible(false)]
#endif
    public abstract class DataEncryptProvider
    {
        private static readonly Dictionary<string, DataEncryptProvider> _Providers = new Dictionary<string, DataEncryptProvider>();

        /// <summary>
        /// 无加密算法，内部提供者
        /// </summary>
        public static readonly DataEncryptProvider Null
            = new InternalNullDataEncryptProvider();
        private class InternalNullDataEncryptProvider : DataEncryptProvider
        {
            public InternalNullDataEncryptProvider()
            {

            }
            public override bool Decrypt(DataEncryptArgs args)
            {
                args.ResultContent = (byte[])args.SourceData.Clone();
                return true;
            }

            public override bool Encrypt(DataEncryptArgs args)
            {
                args.ResultContent = (byte[])args.SourceData.Clone();
                return true;
            }
        }

        private static DataEncryptProvider _Default = DataEncryptProvider.Null;

        /// <summary>
        /// 默认加密算法提供者
        /// </summary>
        public static DataEncryptProvider Default
        {
            get { return _Default; }
            set { _Default = value; }
        }

        protected DataEncryptProvider()
        {
        }

        /// <summary>
        /// 用算法名称登记加密算法
        /// </summary>
        /// <param name="providerName">加密算法名称</param>
        /// <param name="provider">算法</param>
        public static void AddProvider(
            string providerName
            , DataEncryptProvider provider)
        {
            if (string.IsNullOrEmpty(providerName))
            {
                throw new ArgumentNullException("providerName");
            }
            lock (_Providers)
            {
                _Providers[providerName] = provider;
            }
        }

        /// <summary>
        /// 获得加密解密算法
        /// </summary>
        /// <param name="providerName">加密算法名称</param>
        /// <returns>获得的算法</returns>
        public static DataEncryptProvider GetProvider(
            string providerName)
        {
            lock (_Providers)
            {
                DataEncryptProvider re = null;
                if (_Providers.TryGetValue(
                    providerName
                    , out re))
                {
                    return re;
                }
            }
            return _Default;
        }


        /// <summary>
        /// 加密数据
        /// </summary>
        /// <param name="args">调用参数</param>
        /// <returns>是否成功</returns>
        public abstract bool Encrypt(DataEncryptArgs args);

        /// <summary>
        /// 解密数据
        /// </summary>
        /// <param name="args">调用参数</param>
        /// <returns>是否成功</returns>
        public abstract bool Decrypt(DataEncryptArgs args);
    }  
}

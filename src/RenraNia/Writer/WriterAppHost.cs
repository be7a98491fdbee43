namespace RenraNia.Writer
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Design;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 应用程序宿主。The process-wide host of the editor: its services, the element types
    /// registered by extensions, the connection string manager and the registration entry.
    /// </summary>
    [ComVisible(false)]
    public partial class WriterAppHost
    {
        private static WriterAppHost _Default = null;

        private static readonly object _DefaultLock = new object();

        /// <summary>
        /// 默认实例. Built on first read and then configured once (plugins are loaded into it);
        /// every control without a host of its own shares it.
        /// </summary>
        public static WriterAppHost Default
        {
            get
            {
                if (_Default == null)
                {
                    lock (_DefaultLock)
                    {
                        if (_Default == null)
                        {
                            WriterAppHost host = new WriterAppHost();
                            // Published before it is configured, so a plugin that reads Default
                            // while being configured gets this instance, not a second one.
                            _Default = host;
                            ConfigureDefault(host);
                        }
                    }
                }
                return _Default;
            }
        }

        /// <summary>
        /// Configures the default host once it is built.
        /// </summary>
        static partial void ConfigureDefault(WriterAppHost host);

        /// <summary>
        /// The host a control uses when it has none of its own.
        /// </summary>
        public static WriterAppHost GetDefaultHostImplement()
        {
            return Default;
        }

        /// <summary>
        /// 注册软件. No licence engine is bound to verify a registration code, so no code is
        /// accepted and the copy stays unregistered; nothing is saved, whatever p1 says.
        /// </summary>
        /// <param name="p0">注册码</param>
        /// <param name="p1">是否保存注册码</param>
        /// <returns>是否注册成功</returns>
        public static bool Register(string p0, bool p1)
        {
            return false;
        }

        /// <summary>
        /// 是否正在导出PDF
        /// </summary>
        public static bool ExportingPDF = false;

        /// <summary>
        /// 数据库连接字符串管理器
        /// </summary>
        public static RenraNia.Data.DCConnectionStringManager ConnectionStringManager
        {
            get
            {
                return RenraNia.Data.DCConnectionStringManager.Instance;
            }
        }

        /// <summary>
        /// Element types registered by extensions, by type name and by tag name. Names compare
        /// without case, as the attributes they are read from do; a later registration of a name
        /// replaces the earlier one.
        /// </summary>
        private static readonly Dictionary<string, Type> _ElementTypes
            = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 注册文档元素类型
        /// </summary>
        /// <param name="elementType">元素类型</param>
        /// <param name="tagName">标签名，为空则只按类型名称注册</param>
        public static void RegisterElementType(Type elementType, string tagName = null)
        {
            if (elementType == null)
            {
                throw new ArgumentNullException("elementType");
            }
            lock (_ElementTypes)
            {
                _ElementTypes[elementType.Name] = elementType;
                if (!string.IsNullOrEmpty(tagName))
                {
                    _ElementTypes[tagName] = elementType;
                }
            }
        }

        /// <summary>
        /// The element type registered under the type or tag name p0, or null.
        /// </summary>
        public static Type z0zfk(string p0)
        {
            if (string.IsNullOrEmpty(p0))
            {
                return null;
            }
            lock (_ElementTypes)
            {
                Type result = null;
                _ElementTypes.TryGetValue(p0, out result);
                return result;
            }
        }

        private readonly DorriTraServierContainer _Services = DorriTraServierContainer.Default;

        /// <summary>
        /// 服务容器. The host shares the process-wide container, so a service added through
        /// DorriTraServierContainer.Default is found here too.
        /// </summary>
        public DorriTraServierContainer Services
        {
            get
            {
                return _Services;
            }
        }

        /// <summary>
        /// 获得服务容器
        /// </summary>
        public IServiceContainer GetService()
        {
            return _Services;
        }

        /// <summary>
        /// The directory a file browser starts in: the process's current directory.
        /// </summary>
        public string GetCurrentDirectory()
        {
            return Environment.CurrentDirectory;
        }
    }
}

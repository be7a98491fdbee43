namespace RenraNia.Writer
{
    using RenraNia.Writer.Commands;
    using RenraNia.Writer.Data;

    /// <summary>
    /// The members of the host that name types of the document model and the controls.
    /// </summary>
    public partial class WriterAppHost
    {
        /// <summary>
        /// The default host is handed to the document handler, which loads the plugins into it.
        /// </summary>
        static partial void ConfigureDefault(WriterAppHost host)
        {
            zzz.z0ZzZzzdj.z0kdk().z0oc(host);
        }

        /// <summary>
        /// 预先加载系统配置: runs the library's start-up initialisation now, once per
        /// application domain, instead of at first use.
        /// </summary>
        public static void PreloadSystem()
        {
            zzz.z0ZzZzqmk.z0zfk();
        }

        private WriterCommandContainer _CommandContainer = null;

        /// <summary>
        /// 命令容器, created on first read.
        /// </summary>
        public WriterCommandContainer CommandContainer
        {
            get
            {
                if (_CommandContainer == null)
                {
                    _CommandContainer = new WriterCommandContainer();
                }
                return _CommandContainer;
            }
        }

        private FileSystemDictionary _FileSystems = null;

        /// <summary>
        /// 文件系统列表, created on first read.
        /// </summary>
        public FileSystemDictionary FileSystems
        {
            get
            {
                if (_FileSystems == null)
                {
                    _FileSystems = new FileSystemDictionary();
                }
                return _FileSystems;
            }
        }

        private LinkListProviderList _LinkListProviders = null;

        /// <summary>
        /// 联动列表提供者列表, created on first read.
        /// </summary>
        public LinkListProviderList LinkListProviders
        {
            get
            {
                if (_LinkListProviders == null)
                {
                    _LinkListProviders = new LinkListProviderList();
                }
                return _LinkListProviders;
            }
        }

        /// <summary>
        /// 知识库: the library registered in the services, or null.
        /// </summary>
        public KBLibrary GetKBLibrary()
        {
            return _Services.GetService(typeof(KBLibrary)) as KBLibrary;
        }
    }
}

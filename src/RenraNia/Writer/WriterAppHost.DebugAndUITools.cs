namespace RenraNia.Writer
{
    /// <summary>
    /// The host's debugger and user interaction tools, both found in its services.
    /// </summary>
    public partial class WriterAppHost
    {
        /// <summary>
        /// 调试器: the one registered in the services, or null.
        /// </summary>
        public zzz.z0ZzZzbdj Debuger
        {
            get
            {
                return _Services.GetService(typeof(zzz.z0ZzZzbdj)) as zzz.z0ZzZzbdj;
            }
        }

        /// <summary>
        /// 调试模式: file reads and saves made without a control log their steps to the Debuger
        /// </summary>
        public bool DebugMode { get; set; }

        /// <summary>
        /// 用户交互服务: the one registered in the services under DCUITools.ServiceName, or null.
        /// </summary>
        public RenraNia.WinForms.DCUITools UITools
        {
            get
            {
                return _Services.GetService(RenraNia.WinForms.DCUITools.ServiceName) as RenraNia.WinForms.DCUITools;
            }
        }
    }
}

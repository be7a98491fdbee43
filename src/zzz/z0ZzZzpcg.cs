using System.ComponentModel;

namespace zzz
{
    /// <summary>
    /// InstallFontDialog 的资源管理器：从 InstallFontDialog.resx 读取并应用窗体的资源
    /// </summary>
    internal sealed class z0ZzZzpcg : ComponentResourceManager
    {
        /// <summary>
        /// 建立 InstallFontDialog 的资源管理器
        /// </summary>
        public z0ZzZzpcg()
            : base(typeof(InstallFontDialog))
        {
        }
    }
}

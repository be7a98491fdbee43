using System.ComponentModel;

namespace zzz
{
    /// <summary>
    /// ResourceEditorForm 的资源管理器：从 ResourceEditorForm.resx 读取并应用窗体的资源
    /// </summary>
    internal sealed class z0ZzZzhxg : ComponentResourceManager
    {
        /// <summary>
        /// 建立 ResourceEditorForm 的资源管理器
        /// </summary>
        public z0ZzZzhxg()
            : base(typeof(ResourceEditorForm))
        {
        }
    }
}

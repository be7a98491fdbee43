using System.ComponentModel;

namespace zzz
{
    /// <summary>
    /// LogForm 的资源管理器：从 LogForm.resx 读取并应用窗体的资源
    /// </summary>
    internal sealed class z0ZzZzjcg : ComponentResourceManager
    {
        /// <summary>
        /// 建立 LogForm 的资源管理器
        /// </summary>
        public z0ZzZzjcg()
            : base(typeof(LogForm))
        {
        }
    }
}

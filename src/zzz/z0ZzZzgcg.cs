using System.ComponentModel;

namespace zzz
{
    /// <summary>
    /// AboutForm 的资源管理器：从 AboutForm.resx 读取并应用窗体的资源
    /// </summary>
    internal sealed class z0ZzZzgcg : ComponentResourceManager
    {
        /// <summary>
        /// 建立 AboutForm 的资源管理器
        /// </summary>
        public z0ZzZzgcg()
            : base(typeof(AboutForm))
        {
        }

        /// <summary>
        /// 将资源中以 objectName 开头的值应用到对象的属性上
        /// </summary>
        /// <param name="value">要设置的对象</param>
        /// <param name="objectName">资源名称前缀</param>
        internal void z0zfk(object value, string objectName)
        {
            this.ApplyResources(value, objectName);
        }
    }
}

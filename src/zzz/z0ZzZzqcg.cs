using System.ComponentModel;

namespace zzz
{
    /// <summary>
    /// ParagraphStyleDialog 的资源管理器：从 ParagraphStyleDialog.resx 读取并应用窗体的资源
    /// </summary>
    internal sealed class z0ZzZzqcg : ComponentResourceManager
    {
        /// <summary>
        /// 建立 ParagraphStyleDialog 的资源管理器
        /// </summary>
        public z0ZzZzqcg()
            : base(typeof(ParagraphStyleDialog))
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

        /// <summary>
        /// 获得资源中名为 name 的文本. A name with no entry (a key from an encoded string pool)
        /// gives the name itself, so the item keeps its opaque key as its text.
        /// </summary>
        /// <param name="name">资源名称</param>
        /// <returns>文本</returns>
        internal string z0zfk(string name)
        {
            return this.GetString(name) ?? name;
        }
    }
}

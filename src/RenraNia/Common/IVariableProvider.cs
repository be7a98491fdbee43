using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 变量名称值提供器
    /// </summary>
    [ComVisible(false)]
    public interface IVariableProvider
    {
        /// <summary>
        /// 设置变量值
        /// </summary>
        void Set(string Name, string Value);

        /// <summary>
        /// 获得变量的值
        /// </summary>
        string Get(string Name);

        /// <summary>
        /// 所有的变量名字
        /// </summary>
        string[] AllNames { get; }

        /// <summary>
        /// 判断变量是否存在
        /// </summary>
        bool Exists(string Name);
    }
}

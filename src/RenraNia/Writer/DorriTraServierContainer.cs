/*
 * Holds one shared container in a static field and hands it out through Default; the implicit
 * public constructor still allows separate containers.
 */
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 提供服务组件容器类
    /// </summary>
    [ComVisible(false)]
    public class DorriTraServierContainer : zzz.ServiceContainerBase
    {
        private static readonly DorriTraServierContainer _Default 
            = new DorriTraServierContainer();
        /// <summary>
        /// 默认实例
        /// </summary>
        public static DorriTraServierContainer Default
        {
            get
            {
                return _Default;
            }
        }
    }
}

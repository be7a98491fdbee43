using System.Collections.Generic;

namespace RenraNia.Chart
{
    /// <summary>
    /// 饼图项目集合
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class PieItemCollection : List<PieItem>
    {
        /// <summary>
        /// Stays null when built with the public constructor; only the internal constructor sets an
        /// owner, and nothing here changes it later.
        /// </summary>
        private zzz.z0ZzZzkgj _owner = null;
        /// <summary>
        /// 集合所属的对象
        /// </summary>
        internal zzz.z0ZzZzkgj Owner
        {
            get
            {
                return _owner;
            }
        }

        public PieItemCollection()
        {

        }

        internal PieItemCollection(zzz.z0ZzZzkgj owner)
        {
            this._owner = owner;
        }

    }
}

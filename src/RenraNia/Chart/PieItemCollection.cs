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
        private PieChartEngine _owner = null;
        /// <summary>
        /// 集合所属的对象
        /// </summary>
        internal PieChartEngine Owner
        {
            get
            {
                return _owner;
            }
        }

        public PieItemCollection()
        {

        }

        internal PieItemCollection(PieChartEngine owner)
        {
            this._owner = owner;
        }

        /// <summary>
        /// Adds an item; a collection of a pie gives the item that pie, whose bounds and style
        /// it is laid out and drawn with.
        /// </summary>
        public new void Add(PieItem item)
        {
            if (this._owner != null && item != null)
            {
                item.SetOwner(this._owner);
            }
            base.Add(item);
        }

    }
}

using RenraNia.Drawing;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// The line styles of the normal range's limits.
    /// </summary>
    public partial class AbNormalRangeSettings
    {
        private XPenStyle _NormalRangeDownLineStyle = null;
        /// <summary>
        /// 正常范围下限的线型，为空时不绘制
        /// </summary>
        public XPenStyle NormalRangeDownLineStyle
        {
            get { return _NormalRangeDownLineStyle; }
            set { _NormalRangeDownLineStyle = value; }
        }

        private XPenStyle _NormalRangeUpLineStyle = null;
        /// <summary>
        /// 正常范围上限的线型，为空时不绘制
        /// </summary>
        public XPenStyle NormalRangeUpLineStyle
        {
            get { return _NormalRangeUpLineStyle; }
            set { _NormalRangeUpLineStyle = value; }
        }
    }
}

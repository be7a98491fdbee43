/*
 * Event data pairing a temperature document with one time-line zone; both are set once in the
 * constructor and are exposed only through read-only properties.
 */
namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 时间线区域事件参数
    /// </summary>
    public class TimeLineZoneEventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="document">文档对象</param>
        /// <param name="zone">时间线区域</param>
        public TimeLineZoneEventArgs(
            TemperatureChart.TemperatureDocument document,
            TimeLineZoneInfo zone)
        {
            // Both references are stored as given, null included, and no setter exists to change
            // them later.
            this._Document = document;
            this._Zone = zone;
        }
        /// <summary>
        /// 时间线区域
        /// </summary>
        public TimeLineZoneInfo Zone
        {
            get { return _Zone; }
        }
        /// <summary>
        /// 文档对象
        /// </summary>
        public TemperatureChart.TemperatureDocument Document
        {
            get { return _Document; }
        }
        private TemperatureChart.TemperatureDocument _Document = null;
        private TimeLineZoneInfo _Zone = null;
    }
}

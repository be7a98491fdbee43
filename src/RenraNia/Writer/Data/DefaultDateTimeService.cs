/*
 * Supplies the current time through IDateTimeService by reading the system clock on each call,
 * with nothing cached.
 */
using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Data
{
	/// <summary>
	/// 默认日期和时间服务
	/// </summary>
	[ComDefaultInterface(typeof(IDateTimeService))]
	[ComVisible(false)]
    public class DefaultDateTimeService : IDateTimeService
    {
        public DefaultDateTimeService()
            : base()
        { }

        public DateTime GetNow()
        {
            // This is local time, not UTC, so values follow the machine's time zone and daylight
            // saving.
            return System.DateTime.Now;
        }
    }
}

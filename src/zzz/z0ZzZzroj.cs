/*
 * Keeps an estimate of server time in static state shared by all callers. z0zfk(DateTime) takes
 * syncRoot, records the server time, its offset from the local clock and the current tick count,
 * and marks the clock synchronized. z0ldk then returns local time shifted by that offset while the
 * estimate stays consistent, and plain local time otherwise.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 获得服务器当前时间,减少客户端误差
    /// </summary>
	[EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
	public sealed class z0ZzZzroj
	{
        private static bool synchronized;
        private static long syncTickCount;
        private static readonly object syncRoot = new object();
        private static DateTime serverTime;
        private static long offsetTicks;

        static z0ZzZzroj()
        {
            serverTime = DateTime.Now;
            offsetTicks = 0L;
            syncTickCount = 0L;
            synchronized = false;
        }
		
        public static bool z0zfk() {
			return synchronized;
		}

        public static DateTime z0ldk() {
            lock (syncRoot)
            {
                if (synchronized)
                {
                    DateTime dateTime = serverTime;
                    // Milliseconds elapsed since the sync. For example, server time 10:00:00 given
                    // at local time 10:00:05 sets a 5 s offset, and 3 s later both estimates come
                    // to 10:00:03.
                    long num = Environment.TickCount - syncTickCount;
                    dateTime = dateTime.AddSeconds(num / 1000.0);
                    DateTime dateTime2 = DateTime.Now;
                    dateTime2 = dateTime2.AddTicks(-offsetTicks);
                    // If the local clock has moved more than 2 s against the tick count,
                    // synchronization is cleared and stays off until the next call to
                    // z0zfk(DateTime).
                    if (Math.Abs((dateTime - dateTime2).TotalSeconds) > 2)
                    {
                        synchronized = false;
                        return DateTime.Now;
                    }
                    return dateTime2;
                }
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Writes the flag without taking syncRoot.
        /// </summary>
        public static void z0zfk(bool value) {
			synchronized = value;
		}

        public static void z0zfk(DateTime currentServerTime) {
            lock (syncRoot)
            {
                serverTime = currentServerTime;
                offsetTicks = DateTime.Now.Ticks - serverTime.Ticks;
                syncTickCount = Environment.TickCount;
                synchronized = true;
            }
        }
	}
}

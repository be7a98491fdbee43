using System;
using System.Diagnostics.Contracts;
using RenraNia.TemperatureChart;

namespace zzz
{
    /// <summary>
    /// One segment of the time axis. Left and Width are pixels relative to the chart bounds. Index
    /// is the position in the tick info list: 0 for a collapsed-zone tick, -1 until set.
    /// </summary>
    [ System.Diagnostics.DebuggerDisplay( "StartTime={StartTime},EndTime={EndTime}" ) ]
    internal class TimeScaleTick 
	{
        /// <summary>
        /// 时间刻度信息的显示文本
        /// </summary>
        public string Text = null;
        /// <summary>
        /// 对应数组的绘图内容的序号
        /// </summary>
        public int Index = - 1;
        /// <summary>
        /// 时间刻度信息的附加显示内容
        /// </summary>
        public string ExtraText = null;
        /// <summary>
        /// 时间刻度信息的开始时间
        /// </summary>
        public DateTime StartTime = DateTime.Now;
        /// <summary>
        /// 时间刻度信息的终止时间
        /// </summary>
        public DateTime EndTime = DateTime.Now;
        /// <summary>
        /// 时间刻度信息的开始X坐标
        /// </summary>
        public float Left = 0;
        /// <summary>
        /// 时间刻度信息的宽度
        /// </summary>
        public float Width = 0;
        /// <summary>
        /// 时间刻度信息附加的区域段内容
        /// </summary>
        public TimeLineZoneInfo Zone = null;
    }
}

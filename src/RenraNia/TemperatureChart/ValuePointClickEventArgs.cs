/*
 * Carries the details of a click on a chart value point: the point plus the title line or Y axis
 * it belongs to. The series title and name come from whichever of those two is set, with the title
 * line taking priority.
 */
using System.Runtime.CompilerServices;

namespace RenraNia.TemperatureChart
{
    public class ValuePointClickEventArgs
    {
        /// <summary>
        /// 序列的标题
        /// </summary>
        public string SerialTitle
        {
            // Checks the title line first and falls back to the Y axis, so when both are set the
            // axis title is ignored. Returns null when neither is set.
            get
            {
                if (this.TitleLine != null)
                {
                    return this.TitleLine.Title;
                }
                if (this.YAxis != null)
                {
                    return this.YAxis.Title;
                }
                return null;
            }
        }

        private TitleLineInfo _TitleLine = null ;

 
        public TitleLineInfo TitleLine
        {
            get { return _TitleLine;}
        }


        private ValuePoint _point = null;
 
        public ValuePoint Point
        {
            get { return _point;}
        }


        private YAxisInfo _YAxis = null;
 
        public YAxisInfo YAxis
        {
            get { return _YAxis;}
        }


        public string SerialName
        {
            // Uses the same priority as SerialTitle, so both values always come from the same
            // source object.
            get
            {
                if (this.TitleLine != null)
                {
                    return this.TitleLine.SerialName;
                }
                else if (this.YAxis != null)
                {
                    return this.YAxis.SerialName;
                }
                else
                {
                    return null;
                }
            }
        }
    }
}

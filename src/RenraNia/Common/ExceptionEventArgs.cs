/*
 * Event-argument types that add a timestamp to InputEventArgs' delta and clicks.
 * ExceptionEventArgs can never be built: its constructor runs the base chain with zeros and then
 * always throws NotSupportedException.
 */
using System;

namespace RenraNia.Common
{
    internal class ExceptionEventArgs : TimedEventArgs
    {
        internal ExceptionEventArgs()
            : base(0,0,0)
        {
            throw new NotSupportedException();
        }
    }

    internal abstract class TimedEventArgs : InputEventArgs
    {
        protected TimedEventArgs(
            int delta, 
            int clicks, 
            long timestamp )
            : base(
                delta ,
                clicks )
        {
            // The timestamp is fixed at construction and only read through Timestamp.
            this.m_Timestamp = timestamp;
        }

        private readonly long m_Timestamp ;

        /// <summary>
        /// 获得事件发生时的计时器毫秒数
        /// </summary>
        internal long Timestamp
        {
            get
            {
                return m_Timestamp;
            }
        }
    }
}

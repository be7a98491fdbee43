using System;

namespace RenraNia.Common
{
    /// <summary>
    /// Base of the input event arguments: the wheel delta and the click count of the input that
    /// raised the event.
    /// </summary>
    internal abstract class InputEventArgs : EventArgs
    {
        /// <summary>
        /// Keeps the wheel delta and the click count of the input.
        /// </summary>
        protected InputEventArgs(int delta, int clicks)
        {
            this.m_Delta = delta;
            this.m_Clicks = clicks;
        }

        private readonly int m_Delta;

        private readonly int m_Clicks;
    }
}

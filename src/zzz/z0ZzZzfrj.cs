/*
 * Holds a text buffer, an enabled flag and a z0ZzZzarj owner. The parameterless z0zfk() replaces
 * the buffer with a new empty one, but only when the buffer holds text and at least 100
 * milliseconds have passed since the last replacement.
 */
using System;
using System.Text;

namespace zzz
{
    internal class z0ZzZzfrj
    {
        public void z0zfk(bool value)
        {
            this._enabled = value;
        }
        public void z0zfk()
        {
            this.Flush(true);
        }

        private StringBuilder _buffer = new StringBuilder();

        private bool _enabled = false;

        private int _lastFlushTick = 0;

        private z0ZzZzarj _owner = null;
        public z0ZzZzfrj(z0ZzZzarj owner)
        {
            this._owner = owner;
        }
        /// <summary>
        /// z0zfk() must not be called after z0ldk(), because _buffer is then null.
        /// </summary>
        public void z0ldk()
        {
            this._owner = null;
            this._buffer = null;
        }
        private void Flush(bool checkInterval)
        {
            if (this._buffer.Length == 0)
            {
                return;
            }
            if (checkInterval)
            {
                // Example: a last replacement at tick 1000 and a current tick of 1050 give 50,
                // which is under 100, so the buffer is kept as it is.
                if (Environment.TickCount - this._lastFlushTick < 100)
                {
                    return;
                }
            }
            this._lastFlushTick = Environment.TickCount;
            this._buffer = new StringBuilder();
        }
    }
}

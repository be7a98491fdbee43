using System;
using System.Text;

namespace zzz
{
    internal class TextOutputBuffer
    {
        public bool Enabled
        {
            get
            {
                return this._enabled;
            }
            set
            {
                this._enabled = value;
            }
        }
        public void Flush()
        {
            this.Flush(true);
        }

        private StringBuilder _buffer = new StringBuilder();

        private bool _enabled = false;

        private int _lastFlushTick = 0;

        private z0ZzZzarj _owner = null;
        public TextOutputBuffer(z0ZzZzarj owner)
        {
            this._owner = owner;
        }
        /// <summary>
        /// Flush must not be called after Close, because _buffer is then null.
        /// </summary>
        public void Close()
        {
            this._owner = null;
            this._buffer = null;
        }
        private void Flush(bool checkInterval)
        {
            // An empty buffer returns before _lastFlushTick is touched.
            if (this._buffer.Length == 0)
            {
                return;
            }
            if (checkInterval)
            {
                // Skips a flush less than 100 ms after the previous one and keeps the text.
                // Default unchecked int subtraction still gives elapsed time when TickCount wraps.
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

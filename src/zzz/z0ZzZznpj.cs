using System;

namespace zzz
{
    /// <summary>
    /// A saved state that puts itself back when disposed: disposing an active holder raises
    /// z0sdk once with the holder as the sender, and the handler restores from z0kdk().
    /// </summary>
    internal sealed class z0ZzZznpj : IDisposable
    {
        private object state = null;
        private bool active = false;

        /// <summary>
        /// Raised when the holder is disposed while active.
        /// </summary>
        public EventHandler z0sdk = null;

        /// <summary>The saved state.</summary>
        public object z0kdk()
        {
            return this.state;
        }

        public void z0zfk(object value)
        {
            this.state = value;
        }

        /// <summary>
        /// Makes the holder restore its state when it is disposed.
        /// </summary>
        public void z0ldk()
        {
            this.active = true;
        }

        public void Dispose()
        {
            if (!this.active)
            {
                return;
            }
            // Cleared first, so a second Dispose restores nothing.
            this.active = false;
            EventHandler handler = this.z0sdk;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}

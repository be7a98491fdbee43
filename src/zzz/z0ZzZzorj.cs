using System.Windows.Forms;

namespace zzz
{
    /// <summary>
    /// Splits a shortcut key value into its modifier flags and its key code.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzorj
    {
        private readonly Keys _Keys;

        public z0ZzZzorj(Keys keys)
        {
            this._Keys = keys;
        }

        /// <summary>
        /// Whether the shortcut holds Alt.
        /// </summary>
        public bool z0kdk()
        {
            return (this._Keys & Keys.Alt) == Keys.Alt;
        }

        /// <summary>
        /// Whether the shortcut holds Shift.
        /// </summary>
        public bool z0jdk()
        {
            return (this._Keys & Keys.Shift) == Keys.Shift;
        }

        /// <summary>
        /// Whether the shortcut holds Control.
        /// </summary>
        public bool z0hdk()
        {
            return (this._Keys & Keys.Control) == Keys.Control;
        }

        /// <summary>
        /// The key code without modifiers.
        /// </summary>
        public Keys z0ldk()
        {
            return this._Keys & Keys.KeyCode;
        }
    }
}

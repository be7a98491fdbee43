using System;
using System.Text;

namespace zzz
{
    /// <summary>
    /// Collects the text elements write of themselves (z0nt).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzjqj
    {
        private readonly StringBuilder _Text = new StringBuilder();

        /// <summary>
        /// Appends text; null appends nothing.
        /// </summary>
        public void z0zfk(string text)
        {
            if (text != null)
            {
                _Text.Append(text);
            }
        }

        public override string ToString()
        {
            return _Text.ToString();
        }
    }
}

using System;

namespace zzz
{
    /// <summary>
    /// The text the HTML reader (z0ZzZztpk) cuts its tokens from.
    /// </summary>
    internal class z0ZzZzonj : IDisposable
    {
        private string text;

        /// <summary>
        /// Keeps the text p0.
        /// </summary>
        public z0ZzZzonj(string p0)
        {
            this.text = p0;
        }

        /// <summary>
        /// The p1 characters of the text from index p0.
        /// </summary>
        public string z0zfk(int p0, int p1)
        {
            return this.text.Substring(p0, p1);
        }

        /// <summary>
        /// Drops the text.
        /// </summary>
        public void Dispose()
        {
            this.text = null;
        }
    }
}

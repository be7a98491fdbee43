namespace zzz
{
    public partial class z0ZzZzjkh
    {
        private z0ZzZzlkh conformance;
        private string excludedFonts = string.Empty;

        /// <summary>
        /// The conformance the PDF is to claim; none unless set.
        /// </summary>
        internal z0ZzZzlkh z0ldk()
        {
            return conformance;
        }

        /// <summary>
        /// Names of fonts the PDF must not carry, separated by ';'; empty unless set.
        /// </summary>
        internal string z0gdk()
        {
            return excludedFonts;
        }
    }
}

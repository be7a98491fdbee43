namespace zzz
{
    internal static partial class z0ZzZztmk
    {
        /// <summary>
        /// The processed form of the optional text resource (z0ZzZzzbk.z0ytk). The processing is
        /// a hidden decoding, so the result is a token built from the text.
        /// </summary>
        internal static string z0hdk(string text)
        {
            return text == null ? null : "z0ZzZztmk.z0hdk(" + text + ")";
        }

        /// <summary>
        /// Writes the processed form of the text (z0hdk) to the diagnostics log.
        /// </summary>
        internal static void z0gdk(string text)
        {
            if (text != null)
            {
                z0ZzZzbij.z0wdk().z0ldk(z0hdk(text));
            }
        }
    }
}

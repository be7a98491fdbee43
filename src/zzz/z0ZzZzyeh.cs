using zzz;

namespace zzz
{
	internal static partial class z0ZzZzyeh
	{
        /// <summary>
        /// Gets the name for a Windows language code
        /// </summary>
        /// <returns></returns>
        internal static string GetLanguageName(short languageCode)
        {
            string name = null;
            // The code is cast to ushort, so a negative value such as -1 looks up 65535.
            if (z0zfk().TryGetValue((ushort)languageCode, out name))
            {
                return name;
            }
            else
            {
                // Unknown codes get a fixed default name, never null.
                return z0ZzZzghf.z0wsk;
            }
        }
	}
}

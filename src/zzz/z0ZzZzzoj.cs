using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;

namespace zzz
{
    /// <summary>
    /// String resources: the library's texts by key, and the string entries of an assembly's
    /// .resources streams.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZzzoj
    {
        /// <summary>
        /// The library's text for a key. The texts are not in this library, so the key itself
        /// stands for its text.
        /// </summary>
        public static string z0ldk(string key)
        {
            return key;
        }

        /// <summary>
        /// Every string entry of the assembly's embedded .resources streams, by name. A later
        /// stream's entry replaces an earlier one of the same name. Returns an empty dictionary
        /// for a null assembly or one without such streams.
        /// </summary>
        public static Dictionary<string, string> z0zfk(Assembly asm)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            if (asm == null)
            {
                return result;
            }
            foreach (string name in asm.GetManifestResourceNames())
            {
                if (name.EndsWith(".resources", StringComparison.OrdinalIgnoreCase) == false)
                {
                    continue;
                }
                using (Stream stream = asm.GetManifestResourceStream(name))
                {
                    if (stream == null)
                    {
                        continue;
                    }
                    using (ResourceReader reader = new ResourceReader(stream))
                    {
                        IDictionaryEnumerator e = reader.GetEnumerator();
                        while (e.MoveNext())
                        {
                            string text = e.Value as string;
                            if (text != null)
                            {
                                result[(string)e.Key] = text;
                            }
                        }
                    }
                }
            }
            return result;
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Reads the string entries of a .resources file embedded in an assembly.
    /// </summary>
    [ComVisible(false)]
    internal static class ResourceTable
    {
        /// <summary>
        /// The string entries of the embedded resource resourceName (".resources" is added when
        /// the name lacks it), sorted by name; null when the assembly holds no such resource.
        /// </summary>
        public static SortedDictionary<string, string> GetResources(Assembly assembly, string resourceName)
        {
            if (assembly == null || string.IsNullOrEmpty(resourceName))
            {
                return null;
            }
            Stream stream = assembly.GetManifestResourceStream(resourceName);
            if (stream == null && !resourceName.EndsWith(".resources", StringComparison.OrdinalIgnoreCase))
            {
                stream = assembly.GetManifestResourceStream(resourceName + ".resources");
            }
            if (stream == null)
            {
                return null;
            }
            SortedDictionary<string, string> result = new SortedDictionary<string, string>();
            using (ResourceReader reader = new ResourceReader(stream))
            {
                foreach (DictionaryEntry entry in reader)
                {
                    string value = entry.Value as string;
                    if (value != null)
                    {
                        result[(string)entry.Key] = value;
                    }
                }
            }
            return result;
        }
    }
}

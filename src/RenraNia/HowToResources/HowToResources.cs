using System;
using System.Globalization;
using System.Resources;

namespace RenraNia.HowToResources
{
    /// <summary>
    /// Usage help texts. Their resource file is not in the code base: each text holds its own
    /// name, an opaque key that stays distinct and stable.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class HowToResources
    {
        private static ResourceManager _ResourceManager;

        /// <summary>
        /// The resource manager the texts are read through.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                if (_ResourceManager == null)
                {
                    _ResourceManager = new NameResourceManager();
                }
                return _ResourceManager;
            }
        }

        private sealed class NameResourceManager : ResourceManager
        {
            public override string GetString(string name)
            {
                return name;
            }

            public override string GetString(string name, CultureInfo culture)
            {
                return name;
            }
        }
    }
}

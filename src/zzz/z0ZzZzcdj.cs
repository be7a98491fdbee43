/*
 * Decides once, then caches, whether this code runs from a particular place. It checks a given or
 * resolved assembly's file path for two substrings and, if that fails, checks the host
 * executable's path for either of two others.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class z0ZzZzcdj
    {
        public static bool z0ldk = true;
        public static bool z0kdk = false;
        public static bool z0jdk = false;
        internal static bool z0hdk = false;
        private static int checkState = -1;
        internal static bool z0fdk = false;

        public static bool z0zfk( Assembly assembly = null)
        {
            // -1 means not yet checked. The field is set to 0 before testing, so the result is
            // fixed after the first call and any assembly passed on a later call is ignored.
            if (checkState == -1 )
            {
                checkState = 0;

                if (assembly == null)
                {
                    assembly = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yqj).Assembly;
                }
                if (assembly != null)
                {
                    string location = assembly.Location;
                    // Both substrings must appear at an index above zero, so a match at the very
                    // start of the path is rejected. The executable test below accepts index 0.
                    if (location.IndexOf(z0ZzZzvff.z0psk, StringComparison.OrdinalIgnoreCase) > 0
                        && location.IndexOf(z0ZzZzczg.z0ydk, StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        checkState = 1;
                    }
                }
                if (checkState == 0)
                {
                    string exePath = Application.ExecutablePath;
                    if (exePath != null && exePath.Length > 0)
                    {
                        if (exePath.IndexOf(z0ZzZzoxg.z0kak, StringComparison.OrdinalIgnoreCase)>= 0
                            || exePath.IndexOf(z0ZzZzskf.z0wdk, StringComparison.OrdinalIgnoreCase)>= 0)
                        {
                            checkState = 1;
                        }
                    }
                }
            }
            bool p = checkState == 1;
            return p;
        }
    }
}

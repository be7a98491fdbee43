/*
 * Reports whether Environment.OSVersion is later than 6.1 (Windows 7), computed on first access
 * and cached in a lazily created single instance.
 */
using System;

namespace RenraNia.Common
{
    internal class WindowsUtilities
    {

        private static WindowsUtilities _Current = null ;

        private WindowsUtilities()
        {

            Version ver = System.Environment.OSVersion.Version;
            int mVer = ver.Major;
            // For example 6.2 and 10.0 give true, while 6.1 gives false.
            m_IsNewerThanWin7 = mVer > 6 || (mVer == 6 && ver.Minor > 1);
        }

        private readonly bool m_IsNewerThanWin7 ;
        internal static bool IsNewerThanWin7
        {
            get
            {
                if (_Current == null)
                    _Current = new WindowsUtilities();
                return _Current.m_IsNewerThanWin7;
            }
        }
    }
}

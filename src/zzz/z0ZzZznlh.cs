using System;
using System.Security;
using System.Security.Permissions;

namespace zzz
{
    internal static class PermissionHelper
    {
        /// <summary>
        /// ThreadStatic gives each thread its own cache, so cached answers are never shared between
        /// threads and the list inside needs no lock.
        /// </summary>
        [ThreadStatic]
        private static PermissionCache cache;
        internal static bool IsGranted(IPermission permission)
        {
            // A ThreadStatic field starts null on every thread, so the cache must be created here
            // rather than in an initializer.
            if (cache == null) cache = new PermissionCache();
            return cache.IsGranted(permission);
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal static bool HasUnmanagedCode() { return IsGranted(new SecurityPermission(SecurityPermissionFlag.UnmanagedCode)); }
        [System.Runtime.CompilerServices.SpecialName]
        internal static bool CanUseHdc() { return HasUnmanagedCode() && GraphicsHelper.IsHdcAvailable(); }
        [System.Runtime.CompilerServices.SpecialName]
        internal static bool CanUseScreen() { return HasUnmanagedCode() && GraphicsHelper.IsScreenAvailable(); }
    }
    internal class PermissionCheck
    {
        private IPermission permission;
        private bool? granted;
        /// <summary>
        /// Only SecurityException is turned into false; any other exception from Demand propagates.
        /// </summary>
        private bool TryDemand(IPermission permissionToDemand)
        {
            try
            {
                permissionToDemand.Demand();
                return true;
            }
            catch (SecurityException)
            {
                return false;
            }
        }

        internal PermissionCheck(IPermission permission)
        {
            this.permission = permission;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal bool IsGranted()
        {
            // The first demand decides the answer for the life of this check; later policy changes
            // are not seen.
            if (!granted.HasValue) granted = TryDemand(permission);
            return granted.Value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal IPermission GetPermission() { return permission; }
    }
    internal class PermissionCache
    {
        internal bool IsGranted(IPermission permission)
        {
            PermissionCheck check = Find(permission);
            if (check == null)
            {
                check = new PermissionCheck(permission);
                checks.Add(check);
            }
            return check.IsGranted();

        }
        private System.Collections.Generic.List<PermissionCheck> checks = new System.Collections.Generic.List<PermissionCheck>();
        public PermissionCache() { }
        private PermissionCheck Find(IPermission permission)
        {
            foreach (PermissionCheck check in checks)
            {
                // A stored check is reused when the request has the same type and is a subset of
                // it. A narrower request then gets the broader one's answer. A request with no
                // match adds a new entry, so the list grows with each distinct permission.
                if (check.GetPermission().GetType() == permission.GetType() && permission.IsSubsetOf(check.GetPermission()))
                    return check;
            }
            return null;
        }
    }
}

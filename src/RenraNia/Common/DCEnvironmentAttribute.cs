using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Marks a member that reads the running environment (host, user, time) rather than document state.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    [ComVisible(false)]
    public sealed class DCEnvironmentAttribute : Attribute
    {
    }
}

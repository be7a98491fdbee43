using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// Binds delegates to methods found by name.
    /// </summary>
    [ComVisible(false)]
    internal static class DelegateHelper
    {
        /// <summary>
        /// Binds a delegate of the given type to the named instance method of target. Returns null
        /// when the type or target is null or no matching method exists.
        /// </summary>
        public static Delegate CreateDelegate(Type delegateType, object target, string methodName)
        {
            if (delegateType == null || target == null || string.IsNullOrEmpty(methodName))
            {
                return null;
            }
            return Delegate.CreateDelegate(delegateType, target, methodName, false, false);
        }
    }
}

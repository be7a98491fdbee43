using System;

namespace zzz
{
    /// <summary>
    /// Disposes an object when it is disposable; a null or non-disposable object is left alone.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class DisposeHelper
    {
        public static void SafeDispose(object obj)
        {
            IDisposable disposable = obj as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
    }
}

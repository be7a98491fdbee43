/*
 * Tries once, when the type is first used, to load the assembly named by z0ZzZzrkf.z0mdk and keeps
 * the result. GetAssembly returns null when the file is missing or fails to load; other load
 * exceptions escape the static constructor.
 */
using System.IO;
using System.Reflection;

namespace zzz
{
    internal static class OptionalAssembly
    {
        private static readonly Assembly assembly;
        static OptionalAssembly()
        {
            assembly = TryLoad(z0ZzZzrkf.z0mdk);
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal static Assembly GetAssembly() { return assembly; }

        private static Assembly TryLoad(string assemblyName)
        {
            try
            {
                return System.Reflection.Assembly.Load(assemblyName);
            }
            catch (FileNotFoundException)
            {
                return null;
            }
            catch (FileLoadException)
            {
                return null;
            }
        }
    }
}

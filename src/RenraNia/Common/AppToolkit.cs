using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

namespace RenraNia.Common
{
    /// <summary>
    /// Process-wide state of the runtime's start: the type being initialised, the start thread,
    /// the assemblies registered for type lookups, the shared random numbers and the culture check.
    /// </summary>
    [ComVisible(false)]
    public sealed class AppToolkit
    {
        private static readonly AppToolkit _Current = new AppToolkit();
        private static readonly List<Assembly> _Assemblies = new List<Assembly>();
        private static Random _Random = new Random();

        private AppToolkit()
        {
        }

        /// <summary>
        /// The single instance.
        /// </summary>
        public static AppToolkit Current
        {
            get { return _Current; }
        }

        /// <summary>
        /// The type whose static initialisation is running; null when none is.
        /// </summary>
        public static Type InitializingType { get; set; }

        /// <summary>
        /// The background thread that starts the runtime; null once it has finished.
        /// </summary>
        public static Thread Net20InitThread { get; set; }

        /// <summary>
        /// Adds an assembly whose types ReflectionUtils.GetTypeFromName finds by name.
        /// </summary>
        public static void RegisterAssembyReference(Assembly asm)
        {
            if (asm == null)
            {
                return;
            }
            lock (_Assemblies)
            {
                if (_Assemblies.Contains(asm) == false)
                {
                    _Assemblies.Add(asm);
                }
            }
        }

        /// <summary>
        /// The registered assemblies, in the order they were added.
        /// </summary>
        public static Assembly[] GetRegisteredAssemblies()
        {
            lock (_Assemblies)
            {
                return _Assemblies.ToArray();
            }
        }

        /// <summary>
        /// Gives the shared random numbers a new seed.
        /// </summary>
        internal static void SetRandomSeed(int seed)
        {
            lock (_Current)
            {
                _Random = new Random(seed);
            }
        }

        /// <summary>
        /// A non-negative random number from the shared generator.
        /// </summary>
        public static int CreateRandom()
        {
            lock (_Current)
            {
                return _Random.Next();
            }
        }

        /// <summary>
        /// Floating numbers are written and parsed with '.' as decimal separator. When the current
        /// culture uses another one, this thread and new threads get a copy of the culture with '.'.
        /// </summary>
        public void CheckCultureForFloatingNumber()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            if (culture.NumberFormat.NumberDecimalSeparator == ".")
            {
                return;
            }
            CultureInfo fixedCulture = (CultureInfo)culture.Clone();
            fixedCulture.NumberFormat.NumberDecimalSeparator = ".";
            fixedCulture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture = fixedCulture;
            CultureInfo.DefaultThreadCurrentCulture = fixedCulture;
        }
    }
}

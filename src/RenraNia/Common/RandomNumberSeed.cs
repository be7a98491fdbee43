using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Seeds the shared random numbers of AppToolkit: making one reseeds them from the clock and
    /// the process id, so processes started together draw different numbers.
    /// </summary>
    [ComVisible(false)]
    public sealed class RandomNumberSeed
    {
        public RandomNumberSeed()
        {
            AppToolkit.SetRandomSeed(Environment.TickCount ^ (Process.GetCurrentProcess().Id << 16));
        }
    }
}

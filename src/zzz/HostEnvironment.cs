/*
 * Answers whether the process runs without an interactive user: true when
 * Environment.UserInteractive is false or when OptionalProperty yields a non-null value. The check
 * goes through a private probe held in a static field behind the IEnvironmentProbe interface.
 */
using System;

namespace zzz
{
    internal static class HostEnvironment
    {
        private static IEnvironmentProbe probe = new EnvironmentProbe();

        [System.Runtime.CompilerServices.SpecialName]
        internal static bool IsNonInteractive() { return probe.IsNonInteractive(); }

        private class EnvironmentProbe : IEnvironmentProbe
        {
            [System.Runtime.CompilerServices.SpecialName]
            internal bool HasPropertyValue()
            {
                return OptionalProperty.GetValue() != null;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public bool IsNonInteractive()
            {
                return !Environment.UserInteractive || HasPropertyValue();
            }
        }
        internal interface IEnvironmentProbe
        {
            [System.Runtime.CompilerServices.SpecialName]
            bool IsNonInteractive();
        }
    }
}

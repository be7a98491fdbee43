using System;

namespace zzz
{
    /// <summary>
    /// Marks a field that holds a licence state; it carries no data.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal sealed class z0ZzZzwvh : Attribute
    {
    }
}

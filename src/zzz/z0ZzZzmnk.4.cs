using System;

namespace zzz
{
    internal partial class z0ZzZzmnk : IDisposable
    {
    }
}

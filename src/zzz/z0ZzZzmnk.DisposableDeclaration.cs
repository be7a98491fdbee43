namespace zzz
{
    using System;
    
    
    internal partial class z0ZzZzmnk : System.IDisposable
    {
    }
}

using System;
using RenraNia.Writer.Dom;
using RenraNia.Printing;
using RenraNia.Drawing;

namespace zzz {
    partial class z0ZzZzabk : IDisposable
    {
    }
}

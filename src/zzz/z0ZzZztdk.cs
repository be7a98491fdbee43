using System;

namespace zzz
{
    /// <summary>
    /// Raised by the ODT importer (z0ZzZzrdk) when the package is encrypted and
    /// ThrowODTEncryptionedException is set.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class z0ZzZztdk : Exception
    {
        public z0ZzZztdk(string message)
            : base(message)
        {
        }
    }
}

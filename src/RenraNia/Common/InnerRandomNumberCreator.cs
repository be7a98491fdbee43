using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Making one draws a first number from the shared generator of AppToolkit.
    /// </summary>
    [ComVisible(false)]
    public sealed class InnerRandomNumberCreator
    {
        public InnerRandomNumberCreator()
        {
            AppToolkit.CreateRandom();
        }
    }
}

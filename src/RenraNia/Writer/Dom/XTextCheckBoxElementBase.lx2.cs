using System;
using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextCheckBoxElementBase
    {
        /// <summary>
        /// CheckValue, the value a checked box gives (the expression engine reads it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string z0zdk()
        {
            return this.CheckValue;
        }
    }
}

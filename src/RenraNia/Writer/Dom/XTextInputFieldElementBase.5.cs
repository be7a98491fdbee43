using System;
using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextInputFieldElementBase
    {
        /// <summary>
        /// InnerValue, the field's value (the serializers, list links and expressions read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0hdk()
        {
            return this.InnerValue;
        }
    }
}

using System;

namespace zzz
{
    public sealed partial class XDependencyProperty
    {
        /// <summary>
        /// Only Register makes properties; it has checked the arguments.
        /// </summary>
        private XDependencyProperty(int index1, Type ownerType1, string name1, Type valueType1, object defaultValue1)
        {
            _index = index1;
            _ownerType = ownerType1;
            _name = name1;
            _valueType = valueType1;
            _defaultValue = defaultValue1;
        }
    }
}

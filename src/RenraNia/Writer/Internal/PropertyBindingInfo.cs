/*
 * Holds the name, property descriptor, binding kind and data type for one property binding. Each
 * field can be set either through its public property or through the matching internal Set method,
 * and both write the same field.
 */
using System;
using System.ComponentModel;
namespace RenraNia.Writer.Internal
{
    /// <summary>
    /// 属性绑定信息
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class PropertyBindingInfo
    {
        private string _Name = null;
        private PropertyDescriptor _Descriptor = null;
        /// <summary>
        /// Starts as Default until Kind or SetKind changes it.
        /// </summary>
        private PropertyBindingKind _Kind = PropertyBindingKind.Default;
        private Type _DataType = null;

        public PropertyBindingInfo()
        {
        }

        public PropertyBindingKind Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }

        public Type DataType
        {
            get { return _DataType; }
            set { _DataType = value; }
        }

        public PropertyDescriptor Descriptor
        {
            get { return _Descriptor; }
            set { _Descriptor = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        internal PropertyDescriptor GetDescriptor()
        {
            return _Descriptor;
        }

        internal string GetName()
        {
            return _Name;
        }

        internal void SetDataType(Type type)
        {
            _DataType = type;
        }

        internal void SetKind(int kind)
        {
            // The int is cast without a range check, so a number outside the defined
            // PropertyBindingKind members is stored as it is.
            _Kind = (PropertyBindingKind)kind;
        }

        internal void SetName(string name)
        {
            _Name = name;
        }
    }
}

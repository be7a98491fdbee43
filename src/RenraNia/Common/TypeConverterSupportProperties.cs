/*
 * Type converter that lets a property grid expand an object into its own properties, while
 * declaring that the object cannot be converted to string.
 */
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System;

namespace RenraNia.Common
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TypeConverterSupportProperties : TypeConverter
    {

        public TypeConverterSupportProperties()
            : base()
        {

        }


        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return false;
            }
            else
            {
                // Other destination types are left to the base TypeConverter.
                return base.CanConvertTo(context, destinationType);
            }
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // Returns the value's properties through TypeDescriptor, filtered by the attributes
            // the grid passes in.
            PropertyDescriptorCollection ps = TypeDescriptor.GetProperties(value, attributes);
            return ps;
        }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }


    }
}

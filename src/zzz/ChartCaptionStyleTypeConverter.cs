/*
 * Lets property editors expand a ChartCaptionStyle into its sub-properties.
 */
using System;
using System.ComponentModel;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class ChartCaptionStyleTypeConverter : System.ComponentModel.TypeConverter
    {

        public override bool GetPropertiesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }
        public override System.ComponentModel.PropertyDescriptorCollection GetProperties(System.ComponentModel.ITypeDescriptorContext context, object Value, System.Attribute[] attributes)
        {
            // The properties come from the type that z0ZzZzsxg.z0zfk returns for z0ZzZzmvg.z0cij
            // rather than from the Value instance, filtered by the given attributes.
            return System.ComponentModel.TypeDescriptor.GetProperties(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cij), attributes);
        }
    }
}

using System;
using System.ComponentModel;
using System.Reflection;

namespace RenraNia.Common
{
    public abstract partial class XDependencyObject
    {
        /// <summary>
        /// CopyProperties for content styles, whose settings are fields rather than a property table:
        /// copies each setting of <paramref name="p0"/> that differs from a new style's into
        /// <paramref name="p1"/>; where <paramref name="replaceOldValue"/> is false a setting that
        /// <paramref name="p1"/> already has (not at its default) is kept. The style index is not a
        /// setting and is not copied.
        /// </summary>
        /// <returns>复制的属性个数</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int z0zfk_caldavel20250110151206(
            RenraNia.Drawing.ContentStyle p0,
            RenraNia.Drawing.ContentStyle p1,
            bool replaceOldValue)
        {
            if (p0 == p1 || p0 == null || p1 == null)
            {
                return 0;
            }
            RenraNia.Drawing.ContentStyle defaults = new RenraNia.Drawing.ContentStyle();
            int result = 0;
            foreach (FieldInfo field in typeof(RenraNia.Drawing.ContentStyle).GetFields(
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (field.Name == "intIndex")
                {
                    continue;
                }
                object defaultValue = field.GetValue(defaults);
                object value = field.GetValue(p0);
                if (object.Equals(value, defaultValue))
                {
                    continue;
                }
                if (replaceOldValue == false && !object.Equals(field.GetValue(p1), defaultValue))
                {
                    continue;
                }
                // Cloned as CopyProperties does, so the two styles do not share a value.
                if (value is ICloneable)
                {
                    value = ((ICloneable)value).Clone();
                }
                field.SetValue(p1, value);
                result++;
            }
            return result;
        }
    }
}

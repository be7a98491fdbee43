/*
 * Sorts Type objects alphabetically by namespace-qualified full name or by short name, through
 * either comparer interface.
 */
namespace RenraNia.Writer
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class TypeNameComparer : IComparer<Type>, IComparer
    {
        /// <summary>
        /// Starts true, so the parameterless constructor compares full names.
        /// </summary>
        private readonly bool useFullName = true;

        public TypeNameComparer(bool useFullName)
        {
            this.useFullName = useFullName;
        }

        public TypeNameComparer()
        {
        }

        int IComparer.Compare(object x, object y)
        {
            // Non-generic calls cast both arguments to Type and reuse the generic comparison.
            return this.Compare((Type) x, (Type) y);
        }

        public int Compare(Type x, Type y)
        {
            if (this.useFullName)
            {
                // string.Compare is culture-sensitive here, and a null name sorts first.
                return string.Compare(x.FullName, y.FullName);
            }
            return string.Compare(x.Name, y.Name);
        }
    }
}

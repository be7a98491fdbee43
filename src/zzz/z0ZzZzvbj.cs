using System;
using System.ComponentModel;

namespace zzz
{
    /// <summary>
    /// One value of a content style (a style property) as the form model writes it: the key of
    /// the dictionary DocumentContentStyle.z0jdk() gives.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class z0ZzZzvbj
    {
        private readonly PropertyDescriptor property;

        internal z0ZzZzvbj(PropertyDescriptor property)
        {
            if (property == null)
            {
                throw new ArgumentNullException("property");
            }
            this.property = property;
        }

        /// <summary>
        /// The style property's name: the key the value is written under.
        /// </summary>
        public string z0ldk()
        {
            return this.property.Name;
        }

        public override bool Equals(object obj)
        {
            z0ZzZzvbj other = obj as z0ZzZzvbj;
            return other != null && other.property.Name == this.property.Name;
        }

        public override int GetHashCode()
        {
            return this.property.Name.GetHashCode();
        }

        public override string ToString()
        {
            return this.property.Name;
        }
    }
}

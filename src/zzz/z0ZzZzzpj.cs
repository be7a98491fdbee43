using System;
using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// Base class for reading and writing the properties of an object
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzzpj
    {
        /// <summary>
        /// One cached instance per type, shared process-wide. Nothing in this class adds to it or
        /// locks it, so callers that fill it must coordinate their own access.
        /// </summary>
        private static Dictionary<Type, z0ZzZzzpj> instances = new Dictionary<Type, z0ZzZzzpj>();

        [System.Runtime.CompilerServices.SpecialName]
        public static Dictionary<Type, z0ZzZzzpj> z0zfk()
        {
            return instances;
        }


        /// <summary> 
        ///  array of property names 
        /// </summary>
        protected string[] z0hdk = null;

        /// <summary> 
        ///  size of property array
        /// </summary> 
        protected int z0gdk = 0;


        [System.Runtime.CompilerServices.SpecialName]
        public virtual string[] z0ldk()
        {
            return z0hdk;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public virtual int z0kdk()
        {
            return z0gdk;
        }

        /// <summary>
        /// Returns the position of the first name that matches in the z0ldk() array, or -1 when the
        /// array is null, empty or has no match. A subclass that overrides z0ldk changes what is
        /// searched.
        /// </summary>
        public int z0zfk(string name, bool ignoreCase = false)
        {
            string[] names = z0ldk();
            if (names != null && names.Length > 0)
            {
                for (int i = 0; i < names.Length; i++)
                {
                    // With ignoreCase true this is a culture-sensitive comparison, not an ordinal
                    // one.
                    if(string.Compare(names[i], name, ignoreCase) == 0)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }



        /// <summary>
        /// Reads the properties of an object
        /// </summary>
        /// <param name="serializer">serializer</param>
        /// <param name="instance">object</param>
        public virtual void z0cq(z0ZzZzxpj serializer, object instance) { }

        /// <summary>
        /// Writes the properties of an object
        /// </summary>
        /// <param name="serializer">serializer</param>
        /// <param name="instance">object</param>
        public virtual void z0vq(z0ZzZzxpj serializer, object instance) { }
    }
}

using System;

namespace zzz
{

    /// <summary>
    /// Container for weak referenced objects as an Equals() virtual implemetation support.
    /// </summary>
    internal class WeakKey
    {
        /// <summary>
        /// Cached object hash code.
        /// </summary>
        private int hashCode;

        /// <summary>
        /// Weak reference to compared object.
        /// </summary>
        private WeakReference reference;



        /// <summary>
        /// Initializes a new instance of the WeakKey class.
        /// </summary>
        /// <param name="other">Object to compare.</param>
        internal WeakKey(object other)
        {
            // other must be non-null, because its GetHashCode is called next.
            reference = new WeakReference(other);
            // The hash is captured now so it stays stable after the target is collected, as hashed
            // collections require.
            hashCode = other.GetHashCode();
        }

        /// <summary>
        /// Gets hash code.
        /// </summary>
        /// <returns>Hash code.</returns>
        public override int GetHashCode()
        {
            return hashCode;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">Object to compare.</param>
        /// <returns>True if obj is of the same type and refers to the same live object.</returns>
        public override bool Equals(object obj)
        {
            // The exact type must match, so a WeakKey never equals a ColoredWeakKey.
            if (null == obj || obj.GetType() != GetType())
            {
                return false;
            }

            // The local holds the target through the comparison. Once the target is collected,
            // Equals returns false even against itself.
            object targetObject = reference.Target;
            return reference.IsAlive && targetObject == ((WeakKey)obj).reference.Target;
        }
    }
}

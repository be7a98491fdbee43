using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// A dictionary key made of three values: two keys are equal when all three values are equal.
    /// </summary>
    internal struct z0ZzZzglh<T1, T2, T3>
    {
        private readonly T1 first;
        private readonly T2 second;
        private readonly T3 third;

        internal z0ZzZzglh(T1 first, T2 second, T3 third)
        {
            this.first = first;
            this.second = second;
            this.third = third;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is z0ZzZzglh<T1, T2, T3>))
            {
                return false;
            }
            z0ZzZzglh<T1, T2, T3> other = (z0ZzZzglh<T1, T2, T3>)obj;
            return EqualityComparer<T1>.Default.Equals(first, other.first)
                && EqualityComparer<T2>.Default.Equals(second, other.second)
                && EqualityComparer<T3>.Default.Equals(third, other.third);
        }

        public override int GetHashCode()
        {
            int hash = EqualityComparer<T1>.Default.GetHashCode(first);
            hash = hash * 31 + EqualityComparer<T2>.Default.GetHashCode(second);
            return hash * 31 + EqualityComparer<T3>.Default.GetHashCode(third);
        }
    }
}

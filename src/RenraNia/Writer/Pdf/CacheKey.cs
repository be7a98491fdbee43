using System.Collections.Generic;

namespace RenraNia.Writer.Pdf
{
    /// <summary>
    /// A dictionary key of four values: two keys are equal when each value equals its counterpart.
    /// </summary>
    internal sealed class CacheKey<T1, T2, T3, T4>
    {
        private readonly T1 first;
        private readonly T2 second;
        private readonly T3 third;
        private readonly T4 fourth;

        internal CacheKey(T1 first, T2 second, T3 third, T4 fourth)
        {
            this.first = first;
            this.second = second;
            this.third = third;
            this.fourth = fourth;
        }

        public override bool Equals(object obj)
        {
            CacheKey<T1, T2, T3, T4> other = obj as CacheKey<T1, T2, T3, T4>;
            return other != null
                && EqualityComparer<T1>.Default.Equals(first, other.first)
                && EqualityComparer<T2>.Default.Equals(second, other.second)
                && EqualityComparer<T3>.Default.Equals(third, other.third)
                && EqualityComparer<T4>.Default.Equals(fourth, other.fourth);
        }

        public override int GetHashCode()
        {
            int hash = EqualityComparer<T1>.Default.GetHashCode(first);
            hash = hash * 31 + EqualityComparer<T2>.Default.GetHashCode(second);
            hash = hash * 31 + EqualityComparer<T3>.Default.GetHashCode(third);
            return hash * 31 + EqualityComparer<T4>.Default.GetHashCode(fourth);
        }
    }
}

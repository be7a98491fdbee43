using zzz;

namespace RenraNia.Writer.Pdf
{
    /// <summary>
    /// A dictionary key of four values: the four-item tuple Quadruple under the name the caches use
    /// (two keys are equal when each value equals its counterpart).
    /// </summary>
    internal sealed class CacheKey<T1, T2, T3, T4> : Quadruple<T1, T2, T3, T4>
    {
        internal CacheKey(T1 first, T2 second, T3 third, T4 fourth)
            : base(first, second, third, fourth)
        {
        }
    }
}

/*
 * Caches hatch patterns so repeated hatch fills reuse one PDF paint. On a miss it builds the
 * pattern through HatchPattern.Create(...).CreatePattern with the shared resource context and
 * stores it.
 */
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using zzz;

namespace RenraNia.Writer.Pdf
{
    /// <summary>
    /// 阴影画刷图案缓存
    /// </summary>
    internal class HatchPatternCache
    {
        private readonly z0ZzZzneh context;

        internal z0ZzZzyhh GetPattern(z0ZzZzljh brush, z0ZzZzrfh bounds)
        {
            // Key is both brush colors as ARGB ints, the hatch style and the bounds, so equal
            // colors share a pattern but the same brush at new bounds builds another.
            CacheKey<int, int, HatchStyle, z0ZzZzrfh> key = new CacheKey<int, int, HatchStyle, z0ZzZzrfh>(
                brush.z0kdk().ToArgb(),
                brush.z0zfk().ToArgb(),
                brush.z0ldk(),
                bounds);
            z0ZzZzyhh pattern;
            if (!patterns.TryGetValue(key, out pattern))
            {
                pattern = HatchPattern.Create(brush).CreatePattern(bounds, context);
                patterns.Add(key, pattern);
            }
            return pattern;
        }

        /// <summary>
        /// Entries are never removed; the map grows for the lifetime of the cache.
        /// </summary>
        private readonly IDictionary<CacheKey<int, int, HatchStyle, z0ZzZzrfh>, z0ZzZzyhh> patterns
            = new Dictionary<CacheKey<int, int, HatchStyle, z0ZzZzrfh>, z0ZzZzyhh>();

        internal HatchPatternCache(z0ZzZzneh context)
        {
            this.context = context;
        }
    }
}

/*
 * Caches one shading per pair of start and end colours, so a colour pair used again reuses the
 * same shading object; its function list is tied to the shared resources.
 */
using System.Drawing;
using System.Collections.Generic;

namespace zzz
{
    internal class z0ZzZzjoh
    {
        private readonly z0ZzZzneh resources;
        private readonly IDictionary<ulong, z0ZzZzphh> shadings = new Dictionary<ulong, z0ZzZzphh>();
        internal z0ZzZzjoh(z0ZzZzneh resources)
        {
            this.resources = resources;
        }
        private static readonly z0ZzZzgfh unitRange = new z0ZzZzgfh(0.0, 1.0);
        internal z0ZzZzphh z0zfk(Color startColor, Color endColor)
        {
            // The start colour's ARGB value is shifted into the high 32 bits and the end colour's
            // value is added, so the ordered colour pair selects the cache entry.
            ulong key = ((ulong)startColor.ToArgb() << 32) + (ulong)endColor.ToArgb();
            z0ZzZzphh shading;
            if (!this.shadings.TryGetValue(key, out shading))
            {
                ElementList<PdfBoundedFunction> functions = new ElementList<PdfBoundedFunction>(this.resources.z0zfk());
                // The function takes one input range of 0 to 1 and gives three outputs, each 0 to
                // 1. Exponent 1 makes the blend linear, so at t = 0.5 each component lies halfway
                // between the two colours.
                functions.Add(new PdfExponentialFunction(z0ZzZzddf.z0eek(startColor).GetComponents(), z0ZzZzddf.z0eek(endColor).GetComponents(), 1.0, new z0ZzZzgfh[] { unitRange }, new z0ZzZzgfh[] { unitRange, unitRange, unitRange }));
                // The shading axis runs from (0, 0) to (1, 0).
                shading = new z0ZzZzphh(new z0ZzZzqfh(0.0, 0.0), new z0ZzZzqfh(1.0, 0.0), functions);
                this.shadings.Add(key, shading);
            }
            return shading;
        }
    }
}

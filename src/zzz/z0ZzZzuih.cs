/*
 * Holds the shared objects that one writer draws with: an output, resources, a colour shading
 * cache, two value-keyed state caches, a hatch pattern cache and a content object, and hands each
 * out through its accessor. The resources are reachable both through the z0ZzZzadh interface and
 * directly through z0hdk. Disposal releases the content object and, only when it is owned, the
 * output.
 */
namespace zzz
{
    internal class z0ZzZzuih : z0ZzZzhth, z0ZzZzadh
    {
        private readonly RenraNia.Writer.Pdf.HatchPatternCache target;
        private readonly z0ZzZzzuh output;
        private readonly z0ZzZzkoh opacityStates;
        private readonly bool ownsOutput;
        private readonly z0ZzZzloh alphaStates;
        private readonly z0ZzZzneh resources;
        private readonly z0ZzZzjoh shadings;
        private readonly z0ZzZzdoh content;
        /// <summary>
        /// The interface's setter ignores the value passed to it.
        /// </summary>
        void z0ZzZzadh.z0zfk(z0ZzZzzgh value)
        {
        }
        internal z0ZzZzloh z0zfk()
        {
            return this.alphaStates;
        }
        internal z0ZzZzkoh z0ldk()
        {
            return this.opacityStates;
        }
        internal z0ZzZzzuh z0kdk()
        {
            return this.output;
        }
        z0ZzZzneh z0ZzZzadh.z0zfk()
        {
            return this.resources;
        }
        internal z0ZzZzneh z0hdk()
        {
            return this.resources;
        }
        internal z0ZzZzjoh z0gdk()
        {
            return this.shadings;
        }
        internal RenraNia.Writer.Pdf.HatchPatternCache z0fdk()
        {
            return this.target;
        }
        /// <summary>
        /// A false disposing flag releases nothing. Owned output gets z0jdk before Dispose, and
        /// that order is kept; the content object is disposed whether or not the output is owned.
        /// </summary>
        protected override void z0ij(bool disposing)
        {
            if (!disposing)
            {
                return;
            }
            if (this.ownsOutput)
            {
                this.output.z0jdk();
                this.output.Dispose();
            }
            this.content.Dispose();
        }
        internal z0ZzZzdoh z0ddk()
        {
            return this.content;
        }
    }
}

/*
 * Holds the output that all PDF writing goes through. WriteObject is virtual so a file writer can
 * record where each object lands.
 */
namespace zzz
{
    internal class PdfWriterBase
    {
        private readonly z0ZzZzgqh output;
        protected void WriteEndMarker()
        {
            output.z0zfk(z0ZzZzxzg.z0rak);
        }

        /// <summary>
        /// Wraps the raw stream in the output type before storing it.
        /// </summary>
        internal PdfWriterBase(z0ZzZzwlh stream) : this(z0ZzZzgqh.z0zfk(stream))
        {
        }

        internal virtual z0ZzZziwh WriteObject(ValueEntry value)
        {
            return output.z0zfk(value);
        }

        internal z0ZzZzgqh GetOutput()
        {
            return output;
        }

        internal PdfWriterBase(z0ZzZzgqh output)
        {
            this.output = output;
        }

        /// <summary>
        /// Returns the same output as GetOutput.
        /// </summary>
        internal z0ZzZzgqh Output()
        {
            return output;
        }
    }
}

/*
 * Adds the filter name and parameter entries that describe a stream's encoding to its dictionary.
 * Subclasses supply the stream object and the encoded bytes.
 */
namespace zzz
{
    internal abstract class PdfStreamEncoderBase
    {
        private readonly System.Collections.Generic.IList<z0ZzZzqhh> filters;
        internal abstract z0ZzZzwwh CreateStream(PdfDictionary dictionary);

        internal abstract byte[] Data();

        /// <summary>
        /// With no filters the dictionary is left unchanged. With one filter, its name and
        /// parameters are stored as single values. With more, both go in as parallel sequences in
        /// list order. For example, two filters give two-element name and parameter sequences.
        /// Parameters are built against the dictionary's Writer.
        /// </summary>
        internal void AddFilterEntries(PdfDictionary dictionary)
        {
            ObjectReferenceTable objects = dictionary.Writer;
            int count = filters.Count;
            switch (count)
            {
                case 0:
                    return;
                case 1:
                    z0ZzZzqhh filter = filters[0];
                    dictionary.Add(z0ZzZzvhf.z0jdk, new PdfName(filter.z0zs()));
                    dictionary.Set(z0ZzZzkjf.z0ksk, filter.z0xs(objects));
                    return;
            }
            object[] names = new object[count];
            object[] parameters = new object[count];
            for (int index = 0; index < count; index++)
            {
                z0ZzZzqhh filter = filters[index];
                names[index] = new PdfName(filter.z0zs());
                parameters[index] = filter.z0xs(objects);
            }
            dictionary.Add(z0ZzZzvhf.z0jdk, new ObjectSequence(names));
            dictionary.Add(z0ZzZzkjf.z0ksk, new ObjectSequence(parameters));
        }

        protected PdfStreamEncoderBase(System.Collections.Generic.IList<z0ZzZzqhh> filters)
        {
            this.filters = filters;
        }
    }
}

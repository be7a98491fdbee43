using System.IO;
using RenraNia.Writer.Dom;

namespace zzz
{
    public static partial class z0ZzZzpmk
    {
        /// <summary>
        /// Reads a whole document written by z0qdk(TextWriter, XTextDocument): the root object
        /// carries the document's type name and then its properties.
        /// </summary>
        public static void z0qdk(TextReader textReader, XTextDocument document)
        {
            z0ZzZznmk reader = new z0ZzZznmk(textReader);
            try
            {
                // Moves onto the root object; anything before it (nothing, in what the writer
                // produces) is passed over.
                while (reader.z0cfk())
                {
                    if (((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.StartObject)
                    {
                        z0ZzZzpmk.z0qdk(reader, document);
                        break;
                    }
                }
            }
            finally
            {
                reader.ClearStringTable();
            }
            // Gives the images their data from the document's shared list, as the XML reader
            // does after reading.
            z0ZzZzcmk.z0ldk(document);
        }
    }
}

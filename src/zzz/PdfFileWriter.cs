/*
 * Writes a whole PDF file to an output. The constructor writes the version line and fixed header
 * bytes, then reserves object 0. Every object written through WriteObject has its output position
 * recorded by object number. Close then writes the document objects, any pending ones, the
 * cross-reference table built from those positions, the trailer, the table's start offset and the
 * end marker, in that order. offsets is sorted, so the table comes out in ascending object order.
 */
namespace zzz
{
    internal class PdfFileWriter : PdfWriterBase
    {
        private readonly PdfDocumentProperties document;
        private readonly ObjectReferenceTable objects;
        private System.Collections.Generic.SortedDictionary<int, long> offsets = new System.Collections.Generic.SortedDictionary<int, long>();
        private static byte[] header;
        static PdfFileWriter()
        {
            byte[] bytes = new byte[7];
            z0ZzZzpvg.z0zfk(bytes, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0sjj), z0ZzZzmvg.z0kaj);
            header = bytes;
        }

        /// <summary>
        /// Close must be called once, after all content is added. The table offset is taken only
        /// after every object is out, since the table has to list all of them. references[0]
        /// becomes the trailer's info entry and references[1] its root.
        /// </summary>
        internal ObjectReferenceTable Close()
        {
            z0ZzZzzeh[] references = document.WriteObjects(objects);
            objects.Flush();
            WritePendingObjects();
            long crossReferenceOffset = WriteCrossReferenceTable();
            WriteTrailer(references[0], references[1]);
            // The number written after this keyword is the position where the cross-reference
            // table starts.
            GetOutput().z0zfk(z0ZzZzbjf.z0psk);
            GetOutput().z0zfk(crossReferenceOffset.ToString(System.Globalization.CultureInfo.InvariantCulture));
            WriteEndMarker();
            GetOutput().z0zfk();
            return objects;
        }

        /// <summary>
        /// The header is written here, so it comes before any object and all recorded offsets count
        /// from the start of the file. The table is given WriteObject, so objects it writes also
        /// get their offsets recorded.
        /// </summary>
        internal PdfFileWriter(z0ZzZzwlh stream, PdfDocumentProperties document, z0ZzZzbfh version) : base(stream)
        {
            this.document = document;
            objects = new ObjectReferenceTable(GetOutput(), WriteObject);
            objects.Attach(document.GetCatalog());
            // Object 0 with generation 65535 is reserved before any real object is numbered.
            objects.AddPlaceholder(0, 65535);
            GetOutput().z0zfk(GetVersionHeader(version) + z0ZzZzvxg.z0csk);
            GetOutput().z0zfk(header);
        }

        /// <summary>
        /// Any version not listed falls through to the default header text.
        /// </summary>
        private static string GetVersionHeader(z0ZzZzbfh version)
        {
            string text = default;
            switch (version)
            {
                case z0ZzZzbfh.Pdf11:
                    text = z0ZzZzmkf.z0nsk;
                    break;
                case z0ZzZzbfh.Pdf12:
                    text = z0ZzZzyxg.z0aak;
                    break;
                case z0ZzZzbfh.Pdf13:
                    text = z0ZzZzlhf.z0adk;
                    break;
                case z0ZzZzbfh.Pdf14:
                    text = z0ZzZzbff.z0ysk;
                    break;
                case z0ZzZzbfh.Pdf15:
                    text = z0ZzZzuff.z0gdk;
                    break;
                case z0ZzZzbfh.Pdf16:
                    text = z0ZzZzahf.z0nsk;
                    break;
                case z0ZzZzbfh.Pdf17:
                    text = z0ZzZzkdf.z0ydk;
                    break;
                default:
                    text = z0ZzZzpjf.z0oak;
                    break;
            }
            return text;
        }

        private void WriteSection(int firstNumber, System.Collections.Generic.List<string> entries)
        {
            // The section line gives the first object number and the entry count, and the entries
            // follow it.
            GetOutput().z0zfk(z0ZzZzgzg.z0jdk, new object[] { firstNumber, entries.Count });
            foreach (string entry in entries) GetOutput().z0zfk(entry);
        }

        private void WriteTrailer(z0ZzZzzeh info, z0ZzZzzeh root)
        {
            GetOutput().z0zfk(z0ZzZzvgf.z0rsk);
            PdfDictionary trailer = new PdfDictionary(null);
            // The size entry counts the recorded objects plus one for object 0.
            trailer.Add(z0ZzZzzhf.z0esk, offsets.Count + 1);
            // The info entry is optional and is left out when null.
            if (info != null) trailer.Add(z0ZzZzihf.z0adk, info);
            trailer.Add(z0ZzZzngf.z0gdk, document.GetFileId());
            trailer.Add(z0ZzZzbkf.z0qsk, root);
            GetOutput().z0zfk(trailer, -1);
        }

        internal ObjectReferenceTable Objects()
        {
            return objects;
        }

        private void WritePendingObjects()
        {
            System.Collections.Generic.IEnumerator<ValueEntry> pending = objects.ValueEntries;
            try
            {
                while (pending.MoveNext()) WriteObject(pending.Current);
            }
            finally
            {
                if (pending != null) z0ZzZzpvg.z0zfk(pending);
            }
        }

        /// <summary>
        /// Numbers run in one section while they stay consecutive, and a gap closes it. The list
        /// starts with object 0's entry. For example, keys 1, 2, 3, 5 write a section starting at 0
        /// with 4 entries, then a section starting at 5 with 1 entry. The return value is the
        /// output position before the table keyword.
        /// </summary>
        private long WriteCrossReferenceTable()
        {
            long offset = GetOutput().z0fdk();
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
            GetOutput().z0zfk(z0ZzZzvlf.z0vak);
            System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<int, long>> enumerator = offsets.GetEnumerator();
            try
            {
                int lastNumber = 0;
                int firstNumber = 0;
                System.Collections.Generic.List<string> entries = new System.Collections.Generic.List<string>() { z0ZzZzagf.z0hsk };
                while (enumerator.MoveNext())
                {
                    System.Collections.Generic.KeyValuePair<int, long> entry = enumerator.Current;
                    // Pre-incrementing gives the number that would follow the previous one. A
                    // mismatch means a gap.
                    if (++lastNumber != entry.Key)
                    {
                        WriteSection(firstNumber, entries);
                        lastNumber = entry.Key;
                        firstNumber = entry.Key;
                        entries.Clear();
                    }
                    entries.Add(string.Format(culture, z0ZzZzszg.z0qak, entry.Value));
                }
                WriteSection(firstNumber, entries);
            }
            finally
            {
                if (enumerator != null) z0ZzZzpvg.z0zfk(enumerator);
            }
            return offset;
        }

        internal override z0ZzZziwh WriteObject(ValueEntry value)
        {
            // SortedDictionary.Add throws if an object number is written twice.
            z0ZzZziwh entry = base.WriteObject(value);
            offsets.Add(entry.z0ldk(), entry.z0zfk());
            objects.SetEntry(entry, true);
            return entry;
        }

        /// <summary>
        /// Releases the reference table and drops the recorded offsets. A repeated call skips the
        /// offsets step, since offsets is already null.
        /// </summary>
        internal void Release()
        {
            if (objects != null)
            {
                objects.z0ddk();
                if (offsets == null)
                {
                    return;
                }
                offsets.Clear();
                offsets = null;
            }
        }
    }
}

/*
 * Holds a font's list of name records and answers family-name and PostScript-name lookups, caching
 * each answer in a field until z0ij clears the table. A lookup scans Records in list order and
 * returns the first record whose platform, encoding, language and name numbers all match. When
 * isModified is set, z0dg rebuilds the table bytes: a header, then one fixed-size entry per record
 * carrying a running offset, then each record's raw data in the same order.
 */
namespace zzz
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;

    internal class NameTable : z0ZzZzcrh
    {
        private static readonly string StringResource1 = z0ZzZzqjf.z0qdk;
        private static readonly string StringResource2 = z0ZzZzwgf.z0usk;
        internal static readonly string TableName = z0ZzZzklf.z0jak;
        private string macFamilyName;
        private string postScriptName;
        private bool isModified;
        public readonly FontStyle Style;
        public readonly List<NameRecord> Records;
        public readonly string FontName;
        private string windowsFamilyName;

        internal string PostScriptName()
        {
            if (this.postScriptName == null)
            {
                // The lookup key is platform 1, encoding 0, language 0, name 6. A miss yields
                // string.Empty, which is not null, so the miss is cached too and the scan is not
                // repeated.
                this.postScriptName = this.FindName((z0ZzZztrh) 1, (z0ZzZzwrh) 0, (z0ZzZzerh) 0, (z0ZzZzrrh) 6);
            }
            return this.postScriptName;
        }

        internal string WindowsFamilyName()
        {
            if (this.windowsFamilyName == null)
            {
                this.windowsFamilyName = this.FindName((z0ZzZztrh) 3, (z0ZzZzwrh) 1, (z0ZzZzerh) 1033, (z0ZzZzrrh) 1);
            }
            return this.windowsFamilyName;
        }

        /// <summary>
        /// Uses the same platform 3 and name 1 numbers as WindowsFamilyName but ignores encoding
        /// and language, and compares with the case-sensitive ordinal string == operator.
        /// </summary>
        internal bool ContainsFamilyName(string p0)
        {
            foreach (NameRecord nrh in this.Records)
            {
                if (((nrh.PlatformNumber() == 3) && (nrh.NameNumber() == 1)) && (nrh.Value() == p0))
                {
                    return true;
                }
            }
            return false;
        }

        private string FindName(z0ZzZztrh p0, z0ZzZzwrh p1, z0ZzZzerh p2, z0ZzZzrrh p3)
        {
            foreach (NameRecord nrh in this.Records)
            {
                if ((((nrh.PlatformNumber() == ((int) p0)) && (nrh.EncodingId() == p1)) && (nrh.LanguageId() == p2)) && (nrh.NameNumber() == ((int) p3)))
                {
                    return nrh.Value();
                }
            }
            return string.Empty;
        }

        protected override void z0dg()
        {
            short num;
            z0ZzZzjth nrh = default(z0ZzZzjth);
            NameRecord nrh2;
            base.z0dg();
            if (this.isModified)
            {
                nrh = base.z0kdk();
                nrh.z0zfk((short) 0);
                num = (short) this.Records.Count;
                nrh.z0zfk(num);
                // The storage offset is the header size plus twelve bytes per record, which
                // assumes each short takes two bytes; for three records it is 6 + 3 * 12 = 42.
                nrh.z0zfk((short) (6 + (num * 12)));
                short num3 = 0;
                using (List<NameRecord>.Enumerator enumerator = this.Records.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        nrh2 = enumerator.Current;
                        nrh.z0zfk((short) nrh2.PlatformNumber());
                        nrh.z0zfk((short) nrh2.EncodingId());
                        nrh.z0zfk((short) nrh2.LanguageId());
                        nrh.z0zfk((short) nrh2.NameNumber());
                        num = (nrh2.Data() == null) ? ((short) 0) : ((short) nrh2.Data().Length);
                        nrh.z0zfk(num);
                        nrh.z0zfk(num3);
                        // Offsets accumulate data lengths in list order. For example, lengths 10,
                        // 0 (null data) and 4 give offsets 0, 10 and 10, which matches the second
                        // loop because it skips null data.
                        num3 = (short) (num3 + num);
                    }
                }
                foreach (NameRecord nrh3 in this.Records)
                {
                    if (nrh3.Data() != null)
                    {
                        nrh.z0zfk(nrh3.Data());
                    }
                }
            }
        }

        protected override void z0ij(bool p0)
        {
            base.z0ij(p0);
            this.windowsFamilyName = null;
            this.macFamilyName = null;
            this.Records.Clear();
            this.postScriptName = null;
        }

        internal string MacFamilyName()
        {
            if (this.macFamilyName == null)
            {
                this.macFamilyName = this.FindName((z0ZzZztrh) 1, (z0ZzZzwrh) 0, (z0ZzZzerh) 0, (z0ZzZzrrh) 1);
            }
            return this.macFamilyName;
        }
    }
}

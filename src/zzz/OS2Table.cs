/*
 * Holds the metric, classification and coverage fields of a font's OS/2 table, exposes some of
 * them through accessors, and answers two bit tests: one on codePageRange1 and one on the
 * embedding flags. When isModified is set, z0dg writes all fields after base.z0dg() in a fixed
 * order, and the version field decides how many trailing fields follow. The private flag enums
 * only name bit positions, so a field can still hold bits that have no named member.
 */
namespace zzz
{
    using System;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;

    internal class OS2Table : z0ZzZzcrh
    {
        private WidthClass widthClass;
        private z0ZzZzngh panose;
        private UnicodeRange4Flags unicodeRange4;
        private short superscriptXOffset;
        private short lastCharIndex;
        private short winDescent;
        /// <summary>
        /// subscriptXSize and subscriptYSize are ints, unlike the other subscript and superscript
        /// metrics, but z0dg narrows both to short when writing.
        /// </summary>
        private int subscriptXSize;
        private short subscriptXOffset;
        private UnicodeRange2Flags unicodeRange2;
        private CodePageRange1Flags codePageRange1;
        private short strikeoutPosition;
        /// <summary>
        /// Written as a string through the z0zfk overload, between the Unicode ranges and the
        /// selection flags.
        /// </summary>
        private string vendorId;
        private short subscriptYOffset;
        private short strikeoutSize;
        private short firstCharIndex;
        private short typoLineGap;
        private z0ZzZzhgh familyClass;
        private UnicodeRange1Flags unicodeRange1;
        private short averageCharWidth;
        private short defaultChar;
        private short superscriptYOffset;
        private short typoDescender;
        private short maxContext;
        private short xHeight;
        private EmbeddingFlags embeddingFlags;
        private short weightClass;
        private short winAscent;
        private short superscriptYSize;
        private short superscriptXSize;
        private short typoAscender;
        private UnicodeRange3Flags unicodeRange3;
        private short capHeight;
        /// <summary>
        /// Gates z0dg: while this is false, the override writes nothing past base.z0dg().
        /// </summary>
        private bool isModified;
        private short breakChar;
        private CodePageRange2Flags codePageRange2;
        /// <summary>
        /// Controls how long the written record is in z0dg: a value of 1 or more adds the two code
        /// page ranges, and 2 or more also adds the five fields from xHeight to maxContext.
        /// </summary>
        private TableVersion version;
        private int subscriptYSize;
        private SelectionFlags selection;
        internal static readonly string TableName = z0ZzZzmff.z0eak;

        internal short WinAscent()
        {
            return this.winAscent;
        }

        internal short SubscriptYOffset()
        {
            return this.subscriptYOffset;
        }

        internal z0ZzZzngh Panose()
        {
            return this.panose;
        }

        /// <summary>
        /// Delegates the test of Bit31 in codePageRange1 to z0ZzZzalh.z0kdk, passing the flag boxed
        /// as Enum.
        /// </summary>
        internal bool IsSymbolCodePage()
        {
            return z0ZzZzalh.z0kdk(this.codePageRange1, (Enum) CodePageRange1Flags.Bit31);
        }

        internal short SubscriptXOffset()
        {
            return this.subscriptXOffset;
        }

        internal short WinDescent()
        {
            return this.winDescent;
        }

        /// <summary>
        /// Masks the embedding flags with 0x80 directly: 0x88 gives true and 0x08 gives false, and
        /// no other bit affects the result.
        /// </summary>
        internal bool FsTypeBit7Set()
        {
            return ((this.embeddingFlags & EmbeddingFlags.Bit7) != 0);
        }

        protected override void z0dg()
        {
            base.z0dg();
            if (this.isModified)
            {
                z0ZzZzjth nrh = base.z0kdk();
                // Fields go out in a fixed order through one writer: enum fields are cast to
                // short, and the four Unicode ranges are cast from uint to int for the int
                // overload z0kdk.
                nrh.z0zfk((short) this.version);
                nrh.z0zfk(this.averageCharWidth);
                nrh.z0zfk(this.weightClass);
                nrh.z0zfk((short) this.widthClass);
                nrh.z0zfk((short) this.embeddingFlags);
                nrh.z0zfk((short) this.subscriptXSize);
                nrh.z0zfk((short) this.subscriptYSize);
                nrh.z0zfk(this.subscriptXOffset);
                nrh.z0zfk(this.subscriptYOffset);
                nrh.z0zfk(this.superscriptXSize);
                nrh.z0zfk(this.superscriptYSize);
                nrh.z0zfk(this.superscriptXOffset);
                nrh.z0zfk(this.superscriptYOffset);
                nrh.z0zfk(this.strikeoutSize);
                nrh.z0zfk(this.strikeoutPosition);
                nrh.z0zfk((short) this.familyClass);
                // Panose writes its own bytes into the shared writer here, so they land between
                // familyClass and unicodeRange1.
                this.panose.z0zfk(nrh);
                nrh.z0kdk((int) this.unicodeRange1);
                nrh.z0kdk((int) this.unicodeRange2);
                nrh.z0kdk((int) this.unicodeRange3);
                nrh.z0kdk((int) this.unicodeRange4);
                nrh.z0zfk(this.vendorId);
                nrh.z0zfk((short) this.selection);
                nrh.z0zfk(this.firstCharIndex);
                nrh.z0zfk(this.lastCharIndex);
                nrh.z0zfk(this.typoAscender);
                nrh.z0zfk(this.typoDescender);
                nrh.z0zfk(this.typoLineGap);
                nrh.z0zfk(this.winAscent);
                nrh.z0zfk(this.winDescent);
                // Version 0 stops after winDescent and version 1 adds the two code page ranges.
                // Versions 2, 3 and 4 all write the same five extra fields, because no branch
                // tests for anything above 2.
                if ((int) this.version >= 1)
                {
                    nrh.z0kdk((int) this.codePageRange1);
                    nrh.z0kdk((int) this.codePageRange2);
                }
                if ((int) this.version >= 2)
                {
                    nrh.z0zfk(this.xHeight);
                    nrh.z0zfk(this.capHeight);
                    nrh.z0zfk(this.defaultChar);
                    nrh.z0zfk(this.breakChar);
                    nrh.z0zfk(this.maxContext);
                }
            }
        }

        internal short SuperscriptXSize()
        {
            return this.superscriptXSize;
        }

        /// <summary>
        /// Values run from 0 to 4, but z0dg only compares the numeric value against 1 and 2, so any
        /// value cast in, named or not, follows those two thresholds.
        /// </summary>
        private enum TableVersion
        {
            Version0 = 0,
            Version1 = 1,
            Version2 = 2,
            Version3 = 3,
            Version4 = 4
        }

        /// <summary>
        /// Values run from 1 to 9 with no zero member, so a zero-initialized widthClass holds an
        /// unnamed value; z0dg writes it as a short either way.
        /// </summary>
        private enum WidthClass
        {
            UltraCondensed = 1,
            ExtraCondensed = 2,
            Condensed = 3,
            SemiCondensed = 4,
            Medium = 5,
            SemiExpanded = 6,
            Expanded = 7,
            ExtraExpanded = 8,
            UltraExpanded = 9
        }

        /// <summary>
        /// Names bits 16 through 31 of the second code page range; the field is stored as uint and
        /// written as int.
        /// </summary>
        [Flags]
        private enum CodePageRange2Flags : uint
        {
            None = 0,
            Bit16 = 0x10000,
            Bit17 = 0x20000,
            Bit18 = 0x40000,
            Bit19 = 0x80000,
            Bit20 = 0x100000,
            Bit21 = 0x200000,
            Bit22 = 0x400000,
            Bit23 = 0x800000,
            Bit24 = 0x1000000,
            Bit25 = 0x2000000,
            Bit26 = 0x4000000,
            Bit27 = 0x8000000,
            Bit28 = 0x10000000,
            Bit29 = 0x20000000,
            Bit30 = 0x40000000,
            Bit31 = 0x80000000
        }

        /// <summary>
        /// Names only bits 0 to 8, 16 to 21 and 29 to 31, and IsSymbolCodePage reads Bit31. Unnamed
        /// bits are still kept and written, since a Flags enum can hold any value of its underlying
        /// type.
        /// </summary>
        [Flags]
        private enum CodePageRange1Flags : uint
        {
            None = 0,
            Bit0 = 1,
            Bit1 = 2,
            Bit2 = 4,
            Bit3 = 8,
            Bit4 = 0x10,
            Bit5 = 0x20,
            Bit6 = 0x40,
            Bit7 = 0x80,
            Bit8 = 0x100,
            Bit16 = 0x10000,
            Bit17 = 0x20000,
            Bit18 = 0x40000,
            Bit19 = 0x80000,
            Bit20 = 0x100000,
            Bit21 = 0x200000,
            Bit29 = 0x20000000,
            Bit30 = 0x40000000,
            Bit31 = 0x80000000
        }

        /// <summary>
        /// Uses int as its underlying type, unlike the uint range enums, and names bits 0 to 9.
        /// z0dg narrows it to short, and FsTypeBit7Set reads bit 7.
        /// </summary>
        [Flags]
        private enum EmbeddingFlags
        {
            None = 0,
            Bit0 = 1,
            Bit1 = 2,
            Bit2 = 4,
            Bit3 = 8,
            Bit4 = 0x10,
            Bit5 = 0x20,
            Bit6 = 0x40,
            Bit7 = 0x80,
            Bit8 = 0x100,
            Bit9 = 0x200
        }

        /// <summary>
        /// Names bits 0 to 26 of the fourth Unicode range, while the other three range enums name
        /// all 32 bits.
        /// </summary>
        [Flags]
        private enum UnicodeRange4Flags : uint
        {
            None = 0,
            Bit0 = 1,
            Bit1 = 2,
            Bit2 = 4,
            Bit3 = 8,
            Bit4 = 0x10,
            Bit5 = 0x20,
            Bit6 = 0x40,
            Bit7 = 0x80,
            Bit8 = 0x100,
            Bit9 = 0x200,
            Bit10 = 0x400,
            Bit11 = 0x800,
            Bit12 = 0x1000,
            Bit13 = 0x2000,
            Bit14 = 0x4000,
            Bit15 = 0x8000,
            Bit16 = 0x10000,
            Bit17 = 0x20000,
            Bit18 = 0x40000,
            Bit19 = 0x80000,
            Bit20 = 0x100000,
            Bit21 = 0x200000,
            Bit22 = 0x400000,
            Bit23 = 0x800000,
            Bit24 = 0x1000000,
            Bit25 = 0x2000000,
            Bit26 = 0x4000000
        }

        /// <summary>
        /// Names all 32 bits of the third Unicode range; it is stored as uint so Bit31 fits, then
        /// written through the int overload.
        /// </summary>
        [Flags]
        private enum UnicodeRange3Flags : uint
        {
            None = 0,
            Bit0 = 1,
            Bit1 = 2,
            Bit2 = 4,
            Bit3 = 8,
            Bit4 = 0x10,
            Bit5 = 0x20,
            Bit6 = 0x40,
            Bit7 = 0x80,
            Bit8 = 0x100,
            Bit9 = 0x200,
            Bit10 = 0x400,
            Bit11 = 0x800,
            Bit12 = 0x1000,
            Bit13 = 0x2000,
            Bit14 = 0x4000,
            Bit15 = 0x8000,
            Bit16 = 0x10000,
            Bit17 = 0x20000,
            Bit18 = 0x40000,
            Bit19 = 0x80000,
            Bit20 = 0x100000,
            Bit21 = 0x200000,
            Bit22 = 0x400000,
            Bit23 = 0x800000,
            Bit24 = 0x1000000,
            Bit25 = 0x2000000,
            Bit26 = 0x4000000,
            Bit27 = 0x8000000,
            Bit28 = 0x10000000,
            Bit29 = 0x20000000,
            Bit30 = 0x40000000,
            Bit31 = 0x80000000
        }

        /// <summary>
        /// Names only 2, 4, 8, 0x100 and 0x200. Other bits, including 1, can still be present in
        /// the field and are written unchanged apart from the cast to short.
        /// </summary>
        [Flags]
        private enum SelectionFlags
        {
            None = 0,
            Underscore = 2,
            Negative = 4,
            Outlined = 8,
            UseTypoMetrics = 0x100,
            Wws = 0x200
        }

        [Flags]
        private enum UnicodeRange1Flags : uint
        {
            None = 0,
            Bit0 = 1,
            Bit1 = 2,
            Bit2 = 4,
            Bit3 = 8,
            Bit4 = 0x10,
            Bit5 = 0x20,
            Bit6 = 0x40,
            Bit7 = 0x80,
            Bit8 = 0x100,
            Bit9 = 0x200,
            Bit10 = 0x400,
            Bit11 = 0x800,
            Bit12 = 0x1000,
            Bit13 = 0x2000,
            Bit14 = 0x4000,
            Bit15 = 0x8000,
            Bit16 = 0x10000,
            Bit17 = 0x20000,
            Bit18 = 0x40000,
            Bit19 = 0x80000,
            Bit20 = 0x100000,
            Bit21 = 0x200000,
            Bit22 = 0x400000,
            Bit23 = 0x800000,
            Bit24 = 0x1000000,
            Bit25 = 0x2000000,
            Bit26 = 0x4000000,
            Bit27 = 0x8000000,
            Bit28 = 0x10000000,
            Bit29 = 0x20000000,
            Bit30 = 0x40000000,
            Bit31 = 0x80000000
        }

        [Flags]
        private enum UnicodeRange2Flags : uint
        {
            None = 0,
            Bit0 = 1,
            Bit1 = 2,
            Bit2 = 4,
            Bit3 = 8,
            Bit4 = 0x10,
            Bit5 = 0x20,
            Bit6 = 0x40,
            Bit7 = 0x80,
            Bit8 = 0x100,
            Bit9 = 0x200,
            Bit10 = 0x400,
            Bit11 = 0x800,
            Bit12 = 0x1000,
            Bit13 = 0x2000,
            Bit14 = 0x4000,
            Bit15 = 0x8000,
            Bit16 = 0x10000,
            Bit17 = 0x20000,
            Bit18 = 0x40000,
            Bit19 = 0x80000,
            Bit20 = 0x100000,
            Bit21 = 0x200000,
            Bit22 = 0x400000,
            Bit23 = 0x800000,
            Bit24 = 0x1000000,
            Bit25 = 0x2000000,
            Bit26 = 0x4000000,
            Bit27 = 0x8000000,
            Bit28 = 0x10000000,
            Bit29 = 0x20000000,
            Bit30 = 0x40000000,
            Bit31 = 0x80000000
        }
    }
}

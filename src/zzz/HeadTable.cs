/*
 * Keeps the fields of a font's head table and exposes the glyph bounding box, units per em and
 * index-to-location format. When isModified is set, it writes every field back through the writer
 * obtained from base.z0kdk(). That write runs after base.z0dg() and emits the fields in a fixed
 * order, so anything that parses them by position depends on that order being kept.
 */
namespace zzz
{
    using System;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;

    internal class HeadTable : z0ZzZzcrh
    {
        private bool isModified;
        private readonly short glyphDataFormat;
        private readonly short unitsPerEm;
        private readonly int fontRevision;
        private readonly z0ZzZznrh indexToLocFormat;
        private readonly long created;
        private readonly long modified;
        private readonly short lowestRecPpem;
        private readonly int magicNumber;
        private readonly z0ZzZzorh flags;
        private readonly int version;
        private short yMin;
        private short yMax;
        private readonly int checksumAdjustment;
        private readonly z0ZzZzprh macStyle;
        private readonly z0ZzZzmrh fontDirectionHint;
        private short xMin;
        private short xMax;
        internal static readonly string TableName = z0ZzZzxhf.z0fdk;
        private static readonly DateTime DateBase = new DateTime(z0ZzZzmvg.z0ims, 1, 1);

        internal short YMin()
        {
            return this.yMin;
        }

        internal short XMax()
        {
            return this.xMax;
        }

        internal short UnitsPerEm()
        {
            return this.unitsPerEm;
        }

        internal short YMax()
        {
            return this.yMax;
        }

        internal z0ZzZznrh IndexToLocFormat()
        {
            return this.indexToLocFormat;
        }

        internal short XMin()
        {
            return this.xMin;
        }

        protected override void z0dg()
        {
            base.z0dg();
            // When isModified is false, this override adds nothing beyond base.z0dg().
            if (this.isModified)
            {
                z0ZzZzjth nrh = base.z0kdk();
                nrh.z0kdk(this.version);
                nrh.z0kdk(this.fontRevision);
                nrh.z0kdk(this.checksumAdjustment);
                nrh.z0kdk(this.magicNumber);
                // The enum-typed fields flags, macStyle, fontDirectionHint and indexToLocFormat
                // are cast to short and go through the same z0zfk overload as the plain short
                // fields.
                nrh.z0zfk((short) this.flags);
                nrh.z0zfk(this.unitsPerEm);
                // created and modified are the only long values and go through z0ldk, while
                // version, fontRevision, checksumAdjustment and magicNumber use the int overload
                // z0kdk.
                nrh.z0ldk(this.created);
                nrh.z0ldk(this.modified);
                nrh.z0zfk(this.xMin);
                nrh.z0zfk(this.yMin);
                nrh.z0zfk(this.xMax);
                nrh.z0zfk(this.yMax);
                nrh.z0zfk((short) this.macStyle);
                nrh.z0zfk(this.lowestRecPpem);
                nrh.z0zfk((short) this.fontDirectionHint);
                nrh.z0zfk((short) this.indexToLocFormat);
                nrh.z0zfk(this.glyphDataFormat);
            }
        }
    }
}

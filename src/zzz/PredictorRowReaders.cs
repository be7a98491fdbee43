/*
 * Undoes predictor filtering on image sample data, either horizontal differencing or the PNG
 * per-row filters (None, Sub, Up, Average, Paeth). Each scheme has two forms: a streaming row
 * reader that pulls raw rows from a wrapped z0ZzZzvfh source and serves decoded bytes through
 * z0md, and a PredictorDecoder subclass that decodes a whole byte array at once. Both forms derive
 * row and pixel sizes from the same settings object and reset their left-neighbour state at the
 * start of every row. The file also has a big-endian byte reader over a Stream, an abstract
 * integer-value base with default Offset and IsSpecified, and an XmlTextWriter wrapper that builds
 * prefixed, namespaced elements into a string returned by Finish.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;

namespace zzz
{
    
    /// <summary>
    /// Reads single bytes and two-byte big-endian values straight from the wrapped stream, with no
    /// buffering of its own.
    /// </summary>
    internal class BigEndianReader
    {
        // Fields
        private readonly Stream stream;

        // Methods
        internal BigEndianReader(Stream stream)
        {
            this.stream = stream;
        }

        internal byte ReadByte()
        {
            // At end of stream Stream.ReadByte returns -1, which this cast turns into 0xFF.
            return (byte) this.stream.ReadByte();
        }

        internal int ReadUInt16()
        {
            // C# evaluates operands left to right, so the first byte read is the high byte: bytes
            // 0x01 then 0x02 give 0x100 * 1 + 2 = 258.
            return (0x100 * this.ReadByte()) + this.ReadByte();
        }
    }

    internal abstract partial class PredictorRowReader : z0ZzZzvfh, IDisposable
    {
        // Fields
        private int position;
        private readonly z0ZzZzvfh source;
        private readonly int filterByteCount;
        /// <summary>
        /// Holds the bytes of the last decoded pixel in the current row, which is what Sub, Average
        /// and horizontal differencing add to; ReadNextRow zeroes it before each row.
        /// </summary>
        private readonly byte[] leftPixel;
        private readonly int bitsPerComponent;
        private readonly int rowDataLength;
        /// <summary>
        /// Laid out as filterByteCount filter bytes followed by rowDataLength data bytes; decoding
        /// happens in place, and the PNG reader replaces the array through RowBuffer for every row.
        /// </summary>
        private byte[] rowBuffer;
        private readonly int bytesPerPixel;

        // Methods
        /// <summary>
        /// Reads rows of columns pixels of colors components at the settings' bits per component,
        /// each row led by filterByteCount filter bytes.
        /// </summary>
        protected PredictorRowReader(z0ZzZzshh settings, z0ZzZzvfh source, int filterByteCount)
        {
            this.source = source;
            this.filterByteCount = filterByteCount;
            this.bitsPerComponent = settings.z0zfk();
            int bitsPerPixel = settings.z0jdk() * this.bitsPerComponent;
            // Pixels narrower than a byte still count as one byte, so sub-byte samples are
            // predicted byte by byte: 1 bit x 1 component gives 1 / 8 = 0, raised to 1.
            this.bytesPerPixel = Math.Max(1, bitsPerPixel / 8);
            // Rounds bits up to whole bytes: 10 pixels of 1 bit give (10 + 7) / 8 = 2 bytes, and 5
            // pixels of 3 x 8 bits give 15 bytes.
            this.rowDataLength = (settings.z0ldk() * bitsPerPixel + 7) / 8;
            this.leftPixel = new byte[this.bytesPerPixel];
            this.rowBuffer = new byte[this.rowDataLength + filterByteCount];
        }

        /// <summary>
        /// Called only after ReadNextRow has refilled RowBuffer, and must turn that row's data
        /// bytes into final values in place before z0md copies from it.
        /// </summary>
        protected abstract void DecodeRow();

        /// <summary>
        /// Clears the left pixel so the first pixel of every row is predicted from zero, refills
        /// the row buffer, then points position past the filter bytes.
        /// </summary>
        protected virtual void ReadNextRow()
        {
            Array.Clear(this.leftPixel, 0, this.bytesPerPixel);
            // Hands the whole row buffer, filter bytes included, to the source's z0md, the same
            // call this class answers by filling every byte of the caller's buffer.
            this.source.z0md(this.rowBuffer);
            this.position = this.filterByteCount;
        }

        /// <summary>
        /// Fills the whole caller buffer with decoded bytes, spanning row boundaries as needed.
        /// Example with 15 data bytes and 1 filter byte: a first request for 20 reads and decodes a
        /// row, copies its 15 bytes, reads and decodes the next row, copies 5 and leaves position
        /// at 6; a later request for 4 sees 15 - 6 + 1 = 10 available and just copies them, leaving
        /// position at 10.
        /// </summary>
        public void z0md(byte[] buffer)
        {
            int remaining = buffer.Length;
            // A position of 0 means no decoded row is waiting, so a fresh row must be read before
            // anything can be copied.
            if (this.position == 0)
            {
                this.ReadNextRow();
            }
            else
            {
                // Counts the decoded bytes still unread in the current row, which equals RowLength
                // minus position; a zero-length request always fits here and returns at once.
                int available = (this.rowDataLength - this.position) + this.filterByteCount;
                if (available >= remaining)
                {
                    Buffer.BlockCopy(this.rowBuffer, this.position, buffer, 0, remaining);
                    this.position += remaining;
                    return;
                }
                // The request is larger than what is left: the tail of the current row is copied
                // first, then the next row is fetched and the loop decodes it.
                remaining -= available;
                Buffer.BlockCopy(this.rowBuffer, this.position, buffer, 0, available);
                this.position = 0;
                this.ReadNextRow();
            }
            while (remaining != 0)
            {
                // Each pass decodes exactly one freshly read row before any of it is copied out.
                this.DecodeRow();
                if (remaining <= this.rowDataLength)
                {
                    Buffer.BlockCopy(this.rowBuffer, this.position, buffer, buffer.Length - remaining, remaining);
                    this.position += remaining;
                    // If the request ends exactly at the row's end, position returns to 0 so the
                    // next call reads a new row instead of copying from a spent one.
                    if (remaining == this.rowDataLength)
                    {
                        this.position = 0;
                    }
                    return;
                }
                // A whole row is copied, position returns to 0, and the next raw row is read for
                // the following pass.
                Buffer.BlockCopy(this.rowBuffer, this.position, buffer, buffer.Length - remaining, this.rowDataLength);
                this.position = 0;
                remaining -= this.rowDataLength;
                this.ReadNextRow();
            }
        }

        public void Dispose()
        {
            // The cast throws InvalidCastException if the source object does not implement
            // IDisposable.
            z0ZzZzpvg.z0zfk((IDisposable) this.source);
        }

        // Properties
        protected byte[] RowBuffer
        {
            get
            {
                return this.rowBuffer;
            }
            // The PNG reader swaps in a new array here, so the one just decoded survives as its
            // previous row.
            set
            {
                this.rowBuffer = value;
            }
        }

        protected byte[] LeftPixel
        {
            get
            {
                return this.leftPixel;
            }
        }

        /// <summary>
        /// Counts filter bytes as well as data bytes, so it matches the length of the row buffer.
        /// </summary>
        protected int RowLength
        {
            get
            {
                return (this.rowDataLength + this.filterByteCount);
            }
        }

        protected int BitsPerComponent
        {
            get
            {
                return this.bitsPerComponent;
            }
        }

        protected int BytesPerPixel
        {
            get
            {
                return this.bytesPerPixel;
            }
        }
    }

    /// <summary>
    /// Undoes horizontal differencing: no filter byte leads a row, and each value is stored as its
    /// difference from the same component of the pixel to its left.
    /// </summary>
    internal class HorizontalPredictorRowReader : PredictorRowReader
    {
        // Methods
        internal HorizontalPredictorRowReader(z0ZzZzshh settings, z0ZzZzvfh source) : base(settings, source, 0)
        {
        }

        /// <summary>
        /// Treats the row as big-endian 16-bit samples and adds each one to the matching two bytes
        /// of the left pixel, then stores the sum both in the row and as the new left value.
        /// </summary>
        private void DecodeSixteenBitRow()
        {
            byte[] row = base.RowBuffer;
            int sampleCount = base.RowLength / 2;
            byte[] left = base.LeftPixel;
            int pixelLength = base.BytesPerPixel;
            int rowIndex = 0;
            int leftIndex = 0;
            for (int sample = 0; sample < sampleCount; sample++)
            {
                int current = (row[rowIndex] << 8) | row[rowIndex + 1];
                int previous = (left[leftIndex] << 8) | left[leftIndex + 1];
                // Only the low 16 bits of the sum are kept by the two byte casts, so the addition
                // wraps modulo 65536.
                int sum = current + previous;
                byte high = (byte) (sum >> 8);
                byte low = (byte) sum;
                row[rowIndex++] = high;
                row[rowIndex++] = low;
                left[leftIndex++] = high;
                left[leftIndex++] = low;
                // Wrapping back to 0 after a whole pixel lines each sample up with the same
                // component of the next pixel.
                if (leftIndex == pixelLength)
                {
                    leftIndex = 0;
                }
            }
        }

        protected override void DecodeRow()
        {
            // Only 16-bit components get sample-wise addition; all other widths are undone byte by
            // byte, which also covers samples narrower than a byte.
            if (base.BitsPerComponent == 0x10)
            {
                this.DecodeSixteenBitRow();
                return;
            }
            byte[] row = base.RowBuffer;
            int length = base.RowLength;
            byte[] left = base.LeftPixel;
            int pixelLength = base.BytesPerPixel;
            int leftIndex = 0;
            for (int index = 0; index < length; index++)
            {
                // Addition wraps at 256: left 250 plus stored 10 gives 4.
                byte value = (byte) (left[leftIndex] + row[index]);
                row[index] = value;
                left[leftIndex] = value;
                if (++leftIndex == pixelLength)
                {
                    leftIndex = 0;
                }
            }
        }
    }

    /// <summary>
    /// Whole-array form of horizontal differencing: the input is split into rows of GetRowLength
    /// bytes and each row is decoded independently into a new array of the same length.
    /// </summary>
    internal class HorizontalPredictorDecoder : PredictorDecoder
    {
        // Fields
        private readonly int componentCount;
        private readonly int bitsPerComponent;

        // Methods
        internal HorizontalPredictorDecoder(z0ZzZzshh settings) : base(settings)
        {
            this.bitsPerComponent = settings.z0zfk();
            this.componentCount = settings.z0jdk();
        }

        /// <summary>
        /// Keeps one running int per component, so the predictor follows components rather than
        /// bytes; an odd trailing byte stops the inner loop and its output slot stays zero.
        /// </summary>
        private byte[] DecodeSixteenBit(byte[] data)
        {
            int samplesPerRow = this.GetRowLength() / 2;
            int length = data.Length;
            int rowCount = base.GetUnitCount(length);
            byte[] result = new byte[length];
            int[] previous = new int[this.componentCount];
            int inputIndex = 0;
            int outputIndex = 0;
            for (int row = 0; row < rowCount; row++)
            {
                Array.Clear(previous, 0, this.componentCount);
                int sample = 0;
                int component = 0;
                while ((sample < samplesPerRow) && (inputIndex < (length - 1)))
                {
                    int value = (data[inputIndex++] << 8) | data[inputIndex++];
                    // The running sum is stored without masking, but only its low 16 bits reach
                    // the output, so each result still matches 16-bit wrapping addition.
                    int sum = value + previous[component];
                    result[outputIndex++] = (byte) (sum >> 8);
                    result[outputIndex++] = (byte) sum;
                    previous[component] = sum;
                    if (++component == this.componentCount)
                    {
                        component = 0;
                    }
                    sample++;
                }
            }
            return result;
        }

        protected override byte[] DecodeRows(byte[] data)
        {
            if (this.bitsPerComponent == 0x10)
            {
                return this.DecodeSixteenBit(data);
            }
            int pixelLength = this.GetPixelLength();
            int rowLength = this.GetRowLength();
            int length = data.Length;
            int rowCount = base.GetUnitCount(length);
            byte[] result = new byte[length];
            byte[] previous = new byte[pixelLength];
            int inputIndex = 0;
            int outputIndex = 0;
            for (int row = 0; row < rowCount; row++)
            {
                Array.Clear(previous, 0, pixelLength);
                int column = 0;
                // A short final row stops at the end of the input, and the remaining rows then do
                // nothing.
                for (int index = 0; (index < rowLength) && (inputIndex < length); index++)
                {
                    byte value = (byte) (previous[column] + data[inputIndex++]);
                    result[outputIndex++] = value;
                    previous[column] = value;
                    if (++column == pixelLength)
                    {
                        column = 0;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returned as the unit size, unlike the PNG decoder, which adds a filter byte per row.
        /// </summary>
        protected override int GetUnitSize()
        {
            return this.GetRowLength();
        }
    }

    /// <summary>
    /// Undoes PNG row filters while streaming: each raw row starts with one filter-type byte, and
    /// every decoded byte depends on its left, up and upper-left neighbours.
    /// </summary>
    internal class PngPredictorRowReader : PredictorRowReader
    {
        // Fields
        private readonly byte[] upperLeft;
        /// <summary>
        /// Set from byte 0 of every row in ReadNextRow and then used for every byte of that row.
        /// </summary>
        private z0ZzZzkdh filterType;
        /// <summary>
        /// Indexed exactly like the row buffer, filter slot included, so index i in both refers to
        /// the same byte position.
        /// </summary>
        private byte[] previousRow;

        // Methods
        internal PngPredictorRowReader(z0ZzZzshh settings, z0ZzZzvfh source) : base(settings, source, 1)
        {
            // Starts as zeros, so Up, Average and Paeth on the first row predict from zero.
            this.previousRow = new byte[base.RowLength];
            this.upperLeft = new byte[base.BytesPerPixel];
        }

        protected override void DecodeRow()
        {
            byte[] row = base.RowBuffer;
            byte[] left = base.LeftPixel;
            int length = base.RowLength;
            int pixelLength = base.BytesPerPixel;
            int pixelIndex = 0;
            // Starts at 1 because byte 0 is the filter type, not image data.
            for (int index = 1; index < length; index++)
            {
                byte raw = row[index];
                byte value;
                switch (this.filterType)
                {
                    case z0ZzZzkdh.None:
                        value = raw;
                        break;

                    case z0ZzZzkdh.Sub:
                        value = (byte) (left[pixelIndex] + raw);
                        break;

                    case z0ZzZzkdh.Up:
                        value = (byte) (this.previousRow[index] + raw);
                        break;

                    case z0ZzZzkdh.Average:
                        // The average is taken before adding and rounds down: left 100 and up 51
                        // give 75, plus the stored byte, wrapping at 256.
                        value = (byte) (((left[pixelIndex] + this.previousRow[index]) / 2) + raw);
                        break;

                    case z0ZzZzkdh.Paeth:
                    {
                        byte leftValue = left[pixelIndex];
                        byte upValue = this.previousRow[index];
                        byte upperLeftValue = this.upperLeft[pixelIndex];
                        // Example: left 10, up 20, upper-left 5 give estimate 25 and distances 15,
                        // 5 and 20, so up (20) is chosen.
                        int estimate = (leftValue + upValue) - upperLeftValue;
                        int leftDistance = Math.Abs(estimate - leftValue);
                        int upDistance = Math.Abs(estimate - upValue);
                        int upperLeftDistance = Math.Abs(estimate - upperLeftValue);
                        byte predictor;
                        // Ties go to left first, then up, then upper-left, matching the PNG
                        // specification's Paeth order.
                        if (leftDistance <= upDistance)
                        {
                            predictor = (leftDistance <= upperLeftDistance) ? leftValue : upperLeftValue;
                        }
                        else
                        {
                            predictor = (upDistance <= upperLeftDistance) ? upValue : upperLeftValue;
                        }
                        value = (byte) (predictor + raw);
                        break;
                    }
                    default:
                        z0ZzZzalh.z0kdk();
                        value = raw;
                        break;
                }
                row[index] = value;
                // The old up value must move into upperLeft before previousRow is overwritten,
                // because it becomes the upper-left neighbour of the next pixel.
                this.upperLeft[pixelIndex] = this.previousRow[index];
                this.previousRow[index] = value;
                left[pixelIndex] = value;
                if (++pixelIndex == pixelLength)
                {
                    pixelIndex = 0;
                }
            }
        }

        protected override void ReadNextRow()
        {
            // Keeps the decoded row as previousRow and gives the base a new array to fill, so the
            // two rows never share storage.
            this.previousRow = base.RowBuffer;
            base.RowBuffer = new byte[base.RowLength];
            base.ReadNextRow();
            // Upper-left is cleared after the base clears the left pixel, so the first pixel of
            // each row sees zero for both.
            Array.Clear(this.upperLeft, 0, base.BytesPerPixel);
            this.filterType = (z0ZzZzkdh) base.RowBuffer[0];
        }
    }

    /// <summary>
    /// Whole-array form of PNG row filtering: each unit is one filter byte plus GetRowLength data
    /// bytes, and the output drops the filter bytes.
    /// </summary>
    internal class PngPredictorDecoder : PredictorDecoder
    {
        // Methods
        internal PngPredictorDecoder(z0ZzZzshh settings) : base(settings)
        {
        }

        protected override int GetUnitSize()
        {
            // Adds one byte per row for the leading filter-type byte that DecodeRows consumes.
            return (this.GetRowLength() + 1);
        }

        protected override byte[] DecodeRows(byte[] data)
        {
            int pixelLength = this.GetPixelLength();
            int rowLength = this.GetRowLength();
            int length = data.Length;
            int rowCount = this.GetUnitCount(length);
            // The output holds only data bytes, so it is shorter than the input by one byte per
            // row.
            byte[] result = new byte[rowLength * rowCount];
            // Not cleared between rows: it carries each row's decoded bytes into the next row's
            // Up, Average and Paeth.
            byte[] previousRow = new byte[rowLength];
            byte[] left = new byte[pixelLength];
            byte[] upperLeft = new byte[pixelLength];
            int inputIndex = 0;
            int outputIndex = 0;
            for (int row = 0; row < rowCount; row++)
            {
                Array.Clear(left, 0, pixelLength);
                Array.Clear(upperLeft, 0, pixelLength);
                // Each row's first input byte chooses the filter for that row and is not copied to
                // the output.
                z0ZzZzkdh filterType = (z0ZzZzkdh) data[inputIndex++];
                int column = 0;
                int pixelIndex = 0;
                while ((column < rowLength) && (inputIndex < length))
                {
                    byte raw = data[inputIndex++];
                    byte value;
                    switch (filterType)
                    {
                        case z0ZzZzkdh.None:
                            value = raw;
                            break;

                        case z0ZzZzkdh.Sub:
                            value = (byte) (left[pixelIndex] + raw);
                            break;

                        case z0ZzZzkdh.Up:
                            value = (byte) (previousRow[column] + raw);
                            break;

                        case z0ZzZzkdh.Average:
                            value = (byte) (((left[pixelIndex] + previousRow[column]) / 2) + raw);
                            break;

                        case z0ZzZzkdh.Paeth:
                        {
                            byte leftValue = left[pixelIndex];
                            byte upValue = previousRow[column];
                            byte upperLeftValue = upperLeft[pixelIndex];
                            int estimate = (leftValue + upValue) - upperLeftValue;
                            int leftDistance = Math.Abs(estimate - leftValue);
                            int upDistance = Math.Abs(estimate - upValue);
                            int upperLeftDistance = Math.Abs(estimate - upperLeftValue);
                            byte predictor;
                            if (leftDistance <= upDistance)
                            {
                                predictor = (leftDistance <= upperLeftDistance) ? leftValue : upperLeftValue;
                            }
                            else
                            {
                                predictor = (upDistance <= upperLeftDistance) ? upValue : upperLeftValue;
                            }
                            value = (byte) (predictor + raw);
                            break;
                        }
                        default:
                            z0ZzZzalh.z0kdk();
                            value = raw;
                            break;
                    }
                    result[outputIndex++] = value;
                    // Same order rule as the streaming reader: the old up value becomes upper-left
                    // before previousRow takes the new value.
                    upperLeft[pixelIndex] = previousRow[column];
                    previousRow[column] = value;
                    left[pixelIndex] = value;
                    if (++pixelIndex == pixelLength)
                    {
                        pixelIndex = 0;
                    }
                    column++;
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Base for a source of one int Value; by default it reports an Offset of 0 and that it is not
    /// specified, and subclasses may override either.
    /// </summary>
    internal abstract class IntegerValueSource
    {
        // Methods
        protected IntegerValueSource()
        {
        }

        // Properties
        internal abstract int Value { get; }

        internal virtual int Offset
        {
            get
            {
                return 0;
            }
        }

        internal virtual bool IsSpecified
        {
            get
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Writes prefixed, namespaced XML elements into an in-memory StringBuilder; callers open and
    /// close elements through these methods, and Finish closes the final three and returns the
    /// text.
    /// </summary>
    internal class XmlMessageWriter
    {
        // Fields
        private static readonly string dataNamespace = z0ZzZzqkf.z0dak;
        private readonly StringBuilder builder;
        private readonly XmlWriter writer;
        private static readonly string envelopeNamespace = z0ZzZzcxg.z0zdk;
        private static readonly string elementPrefix = z0ZzZzchf.z0qsk;
        private static readonly string elementNamespace = z0ZzZztzg.z0jsk_caldavel20250110151206;
        private static readonly string headerNamespace = z0ZzZztzg.z0pak;
        private static readonly string valueNamespace = z0ZzZzmff.z0lsk;

        // Methods
        internal XmlMessageWriter()
        {
            this.builder = new StringBuilder();
            // The writer writes into builder, so builder's text is the document produced so far.
            this.writer = new XmlTextWriter(new StringWriter(this.builder, null));
        }

        /// <summary>
        /// A null value writes nothing at all; otherwise three nested elements are opened, the
        /// value is written into the innermost one, and all three are closed again.
        /// </summary>
        internal void WriteNestedValue(string envelopeName, string elementName, bool addAttribute, string value)
        {
            if (value == null)
            {
                return;
            }
            this.StartEnvelopeElement(envelopeName);
            this.StartElement(elementName);
            this.StartElement(z0ZzZzwkf.z0tsk_caldavel20250110151206);
            if (addAttribute)
            {
                this.writer.WriteAttributeString(z0ZzZzhzg.z0wsk, z0ZzZzqgf.z0kak, string.Empty, z0ZzZzcff.z0ddk);
            }
            this.writer.WriteValue(value);
            this.writer.WriteEndElement();
            this.writer.WriteEndElement();
            this.writer.WriteEndElement();
        }

        /// <summary>
        /// Writes two header-namespace elements, the first holding the given number as text.
        /// </summary>
        internal void WriteHeader(int value)
        {
            this.WriteElement(z0ZzZzbjf.z0aak, z0ZzZzjdf.z0udk, headerNamespace, value.ToString());
            this.WriteElement(z0ZzZzbjf.z0aak, z0ZzZzilf.z0xdk, headerNamespace, z0ZzZzzxg.z0eqk);
        }

        internal void WriteValueElement(string name, string value)
        {
            this.WriteElement(z0ZzZzzkf.z0usk, name, valueNamespace, value);
        }

        internal void WriteDataElement(string name, string value)
        {
            this.WriteElement(z0ZzZzzff.z0fdk, name, dataNamespace, value);
        }

        internal void StartEnvelopeElement(string name)
        {
            this.writer.WriteStartElement(z0ZzZzhff.z0edk, name, envelopeNamespace);
        }

        /// <summary>
        /// Closes one element, inserts content unescaped, closes two more, then writes a processing
        /// instruction, so three elements must be open when this is called.
        /// </summary>
        internal string Finish(string content)
        {
            this.writer.WriteEndElement();
            if (!string.IsNullOrEmpty(content))
            {
                this.writer.WriteRaw(content);
            }
            this.writer.WriteEndElement();
            this.writer.WriteEndElement();
            this.writer.WriteProcessingInstruction(z0ZzZztxg.z0udk, z0ZzZzyjf.z0iak);
            // Flushing pushes any text the writer still holds into builder before it is read.
            this.writer.Flush();
            return this.builder.ToString();
        }

        /// <summary>
        /// Null values are skipped here, so optional elements are left out instead of being written
        /// empty.
        /// </summary>
        private void WriteElement(string prefix, string name, string ns, string value)
        {
            if (value != null)
            {
                this.writer.WriteStartElement(prefix, name, ns);
                this.writer.WriteValue(value);
                this.writer.WriteEndElement();
            }
        }

        internal void WriteSimpleElement(string name, string value)
        {
            this.StartElement(name);
            this.writer.WriteValue(value);
            this.writer.WriteEndElement();
        }

        /// <summary>
        /// Leaves the element open; a matching EndElement, or a method that writes end elements,
        /// has to close it.
        /// </summary>
        internal void StartElement(string name)
        {
            this.writer.WriteStartElement(elementPrefix, name, elementNamespace);
        }

        internal void EndElement()
        {
            this.writer.WriteEndElement();
        }
    }
}

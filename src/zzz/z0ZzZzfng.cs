/*
 * Accumulates float amounts into three ring buffers (60 one-second slots, 60 one-minute slots and
 * 24 one-hour slots), all indexed by whole seconds elapsed since startTime. Every read or add
 * first advances the clock, which zeroes the slots that have elapsed since the last call. Summing
 * a buffer then gives the total for roughly the last minute, hour or day. The state can be written
 * to a byte array and loaded back in the same field order.
 */
using System;
using System.Linq;
using System.IO;
using zzz;
namespace zzz
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzfng
    {
        /// <summary>
        /// Whole seconds from startTime at the last advance. Slots after this point and up to the
        /// new second are cleared on the next advance.
        /// </summary>
        private volatile int lastSecond;
        /// <summary>
        /// Incremented for each nonzero add and each reset, and restored on load, so callers can
        /// tell whether the state changed.
        /// </summary>
        private int changeCount;
        private readonly float[] secondValues;
        /// <summary>
        /// Time of the last nonzero add. It stays DateTime.MinValue until the first add, and a
        /// reset sets it to the new start time.
        /// </summary>
        private DateTime lastValueTime;
        private readonly float[] hourValues;
        private DateTime startTime;
        private readonly float[] minuteValues;

        public void z0zfk(float value)
        {
            // A zero amount is ignored completely: no timestamp, no advance and no change count.
            if (value != 0)
            {
                this.lastValueTime = DateTime.Now;
                int second = this.Advance();
                // Example: at 125 s after start the amount goes to second slot 125 % 60 = 5,
                // minute slot 125 / 60 % 60 = 2 and hour slot 125 / 3600 % 24 = 0.
                this.secondValues[second % 60] += value;
                this.minuteValues[second / 60 % 60] += value;
                this.hourValues[second / 3600 % 24] += value;
                this.changeCount++;
            };
        }

        public float z0zfk()
        {
            this.Advance();
            float sum = 0;
            for (int i = 0; i < 60; i++)
            {
                sum += this.secondValues[i];
            };
            return sum;
        }

        public z0ZzZzfng()
        {
            this.changeCount = 0;
            this.startTime = DateTime.Now;
            this.lastSecond = 0;
            this.secondValues = new float[60];
            this.minuteValues = new float[60];
            this.hourValues = new float[24];
            this.lastValueTime = DateTime.MinValue;
        }

        /// <summary>
        /// Converts the given time to floored elapsed seconds and zeroes every slot that has passed
        /// since lastSecond, so no slot keeps an amount from a previous lap of its ring. It returns
        /// the elapsed second.
        /// </summary>
        private int AdvanceTo(System.DateTime now)
        {
            TimeSpan span = now - this.startTime;
            int second = (int)Math.Floor(span.TotalSeconds);
            if (second != this.lastSecond)
            {
                // Moving from second 58 to 62 clears slots 59, 0, 1 and 2. If the time is not
                // later than lastSecond, the loops do nothing and lastSecond just takes the new
                // value.
                for (int i = this.lastSecond + 1; i <= second; i++)
                {
                    this.secondValues[i % 60] = 0;
                };
                int minute = second / 60;
                int previousMinute = this.lastSecond / 60;
                // Minutes and hours are cleared only when their own boundary is crossed, so the
                // current minute and hour keep their totals.
                for (int i = previousMinute + 1; i <= minute; i++)
                {
                    this.minuteValues[i % 60] = 0;
                };
                int hour = second / 3600;
                int previousHour = this.lastSecond / 3600;
                for (int i = previousHour + 1; i <= hour; i++)
                {
                    this.hourValues[i % 24] = 0;
                };
                this.lastSecond = second;
            };
            return second;
        }

        public float z0ldk()
        {
            this.Advance();
            float a = 0;
            for (int i = 0; i < 60; i++)
            {
                a += this.minuteValues[i];
            };
            return a;
        }

        /// <summary>
        /// Advances to the given time rather than to now, then sums all 24 hour slots.
        /// </summary>
        public float z0ldk(System.DateTime time)
        {
            float a = 0;
            this.AdvanceTo(time);
            for (int i = 0; i < this.hourValues.Length; i++)
            {
                a += this.hourValues[i];
            };
            return a;
        }

        /// <summary>
        /// Restarts the clock at now and zeroes all slots. The reset is counted as a change.
        /// </summary>
        public void z0kdk()
        {
            this.startTime = DateTime.Now;
            this.lastValueTime = this.startTime;
            this.lastSecond = 0;
            for (int i = 0; i < 60; i++)
            {
                this.minuteValues[i] = 0;
                this.secondValues[i] = 0;
            };
            Array.Clear(this.hourValues, 0, this.hourValues.Length);
            this.changeCount++;
        }

        public int z0jdk()
        {
            return this.changeCount;
        }

        private int Advance()
        {
            return this.AdvanceTo(DateTime.Now);
        }

        public float z0gdk()
        {
            int a = this.Advance();
            // Returns only the current second's slot.
            return this.secondValues[a % 60];
        }

        /// <summary>
        /// Layout: lastValueTime ticks, lastSecond, startTime ticks, then 60 interleaved
        /// minute/second float pairs, 24 hour floats and changeCount, giving 600 bytes.
        /// </summary>
        public byte[] z0fdk()
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(this.lastValueTime.Ticks);
            writer.Write(this.lastSecond);
            writer.Write(this.startTime.Ticks);
            for (int i = 0; i < this.minuteValues.Length; i++)
            {
                writer.Write(this.minuteValues[i]);
                writer.Write(this.secondValues[i]);
            };
            for (int i = 0; i < this.hourValues.Length; i++)
            {
                writer.Write(this.hourValues[i]);
            };
            writer.Write(this.changeCount);
            writer.Flush();
            byte[] result = stream.ToArray();
            stream.Close();
            return result;
        }

        public void z0zfk(out float secondSum, out float minuteSum, System.DateTime time)
        {
            secondSum = 0;
            minuteSum = 0;
            this.AdvanceTo(time);
            for (int i = 0; i < 60; i++)
            {
                secondSum += this.secondValues[i];
                minuteSum += this.minuteValues[i];
            };
        }

        public DateTime z0ddk()
        {
            return this.lastValueTime;
        }

        /// <summary>
        /// Reads the fields in the order written by z0fdk. Null or empty input returns false and
        /// leaves the state unchanged.
        /// </summary>
        public bool z0zfk(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return false;
            };
            BinaryReader reader = new BinaryReader(new MemoryStream(data));
            this.lastValueTime = new DateTime(reader.ReadInt64());
            this.lastSecond = reader.ReadInt32();
            this.startTime = new DateTime(reader.ReadInt64());
            for (int i = 0; i < this.minuteValues.Length; i++)
            {
                this.minuteValues[i] = reader.ReadSingle();
                this.secondValues[i] = reader.ReadSingle();
            };
            for (int i = 0; i < this.hourValues.Length; i++)
            {
                this.hourValues[i] = reader.ReadSingle();
            };
            this.changeCount = reader.ReadInt32();
            reader.Close();
            return true;
        }

        /// <summary>
        /// Sums the second slots after advancing to the given time.
        /// </summary>
        public float z0kdk(System.DateTime time)
        {
            float a;
            this.AdvanceTo(time);
            a = 0;
            for (int i = 0; i < 60; i++)
            {
                a += this.secondValues[i];
            };
            return a;
        }

        /// <summary>
        /// Advances to now once, then sums the second and minute rings together in a single loop.
        /// </summary>
        public void z0zfk(out float secondSum, out float minuteSum)
        {
            secondSum = 0;
            minuteSum = 0;
            this.Advance();
            for (int i = 0; i < 60; i++)
            {
                secondSum += this.secondValues[i];
                minuteSum += this.minuteValues[i];
            };
        }
    }
}

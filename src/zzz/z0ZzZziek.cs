using System;
using System.Diagnostics;
using System.IO;

namespace zzz
{
    /// <summary>
    /// One record of the web server log: a request (its time, module name, host, duration, bytes
    /// up and down, error), or the start or end of the application. WebServerLogFile writes it
    /// to its binary cache file and reads it back; the analysis fields (end time, offsets,
    /// second indexes, module index) are filled while a file is analysed and not written.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZziek
    {
        /// <summary>
        /// Kind of record.
        /// </summary>
        public enum z0uak
        {
            /// <summary>A request.</summary>
            z0zfk = 0,
            /// <summary>The application started.</summary>
            z0ldk = 1,
            /// <summary>The application ended.</summary>
            z0kdk = 2
        }

        /// <summary>Kind of record.</summary>
        public z0uak z0wdk = z0uak.z0zfk;
        /// <summary>Module name: the request's path, or the name given.</summary>
        public string z0fsk;
        /// <summary>Client host.</summary>
        public string z0hsk;
        /// <summary>Error message, when the request failed.</summary>
        public string z0xdk;
        /// <summary>Processing time in milliseconds.</summary>
        public int z0ddk;
        /// <summary>Bytes received (request content length).</summary>
        public int z0zdk;
        /// <summary>Bytes sent (response content length).</summary>
        public int z0cdk;
        /// <summary>Sessions alive when the request began.</summary>
        public int z0bdk;
        /// <summary>Requests running at the same time; a negative value carries a maximum.</summary>
        public int z0ndk;
        /// <summary>Workload count; a negative value carries a total.</summary>
        public int z0udk;
        /// <summary>Working set of the process in MB when the record was added; 0 when not taken.</summary>
        public int z0dsk;
        /// <summary>CPU use of the process in percent since the record before.</summary>
        public int z0edk;
        /// <summary>CPU use of the whole system in percent; not sampled here, so 0.</summary>
        public int z0sdk;

        /// <summary>Analysis: end time (access time plus duration).</summary>
        public DateTime z0adk;
        /// <summary>Analysis: start in milliseconds from the start of the analysed span.</summary>
        public int z0ksk;
        /// <summary>Analysis: first second index the record occupies.</summary>
        public int z0rdk;
        /// <summary>Analysis: last second index the record occupies.</summary>
        public int z0ydk;
        /// <summary>Analysis: index of the record's module.</summary>
        public int z0mdk = -1;

        private DateTime _AccessTime = DateTime.MinValue;
        private int _Size;

        private static readonly object _SampleLock = new object();
        private static DateTime _LastSampleTime = DateTime.MinValue;
        private static TimeSpan _LastProcessorTime = TimeSpan.Zero;

        public z0ZzZziek()
        {
        }

        /// <summary>
        /// The time the request began.
        /// </summary>
        public DateTime z0jdk()
        {
            return this._AccessTime;
        }

        /// <summary>
        /// Sets the time the request began.
        /// </summary>
        public void z0zfk(DateTime time)
        {
            this._AccessTime = time;
        }

        /// <summary>
        /// Sets the module name from a URL: name when given, else the URL's path without its
        /// query string.
        /// </summary>
        public void z0zfk(string url, string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                this.z0fsk = name;
                return;
            }
            if (url != null)
            {
                int index = url.IndexOf('?');
                this.z0fsk = index >= 0 ? url.Substring(0, index) : url;
            }
            else
            {
                this.z0fsk = null;
            }
        }

        /// <summary>
        /// Takes the process's working set and its CPU use since the sample before.
        /// </summary>
        public void z0kdk()
        {
            using (Process process = Process.GetCurrentProcess())
            {
                this.z0dsk = (int)(process.WorkingSet64 / 1024 / 1024);
                DateTime now = DateTime.Now;
                TimeSpan cpu = process.TotalProcessorTime;
                lock (_SampleLock)
                {
                    if (_LastSampleTime != DateTime.MinValue)
                    {
                        double wall = (now - _LastSampleTime).TotalMilliseconds * Environment.ProcessorCount;
                        if (wall > 0)
                        {
                            this.z0edk = (int)Math.Max(0, Math.Min(100, (cpu - _LastProcessorTime).TotalMilliseconds * 100 / wall));
                        }
                    }
                    _LastSampleTime = now;
                    _LastProcessorTime = cpu;
                }
            }
        }

        /// <summary>
        /// Works out the record's size in the cache file, which z0hdk returns.
        /// </summary>
        public void z0zfk()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                this.z0zfk(writer);
                writer.Flush();
                this._Size = (int)stream.Length;
            }
        }

        /// <summary>
        /// The record's size in bytes in the cache file, as z0zfk() worked it out.
        /// </summary>
        public int z0hdk()
        {
            return this._Size;
        }

        /// <summary>
        /// Writes the record.
        /// </summary>
        public void z0zfk(BinaryWriter writer)
        {
            writer.Write((int)this.z0wdk);
            writer.Write(this._AccessTime.Ticks);
            writer.Write(this.z0fsk ?? string.Empty);
            writer.Write(this.z0hsk ?? string.Empty);
            writer.Write(this.z0xdk ?? string.Empty);
            writer.Write(this.z0ddk);
            writer.Write(this.z0zdk);
            writer.Write(this.z0cdk);
            writer.Write(this.z0bdk);
            writer.Write(this.z0ndk);
            writer.Write(this.z0udk);
            writer.Write(this.z0dsk);
            writer.Write(this.z0edk);
            writer.Write(this.z0sdk);
        }

        /// <summary>
        /// Reads a record written by z0zfk(BinaryWriter).
        /// </summary>
        /// <returns>false at the end of the data, or when it stops inside a record</returns>
        public bool z0kdk(BinaryReader reader)
        {
            Stream stream = reader.BaseStream;
            if (stream.CanSeek && stream.Position >= stream.Length)
            {
                return false;
            }
            try
            {
                this.z0wdk = (z0uak)reader.ReadInt32();
                this._AccessTime = new DateTime(reader.ReadInt64());
                this.z0fsk = EmptyToNull(reader.ReadString());
                this.z0hsk = EmptyToNull(reader.ReadString());
                this.z0xdk = EmptyToNull(reader.ReadString());
                this.z0ddk = reader.ReadInt32();
                this.z0zdk = reader.ReadInt32();
                this.z0cdk = reader.ReadInt32();
                this.z0bdk = reader.ReadInt32();
                this.z0ndk = reader.ReadInt32();
                this.z0udk = reader.ReadInt32();
                this.z0dsk = reader.ReadInt32();
                this.z0edk = reader.ReadInt32();
                this.z0sdk = reader.ReadInt32();
                return true;
            }
            catch (EndOfStreamException)
            {
                return false;
            }
        }

        private static string EmptyToNull(string text)
        {
            return string.IsNullOrEmpty(text) ? null : text;
        }
    }
}

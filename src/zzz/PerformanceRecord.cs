/*
 * Keeps one timed sample of a page request: its page name, query string and message, with
 * counters, working set, CPU use and values read through z0ZzZzzaj, and writes it to or reads it
 * from a binary stream. Write first puts a flag word with one bit per non-empty field, then the
 * ticks of the sample time, then only the flagged fields in rising bit order; Read walks the same
 * order and stops early when the stream runs out. Sample fills the machine figures; statics shared
 * by all instances limit it to one full sample per 400 ms.
 */
namespace zzz
{
	using System.IO;
	using global::System;
	using global::System.Collections;
	using global::System.Data;
	using global::Microsoft.VisualBasic;
	using global::System.Windows.Forms;
	using global::System.Drawing;
	using global::System.Diagnostics;
	using global::System.Security.Cryptography;
	using global::System.Text;
	using global::System.Threading;

	internal class PerformanceRecord
	{
		internal enum RecordKind
		{
			None = 0,
			Start = 1,
			End = 2
		}

		/// <summary>
		/// Counts throttled runtime checks in Sample; it only advances once lastRuntimeId has been
		/// set.
		/// </summary>
		private static int sampleCounter;

		public int Duration;

		public int Level;

		public DateTime CreationTime;

		private int serializedSize;

		public PerformanceRecord.RecordKind Kind;

		public int CpuUsage;

		public int Reserved1;

		private static int lastRuntimeId;

		public int Reserved2;

		public int RuntimeSubValue;

		public readonly static Encoding TextEncoding;

		private static int processorCount;

		private static DateTime lastSampleTime;

		public int Reserved3;

		public int RuntimeValue;

		public int CounterA;

		/// <summary>
		/// Because the field is per thread, the static constructor fills it only on the thread that
		/// runs it, so Read makes its own buffer on other threads.
		/// </summary>
		[ThreadStatic]
		private static byte[] headerBuffer;

		public int CounterC;

		public string Message;

		public int CounterB;

		private DateTime time;

		public int Reserved4;

		private static TimeSpan lastProcessorTime;

		public string QueryString;

		private static int reservedStatic;

		public string PageName;

		public int WorkingSet;

		/// <summary>
		/// Writes a four-byte length and then the UTF-8 bytes; null and empty both write a length
		/// of 0, which ReadText turns back into null.
		/// </summary>
		private void WriteText(BinaryWriter p0, string p1)
		{
			if (p1 != null && p1.Length > 0)
			{
				byte[] b = TextEncoding.GetBytes(p1);
				p0.Write(b.Length);
				p0.Write(b);
			}
			else
			{
				p0.Write(0);
			}
		}

		private string ReadText(BinaryReader p0)
		{
			int a = p0.ReadInt32();
			if (a > 0)
			{
				byte[] c = p0.ReadBytes(a);
				string e = TextEncoding.GetString(c);
				return e;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Example: "/app/page.aspx?id=5" with p1 "x" gives PageName "page.aspx" + z0xdk + "x" and
		/// QueryString "id=5". With no '?' (or a '?' at index 0), p1 is ignored, QueryString is
		/// left unchanged and PageName is the text after the last '/'.
		/// </summary>
		public void SetUrl(string p0, string p1)
		{
			int b;
			string e;
			int f;
			if ((p0 == null) || (p0.Length <= 0))
			{
				return;
			}
			b = p0.IndexOf('?');
			if (b > 0)
			{
				e = p0.Substring(0, b).Trim();
				int i = e.LastIndexOf('/');
				if (i >= 0)
				{
					e = e.Substring(i + 1);
				}
				if (p1 != null && p1.Length > 0)
				{
					PageName = (e + z0ZzZzhjf.z0xdk) + p1;
				}
				else
				{
					PageName = e;
				}
				QueryString = p0.Substring(b + 1);
			}
			else
			{
				f = p0.LastIndexOf('/');
				if (f >= 0)
				{
					p0 = p0.Substring(f + 1);
				}
				PageName = p0;
			}
		}

		/// <summary>
		/// Reads a one-byte marker; only a marker of 1 followed by a positive length yields bytes,
		/// otherwise null.
		/// </summary>
		private byte[] ReadBytes(BinaryReader p0)
		{
			byte[] f;
			if (p0.ReadByte() == 1)
			{
				int b = p0.ReadInt32();
				if (b > 0)
				{
					byte[] e = p0.ReadBytes(b);
					f = e;
				}
				else
				{
					f = null;
				}
			}
			else
			{
				f = null;
			}
			return f;
		}

		/// <summary>
		/// Sums 8 bytes, the UTF-8 byte count of each non-empty text field and 4 bytes per text
		/// field, plus 4 more; PageName "ab" alone gives 8+2+4+4+4+4 = 26. The result is also kept
		/// for SerializedSize.
		/// </summary>
		public int ComputeSize()
		{
			int a = 8;
			if ((this.PageName != null) && (this.PageName.Length > 0))
			{
				a += TextEncoding.GetByteCount(this.PageName);
			}
			a += 4;
			if ((this.Message != null) && (this.Message.Length > 0))
			{
				a += TextEncoding.GetByteCount(this.Message);
			}
			a += 4;
			if ((this.QueryString != null) && (this.QueryString.Length > 0))
			{
				a += TextEncoding.GetByteCount(this.QueryString);
			}
			a += 4;
			a += 4;
			this.serializedSize = a;
			int fret = a;
			return fret;
		}

		public void ClearText()
		{
			this.Message = null;
			this.PageName = null;
			this.QueryString = null;
		}

		/// <summary>
		/// Returns the bytes written, taken from the change in the base stream's position, so that
		/// stream must report a position.
		/// </summary>
		public int Write(BinaryWriter p0)
		{
			long a = p0.BaseStream.Position;
			// Each flag marks a field that is non-default; zero numbers and null or empty texts
			// are left out of the stream entirely.
			int b = 0;
			if (this.Kind != PerformanceRecord.RecordKind.None)
			{
				b |= 1;
			}
			if (this.PageName != null && this.PageName.Length > 0)
			{
				b |= 2;
			}
			if (this.Duration != 0)
			{
				b |= 4;
			}
			if (this.CounterA != 0)
			{
				b |= 8;
			}
			if (this.QueryString != null && this.QueryString.Length > 0)
			{
				b |= 64;
			}
			if (this.Message != null && this.Message.Length > 0)
			{
				b |= 32;
			}
			if (this.CounterB != 0)
			{
				b |= 128;
			}
			if (this.CounterC != 0)
			{
				b |= 256;
			}
			if (this.WorkingSet != 0)
			{
				b |= 512;
			}
			if (this.CpuUsage != 0)
			{
				b |= 1024;
			}
			if (this.Level != 0)
			{
				b |= 2048;
			}
			if (this.RuntimeSubValue != 0)
			{
				b |= 4096;
			}
			if (this.RuntimeValue != 0)
			{
				b |= 16;
			}
			// The flag word and the ticks are always written; Read expects exactly this four-byte
			// header and eight-byte time before any field.
			p0.Write(b);
			p0.Write(this.time.Ticks);
			// Fields follow in rising bit order (1, 2, 4, 8, 16 ...), which is the order Read
			// uses, so both methods must change together.
			bool c = (b & 1) == 1;
			if (c)
			{
				p0.Write((byte)((int)this.Kind));
			}
			if ((b & 2) == 2)
			{
				p0.Write(this.PageName);
			}
			if ((b & 4) == 4)
			{
				p0.Write(this.Duration);
			}
			if ((b & 8) == 8)
			{
				p0.Write(this.CounterA);
			}
			bool ek = (b & 16) == 16;
			if (ek)
			{
				p0.Write(this.RuntimeValue);
			}
			if ((b & 32) == 32)
			{
				p0.Write(this.Message);
			}
			bool t = (b & 64) == 64;
			if (t)
			{
				p0.Write(this.QueryString);
			}
			bool x = (b & 128) == 128;
			if (x)
			{
				p0.Write(this.CounterB);
			}
			bool y = (b & 256) == 256;
			if (y)
			{
				p0.Write(this.CounterC);
			}
			bool bq = (b & 512) == 512;
			if (bq)
			{
				p0.Write(this.WorkingSet);
			}
			bool bv = (b & 1024) == 1024;
			if (bv)
			{
				// CpuUsage and Level are stored as one byte and RuntimeSubValue as two, so larger
				// values are truncated on the way out.
				p0.Write((byte)this.CpuUsage);
			}
			bool cx = (b & 2048) == 2048;
			if (cx)
			{
				p0.Write((byte)this.Level);
			}
			bool dj = (b & 4096) == 4096;
			if (dj)
			{
				p0.Write((short)this.RuntimeSubValue);
			}
			int c2 = (int)(p0.BaseStream.Position - a);
			int fret = c2;
			return fret;
		}

		/// <summary>
		/// A full sample runs only if 400 ms have passed since the last one by any instance;
		/// otherwise only the runtime id may be checked.
		/// </summary>
		internal void Sample()
		{
			DateTime a_ = DateTime.Now;
			TimeSpan c_ = a_ - PerformanceRecord.lastSampleTime;
			if (c_.TotalMilliseconds > 400)
			{
				this.WorkingSet = (int)Environment.WorkingSet;
				TimeSpan e_ = Process.GetCurrentProcess().TotalProcessorTime;
				// CPU percent is processor time over wall time times processor count: 200 ms of
				// CPU in 500 ms on 4 processors gives 100*200/(500*4) = 10. The first sample has
				// no earlier point, so CpuUsage stays unchanged.
				if (PerformanceRecord.lastSampleTime != DateTime.MinValue)
				{
					long g = (e_ - PerformanceRecord.lastProcessorTime).Ticks;
					long h = (a_ - PerformanceRecord.lastSampleTime).Ticks;
					double i = 100d * g / (h * PerformanceRecord.processorCount);
					this.CpuUsage = (int)i;
				}
				PerformanceRecord.lastProcessorTime = e_;
				PerformanceRecord.lastSampleTime = a_;
				if (z0ZzZzzaj.z0fdk())
				{
					object[] o = z0ZzZzzaj.z0hdk() as object[];
					if (o != null)
					{
						this.RuntimeValue = (int)o[1];
						this.RuntimeSubValue = (int)o[3];
					}
				}
			}
			else if (z0ZzZzzaj.z0fdk())
			{
				// Checks on the first call and then on every hundredth counted call; a changed id
				// is stored negated in RuntimeValue with RuntimeSubValue set to 0.
				if (PerformanceRecord.lastRuntimeId == -1 || PerformanceRecord.sampleCounter++ % 100 == 0)
				{
					object[] t = z0ZzZzzaj.z0hdk() as object[];
					if (t != null)
					{
						int x = (int)t[0];
						if (x != PerformanceRecord.lastRuntimeId)
						{
							PerformanceRecord.lastRuntimeId = x;
							this.RuntimeValue = -x;
							this.RuntimeSubValue = 0;
						}
					}
				}
			}
		}

		/// <summary>
		/// lastRuntimeId starts at -1 so the first throttled Sample call always reads the runtime
		/// id.
		/// </summary>
		static PerformanceRecord()
		{
			PerformanceRecord.TextEncoding = Encoding.UTF8;
			PerformanceRecord.lastProcessorTime = TimeSpan.Zero;
			PerformanceRecord.processorCount = Environment.ProcessorCount;
			PerformanceRecord.lastSampleTime = DateTime.MinValue;
			PerformanceRecord.sampleCounter = 0;
			PerformanceRecord.lastRuntimeId = -1;
			PerformanceRecord.reservedStatic = -1;
			PerformanceRecord.headerBuffer = new byte[4];
		}

		private void WriteBytes(BinaryWriter p0, byte[] p1)
		{
			if (p1 != null && p1.Length > 0)
			{
				p0.Write((byte)1);
				p0.Write(p1.Length);
				p0.Write(p1);
			}
			else
			{
				p0.Write((byte)0);
			}
		}

		internal void SetTime(DateTime p0)
		{
			this.time = p0;
		}

		internal DateTime GetTime()
		{
			return this.time;
		}

		public int SerializedSize
		{
			get
			{
				return this.serializedSize;
			}
		}

		/// <summary>
		/// Returns false only when the four-byte flag header cannot be read; after that it returns
		/// true even if the stream ends early, and fields not reached keep their earlier values.
		/// </summary>
		public bool Read(BinaryReader p0)
		{
			int ar;
			bool am;
			if (headerBuffer == null)
			{
				headerBuffer = new byte[4];
			}
			// The header is read straight from the base stream, bypassing the reader, into the
			// per-thread buffer.
			int count = p0.BaseStream.Read(headerBuffer, 0, 4);
			if (count != 4)
			{
				return false;
			}
			ar = System.BitConverter.ToInt32(headerBuffer, 0);
			// Before each field the code checks that the stream still has data; once it does not,
			// all later fields are skipped.
			am = p0.BaseStream != null && p0.BaseStream.Position < p0.BaseStream.Length;
			if (am)
			{
				this.time = new DateTime(p0.ReadInt64());
				am = p0.BaseStream != null && p0.BaseStream.Position < p0.BaseStream.Length;
			}
			if (((ar & 1) == 1) && am)
			{
				this.Kind = (PerformanceRecord.RecordKind)(p0.ReadByte());
				am = p0.BaseStream != null && p0.BaseStream.Position < p0.BaseStream.Length;
			}
			if (((ar & 2) == 2) && am)
			{
				this.PageName = p0.ReadString();
				am = p0.BaseStream != null && p0.BaseStream.Position < p0.BaseStream.Length;
			}
			if (((ar & 4) == 4) && am)
			{
				// A stored duration below 1, such as 0 or a negative value, is read back as 1.
				this.Duration = Math.Max(1, p0.ReadInt32());
				am = p0.BaseStream != null && p0.BaseStream.Position < p0.BaseStream.Length;
			}
			if (((ar & 8) == 8) && am)
			{
				this.CounterA = p0.ReadInt32();
				am = p0.BaseStream != null && p0.BaseStream.Position < p0.BaseStream.Length;
			}
			if (((ar & 16) == 16) && am)
			{
				this.RuntimeValue = p0.ReadInt32();
				am = p0.BaseStream != null && p0.BaseStream.Position < p0.BaseStream.Length;
			}
			if (((ar & 32) == 32) && am)
			{
				this.Message = p0.ReadString();
				am = p0.BaseStream != null && p0.BaseStream.Position < p0.BaseStream.Length;
			}
			if (((ar & 64) == 64) && am)
			{
				this.QueryString = p0.ReadString();
				am = p0.BaseStream != null && p0.BaseStream.Position < p0.BaseStream.Length;
			}
			if (((ar & 128) == 128) && am)
			{
				this.CounterB = p0.ReadInt32();
				am = p0.BaseStream != null && p0.BaseStream.Position < p0.BaseStream.Length;
			}
			if (((ar & 256) == 256) && am)
			{
				this.CounterC = p0.ReadInt32();
				am = p0.BaseStream != null && p0.BaseStream.Position < p0.BaseStream.Length;
			}
			if (((ar & 512) == 512) && am)
			{
				this.WorkingSet = p0.ReadInt32();
				am = p0.BaseStream != null && p0.BaseStream.Position < p0.BaseStream.Length;
			}
			if (((ar & 1024) == 1024) && am)
			{
				this.CpuUsage = p0.ReadByte();
				am = p0.BaseStream != null && p0.BaseStream.Position < p0.BaseStream.Length;
			}
			if (((ar & 2048) == 2048) && am)
			{
				this.Level = p0.ReadByte();
				am = p0.BaseStream != null && p0.BaseStream.Position < p0.BaseStream.Length;
			}
			if (((ar & 4096) == 4096) && am)
			{
				this.RuntimeSubValue = p0.ReadInt16();
				am = p0.BaseStream != null && p0.BaseStream.Position < p0.BaseStream.Length;
			}
			return true;
		}

		public override string ToString()
		{
			string b;
			// Joins the time formatted with z0dsk, the page name and the query string, separated
			// by z0lak and z0jdk.
			b = this.GetTime().ToString(z0ZzZzpzg.z0dsk) + z0ZzZzmxg.z0lak + this.PageName + z0ZzZzygf.z0jdk + this.QueryString;
			return b;
		}

		/// <summary>
		/// Reads and writes the same field as SetTime and GetTime.
		/// </summary>
		public DateTime Time
		{
			get
			{
				return this.time;
			}
			set
			{
				this.time = value;
			}
		}
	}
}

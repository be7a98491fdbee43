/*
 * Encodes and decodes byte arrays through named codecs kept in a static registry. EncodeBytes
 * wraps a copy of the input in an encode context, lets the codec fill it, and falls back to the
 * raw bytes when the codec leaves it empty. DecodeBytes first checks the leading marker with
 * IsEncoded, then picks the codec from the name stored in the data if none is given.
 * RandomXorCodec masks bytes with a seeded Random whose seed travels with the data.
 * CharClassHelper classifies characters using fixed ranges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
	public class RandomXorCodec : DataCodec
	{
		
		public override void OnDecode(z0ZzZzvoj context)
		{
			// The seed comes from the value OnEncode stored under the same key. The 100 discarded
			// draws match the encoder's, so both sides use the same sequence.
			int seed = Convert.ToInt32(context.z0zfk(z0ZzZzvkf.z0ysk));
			Random random = new Random(seed);
			for (int count = 0; count < 100; count++)
			{
				random.Next();
			}
			byte[] source = context.z0ldk();
			// Each real byte sits at an even index with a filler byte after it, so 6 bytes decode
			// to 3, and an odd trailing byte is ignored.
			int length = source.Length / 2;
			byte[] result = new byte[length];
			for (int index = 0; index < length; index++)
			{
				// The draw order must mirror OnEncode exactly: Next(100, 200) for the mask, then
				// Next() for the filler slot. Otherwise every later byte decodes wrong.
				result[index] = (byte)(source[index * 2] ^ random.Next(100, 200));
				random.Next();
			}
			// Undoes the reversal OnEncode applies before masking.
			Array.Reverse(result);
			context.z0zfk(result);
			context.z0zfk(true);
		}

		
		public RandomXorCodec()
		{
			_Name = z0ZzZzaff.z0kak;
		}

		
		public override void OnEncode(z0ZzZzcoj context)
		{
			Random random = new Random();
			// A fresh seed for each call is saved as text in the context, so OnDecode can rebuild
			// the same Random.
			int seed = random.Next();
			context.z0zfk(z0ZzZzvkf.z0ysk, seed.ToString());
			random = new Random(seed);
			for (int count = 0; count < 100; count++)
			{
				random.Next();
			}
			byte[] source = context.z0kdk();
			Array.Reverse(source);
			int length = context.z0kdk().Length;
			// The output is twice the input. For input 1,2,3, the reversed 3,2,1 goes to indices
			// 0, 2 and 4, each XORed with a mask in [100,200), and indices 1, 3 and 5 get random
			// filler.
			byte[] result = new byte[source.Length * 2];
			for (int index = 0; index < length; index++)
			{
				result[index * 2] = (byte)(source[index] ^ random.Next(100, 200));
				result[index * 2 + 1] = (byte)random.Next();
			}
			context.z0zfk(result);
			context.z0zfk(true);
		}
	}
	
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
	public abstract class DataCodec
	{
		
		private static readonly Dictionary<string, DataCodec> _Codecs = new Dictionary<string, DataCodec>();

		
		protected string _Name = null;

		public static void Register(string name, DataCodec codec)
		{
			if ((object)name == null || name.Length == 0)
			{
				throw new ArgumentNullException(z0ZzZzklf.z0jak);
			}
			// Registering a name that already exists replaces its codec.
			_Codecs[name] = codec;
		}

		
		public static byte[] EncodeBytes(byte[] data, DataCodec codec)
		{
			if (codec == null)
			{
				throw new ArgumentNullException(z0ZzZzchf.z0jdk);
			}
			if (data != null)
			{
				// The context works on a copy, not on the caller's array.
				data = (byte[])data.Clone();
			}
			z0ZzZzcoj context = new z0ZzZzcoj(codec.Name, data);
			codec.OnEncode(context);
			// If the codec left the context flag false and stored no result, the input is passed
			// through as the output.
			if (!context.z0jdk() && context.z0ldk() == null)
			{
				context.z0zfk(context.z0kdk());
			}
			return context.z0hdk();
		}

		
		public static byte[] DecodeBytes(byte[] data, DataCodec codec = null)
		{
			if (data == null || data.Length == 0)
			{
				throw new ArgumentNullException(z0ZzZzfgf.z0tqk);
			}
			// Data without the leading marker is returned as it is, without a copy.
			if (!IsEncoded(data))
			{
				return data;
			}
			data = (byte[])data.Clone();
			z0ZzZzvoj context = new z0ZzZzvoj(data);
			if (codec == null)
			{
				codec = GetCodec(context.z0kdk());
			}
			if (codec == null)
			{
				// When no codec is registered under the stored name, the context's z0ldk() result
				// is returned and no codec runs.
				return context.z0ldk();
			}
			codec.OnDecode(context);
			return context.z0zfk();
		}

		
		public static DataCodec GetCodec(string name)
		{
			if ((object)name == null || name.Length == 0)
			{
				throw new ArgumentNullException(z0ZzZzklf.z0jak);
			}
			if (!_Codecs.ContainsKey(name))
			{
				return null;
			}
			return _Codecs[name];
		}

		
		public byte[] Decode(byte[] data)
		{
			return DecodeBytes(data, this);
		}

		
		public virtual void OnEncode(z0ZzZzcoj context)
		{
		}

		
		public virtual void OnDecode(z0ZzZzvoj context)
		{
		}

		
		public virtual string Name
		{
			get
			{
				return _Name;
			}
		}

		
		public static bool IsEncoded(byte[] data)
		{
			if (data != null && data.Length > 4)
			{
				// Needs more than 4 bytes. The first four, read by BitConverter in machine byte
				// order, must equal the fixed constant.
				return BitConverter.ToInt32(data, 0) == -1938378702;
			}
			return false;
		}

		/// <summary>
		/// 使用指定名称的编码器编码数据。
		/// </summary>
		/// <param name="data">待编码数据。</param>
		/// <param name="name">编码器名称。</param>
		public static byte[] EncodeBytes(byte[] data, string name)
		{
			if (data != null)
			{
				data = (byte[])data.Clone();
			}
			z0ZzZzcoj context = new z0ZzZzcoj(name, data);
			DataCodec codec = GetCodec(name);
			if (codec != null)
			{
				codec.OnEncode(context);
				if (!context.z0jdk() && context.z0ldk() == null)
				{
					context.z0zfk(context.z0kdk());
				}
			}
			else
			{
				// When no codec is registered under the name, the data is stored unencoded.
				context.z0zfk(context.z0kdk());
			}
			return context.z0hdk();
		}

		/// <summary>
		/// 加密数据。
		/// </summary>
		/// <param name="data">待加密数据。</param>
		public byte[] Encode(byte[] data)
		{
			return EncodeBytes(data, this);
		}
	}
	
	internal static class CharClassHelper
	{
		internal enum CharKind
		{
			Start = 0,
			Word = 1,
			Other = 2
		}

		private static readonly int[] _Header;

		private static readonly int[] _Table;

		public static bool IsWordChar(char c)
		{
			if (c >= z0ZzZzmvg.z0emk && c <= z0ZzZzmvg.z0tvk)
			{
				return true;
			}
			if (c >= z0ZzZzmvg.z0jck && c <= z0ZzZzmvg.z0pqj)
			{
				return true;
			}
			return c == z0ZzZzmvg.z0hrj
				|| c == z0ZzZzmvg.z0tqj
				|| c == z0ZzZzmvg.z0cek
				|| c == z0ZzZzmvg.z0odk
				|| c == z0ZzZzmvg.z0xdk
				|| c == z0ZzZzmvg.z0jwk;
		}

		
		static CharClassHelper()
		{
			int[] table = new int[z0ZzZzmvg.z0cej];
			z0ZzZzpvg.z0zfk(table, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0gnk), z0ZzZzmvg.z0vwj);
			_Table = table;
			int[] header = new int[4];
			z0ZzZzpvg.z0zfk(header, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0zyk), z0ZzZzmvg.z0vwj);
			_Header = header;
		}

		public static bool IsBreakChar(char c)
		{
			if (c == z0ZzZzmvg.z0qdk || c == z0ZzZzmvg.z0bxk)
			{
				return true;
			}
			return false;
		}

		
		public static bool IsTibetanChar(char c)
		{
			// The range is inclusive and starts at code point 3840 (U+0F00).
			return 3840 <= c && c <= z0ZzZzmvg.z0nwk;
		}
	}
}

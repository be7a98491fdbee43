/*
 * Holds one record of many flag, number and text values, and moves it to and from a positional
 * object array and a byte form. z0ldk lays the fields out by fixed position. z0hdk turns that
 * array into bytes through z0ZzZzcnj, and the static z0zfk(byte[]) reads bytes back with the same
 * header settings and the array constructor. A shared empty instance stands in for string input,
 * and the copy method z0fdk returns it unchanged. The other methods are bit tests on z0udk, z0osk,
 * z0xdk and z0tak, plus an index check against the limit in z0wdk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace zzz
{
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
	public sealed partial class z0ZzZzbmg
	{
		public readonly z0ZzZzznh z0qdk_jiejie20250110151206;
		public readonly int z0wdk;
		public readonly string z0edk;
		public readonly bool z0tdk;
		public readonly long z0ydk;
		public readonly int z0udk;
		public readonly bool z0idk;
		public readonly bool z0pdk;
		public readonly int z0mdk;
		public readonly string z0ndk;
		public readonly bool z0bdk;
		public int z0vdk;
		public readonly z0ZzZzznh z0cdk;
		public readonly int z0xdk;
		public readonly int z0zdk;
		public readonly int z0lsk;
		public bool z0ksk;
		public readonly bool z0jsk;
		public z0ZzZzznh z0hsk;
		public readonly string z0gsk;
		public readonly bool z0fsk;
		public readonly System.DateTime z0ssk;
		/// <summary>
		/// Carried through position 4 without conversion, and the only field that z0fdk copies into
		/// a new array.
		/// </summary>
		private object extraData;
		public readonly bool z0qsk;
		public readonly string z0wsk;
		public int z0esk;
		public readonly bool z0rsk;
		internal int z0tsk;
		public readonly bool z0ysk;
		public readonly bool z0usk;
		public bool z0isk;
		public readonly long z0osk;
		public readonly string z0psk;
		public readonly string z0msk;
		public readonly bool z0nsk;
		public readonly string z0vsk;
		public readonly int z0xsk;
		public readonly bool z0zsk;
		public readonly bool z0lak;
		public z0ZzZzznh z0kak;
		public object z0jak;
		public readonly bool z0hak;
		public int z0gak;
		public readonly z0ZzZzznh z0fak;
		public readonly bool z0dak;
		public readonly long z0sak;
		public z0ZzZzznh z0aak;
		public z0ZzZzqmg z0qak;
		public readonly z0ZzZzznh z0wak_jiejie20250110151206;
		public readonly bool z0eak;
		public readonly long z0rak;
		public readonly int z0tak;
		public readonly bool z0yak;
		public readonly bool z0uak;
		public int z0oak;
		public readonly long z0mak;
		/// <summary>
		/// A record with every value at its default and the given limit of z0zfk(int).
		/// </summary>
		private z0ZzZzbmg(int limit)
		{
			this.z0wdk = limit;
		}

		/// <summary>
		/// A record read back from the values z0ldk() lays out, each found only by its position
		/// (z0hdk() stores the text of a z0ZzZzznh value, which is read back as one). A value
		/// that is missing or of another type leaves its field at the default. The other
		/// arguments are the fixed values the callers pass; the record has no field for them.
		/// </summary>
		private z0ZzZzbmg(object value, int intArg1, int intArg2, bool flag1, string text, float scale, bool flag2)
		{
			// A value that is not an object[], including null, leaves every field at its default,
			// so z0wdk is 0 and the record has no index limit.
			object[] items = value as object[];
			if (items == null)
			{
				return;
			}
			this.z0udk = ItemOf<int>(items, 0);
			this.z0tdk = ItemOf<bool>(items, 1);
			this.z0eak = ItemOf<bool>(items, 2);
			this.z0gsk = ItemOf<string>(items, 3);
			this.extraData = items.Length > 4 ? items[4] : null;
			this.z0hsk = TextOf(items, 5);
			this.z0bdk = ItemOf<bool>(items, 6);
			this.z0zdk = ItemOf<int>(items, 7);
			this.z0rak = ItemOf<long>(items, 8);
			this.z0psk = ItemOf<string>(items, 9);
			this.z0qsk = ItemOf<bool>(items, 10);
			this.z0msk = ItemOf<string>(items, 11);
			this.z0fak = TextOf(items, 12);
			this.z0usk = ItemOf<bool>(items, 13);
			this.z0jsk = ItemOf<bool>(items, 14);
			this.z0hak = ItemOf<bool>(items, 15);
			this.z0ksk = ItemOf<bool>(items, 16);
			this.z0sak = ItemOf<long>(items, 17);
			this.z0ndk = ItemOf<string>(items, 18);
			this.z0xdk = ItemOf<int>(items, 19);
			this.z0osk = ItemOf<long>(items, 20);
			this.z0pdk = ItemOf<bool>(items, 21);
			this.z0ssk = ItemOf<System.DateTime>(items, 22);
			this.z0fsk = ItemOf<bool>(items, 23);
			this.z0yak = ItemOf<bool>(items, 24);
			this.z0dak = ItemOf<bool>(items, 25);
			this.z0tak = ItemOf<int>(items, 26);
			this.z0zsk = ItemOf<bool>(items, 27);
			this.z0xsk = ItemOf<int>(items, 28);
			this.z0qdk_jiejie20250110151206 = TextOf(items, 29);
			this.z0wdk = ItemOf<int>(items, 30);
			this.z0ydk = ItemOf<long>(items, 31);
			this.z0gak = ItemOf<int>(items, 32);
			this.z0isk = ItemOf<bool>(items, 33);
			this.z0vsk = ItemOf<string>(items, 34);
			this.z0mdk = ItemOf<int>(items, 35);
			this.z0uak = ItemOf<bool>(items, 36);
			this.z0oak = ItemOf<int>(items, 37);
			this.z0nsk = ItemOf<bool>(items, 38);
			this.z0tsk = ItemOf<int>(items, 39);
			this.z0wsk = ItemOf<string>(items, 40);
			this.z0rsk = ItemOf<bool>(items, 41);
			this.z0mak = ItemOf<long>(items, 42);
			this.z0edk = ItemOf<string>(items, 43);
			this.z0kak = TextOf(items, 44);
			this.z0cdk = TextOf(items, 45);
			this.z0lsk = ItemOf<int>(items, 46);
			this.z0idk = ItemOf<bool>(items, 47);
			this.z0ysk = ItemOf<bool>(items, 48);
			// Position 49 holds the second copy of z0rak that z0ldk writes, so reading goes from
			// 48 straight to 50.
			this.z0lak = ItemOf<bool>(items, 50);
			this.z0wak_jiejie20250110151206 = TextOf(items, 51);
			this.z0vdk = ItemOf<int>(items, 52);
			this.z0esk = ItemOf<int>(items, 53);
		}

		/// <summary>
		/// Matches on the exact boxed type. A boxed int at a position read as long fails the test
		/// and yields 0, as do a null item and an index past the end of the array.
		/// </summary>
		private static T ItemOf<T>(object[] items, int index)
		{
			if (index < items.Length && items[index] is T)
			{
				return (T)items[index];
			}
			return default(T);
		}

		/// <summary>
		/// A stored z0ZzZzznh is kept as it is and a string is converted through z0ZzZzznh.z0zfk.
		/// Any other item, including a missing position, gives null.
		/// </summary>
		private static z0ZzZzznh TextOf(object[] items, int index)
		{
			if (index < items.Length)
			{
				if (items[index] is z0ZzZzznh)
				{
					return (z0ZzZzznh)items[index];
				}
				if (items[index] is string)
				{
					return z0ZzZzznh.z0zfk((string)items[index]);
				}
			}
			return null;
		}

		public z0ZzZzcmg z0zfk()
		{
			// Builds a new z0ZzZzcmg from z0tak on every call.
			return new z0ZzZzcmg(this.z0tak);
		}
		 public object z0ldk()
		{
			// Each value's index here must match the index the array constructor reads it from, so
			// a new value has to be added at the same position in both places. The trailing nulls
			// only pad the array.
			object []outValue = new object[] {
				this.z0udk,
				this.z0tdk,
				this.z0eak,
				this.z0gsk,
				this.extraData,
				this.z0hsk,
				this.z0bdk,
				this.z0zdk,
				this.z0rak,
				this.z0psk,
				this.z0qsk,
				this.z0msk,
				this.z0fak,
				this.z0usk,
				this.z0jsk,
				this.z0hak,
				this.z0ksk,
				this.z0sak,
				this.z0ndk,
				this.z0xdk,
				this.z0osk,
				this.z0pdk,
				this.z0ssk,
				this.z0fsk,
				this.z0yak,
				this.z0dak,
				this.z0tak,
				this.z0zsk,
				this.z0xsk,
				this.z0qdk_jiejie20250110151206,
				this.z0wdk,
				this.z0ydk,
				this.z0gak,
				this.z0isk,
				this.z0vsk,
				this.z0mdk,
				this.z0uak,
				this.z0oak,
				this.z0nsk,
				this.z0tsk,
				this.z0wsk,
				this.z0rsk,
				this.z0mak,
				this.z0edk,
				this.z0kak,
				this.z0cdk,
				this.z0lsk,
				this.z0idk,
				this.z0ysk,
				this.z0rak,
				this.z0lak,
				this.z0wak_jiejie20250110151206,
				this.z0vdk,
				this.z0esk,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null
			};
			return outValue;
		}
		public static z0ZzZzbmg z0zfk(object value, int intArg1, int intArg2, bool flag1, string text, float scale, bool flag2)
		{
			// Any string input, whatever its content, yields the shared empty instance instead of
			// a new record.
			if (value is string)
			{
				return z0ZzZzbmg.z0kdk();
			}
			else 
			{
				return new z0ZzZzbmg(value, intArg1, intArg2, flag1, text, scale, flag2);
			}
		}
		private  object CloneIntArray( object value )
		{
			// A non-null value that is not an int[] makes this cast throw InvalidCastException. A
			// null value passes through and gives null.
			var sp = ( int[] ) value;
			if( sp != null )
			{
				int[] np = new int[sp.Length];
				Array.Copy( sp, np, sp.Length );
				return np;
			}
			return null;
		}
		public bool z0zfk(int index)
		{
			// A limit of zero or less means there is no limit. With z0wdk 3, index 2 gives true
			// and index 3 gives false; with z0wdk 0, every index gives true.
			if (this.z0wdk > 0 && index >= this.z0wdk)
			{
				return false;
			}
			return true;
		}
		public int z0ldk( int defaultValue )
		{
			// z0xsk is returned only when that single bit is set in z0osk; otherwise the caller's
			// default comes back.
			if( ( this.z0osk & 536870912L ) == 536870912L )
			{
				return this.z0xsk;
			}
			return defaultValue;
		}
		internal bool z0zfk( int flags , long extendedFlags )
		{
			// Each side needs its field to be non-zero and to hold all requested bits. So a zero
			// mask passes as soon as its field is non-zero: with z0osk 5 and extendedFlags 0, the
			// result is true whatever flags holds.
			bool b1 = ( ( this.z0osk != 0 ) && ( ( this.z0osk & extendedFlags ) == extendedFlags ) )
				|| ( ( this.z0xdk != 0 ) && ( this.z0xdk & flags ) == flags );
			return b1;
		}
		public static z0ZzZzbmg z0kdk()
		{
			return z0ZzZzbmg.emptyInstance;
		}
		public bool z0jdk()
		{
			// Gives false only when z0lak is false, z0qsk is true, and either z0nsk is false or
			// z0eak is set with z0tsk other than 1. Every other combination gives true.
			if( this.z0lak == false )
			{
				if( this.z0qsk == false )
				{
					return true;
				}
				else
				{
					if( this.z0nsk == false )
					{
						return false;
					}
					else
					{
						if( this.z0eak )
						{
							return this.z0tsk == 1;
						}
						else
						{
							return true;
						}
					}
				}
			}
			else
			{
				return true;
			}
		}
		public System.Byte[] z0hdk()
		{
			// The byte reader z0zfk(byte[]) sets these same four values before it parses.
			z0ZzZzcnj fileHead = new z0ZzZzcnj();
			fileHead.z0sdk = 0x861C;
			fileHead.z0qdk = true;
			fileHead.z0tdk = 2;
			fileHead.z0ddk = 0xE7;
			fileHead.AddRange( ( object[] ) this.z0ldk() );
			for( int iCount = 0 ; iCount < fileHead.Count ; iCount ++ )
			{
				if( fileHead[ iCount ] is z0ZzZzznh )
				{
					// Items are replaced only in this list before encoding, so the record's own
					// fields keep their z0ZzZzznh values.
					fileHead[ iCount ] = ( object ) z0ZzZzznh.z0kdk( fileHead[ iCount ] );
				}
			}
			byte[] r = fileHead.z0hdk();
			return r;
		}
		public bool z0kdk( int flags)
		{
			// A flags value of 0 always gives true. With z0udk 6, flags 2 gives true and flags 3
			// gives false.
			return ( this.z0udk & flags ) == flags;
		}
		public z0ZzZzbmg z0fdk()
		{
			// The shared empty instance is returned itself, so any change to a mutable field such
			// as z0vdk on the result reaches every caller of z0kdk().
			if( this == z0ZzZzbmg.emptyInstance )
			{
				return this;
			}
			// MemberwiseClone copies fields shallowly, so the z0ZzZzznh fields, z0jak and z0qak
			// stay shared with this record; only extraData gets its own array.
			z0ZzZzbmg f = ( z0ZzZzbmg ) base.MemberwiseClone();
			f.extraData = this.CloneIntArray( this.extraData );
			return ( f );
		}
		public bool z0ddk()
		{
			// Tests bit 4 of z0tak; z0sdk below tests bit 8 the same way.
			return ( this.z0tak & 4 ) == 4 ;
		}
		public bool z0sdk()
		{
			return ( this.z0tak & 8 ) ==  8 ;
		}
		/// <summary>
		/// Taken once, when the type is first initialized, and not per record.
		/// </summary>
		public static readonly System.DateTime z0bsk = System.DateTime.Now;
		/// <summary>
		/// Built with limit 0, so z0zfk(int) on it accepts every index.
		/// </summary>
		private static readonly z0ZzZzbmg emptyInstance = new z0ZzZzbmg( 0 );
		internal bool z0zfk(long flags)
		{
			return ( this.z0osk & flags ) == flags ;
		}
		public static z0ZzZzbmg z0zfk(byte[] data)
		{
			// Null or empty input gives null, not the empty instance.
			if (data == null || data.Length == 0)
			{
				return null;
			}
			z0ZzZzcnj fileHead = new z0ZzZzcnj();
			fileHead.z0sdk = 0x861C;
			fileHead.z0qdk = true;
			fileHead.z0tdk = 2;
			fileHead.z0ddk = 0xE7;
			// A record is built only when z0jdk reports at least 52. The list contents then go
			// through the array constructor, which ignores the fixed arguments that follow them.
			if( fileHead.z0jdk( data , 0 ) >= 52 )
			{
				z0ZzZzbmg f = new z0ZzZzbmg( fileHead.ToArray() , 0 , 1 , false , null , 2.0f , false );
				return f;
			}
			return null;
		}
		public object z0adk()
		{
			// Returns the stored object itself, not a copy, while z0fdk gives the copied record
			// its own array.
			return this.extraData;
		}
	}
}

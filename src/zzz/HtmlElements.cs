/*
 * Defines a family of element classes over the bases z0ZzZzbik and z0ZzZzoik, most of which only
 * return a fixed name constant from both z0ex and z0wx. Several override name tests (z0rx, z0hz,
 * z0gz) that answer whether a given name or element is accepted. z0ZzZzxik keeps its own z0ZzZzvik
 * list and links each added z0ZzZzeok back to itself through z0xx. z0ZzZzeok stores its values
 * under keys and adjusts what it writes according to its type value. z0ZzZzpok compares encoding
 * names while reading and can throw z0ZzZzook, and z0ZzZzmok splits a space-separated string into
 * cached distinct tokens.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml;
using RenraNia.Common;

namespace zzz
{
	/// <summary>
	/// List of z0ZzZzbik items with a lookup that returns the first item of a given subtype.
	/// </summary>
	[ComVisible(false)]
	[DebuggerDisplay("Count={ Count }")]
	[DebuggerTypeProxy(typeof(ListDebugView))]
	internal class z0ZzZzvik : DCList<z0ZzZzbik>
	{
		public z0ZzZzvik()
		{
		}

		/// <summary>
		/// The first element of type T; null when there is none.
		/// </summary>
		public T z0fdk<T>() where T : z0ZzZzbik
		{
			// Scans in index order and returns the first match; the "as" cast yields null for
			// items of other types and for null entries, so they are skipped, and an empty list
			// returns null.
			for (int i = 0; i < this.Count; i++)
			{
				T item = this[i] as T;
				if (item != null)
				{
					return item;
				}
			}
			return null;
		}

		/// <summary>
		/// Empties the list (the owner drops it on Dispose).
		/// </summary>
		public void z0zu()
		{
			// Clearing is left entirely to the inherited Dispose, so this method does exactly what
			// that Dispose does to the list.
			this.Dispose();
		}
	}
	/// <summary>
	/// Both name accessors return the same constant, z0ZzZzzlf.z0wdk, which z0ZzZziok.z0rx also
	/// accepts.
	/// </summary>
	[ComVisible(false)]
	internal class z0ZzZzcik: z0ZzZzoik
	{
		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzzlf.z0wdk;
		}

		public z0ZzZzcik() { }

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzzlf.z0wdk;
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzxik: z0ZzZzoik
	{
		/// <summary>
		/// Only the first add of an item changes anything, so duplicates are ignored and the back
		/// link through z0xx is set once; the cast throws InvalidCastException for a z0ZzZzbpk that
		/// does not derive from z0ZzZzbik.
		/// </summary>
		internal void z0zfk(z0ZzZzbpk item)
		{
			if ( this.items.Contains( (z0ZzZzbik)item) == false )
			{
				this.items.Add( (z0ZzZzbik)item);
				item.z0xx( this);
			}
		}

		public override void Dispose()
		{
			// The base is disposed before the list is released; after this, z0zfk() returns null
			// and adding an item throws NullReferenceException.
			base.Dispose();
			// The null check lets Dispose run a second time without throwing.
			if ( this.items != null )
			{
				this.items.Clear();
				this.items = null;
			}
		}

		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzqlf.z0idk;
		}

		/// <summary>
		/// Created with the instance, so the list is non-null from construction until Dispose.
		/// </summary>
		private z0ZzZzvik items = new z0ZzZzvik();

		public z0ZzZzxik()
		{
		}

		[SpecialName]
		public z0ZzZzvik z0zfk()
		{
			return this.items;
		}

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzqlf.z0idk;
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzzik: z0ZzZzbik
	{
		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzbhf.z0jsk;
		}

		public z0ZzZzzik()
		{
		}

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzbhf.z0jsk;
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzlok: z0ZzZzoik
	{
		public z0ZzZzlok()
		{
		}

		/// <summary>
		/// Accepts only the exact name z0ZzZzbhf.z0jsk, the same constant that z0ZzZzzik returns as
		/// its name.
		/// </summary>
		internal override bool z0rx( string name)
		{
			return name == z0ZzZzbhf.z0jsk;
		}

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzxkf.z0jak;
		}

		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzxkf.z0jak;
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzkok: z0ZzZzoik
	{
		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzxhf.z0fdk;
		}

		/// <summary>
		/// When given its own name, the element writes '&gt;' to the context and reports the name
		/// as handled; any other name returns false, leaving it to the caller.
		/// </summary>
		internal override bool z0cx( z0ZzZztpk context, string name)
		{
			if ( name == z0ZzZzxhf.z0fdk )
			{
				context.z0zfk('>');
				return true;
			}
			return false;
		}

		public z0ZzZzkok()
		{
		}

		internal override bool z0rx( string name)
		{
			// Because && binds tighter than ||, the child check applies only to z0ZzZzbzg.z0ydk,
			// which is accepted only when no child from bd.z0vsk() is a z0ZzZzypk; the other
			// names, which include the names of z0ZzZzyok and z0ZzZzpok and the z0wx name of
			// z0ZzZzgok, are always accepted.
			return name == z0ZzZzxzg.z0eqk || name == z0ZzZzdjf.z0oqk || name == z0ZzZzchf.z0vsk || name == z0ZzZzvxg.z0wak || name == z0ZzZzigf.z0lak || name == z0ZzZzhzg.z0wsk || name == z0ZzZzbzg.z0ydk && this.bd.z0vsk().Exists( (z0ZzZzbik child ) => child is z0ZzZzypk ) == false || name == z0ZzZztxg.z0ydk;
		}

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzxhf.z0fdk;
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzjok : z0ZzZzoik
	{
		/// <summary>
		/// Lookup tables indexed directly by level: slot 0 is null so levels 1 to 6 map to their
		/// own index; z0wx reads alternateNames and z0ex reads levelNames.
		/// </summary>
		private static readonly string[] alternateNames;
		private static readonly string[] levelNames;

		[SpecialName]
		public void z0zfk( int level)
		{
			// Values outside 1 to 6 are ignored here, keeping the previous level.
			if ( level >= 1 && level <= 6 )
			{
				this.z0jdk = level;
			}
		}

		/// <summary>
		/// Defaults to 1, but the constructor overwrites it with any value, including ones the
		/// setter would refuse.
		/// </summary>
		protected int z0jdk = 1;

		public z0ZzZzjok(int level)
		{
			this.z0jdk = level;
		}

		[SpecialName]
		public override string z0ex()
		{
			// Levels outside the table use the fallback, so level 7 gives z0ZzZzjhf.z0rsk followed
			// by "7", and level 0 gives the same prefix with "0" rather than the table's null
			// slot.
			if ( this.z0jdk >= 1 && this.z0jdk <= 6 )
			{
				return z0ZzZzjok.levelNames[this.z0jdk];
			}
			return z0ZzZzjhf.z0rsk + this.z0jdk.ToString();
		}

		static z0ZzZzjok()
		{
			z0ZzZzjok.alternateNames = new string[]
			{
				null,
				z0ZzZzqff.z0nsk,
				z0ZzZzvjf.z0pak,
				z0ZzZzdzg.z0wak,
				z0ZzZzxgf.z0ysk_caldavel20250110151206,
				z0ZzZzozg.z0rdk,
				z0ZzZzzff.z0odk
			};
			z0ZzZzjok.levelNames = new string[]
			{
				null,
				z0ZzZzqff.z0rsk,
				z0ZzZzegf.z0fsk,
				z0ZzZzngf.z0psk,
				z0ZzZzhhf.z0pdk,
				z0ZzZzqff.z0kdk,
				z0ZzZzgkf.z0bsk
			};
		}

		[SpecialName]
		public int z0zfk()
		{
			return this.z0jdk;
		}

		[SpecialName]
		public override string z0wx()
		{
			// Uses the same range check and fallback as z0ex, differing only in which table it
			// reads.
			if ( this.z0jdk >= 1 && this.z0jdk <= 6 )
			{
				return z0ZzZzjok.alternateNames[this.z0jdk];
			}
			return z0ZzZzjhf.z0rsk + this.z0jdk.ToString();
		}
	}
	/// <summary>
	/// Both name accessors return z0ZzZzoxg.z0dak.
	/// </summary>
	[ComVisible(false)]
	internal class z0ZzZzhok: z0ZzZzbik
	{
		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzoxg.z0dak;
		}

		public z0ZzZzhok()
		{
		}

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzoxg.z0dak;
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzgok: z0ZzZzbik
	{
		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzzzg.z0sqk;
		}

		public z0ZzZzgok()
		{
		}

		/// <summary>
		/// Unlike most classes here, the two names differ: z0ex returns z0ZzZzzzg.z0sqk while this
		/// returns z0ZzZzvxg.z0wak.
		/// </summary>
		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzvxg.z0wak;
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzfok: z0ZzZzoik
	{
		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzvzg.z0mdk;
		}

		public z0ZzZzfok()
		{
		}

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzvzg.z0mdk;
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzdok: z0ZzZzbik
	{
		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzfzg.z0rsk;
		}

		public z0ZzZzdok()
		{
		}

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzfzg.z0rsk;
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzsok: z0ZzZzbik
	{
		public z0ZzZzsok()
		{
		}

		/// <summary>
		/// Returns true only when the element is a z0ZzZzfok.
		/// </summary>
		internal override bool z0gz( z0ZzZzoik element)
		{
			return element is z0ZzZzfok;
		}

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzjgf.z0ksk;
		}

		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzjgf.z0ksk;
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzaok: z0ZzZzbik
	{
		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzrlf.z0lqk;
		}

		public z0ZzZzaok()
		{
		}

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzrlf.z0lqk;
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzqok: z0ZzZzbik
	{
		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzezg.z0qqk;
		}

		public z0ZzZzqok()
		{
		}

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzezg.z0qqk;
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzwok: z0ZzZzbik
	{
		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzlkf.z0ask;
		}

		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzlkf.z0ask;
		}

		public z0ZzZzwok()
		{
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzeok: z0ZzZzbik, z0ZzZzbpk
	{
		/// <summary>
		/// Owner link, set through z0xx when z0ZzZzxik.z0zfk(item) first adds this element, and
		/// cleared on Dispose.
		/// </summary>
		protected z0ZzZzxik z0fdk = null;

		public z0ZzZzeok()
		{
		}

		[SpecialName]
		public void z0zfk( string value)
		{
			this.z0zfk( z0ZzZzszg.z0ssk, value);
		}

		[SpecialName]
		public override void z0nx( string value)
		{
			this.z0zfk( z0ZzZzoxg.z0dsk, value);
		}

		[SpecialName]
		public virtual void z0ldk( string value)
		{
			this.z0zfk( z0ZzZzxhf.z0ddk, value);
		}

		/// <summary>
		/// Reads whether key z0ZzZzpgf.z0fak is present through base.z0jdk; z0zfk(bool) writes the
		/// same key.
		/// </summary>
		[SpecialName]
		public bool z0zfk()
		{
			return base.z0jdk( z0ZzZzpgf.z0fak);
		}

		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzzhf.z0vsk;
		}

		/// <summary>
		/// Same pattern as z0zfk() for key z0ZzZzgjf.z0nsk, which z0ldk(bool) writes.
		/// </summary>
		[SpecialName]
		public bool z0ldk()
		{
			return base.z0jdk( z0ZzZzgjf.z0nsk);
		}

		[SpecialName]
		public z0ZzZzxik z0zx()
		{
			return this.z0fdk;
		}

		[SpecialName]
		public void z0zfk( bool value)
		{
			this.z0zfk( z0ZzZzpgf.z0fak, value);
		}

		[SpecialName]
		public string z0kdk()
		{
			return this.z0sdk( z0ZzZzckf.z0ksk);
		}

		/// <summary>
		/// Before base writing, passes keys to z0hdk by type value: z0ZzZzgjf.z0nsk for every type
		/// except two, and z0ZzZzszg.z0ssk unless the type is z0ZzZzdlf.z0gsk. When
		/// z0pdk.z0rdk().z0ndk is set, the two remaining types also pass z0nsk, so z0nsk goes to
		/// z0hdk for every type, and z0ZzZzoxg.z0dsk goes too for the z0csk and z0jdk types.
		/// </summary>
		public override bool z0yx( XmlWriter writer)
		{
			string refType = this.z0gdk();
			if ( refType != z0ZzZzxlf.z0lsk_caldavel20250110151206 && refType != z0ZzZzrkf.z0bak )
			{
				this.z0hdk( z0ZzZzgjf.z0nsk);
			}
			bool removeName = refType != z0ZzZzdlf.z0gsk;
			if ( removeName )
			{
				this.z0hdk( z0ZzZzszg.z0ssk);
			}
			if ( this.z0pdk.z0rdk().z0ndk )
			{
				bool valueRef = refType == z0ZzZzsgf.z0csk || refType == z0ZzZzaff.z0jdk;
				if ( valueRef )
				{
					this.z0hdk( z0ZzZzoxg.z0dsk);
				}
				else if ( refType == z0ZzZzrkf.z0bak || refType == z0ZzZzxlf.z0lsk_caldavel20250110151206 )
				{
					this.z0hdk( z0ZzZzgjf.z0nsk);
				}
			}
			return base.z0yx( writer);
		}

		public override void Dispose()
		{
			base.Dispose();
			this.z0fdk = null;
		}

		[SpecialName]
		public string z0jdk()
		{
			return this.z0sdk( z0ZzZzklf.z0jak);
		}

		[SpecialName]
		public override string z0vx()
		{
			return this.z0sdk( z0ZzZzoxg.z0dsk);
		}

		[SpecialName]
		public override string z0px()
		{
			// Exposes z0vx only for type z0ZzZzsgf.z0csk; every other type, including
			// z0ZzZzaff.z0jdk, yields null.
			string refType = this.z0gdk();
			if ( refType == z0ZzZzsgf.z0csk )
			{
				return this.z0vx();
			}
			return null;
		}

		protected override bool z0mx( XmlWriter writer)
		{
			// Writes extra nested elements only when the z0ndk flag is set, for the same type
			// groups that z0yx handles under that flag; the method returns true whether or not
			// anything was written.
			if ( this.z0pdk.z0rdk().z0ndk )
			{
				string refType = this.z0gdk();
				if ( refType == z0ZzZzsgf.z0csk || refType == z0ZzZzaff.z0jdk )
				{
					// For the z0csk and z0jdk types, writes an outer element marked with
					// z0ZzZzoxg.z0dsk that holds a child element whose attribute carries the
					// z0jdk() value.
					writer.WriteStartElement( z0ZzZzglf.z0wsk);
					writer.WriteAttributeString( z0ZzZzklf.z0jak, z0ZzZzoxg.z0dsk);
					writer.WriteStartElement( z0ZzZzfkf.z0wak);
					writer.WriteAttributeString( z0ZzZzahf.z0idk, this.z0jdk());
					writer.WriteEndElement();
					writer.WriteEndElement();
				}
				else if ( refType == z0ZzZzrkf.z0bak || refType == z0ZzZzxlf.z0lsk_caldavel20250110151206 )
				{
					writer.WriteStartElement( z0ZzZzxjf.z0jak);
					// The attribute is built by joining z0jdk(), z0ZzZzmff.z0bsk, z0vx() and
					// z0ZzZztxg.z0bsk; a null part is joined as an empty string.
					writer.WriteAttributeString( z0ZzZzaff.z0idk, this.z0jdk() + z0ZzZzmff.z0bsk + this.z0vx() + z0ZzZztxg.z0bsk);
					writer.WriteStartElement( z0ZzZzglf.z0wsk);
					writer.WriteAttributeString( z0ZzZzklf.z0jak, z0ZzZzgjf.z0nsk);
					writer.WriteString( z0ZzZzvff.z0hsk);
					writer.WriteEndElement();
					writer.WriteEndElement();
				}
			}
			return true;
		}

		[SpecialName]
		public void z0kdk( string value)
		{
			this.z0zfk( z0ZzZzklf.z0jak, value);
		}

		[SpecialName]
		public void z0xx( z0ZzZzxik owner)
		{
			this.z0fdk = owner;
		}

		[SpecialName]
		public void z0ldk( bool value)
		{
			this.z0zfk( z0ZzZzgjf.z0nsk, value);
		}

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzzhf.z0vsk;
		}

		[SpecialName]
		public string z0hdk()
		{
			return this.z0sdk( z0ZzZzszg.z0ssk);
		}

		/// <summary>
		/// Virtual, so a subclass can change the type value that z0yx, z0px and z0mx use to choose
		/// their branches.
		/// </summary>
		[SpecialName]
		public virtual string z0gdk()
		{
			return this.z0sdk( z0ZzZzxhf.z0ddk);
		}

		[SpecialName]
		public void z0jdk( string value)
		{
			this.z0zfk( z0ZzZzckf.z0ksk, value);
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzrok: z0ZzZzoik
	{
		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzexg.z0wdk;
		}

		public z0ZzZzrok()
		{
		}

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzexg.z0wdk;
		}
	}
	[ComVisible(false)]
	internal class z0ZzZztok: z0ZzZzoik
	{
		/// <summary>
		/// Accepts every name except its own name constant.
		/// </summary>
		protected override bool z0hz( string name)
		{
			return name != z0ZzZzwkf.z0tsk_caldavel20250110151206;
		}

		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzwkf.z0tsk_caldavel20250110151206;
		}

		public z0ZzZztok()
		{
		}

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzwkf.z0tsk_caldavel20250110151206;
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzyok: z0ZzZzbik
	{
		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzxzg.z0eqk;
		}

		public z0ZzZzyok()
		{
		}

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzxzg.z0eqk;
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzuok: z0ZzZzoik
	{
		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzoxg.z0aqk;
		}

		public z0ZzZzuok()
		{
		}

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzoxg.z0aqk;
		}
	}
	[ComVisible(false)]
	internal class z0ZzZziok : z0ZzZzoik
	{
		public z0ZzZziok()
		{
		}

		internal override bool z0rx( string name)
		{
			// Accepts exactly six names, one of which, z0ZzZzzlf.z0wdk, is the name of z0ZzZzcik.
			return name == z0ZzZzegf.z0msk || name == z0ZzZzqjf.z0lsk || name == z0ZzZzqkf.z0tdk || name == z0ZzZzhdf.z0iak || name == z0ZzZzczg.z0wsk || name == z0ZzZzzlf.z0wdk;
		}

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZzaff.z0wak;
		}

		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZzaff.z0wak;
		}
	}
	/// <summary>
	/// Thrown by z0ZzZzpok with the new encoding name as its message.
	/// </summary>
	[ComVisible(false)]
	internal class z0ZzZzook: Exception
	{
		public z0ZzZzook( string message) : base(message)
		{
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzpok: z0ZzZzbik
	{
		public z0ZzZzpok()
		{
		}

		internal override bool z0jz( z0ZzZztpk reader)
		{
			string value = null;
			// If base reading fails, the encoding checks are skipped.
			if ( base.z0jz( reader) == false )
			{
				return false;
			}
			// The z0ZzZzvgf.z0zsk value replaces the reader's encoding name only when the reader
			// already has a non-empty name that differs ignoring case, so "A" against "a" changes
			// nothing.
			if ( this.z0zfk( z0ZzZzvgf.z0zsk, out value) )
			{
				bool hasCurrent = string.IsNullOrEmpty( reader.z0adk_caldavel20250110151206().GetEncodingName()) == false;
				if ( hasCurrent && string.Compare( value, reader.z0adk_caldavel20250110151206().GetEncodingName(), true) != 0 )
				{
					reader.z0adk_caldavel20250110151206().SetEncodingName( value);
					// After the change, a true z0edk() on the reader turns it into a z0ZzZzook
					// carrying the new name.
					if ( reader.z0edk() )
					{
						throw new z0ZzZzook( value);
					}
				}
			}
			if ( this.z0zfk( z0ZzZzfjf.z0fak, out value) )
			{
				// Parses the z0ZzZzfjf.z0fak value into name/value pairs, and uses only keys equal
				// to z0ZzZzvgf.z0zsk ignoring case, with their values trimmed.
				NameValueCollection values = z0ZzZztpk.z0fdk( value);
				if ( values != null && values.Count > 0 )
				{
					foreach ( string key in values.Keys )
					{
						if ( string.Compare( key, z0ZzZzvgf.z0zsk, true) != 0 )
						{
							continue;
						}
						string text = values[ key];
						if ( text == null )
						{
							continue;
						}
						text = text.Trim();
						// This check is against z0pdk's name: a null name blocks the update, and
						// an equal name ignoring case also leaves it as it is.
						if ( this.z0pdk.GetEncodingName() != null && string.Compare( text, this.z0pdk.GetEncodingName(), true) != 0 )
						{
							this.z0pdk.SetEncodingName( text);
							if ( reader.z0edk() )
							{
								throw new z0ZzZzook( text);
							}
						}
					}
				}
			}
			return true;
		}

		[SpecialName]
		public override string z0wx()
		{
			return z0ZzZztxg.z0ydk;
		}

		[SpecialName]
		public override string z0ex()
		{
			return z0ZzZztxg.z0ydk;
		}
	}
	[ComVisible(false)]
	internal class z0ZzZzmok: StyleAttributeList
	{
		/// <summary>
		/// Releases the string and the token cache after the base Dispose; z0zfk() then throws
		/// NullReferenceException on the null string.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
			this.z0jdk = null;
			if ( this.cachedNames != null )
			{
				Array.Clear( this.cachedNames, 0, this.cachedNames.Length);
				this.cachedNames = null;
			}
		}

		[SpecialName]
		public void z0zfk( string value)
		{
			// Setting a new string drops the cache, so the next z0zfk() splits again.
			this.z0jdk = value;
			this.cachedNames = null;
		}

		[SpecialName]
		public string[] z0zfk()
		{
			// Built lazily and reused: splits on single spaces, trims each piece, and drops empty
			// and repeated tokens while keeping first-seen order, so "b  a b" yields ["b","a"],
			// while "a\tb" stays one token.
			if ( this.cachedNames == null )
			{
				List<string> list = new List<string>();
				string[] array = this.z0jdk.Split( new char[]
				{
					' '
				});
				foreach ( string text in array )
				{
					string item = text.Trim();
					if ( string.IsNullOrEmpty( item) == false && list.Contains( item) == false )
					{
						list.Add( item);
					}
				}
				this.cachedNames = list.ToArray();
			}
			return this.cachedNames;
		}

		[SpecialName]
		public string z0ldk()
		{
			return this.z0jdk;
		}

		private string[] cachedNames = null;

		/// <summary>
		/// Starts as z0ZzZzxhf.z0qdk, so z0zfk() can split it before any value is set.
		/// </summary>
		protected string z0jdk = z0ZzZzxhf.z0qdk;

		public z0ZzZzmok()
		{
		}
	}
}

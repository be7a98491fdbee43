/*
 * Keeps an ordered list of name and value style entries in a z0ZzZzqik and offers reading,
 * writing, removal and lookup by name, with typed properties that pass fixed names to GetValue and
 * SetValue. Text writes the entries as name:value pairs joined by semicolons, and its setter hands
 * a string to Parse, which rebuilds the list. MergeFrom changes this list in place, while the
 * static Merge leaves target alone and returns either target or a new clone. Both merges can take
 * a name filter with a caller-owned handled buffer.
 */
using System;
using System.Collections.Generic;
using System.Text;

#pragma warning disable 108
namespace zzz
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	internal class StyleAttributeList : global::System.IDisposable
	{
		/// <summary>
		/// Passing this exact array instance to MergeFrom or Merge also makes them skip a source
		/// for which HasKnownName is false; an equal copy does not trigger that, since the check
		/// compares references.
		/// </summary>
		public static readonly string[] KnownNames;

		/// <summary>
		/// The KnownNames entries plus one more; nothing else in this class reads it.
		/// </summary>
		public static readonly string[] ExtendedNames;

		/// <summary>
		/// A four-name subset of KnownNames, exposed through the internal z0idk property.
		/// </summary>
		public static readonly string[] CoreNames;

		/// <summary>
		/// Merge compares against this instance by reference: a source equal to Empty is ignored,
		/// and a target equal to Empty counts as having no entries.
		/// </summary>
		public static readonly StyleAttributeList Empty;

		/// <summary>
		/// Cache for HasKnownName: -1 not yet computed, 0 no known name, 1 at least one. Once set
		/// to 1, it is only copied by Clone and never recomputed; otherwise it is recomputed.
		/// </summary>
		private int knownNameState = -1;

		/// <summary>
		/// Only stored here: Clone copies it and Dispose clears it.
		/// </summary>
		protected z0ZzZzbik owner = null;

		private z0ZzZzqik items = new z0ZzZzqik();

		static StyleAttributeList()
		{
			KnownNames = new string[]
			{
				z0ZzZzzlf.z0wdk,
				z0ZzZzzff.z0bdk,
				z0ZzZzzjf.z0esk,
				z0ZzZzjzg.z0csk,
				z0ZzZztxg.z0pdk,
				z0ZzZzbjf.z0rak,
				z0ZzZzklf.z0pdk,
				z0ZzZzsff.z0ndk,
				z0ZzZzvgf.z0kqk,
				z0ZzZzhjf.z0jqk,
				z0ZzZzbkf.z0gdk
			};
			ExtendedNames = new string[]
			{
				z0ZzZzqlf.z0uqk,
				z0ZzZzzlf.z0wdk,
				z0ZzZzzff.z0bdk,
				z0ZzZzzjf.z0esk,
				z0ZzZzjzg.z0csk,
				z0ZzZztxg.z0pdk,
				z0ZzZzbjf.z0rak,
				z0ZzZzklf.z0pdk,
				z0ZzZzsff.z0ndk,
				z0ZzZzvgf.z0kqk,
				z0ZzZzhjf.z0jqk,
				z0ZzZzbkf.z0gdk
			};
			CoreNames = new string[] { z0ZzZzsff.z0ndk, z0ZzZzvgf.z0kqk, z0ZzZzhjf.z0jqk, z0ZzZzbkf.z0gdk };
			Empty = new StyleAttributeList();
			Array.Sort<string>(KnownNames);
			Array.Sort<string>(ExtendedNames);
			Array.Sort<string>(CoreNames);
		}

		public StyleAttributeList()
		{
		}

		public void MergeFrom(StyleAttributeList source, bool overwrite, string[] names, bool[] handled)
		{
			// Nothing to do for a missing source, a merge with itself, a source whose items were
			// released by Dispose, or a source with no entries.
			if (source == null || source == this || source.items == null || source.items.z0isk() == 0)
			{
				return;
			}
			if (names == KnownNames && !source.HasKnownName())
			{
				return;
			}
			if (names == null || names.Length == 0)
			{
				if (this.items.z0isk() == 0)
				{
					this.items.AddRange(source.items);
					return;
				}
				// count is read once, before any Add, and passed to each lookup; a negative result
				// appends the source entry, otherwise the existing one is replaced only when
				// overwrite is set.
				int count = this.items.z0isk();
				for (int k = source.items.z0isk() - 1; k >= 0; k--)
				{
					z0ZzZzaik item = source.items[k];
					int index = this.items.z0zfk(item.z0ldk(), count);
					if (index < 0)
					{
						this.items.Add(item);
					}
					else if (overwrite)
					{
						this.items[index] = item;
					}
				}
				return;
			}
			int oldCount = this.items.z0isk();
			// handled must hold at least names.Length slots or Array.Clear throws; each slot marks
			// a name already merged during this call.
			Array.Clear(handled, 0, names.Length);
			// Source entries are read from last to first and each name is merged once, so the last
			// entry of a name wins: with names {a, b} and source [a:1, b:2, a:3], a:3 sets
			// handled[0], b:2 sets handled[1], and a:1 is skipped.
			for (int k = source.items.z0isk() - 1; k >= 0; k--)
			{
				z0ZzZzaik item = source.items[k];
				string name = item.z0ydk;
				for (int i = names.Length - 1; i >= 0; i--)
				{
					if (handled[i] || names[i] != name)
					{
						continue;
					}
					handled[i] = true;
					// When this list started empty, no lookup is needed and each matching entry is
					// appended.
					if (oldCount == 0)
					{
						this.items.Add(item);
					}
					else
					{
						int index = this.items.z0zfk(name, oldCount);
						if (index < 0)
						{
							this.items.Add(item);
						}
						else if (overwrite)
						{
							this.items.z0rdk(index, item);
						}
					}
					break;
				}
			}
		}

		public string Display
		{
			get
			{
				return this.GetValue(z0ZzZzplf.z0nsk);
			}
			set
			{
				this.SetValue(z0ZzZzplf.z0nsk, value);
			}
		}

		public string AttributeA
		{
			get
			{
				return this.GetValue(z0ZzZzbkf.z0gdk);
			}
			set
			{
				this.SetValue(z0ZzZzbkf.z0gdk, value);
			}
		}

		/// <summary>
		/// If this list is empty, it takes all of the source's items.
		/// </summary>
		public void MergeFrom(StyleAttributeList source, bool overwrite)
		{
			if (source == null || source == this || source.items.z0isk() == 0)
			{
				return;
			}
			int count = this.items.z0isk();
			if (count == 0)
			{
				this.items.AddRange(source.items);
				return;
			}
			// Walks a snapshot of the source from first to last, unlike the other merges, so if
			// the source holds a name twice and overwrite is set, the later entry is assigned
			// last.
			foreach (z0ZzZzaik item in source.GetList().ToArray())
			{
				int index = this.items.z0zfk(item.z0hdk_caldavel20250110151206(), count);
				if (index < 0)
				{
					this.items.Add(item);
				}
				else if (overwrite)
				{
					this.items[index] = item;
				}
			}
		}

		/// <summary>
		/// Returns the live list rather than a copy, so changes made through it affect this object.
		/// </summary>
		internal z0ZzZzqik GetList()
		{
			return this.items;
		}

		public void SetValue(string name, string value)
		{
			// Null, empty and whitespace-only values all remove the entry through the same call
			// Remove uses; any other value is passed on untrimmed.
			if (value == null || value.Length == 0)
			{
				this.items.z0jdk(name);
				return;
			}
			if (value.Trim().Length != 0)
			{
				this.items.z0zfk(name, value);
			}
			else
			{
				this.items.z0jdk(name);
			}
		}

		public StyleAttributeList Clone()
		{
			// The new list gets its entries from z0hak on this list and takes over both owner and
			// the knownNameState cache.
			StyleAttributeList list = new StyleAttributeList();
			list.items = (z0ZzZzqik)this.items.z0hak();
			list.owner = this.owner;
			list.knownNameState = this.knownNameState;
			return list;
		}

		public bool Visible
		{
			get
			{
				// Loops over a snapshot and returns false if an entry under Display's name or
				// under Visibility's name equals its own constant, ignoring case; entries under
				// any other name are passed over.
				foreach (z0ZzZzaik item in this.items.ToArray())
				{
					if (item.z0hdk_caldavel20250110151206() == z0ZzZzplf.z0nsk)
					{
						if (string.Equals(item.z0gdk(), z0ZzZzelf.z0bsk, StringComparison.OrdinalIgnoreCase))
						{
							return false;
						}
						continue;
					}
					if (item.z0hdk_caldavel20250110151206() == z0ZzZznxg.z0cak
						&& string.Equals(item.z0gdk(), z0ZzZzaff.z0jdk, StringComparison.OrdinalIgnoreCase))
					{
						return false;
					}
				}
				return true;
			}
		}

		public void SetItem(string name, string value)
		{
			// An empty value removes the entry, but unlike SetValue, a whitespace-only value is
			// stored. Only the last entry with the name is replaced; earlier duplicates stay.
			if (value == null || value.Length == 0)
			{
				this.items.z0jdk(name);
				return;
			}
			for (int i = this.items.z0isk() - 1; i >= 0; i--)
			{
				if (this.items[i].z0hdk_caldavel20250110151206() == name)
				{
					this.items[i] = new z0ZzZzaik(name, value);
					return;
				}
			}
			this.items.Add(new z0ZzZzaik(name, value));
		}

		public string Text
		{
			get
			{
				// An empty list gives null, not an empty string.
				if (this.items.z0isk() == 0)
				{
					return null;
				}
				// Entries are written in list order as name:value joined by ';' with no trailing
				// separator; for example, entries a=1 and b=2 give a:1;b:2.
				StringBuilder builder = new StringBuilder();
				var enumerator = this.items.z0vsk();
				try
				{
					while (enumerator.MoveNext())
					{
						z0ZzZzaik item = enumerator.Current;
						if (builder.Length != 0)
						{
							builder.Append(';');
						}
						builder.Append(item.z0ldk());
						builder.Append(':');
						builder.Append(item.z0gdk());
					}
				}
				finally
				{
					enumerator.Dispose();
				}
				return builder.ToString();
			}
			set
			{
				// A null or empty string leaves the entries unchanged, since Parse returns before
				// clearing.
				this.Parse(value, null);
			}
		}

		public static StyleAttributeList Merge(StyleAttributeList target, StyleAttributeList source, bool overwrite, string[] names, bool[] handled)
		{
			// Target itself is returned whenever nothing is merged, so a caller cannot count on
			// getting a new object.
			if (source == null || source == Empty || source.items.z0isk() == 0)
			{
				return target;
			}
			if (names == KnownNames && !source.HasKnownName())
			{
				return target;
			}
			if (names == null || names.Length == 0)
			{
				if (target == Empty || target.items.z0isk() == 0)
				{
					// An empty target yields a clone of source rather than source itself.
					return source.Clone();
				}
				StyleAttributeList merged = target.Clone();
				int count = merged.items.z0isk();
				for (int i = source.items.z0isk() - 1; i >= 0; i--)
				{
					z0ZzZzaik item = source.items[i];
					int index = merged.items.z0zfk(item.z0ldk(), count);
					if (index < 0)
					{
						merged.items.Add(item);
					}
					else if (overwrite)
					{
						merged.items[index] = item;
					}
				}
				return merged;
			}
			int oldCount = target.items.z0isk();
			Array.Clear(handled, 0, names.Length);
			// The clone of target is made on the first filtered match only; if no source entry
			// matches a name, target comes back as is. Later entries win per name, as in the
			// in-place overload.
			StyleAttributeList result = null;
			for (int k = source.items.z0isk() - 1; k >= 0; k--)
			{
				z0ZzZzaik item = source.items[k];
				string name = item.z0ydk;
				for (int j = names.Length - 1; j >= 0; j--)
				{
					if (handled[j] || names[j] != name)
					{
						continue;
					}
					handled[j] = true;
					if (result == null)
					{
						result = target.Clone();
					}
					if (oldCount == 0)
					{
						result.items.Add(item);
					}
					else
					{
						int index = result.items.z0zfk(name, oldCount);
						if (index < 0)
						{
							result.items.Add(item);
						}
						else if (overwrite)
						{
							result.items.z0rdk(index, item);
						}
					}
					break;
				}
			}
			if (result != null)
			{
				return result;
			}
			return target;
		}

		public string Visibility
		{
			get
			{
				return this.GetValue(z0ZzZznxg.z0cak);
			}
			set
			{
				this.SetValue(z0ZzZznxg.z0cak, value);
			}
		}

		/// <summary>
		/// Sets Text (the elements write their style under this name)
		/// </summary>
		internal void z0fdk(string value)
		{
			this.Text = value;
		}

		/// <summary>
		/// Text (the elements read their style under this name)
		/// </summary>
		internal string z0gdk()
		{
			return this.Text;
		}

		/// <summary>
		/// Sets Owner
		/// </summary>
		internal void z0zfk(z0ZzZzbik value)
		{
			this.owner = value;
		}

		/// <summary>
		/// Parse (the elements read their style attribute under this name)
		/// </summary>
		internal void z0zfk(string text, z0ZzZztpk converter)
		{
			this.Parse(text, converter);
		}

		/// <summary>
		/// KnownNames (the reader merges parent styles with this list under this name)
		/// </summary>
		internal static string[] z0ydk
		{
			get { return KnownNames; }
		}

		/// <summary>
		/// CoreNames: the smaller list a table merges its parent's style with
		/// </summary>
		internal static string[] z0idk
		{
			get { return CoreNames; }
		}

		/// <summary>
		/// MergeFrom (the reader merges a parent style under this name)
		/// </summary>
		internal void z0zfk(StyleAttributeList source, bool overwrite, string[] names, bool[] handled)
		{
			this.MergeFrom(source, overwrite, names, handled);
		}

		/// <summary>
		/// MergeFrom (a named style merged into a style under this name)
		/// </summary>
		internal void z0zfk(StyleAttributeList source, bool overwrite)
		{
			this.MergeFrom(source, overwrite);
		}

		/// <summary>
		/// GetValue
		/// </summary>
		internal string z0kdk(string name)
		{
			return this.GetValue(name);
		}

		/// <summary>
		/// TryGetValue
		/// </summary>
		internal bool z0zfk(string name, out string value)
		{
			return this.TryGetValue(name, out value);
		}

		/// <summary>
		/// SetValue
		/// </summary>
		internal void z0ldk(string name, string value)
		{
			this.SetValue(name, value);
		}

		/// <summary>
		/// Remove
		/// </summary>
		internal void z0ddk(string name)
		{
			this.Remove(name);
		}

		/// <summary>
		/// Contains
		/// </summary>
		internal bool z0wdk(string name)
		{
			return this.Contains(name);
		}

		/// <summary>
		/// The width entry (AttributeD, the name the HTML writer writes the width under)
		/// </summary>
		internal string z0adk()
		{
			return this.AttributeD;
		}

		/// <summary>
		/// The height entry (AttributeB, the name the HTML writer writes the height under)
		/// </summary>
		internal string z0ddk()
		{
			return this.AttributeB;
		}

		/// <summary>
		/// HasKnownName: whether the style holds a name a child inherits
		/// </summary>
		internal bool z0edk()
		{
			return this.HasKnownName();
		}

		/// <summary>
		/// Clone
		/// </summary>
		internal StyleAttributeList z0jdk()
		{
			return this.Clone();
		}

		/// <summary>
		/// GetList (the entries)
		/// </summary>
		internal z0ZzZzqik z0kdk()
		{
			return this.GetList();
		}

		public z0ZzZzbik Owner
		{
			get
			{
				return this.owner;
			}
			set
			{
				this.owner = value;
			}
		}

		/// <summary>
		/// Setting goes through SetValue, so assigning a blank string removes the entry.
		/// </summary>
		public string this[string name]
		{
			get
			{
				return this.GetValue(name);
			}
			set
			{
				this.SetValue(name, value);
			}
		}

		public string AttributeB
		{
			get
			{
				return this.GetValue(z0ZzZznlf.z0lak);
			}
			set
			{
				this.SetValue(z0ZzZznlf.z0lak, value);
			}
		}

		public string GetValue(string name)
		{
			return this.GetList().z0gdk(name);
		}

		public string AttributeD
		{
			get
			{
				return this.GetValue(z0ZzZztgf.z0qdk);
			}
			set
			{
				this.SetValue(z0ZzZztgf.z0qdk, value);
			}
		}

		public bool TryGetValue(string name, out string value)
		{
			if (this.items != null && this.items.z0isk() > 0)
			{
				// Searches from the end and stops at the first entry with the name, so when that
				// last entry has an empty value the result is false even if an earlier duplicate
				// has text.
				for (int i = this.items.z0isk() - 1; i >= 0; i--)
				{
					if (this.items[i].z0hdk_caldavel20250110151206() == name)
					{
						string text = this.items[i].z0gdk();
						if (text != null && text.Length > 0)
						{
							value = text;
							return true;
						}
						break;
					}
				}
			}
			value = null;
			return false;
		}

		public virtual void Dispose()
		{
			// Afterwards items is null; TryGetValue checks for that and reports no value.
			if (this.items != null)
			{
				this.items.Dispose();
				this.items = null;
			}
			this.owner = null;
		}

		public string AttributeC
		{
			get
			{
				return this.GetValue(z0ZzZzjhf.z0cdk);
			}
			set
			{
				this.SetValue(z0ZzZzjhf.z0cdk, value);
			}
		}

		public void Remove(string name)
		{
			this.GetList().z0jdk(name);
		}

		public void Refresh()
		{
		}

		internal void Parse(string text, z0ZzZztpk converter)
		{
			if (text == null || text.Length == 0)
			{
				return;
			}
			// Existing entries are dropped before the new ones are read.
			this.items.Clear();
			// The split result is read as alternating name and value, so parts[i + 1] must exist
			// for each name. Names are trimmed and lowercased and values trimmed, so ' Color '
			// with ' Red ' becomes color with Red.
			string[] parts = z0ZzZzkbj.z0hdk(text, ':', ';', false);
			int length = parts.Length;
			// With this flag set, each pair is appended and duplicates are kept; otherwise each
			// pair goes through the same list call SetValue uses for a non-blank value. A
			// converter, when given, maps each name and value through z0sdk.
			if (DocumentRoot.z0lsk)
			{
				for (int i = 0; i < length; i += 2)
				{
					if (converter != null)
					{
						string name = converter.z0sdk(parts[i].Trim().ToLower());
						string value = converter.z0sdk(parts[i + 1].Trim());
						this.items.Add(converter.z0zfk(name, value));
					}
					else
					{
						string name = parts[i].Trim().ToLower();
						this.items.Add(new z0ZzZzaik(name, name, parts[i + 1].Trim()));
					}
				}
			}
			else
			{
				for (int i = 0; i < length; i += 2)
				{
					if (converter != null)
					{
						this.items.z0zfk(converter.z0sdk(parts[i].Trim().ToLower()), converter.z0sdk(parts[i + 1].Trim()));
					}
					else
					{
						this.items.z0zfk(parts[i].Trim().ToLower(), parts[i + 1].Trim());
					}
				}
			}
			// This flag is static on z0ZzZzqik, so it is shared by every list, not set on this one
			// alone.
			z0ZzZzqik.z0ddk = true;
		}

		public string FindValue(string name)
		{
			return this.GetList().z0hdk(name);
		}

		/// <summary>
		/// Scans linearly despite the sorted array. A true result is cached in knownNameState.
		/// </summary>
		public bool HasKnownName()
		{
			if (this.knownNameState != 1)
			{
				this.knownNameState = 0;
				for (int i = this.items.z0isk() - 1; i >= 0; i--)
				{
					string name = this.items[i].z0hdk_caldavel20250110151206();
					for (int j = KnownNames.Length - 1; j >= 0; j--)
					{
						if (KnownNames[j] == name)
						{
							this.knownNameState = 1;
							return true;
						}
					}
				}
			}
			return this.knownNameState > 0;
		}

		public bool Contains(string name)
		{
			return this.GetList().z0zfk(name);
		}

		public z0ZzZzqik Items
		{
			get
			{
				return this.items;
			}
		}
	}
}
#pragma warning restore 108

/*
 * Keeps at most one z0ZzZzprj per XTextElement and a version counter. Add replaces any earlier
 * entry for the element and raises the version, Clear empties the map and raises it too, and
 * SetVersion or z0zfk overwrite it directly. Calling Add with empty text only removes the entry
 * and leaves the version unchanged.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
namespace zzz
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	[DefaultMember("Item")]
	internal class z0ZzZzmrj
	{
		private Dictionary<global::RenraNia.Writer.Dom.XTextElement, z0ZzZzprj> items = new Dictionary<global::RenraNia.Writer.Dom.XTextElement, z0ZzZzprj>();

		private int version = 0;

		public z0ZzZzmrj()
		{
		}

		public z0ZzZzprj Add(global::RenraNia.Writer.Dom.XTextElement element, string text, z0ZzZznrj style, z0ZzZzbrj source)
		{
			if (element == null)
			{
				throw new ArgumentNullException(global::zzz.z0ZzZzhlf.z0udk);
			}
			// The old entry is removed before the text check, so passing null or empty text
			// deletes it and Add returns null.
			if (items.ContainsKey(element))
			{
				items.Remove(element);
			}
			if (string.IsNullOrEmpty(text))
			{
				return null;
			}
			z0ZzZzprj info = new z0ZzZzprj();
			info.SetElement(element);
			info.SetTextInternal(text);
			info.SetStyle(style);
			info.SetSource(source);
			items[element] = info;
			IncrementVersion();
			return info;
		}

		public void SetVersion(int value)
		{
			version = value;
		}

		/// <summary>
		/// Sets the version (SetVersion).
		/// </summary>
		public void z0zfk(int value)
		{
			version = value;
		}
		/// <summary>
		/// The tooltip of the element (GetItem).
		/// </summary>
		public z0ZzZzprj z0zfk(global::RenraNia.Writer.Dom.XTextElement element)
		{
			return GetItem(element);
		}
		public int GetVersion()
		{
			return version;
		}

		public void IncrementVersion()
		{
			version++;
		}

		public void Clear()
		{
			items.Clear();
			IncrementVersion();
		}

		public z0ZzZzprj Add(global::RenraNia.Writer.Dom.XTextElement element, string text)
		{
			// Stores the entry with default style and source values.
			return Add(element, text, default(z0ZzZznrj), default(z0ZzZzbrj));
		}

		public z0ZzZzprj GetItem(global::RenraNia.Writer.Dom.XTextElement element)
		{
			// A null element and an element with no entry both give null rather than an exception.
			if (element == null)
			{
				return null;
			}
			z0ZzZzprj outs = null;
			if (!items.TryGetValue(element, out outs))
			{
				return null;
			}
			return outs;
		}
	}
}

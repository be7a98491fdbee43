/*
 * Stores one key together with Ctrl, Shift and Alt flags through get/set pairs, copies all four
 * values through an explicit ICloneable.Clone, and renders them as text.
 */
using System;
using System.Windows.Forms;
namespace zzz
{
	[Serializable]
	[global::System.Runtime.InteropServices.ComVisible(false)]
	internal class ShortcutKey : global::System.ICloneable
	{
		/// <summary>
		/// A new instance has no key and no modifiers.
		/// </summary>
		private Keys key = Keys.None;

		private bool shift = false;

		private bool alt = false;

		private bool control = false;

		public ShortcutKey()
		{
		}

		public void SetAlt(bool value)
		{
			alt = value;
		}

		public void SetShift(bool value)
		{
			shift = value;
		}

		public void SetControl(bool value)
		{
			control = value;
		}

		/// <summary>
		/// Because the implementation is explicit, callers must cast to ICloneable; all four fields
		/// are copied into a fresh instance.
		/// </summary>
		object global::System.ICloneable.Clone()
		{
			ShortcutKey shortcutKey = new ShortcutKey();
			shortcutKey.alt = alt;
			shortcutKey.control = control;
			shortcutKey.key = key;
			shortcutKey.shift = shift;
			return shortcutKey;
		}

		public Keys GetKey()
		{
			return key;
		}

		public bool GetAlt()
		{
			return alt;
		}

		public void SetKey(Keys value)
		{
			key = value;
		}

		public bool GetShift()
		{
			return shift;
		}

		public bool GetControl()
		{
			return control;
		}

		public override string ToString()
		{
			// Prefixes are always added in the order Control, Shift, Alt, followed by the enum
			// name of the key, so with no key set the text ends in "None".
			global::System.Text.StringBuilder stringBuilder = new global::System.Text.StringBuilder();
			if (control)
			{
				stringBuilder.Append(global::zzz.z0ZzZzixg.z0wak);
			}
			if (shift)
			{
				stringBuilder.Append(global::zzz.z0ZzZzugf.z0ask);
			}
			if (alt)
			{
				stringBuilder.Append(global::zzz.z0ZzZzzgf.z0sak);
			}
			stringBuilder.Append(key.ToString());
			return stringBuilder.ToString();
		}
	}
}

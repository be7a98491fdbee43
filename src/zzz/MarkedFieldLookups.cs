/*
 * Finds and accesses a field on a type by a marker attribute rather than by field name. Several
 * lookup classes repeat the same code and differ only in their two starting constants, seed and
 * step. Several attribute classes return a computed number as text from ToString. A lookup class
 * derives a key string from its constants, then scans the fields of the given type. It returns the
 * first field whose attribute has a digit as the second character of its type name and a ToString
 * equal to that key. Each lookup class caches found fields per type in its own static dictionary,
 * and its setter and getter both go through that lookup.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace zzz
{
    /// <summary>
    /// The later lookup classes repeat this code with different seed and step constants, so each
    /// one derives a different key and matches a different attribute.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public abstract class z0ZzZznhg
	{
		/// <summary>
		/// Maps a Type to the FieldInfo found for it, for this class only. It is created lazily on
		/// the first lookup and only gets entries for successful searches, so a type with no
		/// matching field is scanned again on every call.
		/// </summary>
		private static Dictionary<object, object> z0kdk;
		
		/// <summary>
		/// Writes p1 into the matched field. A Type argument means a static field, so SetValue gets
		/// a null target; any other object is used as the instance target. If the lookup returns
		/// null, the null-conditional call skips the write and nothing happens.
		/// </summary>
		[DebuggerHidden]
		public static void z0zfk(object p0, object p1)
		{
			((global::System.Reflection.FieldInfo)z0zfk(p0))?.SetValue(p0 is global::System.Type ? null : p0, p1);
		}
		
		/// <summary>
		/// Returns the matching FieldInfo typed as object, or null when no field of the type
		/// carries a matching attribute.
		/// </summary>
		[DebuggerHidden]
		public static object z0zfk(object p0)
		{
			int seed = 37160;
			if (z0kdk == null)
			{
				z0kdk = new Dictionary<object, object>();
			}
			// An instance is reduced to its runtime type, so the cache and the field scan always
			// work on a Type. A null argument fails here, because null is not a Type and GetType
			// is then called on it.
			if (!(p0 is global::System.Type))
			{
				p0 = p0.GetType();
			}
			int step = -14473;
			// A cache hit returns before any key is derived or any field is scanned.
			if (z0kdk.ContainsKey(p0))
			{
				return z0kdk[p0];
			}
			// The key is (seed - step) / 3, using C# integer division that truncates toward zero.
			// For example, seed 10 and step 4 would give 6 / 3 = 2 and the key "2".
			seed = (seed - step) / 3;
			string key = seed.ToString();
			// Step and seed keep changing below for each qualifying attribute, but key is already
			// fixed as a string, so those changes do not affect what is compared.
			step = seed * seed + step;
			// The binding flags come from z0ZzZzmvg.z0iak cast to BindingFlags, so that value
			// decides which static, instance, public or non-public fields are searched.
			global::System.Reflection.FieldInfo[] fields = ((global::System.Type)p0).GetFields((global::System.Reflection.BindingFlags)z0ZzZzmvg.z0iak);
			foreach (global::System.Reflection.FieldInfo fieldInfo in fields)
			{
				// Every attribute on every field is checked in array order, and the first match
				// ends the search. If two fields carry attributes with the same ToString text, the
				// one that comes first in the array wins.
				global::System.Attribute[] customAttributes = global::System.Attribute.GetCustomAttributes(fieldInfo);
				for (int index = 0; index < customAttributes.Length; index++)
				{
					global::System.Attribute attribute = customAttributes[index];
					string name = attribute.GetType().Name;
					// Names of length 0 or 1 are skipped because name[1] is read next.
					if (name != null && name.Length > 1)
					{
						// In the default unchecked context this multiplication wraps on overflow
						// instead of throwing.
						seed *= step;
						// Only attribute types with a digit in the second position of their name
						// are compared, and every attribute class declared here passes this test.
						if (char.IsDigit(name[1]))
						{
							seed = seed * seed + step;
							// For the attribute classes below, ToString is their override, so a
							// match depends on the number each one computes and not on any
							// constructor argument.
							if (attribute.ToString() == key)
							{
								// The cache key is the Type even when an instance was passed in,
								// so later calls with other instances of the same type hit the
								// cache.
								z0kdk[p0] = fieldInfo;
								return fieldInfo;
							}
						}
					}
				}
			}
			// On a miss nothing is cached; the setter then does nothing and the getter returns
			// null.
			return null;
		}
		
		/// <summary>
		/// Reads the matched field from the static field when p0 is a Type, and from p0 otherwise.
		/// It returns null both when the field holds null and when no field matched, so callers
		/// cannot tell those two cases apart.
		/// </summary>
		[DebuggerHidden]
		public static object z0ldk(object p0)
		{
			return ((global::System.Reflection.FieldInfo)z0zfk(p0))?.GetValue(p0 is global::System.Type ? null : p0);
		}
	}
	
	/// <summary>
	/// Same lookup as the class above, with its own cache and its own seed and step, and therefore
	/// its own key.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public abstract class z0ZzZzbhg
	{
		private static Dictionary<object, object> z0kdk;
		
		[DebuggerHidden]
		public static void z0zfk(object p0, object p1)
		{
			((global::System.Reflection.FieldInfo)z0zfk(p0))?.SetValue(p0 is global::System.Type ? null : p0, p1);
		}
		
		[DebuggerHidden]
		public static object z0zfk(object p0)
		{
			int seed = 113665;
			if (z0kdk == null)
			{
				z0kdk = new Dictionary<object, object>();
			}
			if (!(p0 is global::System.Type))
			{
				p0 = p0.GetType();
			}
			int step = 45346;
			if (z0kdk.ContainsKey(p0))
			{
				return z0kdk[p0];
			}
			// Key is (seed - step) / 3 with this class's constants, computed the same way as in
			// the first lookup class.
			seed = (seed - step) / 3;
			string key = seed.ToString();
			step = seed * seed + step;
			global::System.Reflection.FieldInfo[] fields = ((global::System.Type)p0).GetFields((global::System.Reflection.BindingFlags)z0ZzZzmvg.z0iak);
			foreach (global::System.Reflection.FieldInfo fieldInfo in fields)
			{
				global::System.Attribute[] customAttributes = global::System.Attribute.GetCustomAttributes(fieldInfo);
				for (int index = 0; index < customAttributes.Length; index++)
				{
					global::System.Attribute attribute = customAttributes[index];
					string name = attribute.GetType().Name;
					if (name != null && name.Length > 1)
					{
						seed *= step;
						if (char.IsDigit(name[1]))
						{
							seed = seed * seed + step;
							if (attribute.ToString() == key)
							{
								z0kdk[p0] = fieldInfo;
								return fieldInfo;
							}
						}
					}
				}
			}
			return null;
		}
		
		[DebuggerHidden]
		public static object z0ldk(object p0)
		{
			return ((global::System.Reflection.FieldInfo)z0zfk(p0))?.GetValue(p0 is global::System.Type ? null : p0);
		}
	}
	
	/// <summary>
	/// Marker attribute with no state; the lookups only use its ToString text, comparing it against
	/// their keys.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	public class z0ZzZzvhg : global::System.Attribute
	{
		/// <summary>
		/// The offset adjustments cancel out: adding 9, subtracting value, adding value back and
		/// subtracting 9 leaves offset at its start. The returned text is therefore always (start
		/// value - start offset) / 2 with integer division; start value 10 and offset 4 would
		/// return "3". The counter branch changes only value, not text, so it does not alter the
		/// result.
		/// </summary>
		[DebuggerHidden]
		public override string ToString()
		{
			int value = 936024;
			string text = value.ToString();
			int offset = 901236;
			offset += 9;
			offset -= value;
			int counter = offset - value;
			offset += value;
			offset -= 9;
			value = (value - offset) / 2;
			offset = offset - value + counter;
			counter++;
			text = value.ToString();
			string counterText = counter.ToString();
			if (counterText == text)
			{
				value = counter;
			}
			return text;
		}
	}
	
	/// <summary>
	/// Marker attribute like the one above; only its starting constants differ.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class z0ZzZzchg : global::System.Attribute
	{
		/// <summary>
		/// Same cancelling arithmetic as the first attribute's ToString, so the result is (value -
		/// offset) / 2 of its own starting constants.
		/// </summary>
		[DebuggerHidden]
		public override string ToString()
		{
			int value = 23949;
			string text = value.ToString();
			int offset = -29013;
			offset += 9;
			offset -= value;
			int counter = offset - value;
			offset += value;
			offset -= 9;
			value = (value - offset) / 2;
			offset = offset - value + counter;
			counter++;
			text = value.ToString();
			string counterText = counter.ToString();
			if (counterText == text)
			{
				value = counter;
			}
			return text;
		}
	}
	
	/// <summary>
	/// Another marker attribute whose ToString yields its own computed number.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class z0ZzZzxhg : global::System.Attribute
	{
		[DebuggerHidden]
		public override string ToString()
		{
			int value = 445932;
			string text = value.ToString();
			int offset = 388308;
			offset += 9;
			offset -= value;
			int counter = offset - value;
			offset += value;
			offset -= 9;
			value = (value - offset) / 2;
			offset = offset - value + counter;
			counter++;
			text = value.ToString();
			string counterText = counter.ToString();
			if (counterText == text)
			{
				value = counter;
			}
			return text;
		}
	}
	
	/// <summary>
	/// Marker attribute; its text is (starting value - starting offset) / 2.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class z0ZzZzzhg : global::System.Attribute
	{
		[DebuggerHidden]
		public override string ToString()
		{
			int value = 352930;
			string text = value.ToString();
			int offset = 312978;
			offset += 9;
			offset -= value;
			int counter = offset - value;
			offset += value;
			offset -= 9;
			value = (value - offset) / 2;
			offset = offset - value + counter;
			counter++;
			text = value.ToString();
			string counterText = counter.ToString();
			if (counterText == text)
			{
				value = counter;
			}
			return text;
		}
	}
	
	/// <summary>
	/// Marker attribute with the same ToString shape and different constants.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class z0ZzZzlgg : global::System.Attribute
	{
		[DebuggerHidden]
		public override string ToString()
		{
			int value = 320832;
			string text = value.ToString();
			int offset = 243832;
			offset += 9;
			offset -= value;
			int counter = offset - value;
			offset += value;
			offset -= 9;
			value = (value - offset) / 2;
			offset = offset - value + counter;
			counter++;
			text = value.ToString();
			string counterText = counter.ToString();
			if (counterText == text)
			{
				value = counter;
			}
			return text;
		}
	}
	
	/// <summary>
	/// Lookup class with the same search and cache rules as the first one, differing only in its
	/// starting seed and step.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public abstract class z0ZzZzkgg
	{
		private static Dictionary<object, object> z0kdk;
		
		[DebuggerHidden]
		public static void z0zfk(object p0, object p1)
		{
			((global::System.Reflection.FieldInfo)z0zfk(p0))?.SetValue(p0 is global::System.Type ? null : p0, p1);
		}
		
		/// <summary>
		/// The key comes from this class's seed and step as (seed - step) / 3; a field matches only
		/// if an attribute's ToString equals that text.
		/// </summary>
		[DebuggerHidden]
		public static object z0zfk(object p0)
		{
			int seed = 97528;
			if (z0kdk == null)
			{
				z0kdk = new Dictionary<object, object>();
			}
			if (!(p0 is global::System.Type))
			{
				p0 = p0.GetType();
			}
			int step = 28873;
			if (z0kdk.ContainsKey(p0))
			{
				return z0kdk[p0];
			}
			seed = (seed - step) / 3;
			string key = seed.ToString();
			step = seed * seed + step;
			global::System.Reflection.FieldInfo[] fields = ((global::System.Type)p0).GetFields((global::System.Reflection.BindingFlags)z0ZzZzmvg.z0iak);
			foreach (global::System.Reflection.FieldInfo fieldInfo in fields)
			{
				global::System.Attribute[] customAttributes = global::System.Attribute.GetCustomAttributes(fieldInfo);
				for (int index = 0; index < customAttributes.Length; index++)
				{
					global::System.Attribute attribute = customAttributes[index];
					string name = attribute.GetType().Name;
					if (name != null && name.Length > 1)
					{
						seed *= step;
						if (char.IsDigit(name[1]))
						{
							seed = seed * seed + step;
							if (attribute.ToString() == key)
							{
								z0kdk[p0] = fieldInfo;
								return fieldInfo;
							}
						}
					}
				}
			}
			return null;
		}
		
		/// <summary>
		/// Getter for this class's matched field, returning null when nothing matched.
		/// </summary>
		[DebuggerHidden]
		public static object z0ldk(object p0)
		{
			return ((global::System.Reflection.FieldInfo)z0zfk(p0))?.GetValue(p0 is global::System.Type ? null : p0);
		}
	}
	
	/// <summary>
	/// Marker attribute; which lookup class finds a field carrying it depends only on whether its
	/// computed text equals that class's key.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class z0ZzZzjgg : global::System.Attribute
	{
		[DebuggerHidden]
		public override string ToString()
		{
			int value = 85731;
			string text = value.ToString();
			int offset = 38885;
			offset += 9;
			offset -= value;
			int counter = offset - value;
			offset += value;
			offset -= 9;
			value = (value - offset) / 2;
			offset = offset - value + counter;
			counter++;
			text = value.ToString();
			string counterText = counter.ToString();
			if (counterText == text)
			{
				value = counter;
			}
			return text;
		}
	}
	
	/// <summary>
	/// Marker attribute with the same arithmetic; integer division truncates any odd difference
	/// before the text is formed.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class z0ZzZzhgg : global::System.Attribute
	{
		[DebuggerHidden]
		public override string ToString()
		{
			int value = 1089826;
			string text = value.ToString();
			int offset = 1007930;
			offset += 9;
			offset -= value;
			int counter = offset - value;
			offset += value;
			offset -= 9;
			value = (value - offset) / 2;
			offset = offset - value + counter;
			counter++;
			text = value.ToString();
			string counterText = counter.ToString();
			if (counterText == text)
			{
				value = counter;
			}
			return text;
		}
	}
	
	/// <summary>
	/// Marker attribute whose text is half the difference of its two starting constants.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	public class z0ZzZzggg : global::System.Attribute
	{
		[DebuggerHidden]
		public override string ToString()
		{
			int value = 266278;
			string text = value.ToString();
			int offset = 241572;
			offset += 9;
			offset -= value;
			int counter = offset - value;
			offset += value;
			offset -= 9;
			value = (value - offset) / 2;
			offset = offset - value + counter;
			counter++;
			text = value.ToString();
			string counterText = counter.ToString();
			if (counterText == text)
			{
				value = counter;
			}
			return text;
		}
	}
	
	/// <summary>
	/// Lookup class repeating the search, with its own cache and key constants.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public abstract class z0ZzZzfgg
	{
		private static Dictionary<object, object> z0kdk;
		
		[DebuggerHidden]
		public static void z0zfk(object p0, object p1)
		{
			((global::System.Reflection.FieldInfo)z0zfk(p0))?.SetValue(p0 is global::System.Type ? null : p0, p1);
		}
		
		/// <summary>
		/// Casts and cache handling match the first lookup class; only seed and step differ.
		/// </summary>
		[DebuggerHidden]
		public static object z0zfk(object p0)
		{
			int seed = 200331;
			if (z0kdk == null)
			{
				z0kdk = new Dictionary<object, object>();
			}
			if (!(p0 is global::System.Type))
			{
				p0 = p0.GetType();
			}
			int step = 137934;
			if (z0kdk.ContainsKey(p0))
			{
				return z0kdk[p0];
			}
			seed = (seed - step) / 3;
			string key = seed.ToString();
			step = seed * seed + step;
			global::System.Reflection.FieldInfo[] fields = ((global::System.Type)p0).GetFields((global::System.Reflection.BindingFlags)z0ZzZzmvg.z0iak);
			foreach (global::System.Reflection.FieldInfo fieldInfo in fields)
			{
				global::System.Attribute[] customAttributes = global::System.Attribute.GetCustomAttributes(fieldInfo);
				for (int index = 0; index < customAttributes.Length; index++)
				{
					global::System.Attribute attribute = customAttributes[index];
					string name = attribute.GetType().Name;
					if (name != null && name.Length > 1)
					{
						seed *= step;
						if (char.IsDigit(name[1]))
						{
							seed = seed * seed + step;
							if (attribute.ToString() == key)
							{
								z0kdk[p0] = fieldInfo;
								return fieldInfo;
							}
						}
					}
				}
			}
			return null;
		}
		
		[DebuggerHidden]
		public static object z0ldk(object p0)
		{
			return ((global::System.Reflection.FieldInfo)z0zfk(p0))?.GetValue(p0 is global::System.Type ? null : p0);
		}
	}
	
	/// <summary>
	/// Marker attribute; its ToString result is fixed, so the match it takes part in is the same on
	/// every call.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class z0ZzZzdgg : global::System.Attribute
	{
		[DebuggerHidden]
		public override string ToString()
		{
			int value = 897955;
			string text = value.ToString();
			int offset = 827827;
			offset += 9;
			offset -= value;
			int counter = offset - value;
			offset += value;
			offset -= 9;
			value = (value - offset) / 2;
			offset = offset - value + counter;
			counter++;
			text = value.ToString();
			string counterText = counter.ToString();
			if (counterText == text)
			{
				value = counter;
			}
			return text;
		}
	}
	
	/// <summary>
	/// Last marker attribute, using the same ToString arithmetic as the others.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class z0ZzZzsgg : global::System.Attribute
	{
		/// <summary>
		/// Returns (starting value - starting offset) / 2 as text; the counter comparison does not
		/// change the returned string.
		/// </summary>
		[DebuggerHidden]
		public override string ToString()
		{
			int value = 167411;
			string text = value.ToString();
			int offset = 92553;
			offset += 9;
			offset -= value;
			int counter = offset - value;
			offset += value;
			offset -= 9;
			value = (value - offset) / 2;
			offset = offset - value + counter;
			counter++;
			text = value.ToString();
			string counterText = counter.ToString();
			if (counterText == text)
			{
				value = counter;
			}
			return text;
		}
	}
}

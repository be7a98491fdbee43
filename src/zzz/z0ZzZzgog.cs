/*
 * Resolves a static field marked by an attribute whose text equals a computed marker, caches the
 * FieldInfo by Type, and reads or writes the field. Both accessors go through the one-argument
 * z0zfk and tolerate a missing field. The setter then does nothing and z0ldk returns null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace zzz;

[EditorBrowsable(EditorBrowsableState.Never)]
[DebuggerNonUserCode]
[ComVisible(false)]
public abstract class z0ZzZzgog
{
	/// <summary>
	/// Lazily created map from Type to FieldInfo. Misses are not recorded, so the scan repeats for
	/// types with no marked field.
	/// </summary>
	private static Dictionary<object, object> fieldCache;

	[DebuggerHidden]
	public static void z0zfk(object target, object value)
	{
		((FieldInfo)z0zfk(target))?.SetValue((!(target is Type)) ? target : null, value);
	}

	[DebuggerHidden]
	public static object z0zfk(object target)
	{
		if (fieldCache == null)
		{
			fieldCache = new Dictionary<object, object>();
		}
		if (!(target is Type))
		{
			// An object argument is swapped for its Type. Passing a Type itself selects that type
			// directly.
			target = target.GetType();
		}
		int seed = 143871;
		int salt = 72669;
		if (fieldCache.ContainsKey(target))
		{
			return fieldCache[target];
		}
		string marker = ((seed - salt) / 3).ToString();
		// Only static members are returned, so the instance handed to SetValue or GetValue is
		// ignored.
		FieldInfo[] fields = ((Type)target).GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
		for (int i = 0; i < fields.Length; i++)
		{
			Attribute[] customAttributes = Attribute.GetCustomAttributes(fields[i]);
			foreach (Attribute attribute in customAttributes)
			{
				string name = attribute.GetType().Name;
				// A type name needs at least two characters, with a digit second, before its
				// ToString is compared.
				if (name == null || name.Length <= 1 || !char.IsDigit(name[1]))
				{
					continue;
				}
				if (attribute.ToString() == marker)
				{
					fieldCache[target] = fields[i];
					return fields[i];
				}
			}
		}
		return null;
	}

	[DebuggerHidden]
	public static object z0ldk(object target)
	{
		return ((FieldInfo)z0zfk(target))?.GetValue((!(target is Type)) ? target : null);
	}
}

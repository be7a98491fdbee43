/*
 * Looks up a static field by a marker attribute, remembers the result per Type, and exposes get
 * and set on it. The one-argument z0zfk scans the fields, and the other two methods build on that
 * result. A null result makes the setter a no-op and the getter return null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace zzz;

[ComVisible(false)]
[DebuggerNonUserCode]
[EditorBrowsable(EditorBrowsableState.Never)]
public abstract class z0ZzZzfog
{
	/// <summary>
	/// Shared by all calls. It holds only successful matches, so unmatched types are rescanned on
	/// every call.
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
			// After this line target is always a Type. A null argument throws before the cache is
			// read.
			target = target.GetType();
		}
		int seed = 74065;
		int salt = -74969;
		if (fieldCache.ContainsKey(target))
		{
			return fieldCache[target];
		}
		// The marker is built from two constants using integer division, then compared with each
		// attribute's ToString text.
		string marker = ((seed - salt) / 3).ToString();
		FieldInfo[] fields = ((Type)target).GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
		for (int i = 0; i < fields.Length; i++)
		{
			Attribute[] customAttributes = Attribute.GetCustomAttributes(fields[i]);
			foreach (Attribute attribute in customAttributes)
			{
				string name = attribute.GetType().Name;
				// Attributes whose type name does not have a digit at index 1 are skipped without
				// calling ToString.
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

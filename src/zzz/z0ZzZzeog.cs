/*
 * Finds a static field that carries a marker attribute, caches it per Type, and gets or sets its
 * value through reflection. Both accessors call the one-argument z0zfk first. When the lookup
 * returns null, the setter does nothing and z0ldk returns null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace zzz;

[EditorBrowsable(EditorBrowsableState.Never)]
[ComVisible(false)]
[DebuggerNonUserCode]
public abstract class z0ZzZzeog
{
	/// <summary>
	/// Filled lazily and never cleared. A miss is not stored, so a type without a match is scanned
	/// again on each call.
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
			// Instances are reduced to their Type, so the cache key is the same for every object
			// of that type.
			target = target.GetType();
		}
		int seed = 160822;
		int salt = 11470;
		if (fieldCache.ContainsKey(target))
		{
			return fieldCache[target];
		}
		string marker = ((seed - salt) / 3).ToString();
		// Only static fields are searched, public and nonpublic, so the instance argument to
		// GetValue and SetValue has no effect.
		FieldInfo[] fields = ((Type)target).GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
		foreach (FieldInfo fieldInfo in fields)
		{
			Attribute[] customAttributes = Attribute.GetCustomAttributes(fieldInfo);
			foreach (Attribute attribute in customAttributes)
			{
				string name = attribute.GetType().Name;
				if (name == null || name.Length <= 1 || !char.IsDigit(name[1]))
				{
					continue;
				}
				// The first field, in reflection order, with a matching attribute wins.
				if (attribute.ToString() == marker)
				{
					fieldCache[target] = fieldInfo;
					return fieldInfo;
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

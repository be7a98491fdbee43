/*
 * Reads or writes a static field found through a marker attribute, caching the lookup per Type.
 * The one-argument z0zfk does the search. The setter and the getter z0ldk_jiejie20250110151206
 * both call it, and they do nothing or return null when no field matches.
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
public abstract class z0ZzZzwog
{
	/// <summary>
	/// Created on first call and never cleared. Only successful lookups are stored, so a type with
	/// no match is rescanned each call.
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
			// Instances of the same class share one cache entry because the key is the Type. A
			// null argument throws here.
			target = target.GetType();
		}
		int seed = 68317;
		int salt = 27565;
		if (fieldCache.ContainsKey(target))
		{
			return fieldCache[target];
		}
		string marker = ((seed - salt) / 3).ToString();
		// Static fields only, so the instance argument to GetValue or SetValue has no effect.
		FieldInfo[] fields = ((Type)target).GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
		for (int i = 0; i < fields.Length; i++)
		{
			Attribute[] customAttributes = Attribute.GetCustomAttributes(fields[i]);
			foreach (Attribute attribute in customAttributes)
			{
				string name = attribute.GetType().Name;
				// ToString is compared only for attributes whose type name has a digit as its
				// second character.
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
	public static object z0ldk_jiejie20250110151206(object target)
	{
		return ((FieldInfo)z0zfk(target))?.GetValue((!(target is Type)) ? target : null);
	}
}

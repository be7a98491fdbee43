/*
 * Finds a static field tagged by a marker attribute, caches it per Type, and reads or writes its
 * value. Unlike the two-constant variants, the marker here comes from one constant divided by
 * three. The setter and z0ldk both depend on the one-argument z0zfk, and they do nothing or return
 * null when it finds no field.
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
public abstract class z0ZzZzjog
{
	/// <summary>
	/// Only found fields are cached, so a type without a marked field is scanned on each call.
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
			// Every instance maps to its Type, so the result is shared across instances. A null
			// target throws.
			target = target.GetType();
		}
		int seed = 26137;
		if (fieldCache.ContainsKey(target))
		{
			return fieldCache[target];
		}
		string marker = (seed / 3).ToString();
		// Static fields only, whether public or not. That is why the instance passed later to
		// GetValue or SetValue does not matter.
		FieldInfo[] fields = ((Type)target).GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
		for (int i = 0; i < fields.Length; i++)
		{
			Attribute[] customAttributes = Attribute.GetCustomAttributes(fields[i]);
			foreach (Attribute attribute in customAttributes)
			{
				string name = attribute.GetType().Name;
				// This name check runs before ToString is called on an attribute.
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

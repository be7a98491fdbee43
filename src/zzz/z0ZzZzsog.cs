/*
 * Locates a static field carrying an attribute whose ToString equals a computed marker, caches the
 * FieldInfo by Type, and gets or sets its value. The setter and z0ldk call the one-argument z0zfk.
 * When that returns null, they do nothing or return null instead of throwing.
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
public abstract class z0ZzZzsog
{
	/// <summary>
	/// Lazy cache of hits only. A miss is not stored, so it causes a full rescan each time.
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
			// Objects are reduced to their Type, while a Type argument is used as given.
			target = target.GetType();
		}
		int seed = 58740;
		int salt = 25440;
		if (fieldCache.ContainsKey(target))
		{
			return fieldCache[target];
		}
		string marker = ((seed - salt) / 3).ToString();
		// The search covers only static fields, public and nonpublic, so the instance argument to
		// GetValue and SetValue is ignored.
		FieldInfo[] fields = ((Type)target).GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
		foreach (FieldInfo fieldInfo in fields)
		{
			Attribute[] customAttributes = Attribute.GetCustomAttributes(fieldInfo);
			foreach (Attribute attribute in customAttributes)
			{
				string name = attribute.GetType().Name;
				// Skips attributes whose type name is shorter than two characters or lacks a digit
				// in the second position.
				if (name == null || name.Length <= 1 || !char.IsDigit(name[1]))
				{
					continue;
				}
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

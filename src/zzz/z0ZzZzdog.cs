/*
 * Finds a static field on a type that carries a matching marker attribute, caches it per Type, and
 * reads or writes it. The one-argument z0zfk does the lookup, and the setter and z0ldk call it
 * first. When no field matches, both do nothing and z0ldk returns null.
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
public abstract class z0ZzZzdog
{
	/// <summary>
	/// Created on first use. Only hits are stored, so a type with no match is scanned again on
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
			// An instance is replaced by its runtime Type, so all instances of a type share one
			// entry. A null target throws here.
			target = target.GetType();
		}
		int seed = 197707;
		int salt = 151414;
		if (fieldCache.ContainsKey(target))
		{
			return fieldCache[target];
		}
		string marker = ((seed - salt) / 3).ToString();
		// The flags find static fields only, so the instance passed to SetValue or GetValue is
		// ignored.
		FieldInfo[] fields = ((Type)target).GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
		for (int i = 0; i < fields.Length; i++)
		{
			Attribute[] customAttributes = Attribute.GetCustomAttributes(fields[i]);
			foreach (Attribute attribute in customAttributes)
			{
				string name = attribute.GetType().Name;
				// Cheap filter: ToString is called only on attributes whose type name has a digit
				// as its second character.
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

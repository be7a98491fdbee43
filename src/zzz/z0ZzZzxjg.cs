/*
 * Locates a type's field by an attribute whose ToString text equals a key computed in the lookup,
 * remembers it per type, and reads or writes it. Both accessors rely on the lookup. Passing a Type
 * addresses a static field with a null instance; passing an object addresses its instance field,
 * found on the object's runtime type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace zzz;

[DebuggerNonUserCode]
[EditorBrowsable(EditorBrowsableState.Never)]
[ComVisible(false)]
public abstract class z0ZzZzxjg
{
	private static Dictionary<object, object> fieldCache;

	protected z0ZzZzxjg()
	{
	}

	[DebuggerHidden]
	public static void z0zfk(object target, object value)
	{
		((FieldInfo)z0zfk(target))?.SetValue(target is Type ? null : target, value);
	}

	[DebuggerHidden]
	public static object z0zfk(object target)
	{
		int seed = 28243;
		if (fieldCache == null)
		{
			fieldCache = new Dictionary<object, object>();
		}
		// A null target throws a NullReferenceException on GetType.
		if (!(target is Type))
		{
			target = target.GetType();
		}
		int step = -80054;
		// Misses are never cached, so a type with no matching field is searched again each call.
		if (fieldCache.ContainsKey(target))
		{
			return fieldCache[target];
		}
		// The key is (28243 + 80054) / 3 = 36099.
		seed = (seed - step) / 3;
		string key = seed.ToString();
		step = seed * seed + step;
		FieldInfo[] fields = ((Type)target).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
		for (int fieldIndex = 0; fieldIndex < fields.Length; fieldIndex++)
		{
			FieldInfo field = fields[fieldIndex];
			Attribute[] attributes = Attribute.GetCustomAttributes(field);
			for (int attributeIndex = 0; attributeIndex < attributes.Length; attributeIndex++)
			{
				Attribute attribute = attributes[attributeIndex];
				string typeName = attribute.GetType().Name;
				if (typeName != null && typeName.Length > 1)
				{
					seed *= step;
					// A digit as the type name's second character, such as '0' in z0ZzZzshg, lets
					// the attribute be compared. The first match is cached and returned.
					if (char.IsDigit(typeName[1]))
					{
						seed = seed * seed + step;
						if (attribute.ToString() == key)
						{
							fieldCache[target] = field;
							return field;
						}
					}
				}
			}
		}
		return null;
	}

	[DebuggerHidden]
	public static object z0ldk(object target)
	{
		return ((FieldInfo)z0zfk(target))?.GetValue(target is Type ? null : target);
	}
}
